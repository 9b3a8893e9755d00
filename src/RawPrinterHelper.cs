using System;
using System.Diagnostics;
using System.Text;

namespace Melrero
{
    /// <summary>
    /// Sends bytes to a printer as they are (a raw job), such as the ESC/POS command that kicks a
    /// cash drawer open.
    /// </summary>
    public class RawPrinterHelper
    {
        /// <summary>
        /// Each character goes out as one byte (its code, 0 to 255). Windows does this through
        /// winspool; here the job goes to the CUPS queue printerName through "lp -o raw". False when
        /// the name is empty, lp is missing, or the queue refuses the job.
        /// </summary>
        public static bool SendStringToPrinter(string printerName, string data)
        {
            if (string.IsNullOrEmpty(printerName))
                return false;
            try
            {
                ProcessStartInfo info = new ProcessStartInfo("lp", "-d \"" + printerName + "\" -o raw");
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                info.RedirectStandardInput = true;
                info.RedirectStandardOutput = true;
                using (Process lp = Process.Start(info))
                {
                    byte[] bytes = Encoding.GetEncoding(28591).GetBytes(data);
                    lp.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
                    lp.StandardInput.Close();
                    lp.StandardOutput.ReadToEnd();
                    if (!lp.WaitForExit(10000))
                    {
                        lp.Kill();
                        return false;
                    }
                    return lp.ExitCode == 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
