using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;

namespace Melrero
{
    /// <summary>
    /// Prints a local report straight to a printer, with no dialog and no preview.
    /// </summary>
    public static class AutoPrint
    {
        /// <summary>
        /// Renders the report as page images at the printer's paper size and prints them on
        /// printerName (an empty name is the default printer). A printer that can't be had throws
        /// InvalidPrinterException, as PrintDocument.Print does.
        /// </summary>
        public static void Print(LocalReport report, string printerName)
        {
            PrintDocument printDoc = new PrintDocument();
            if (!string.IsNullOrEmpty(printerName))
            {
                // Mono's PrinterName setter fails with NullReferenceException on a name it doesn't
                // know; .NET takes the name and its Print throws InvalidPrinterException.
                string installed = null;
                foreach (string name in PrinterSettings.InstalledPrinters)
                    if (string.Equals(name, printerName, System.StringComparison.OrdinalIgnoreCase))
                        installed = name;
                if (installed == null)
                    throw new InvalidPrinterException(printDoc.PrinterSettings);
                printDoc.PrinterSettings.PrinterName = installed;
            }
            if (!printDoc.PrinterSettings.IsValid)
                throw new InvalidPrinterException(printDoc.PrinterSettings);

            PaperSize paper = printDoc.DefaultPageSettings.PaperSize;
            string deviceInfo = string.Format(CultureInfo.InvariantCulture,
                "<DeviceInfo><OutputFormat>EMF</OutputFormat><PageWidth>{0}in</PageWidth><PageHeight>{1}in</PageHeight>" +
                "<MarginTop>0.25in</MarginTop><MarginLeft>0.25in</MarginLeft><MarginRight>0.25in</MarginRight><MarginBottom>0.25in</MarginBottom></DeviceInfo>",
                paper.Width / 100.0, paper.Height / 100.0);
            List<Stream> pages = new List<Stream>();
            Warning[] warnings;
            report.Render("Image", deviceInfo, delegate(string name, string extension, System.Text.Encoding encoding, string mimeType, bool willSeek)
            {
                Stream stream = new MemoryStream();
                pages.Add(stream);
                return stream;
            }, out warnings);

            int page = 0;
            printDoc.PrintController = new StandardPrintController();
            printDoc.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                pages[page].Position = 0;
                using (Image image = Image.FromStream(pages[page]))
                    e.Graphics.DrawImage(image, e.PageBounds);
                page++;
                e.HasMorePages = page < pages.Count;
            };
            printDoc.Print();
            printDoc.Dispose();
            foreach (Stream stream in pages)
                stream.Dispose();
        }
    }
}
