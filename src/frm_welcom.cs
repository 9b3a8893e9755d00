/*
 * A borderless, top-most splash form with a stretched background image. On load it checks that the
 * MSSQLSERVER Windows service is running and offers to start it through an elevated `net start`.
 * One second later it reads `tbl_company`, hides itself and opens either the company picker or the
 * company-creation form. A second path ends in the same navigation. A `BackgroundWorker` sends a
 * serial and licence key to a check endpoint and stores the integer reply in the shared `result`
 * field. The completion handler then shows the not-valid form or rewrites registry values,
 * depending on that reply. `OpenTable` is a separate plain data holder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceProcess;
using System.Text;
using System.Windows.Forms;
 
using System.Deployment.Application;
using Microsoft.Win32;
using Microsoft.PointOfService;
using System.Web;

namespace Melrero
{
    public class frm_welcom : Form
    {
        /// <summary>
        /// Public and static, so any code in the process can read or replace it.
        /// </summary>
        public static string servername = "";
        FunctionClass func_c;
        private Timer timer1;
        private BackgroundWorker backgroundWorkerCheck;
        private Panel panel1;
        /// <summary>
        /// Holds the serial/licence pair. The worker completion handler reads `my[0]`, so it must
        /// hold at least one entry before that handler runs.
        /// </summary>
        List<myclass> my = new List<myclass>();
        /// <summary>
        /// Starts as an empty table rather than null. This lets the `Rows.Count` check in the
        /// worker completion handler run even if the load query never filled it; with zero rows it
        /// opens company creation.
        /// </summary>
        DataTable dt = new DataTable();
        String GenerateUID = string.Empty;
        /// <summary>
        /// Sentinel meaning no answer received. `backgroundWorkerCheck_DoWork` replaces it only
        /// when the internet check passes, so it stays -11 offline, and -11 matches neither branch
        /// of the completion handler.
        /// </summary>
        int result = -11;
        private String NUMENTER_REG = string.Empty;
        private String ACTIVEDATE_REG = string.Empty;
        private IContainer components = null;

        public frm_welcom()
        {
            func_c = new FunctionClass();
            InitializeComponent();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

      

        /// <summary>
        /// Reports the ClickOnce deployment version when the app was installed by network
        /// deployment, otherwise the version stamped on the executing assembly.
        /// </summary>
        public string CurrentVersion
        {
            get
            {
                return System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed
                  ? System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString()
                  : System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        private void run_sql_service()
        {
        } 
    /// <summary>
    /// Reads the SQL Server service state first inside a try. If reading it throws, for example
    /// because the service is not installed on this machine, the method returns and startup carries
    /// on without a prompt.
    /// </summary>
    private static void checkservice()
    {
        string sqlName = "MSSQLSERVER";

            string status;
            ServiceController sqlService = new ServiceController(sqlName);
            try
            {

                status = sqlService.Status.ToString();

            }
            catch (Exception ex)
            {
                return;

            }

            //لتشغيل الخدمة 
            if (sqlService.Status.Equals(ServiceControllerStatus.Stopped) | sqlService.Status.Equals(ServiceControllerStatus.StopPending))
            {
                try
                {
                    MyDialogResult_frm f = new MyDialogResult_frm("احدى الخدمات المطلوبة لتشغيل البرنامج متوقفة.تريد تشغيلها");
                    // Only an explicit Yes tries to start the service. No and every other dialog
                    // result end the application.
                    switch (f.ShowDialog())
                    {

                        case DialogResult.No:
                            {
                                Application.Exit();
                                break;
                            }

                        case DialogResult.Yes:
                            {

                                Process process = new Process();
                                // Configure the process using the StartInfo properties.
                                process.StartInfo.FileName = "net";
                                process.StartInfo.Arguments = "start " + sqlName;
                                // The "runas" verb asks Windows for elevation, because starting a
                                // service needs administrator rights. `WaitForExit` blocks the UI
                                // thread until `net` finishes.
                                process.StartInfo.Verb = "runas";
                                process.Start();
                                process.WaitForExit();// Waits here for the process to exit.

                                break;
                            }

                        default:

                            Application.Exit();
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("  الخدمة " + sqlName + "  متوقفة حاليا الرجاء اعادة تشغيلها ثم المحاولة مجددا");
                    Application.Exit();
                }
            }


         

        }

        private void StartService()
        {

            string serviceName = "MSSQLSERVER";
            Process process = new Process();
            // Configure the process using the StartInfo properties.
            process.StartInfo.FileName = "net";
            process.StartInfo.Arguments = "start " + serviceName;
            process.StartInfo.Verb = "runas";
            process.Start();
            process.WaitForExit(); // Waits here for the process to exit.


        }

        private void frm_welcom_Load(object sender, EventArgs e)
        {
            // The service check runs synchronously before the timer is created, so the database is
            // only queried after the user has answered any start-service prompt.
            checkservice();
            // This local timer shadows the designer field `timer1`.
            Timer timer1 = new Timer();
            timer1.Interval = 1000;
            timer1.Tick += (s, ee) =>
            {
                // The tick stops the timer first, so the company lookup runs exactly once, about a
                // second after load.
                timer1.Stop();

                try
                {
                    database2 db  = new database2();
                    dt = db.pSelect("select id,company_name,company_database from tbl_company ");
                    if (dt.Rows.Count > 0)
                    {
                        // The form is hidden rather than closed and passed as owner to the next
                        // form.
                        this.Hide();
                        select_company_file f = new select_company_file(false);
                        f.BringToFront();
                        f.Focus();
                        f.Show(this);
                    }
                    else
                    {
                        this.Hide();
                        frm_create_company f = new frm_create_company(0, true);
                        f.BringToFront();
                        f.Focus();
                        f.Show(this);
                    }

                }
                catch (Exception ex)
                {
                    // A failure reading tbl_company is reported; retrying restarts the whole program,
                    // which runs the service check again.
                    if (MessageBox.Show(this, ex.Message, Application.ProductName, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error) == DialogResult.Retry)
                        Application.Restart();
                    else
                        Application.Exit();

                }

            };
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

   
         

        private void sendData(string serial, int isvalid)
        {

            // URL-encoding keeps characters such as '+' or '&' from splitting the form body. For
            // example, serial "A+B&C" becomes "A%2bB%26C", giving "serial=A%2bB%26C&valid=1".
            string UrlEncode = HttpUtility.UrlEncode(serial);
            string postData = string.Format("serial={0}&valid={1}", UrlEncode, isvalid);
            string result =   SendPost("https://www.evnolio-updates.example/almufid/updateSerialState.php", postData);
        }

        public string SendPost(string url, string postData)
        {
            // `ServicePointManager` is process-wide, so this pins TLS 1.2 for every later
            // `HttpWebRequest` in the process, not just this one.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            string result = string.Empty;
            // Any failure, including connection, TLS or HTTP error statuses, is swallowed and an
            // empty string is returned. Callers cannot tell a failure from an empty response body.
            try
            {
                
                var dataStr = Encoding.UTF8.GetBytes(postData);

                var req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                // Content length is the UTF-8 byte count, not the character count, so non-ASCII
                // input is measured correctly.
                req.ContentLength = dataStr.Length;

                using (var stream = req.GetRequestStream())
                {                                                       
                    stream.Write(dataStr, 0, dataStr.Length);
                }

                using (var response = (HttpWebResponse)req.GetResponse())
                {
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                       result = reader.ReadToEnd();
                    }
                }
            }
            catch (Exception )
            {

                
            }
            return result;
        }
        /// <summary>
        /// Runs on a worker thread. `e.Argument` must be a non-empty `List&lt;myclass&gt;`, and
        /// only its first entry is sent. The reply is parsed with `Convert.ToInt32`, so a
        /// non-numeric reply throws inside the worker.
        /// </summary>
        private void backgroundWorkerCheck_DoWork(object sender, DoWorkEventArgs e)
        {
            var _my = (List<myclass>)e.Argument;

            var  serial = _my[0].SERIAL;
            var lic_key = _my[0].Licence;
            
            if (FunctionClass.CheckForInternetConnection())
                {
                    result = Convert.ToInt32(func_c.get("almufid/check.php?serial=" + serial + "&reg=" + lic_key));
                }
           
           

        }

         /// <summary>
         /// Runs on the UI thread after `DoWork`. The three outcomes are: a positive result hides
         /// every open form and shows the not-valid form modally; zero rewrites the registry
         /// values; anything else, including the untouched -11, skips straight to navigation. All
         /// three then open the same next form.
         /// </summary>
         private void backgroundWorkerCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            if (result > 0)
            {

                foreach (Form form in Application.OpenForms)
                {
                    form.Hide();
                }
                // This serial comes from the field `my`, not from the worker argument, so the two
                // must describe the same entry.
                var s = my[0].SERIAL;
                frm_notValid f = new frm_notValid (s);
                f.ShowDialog(this);
               
                

            }
            else
            {
                if (result == 0)
                {

                    // `CreateSubKey` opens the per-user key, creating it if absent. Both values
                    // are encrypted with `GenerateUID` as the key. The date text uses the current
                    // culture's short-date format.
                    RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\ALMUFID\\SETTING");
                    key.SetValue(NUMENTER_REG, StringCipher.Encrypt("0", GenerateUID));
                    key.SetValue(ACTIVEDATE_REG, StringCipher.Encrypt(DateTime.Now.Date.ToShortDateString(), GenerateUID));
                    key.Close();
                }
            }

            // After the modal dialog closes, the outcome of the check does not change which form
            // opens next; that depends only on whether `dt` has company rows.
            if (dt.Rows.Count > 0)
            {
                this.Hide();
                var f = new select_company_file (false);
                f.BringToFront();
                f.Focus();
                f.Show(this);
            }
            else
            {
                this.Hide();
                frm_create_company f = new frm_create_company(0, true);
                f.BringToFront();
                f.Focus();
                f.Show(this);
            }
        }

        /// <summary>
        /// Standard designer disposal; it releases the container holding the designer timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout: the panel fills the 781x487 client area, and the form has no
        /// border, stays on top and centres on screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_welcom));
            this.timer1 = new Timer(this.components);
            this.backgroundWorkerCheck = new BackgroundWorker();
            this.panel1 = new Panel();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // backgroundWorkerCheck
            // 
            this.backgroundWorkerCheck.DoWork += new DoWorkEventHandler(this.backgroundWorkerCheck_DoWork);
            this.backgroundWorkerCheck.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorkerCheck_RunWorkerCompleted);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(187, 187, 237);
            this.panel1.BackgroundImage = Properties.Resources.mainnew1;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(781, 487);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // frm_welcom
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(781, 487);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_welcom";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new EventHandler(this.frm_welcom_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Pairs a serial with a licence key for the background check.
        /// </summary>
        private class myclass
        {
            private string _serial, _licence;

            public string SERIAL
            {
                get
                {
                    return _serial;
                }

                set
                {
                    _serial = value;
                }
            }

            public string Licence
            {
                get
                {
                    return _licence;
                }

                set
                {
                    _licence = value;
                }
            }

            public myclass(string SERIAL, string Licence)
            {
                this.SERIAL = SERIAL;
                this.Licence = Licence;
            }
        }

    }

    /// <summary>
    /// Holds one bill's values. The constructor sets every property, and the setters store values
    /// as given, without validation.
    /// </summary>
    class OpenTable
    {
        private string _bill_no, _table, _hole;
        private int _num_p;
        private DateTime _date;
        private string _period;
        private double _safi;
        public string bill_no
        {
            get
            {
                return _bill_no;
            }

            set
            {
                _bill_no = value;
            }
        }
        public string table
        {
            get
            {
                return _table;
            }

            set
            {
                _table = value;
            }
        }
        public string hole
        {
            get
            {
                return _hole;
            }

            set
            {
                _hole = value;
            }
        }

        public int num_p
        {
            get
            {
                return _num_p;
            }

            set
            {
                _num_p = value;
            }
        }

        public DateTime date
        {
            get
            {
                return _date;
            }

            set
            {
                _date = value;
            }
        }
        public string period
        {
            get
            {
                return _period;
            }

            set
            {
                _period = value;
            }
        }

        public double safi
        {
            get
            {
                return _safi;
            }

            set
            {
                _safi = value;
            }
        }

        public OpenTable(string bill_no, string table, string hole, int num_p, DateTime date, string period, double safi)
        {
            this.bill_no = bill_no;
            this.table = table;
            this.hole = hole;
            this.num_p = num_p;
            this.date = date;
            this.period = period;
            this.safi = safi;
        }
    }
}
