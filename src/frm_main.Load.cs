/*
 * Starts the form's two background workers from Load2 and declares download_ver, a private nested
 * holder that keeps three strings given to its constructor and exposes each through a read-write
 * property.
 */
using System.Net.Http;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Media;
using System.Drawing.Printing;
using System.IO.Compression;

namespace Melrero
{
    public partial class frm_main : Form
    {

        private void Load2()
        {
            // The IsBusy check is needed because RunWorkerAsync throws InvalidOperationException
            // on a running worker, so calling Load2 again leaves a busy worker alone.
            if (!backgroundWorker1.IsBusy)
                this.backgroundWorker1.RunWorkerAsync();

            if (!backgroundWorker2.IsBusy)
                this.backgroundWorker2.RunWorkerAsync();
        }

        private class download_ver
        {
            string newversion;
            string updateurl;
            string forceupdate;

            public string update_ver
            {
                set { newversion = value; }
                get { return newversion; }
            }

            public string downloadurl
            {
                set { updateurl = value; }
                get { return updateurl; }
            }

            /// <summary>
            /// The flag is kept as a string, not a bool, so callers must compare its text
            /// themselves.
            /// </summary>
            public string isforceupdate
            {
                set { forceupdate = value; }
                get { return forceupdate; }
            }

            /// <summary>
            /// Each argument is stored as given, null included, through its property setter.
            /// </summary>
            public download_ver(string update_ver, string downloadurl, string isforceupdate)
            {
                this.update_ver = update_ver;
                this.downloadurl = downloadurl;
                this.isforceupdate = isforceupdate;
            }
        }
    }
}
