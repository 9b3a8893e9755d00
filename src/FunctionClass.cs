/*
 * Helper methods for the WinForms program: a Windows connectivity check through wininet, a
 * blocking HTTP GET against a fixed base address, SecureString-to-string conversion, and a count
 * of open forms. The methods share no state, and each call to get builds its own HttpClient.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

namespace Melrero
{
    //*********************** All Functions in it ***************************
    internal class FunctionClass
    {
        //***************** Check is there Internet Connection or not ***************
        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// Returns the result of InternetGetConnectedState; the description flags written to Desc
        /// are discarded.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            int Desc;
            return InternetGetConnectedState(out Desc, 0);
        }

        /// <summary>
        /// Resolves sub_url against the base address and returns the response body as text, or "0"
        /// when the status is not a success code or any exception is thrown.
        /// </summary>
        public string get(string sub_url)
        {
            try
            {
                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri("http://evnolio.website/");
                client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

                // This setting applies to the whole process, not only to this client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                // Result blocks the calling thread until the response arrives.
                HttpResponseMessage response = client.GetAsync(sub_url).Result;
                if (response.IsSuccessStatusCode)
                {
                    // Parse the response body.
                    var product = response.Content.ReadAsStringAsync().Result;
                    return product;
                }
                else
                {
                    return "0";
                }
            }
            catch (Exception ex)
            {
               
                return "0";
            }
        }

        /// <summary>
        /// Copies the secret into an unmanaged Unicode buffer, then copies Length characters from
        /// that buffer into a managed array; finally zeroes and frees the buffer even if the copy
        /// throws.
        /// </summary>
        public string StringFromSecureString(SecureString secureString)
        {
            IntPtr bstrPtr = IntPtr.Zero;
            string res = "";
            try
            {
                char[] charArray = new char[secureString.Length];
                bstrPtr = Marshal.SecureStringToCoTaskMemUnicode(secureString);
                Marshal.Copy(bstrPtr, charArray, 0, secureString.Length);
                res = new string(charArray);
                return res;
            }
            finally
            {
                Marshal.ZeroFreeCoTaskMemUnicode(bstrPtr);
            }
        }

        /// <summary>
        /// Counts forms from last to first, skipping the four named forms; with frm_main, frm_login
        /// and two other forms open, it returns 2. If reading a form throws, it returns the count
        /// so far.
        /// </summary>
        public int getOpenForm()
        {
            int openform = 0;
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                try
                {
                    string name = Application.OpenForms[i].Name;
                    if (Application.OpenForms[i].Name == "frm_main")
                        continue;
                    if (Application.OpenForms[i].Name == "frm_login")
                        continue;
                    if (Application.OpenForms[i].Name == "select_company_file")
                        continue;
                    if (Application.OpenForms[i].Name == "frm_welcom")
                        continue;
                    openform++;
                }
                catch (Exception ex)
                {
                    return openform;
                }
            }
            return openform;
        }
    }
}
