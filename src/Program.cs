/*
 * Starts the WinForms application with visual styles and runs frm_welcom as the main form until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Melrero
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]

        static void Main()
        {

            // Any exception that reaches this point ends the program without a message, because
            // the catch block is empty.
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Application.Run(new frm_welcom());

            }

            catch (Exception) { }
        }
    }
}
