/*
 * Drives the main window: it fills in the title and status labels on load, opens other forms from
 * menu items once Users_class.is_active grants the logged-in user the matching permission key, and
 * runs shutdown, where Form1_FormClosing asks for confirmation and close then logs the user out,
 * may call backup, and exits the process. Client balances flow from get_den, which reads
 * tbl_client rows, into sum_mad_da_date, which adds voucher and non-cash bill amounts into two ref
 * totals. Background workers build point-of-sale menu items and buttons into the shared fields
 * toolstripmenuitemArr, point_buttons and count, and on each timer1 tick they deactivate
 * reservations whose grace period has passed. The shared db object runs every query here, and
 * close_count and is_delapp steer the shutdown path.
 */
#region Using Directives
using System;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.IO;
#endregion

namespace Melrero
{
    public partial class frm_main : Form
    {

        /// <summary>
        /// Walks the unicast addresses of every network interface and shows one message box per
        /// IPv4 address whose IsDnsEligible flag is false, so a machine with three such addresses
        /// gets three boxes and a machine with none gets no feedback at all.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                UnicastIPAddressInformationCollection UnicastIPInfoCol = ni.GetIPProperties().UnicastAddresses;
                foreach (UnicastIPAddressInformation UnicatIPInfo in UnicastIPInfoCol)
                {
                    // IsDnsEligible is tested before the address family, so an IPv4 address that
                    // is DNS eligible is skipped here even though it passes the second test.
                    if (!UnicatIPInfo.IsDnsEligible)
                    {
                        if (UnicatIPInfo.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            MessageBox.Show(UnicatIPInfo.Address.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the red, green and blue components from the application settings on every call and
        /// paints eight fixed buttons with the same color; Color.FromArgb throws ArgumentException
        /// if any stored component falls outside 0 to 255.
        /// </summary>
        private void change_color()
        {
            Properties.Settings pr = new Properties.Settings();
            // Convert.ToInt32 turns a null setting into 0, so a missing component gives a darker
            // color rather than an error; for example red 30, green 144, blue 255 gives the same
            // light blue on all eight buttons below.
            int red_val = Convert.ToInt32(pr["red"]);
            int green_val = Convert.ToInt32(pr["green"]);
            int blue_val = Convert.ToInt32(pr["blue"]);
            // One Color value is built per assignment, but all eight calls receive the same three
            // components, so the buttons always end up identical in color.
            this.button3.BackColor = Color.FromArgb(red_val, green_val, blue_val);
            this.button4.BackColor = Color.FromArgb(red_val, green_val, blue_val);
            this.button5.BackColor = Color.FromArgb(red_val, green_val, blue_val);
            this.button7.BackColor = Color.FromArgb(red_val, green_val, blue_val);
            this.button8.BackColor = Color.FromArgb(red_val, green_val, blue_val);
            this.button20.BackColor = Color.FromArgb(red_val, green_val, blue_val);
            this.button1.BackColor = Color.FromArgb(red_val, green_val, blue_val);
            this.button30.BackColor = Color.FromArgb(red_val, green_val, blue_val);
        }


        #region setVRest
        /// <summary>
        /// انشاء قسم المطعم في شاشة الرئيسيسة
        /// </summary>
        void setVRest()
        {

            // The company-type comparisons are exact, case-sensitive string matches against four
            // fixed values; only the second value makes the menu item visible, and a type matching
            // none of the four leaves the item's visibility as it already was. A null company_type
            // throws NullReferenceException at this first Equals call.
            if (select_company_file.company_type.Equals("مستودعات"))
            {
                المطعمToolStripMenuItem.Visible = false;
            }
            else if (select_company_file.company_type.Equals("مطاعم ومقاهي"))
            {
                المطعمToolStripMenuItem.Visible = true;
            }
            else if (select_company_file.company_type.Equals("صيدليات"))
            {
                المطعمToolStripMenuItem.Visible = false;
            }
            else if (select_company_file.company_type.Equals("صالات ألعاب"))
            {
                المطعمToolStripMenuItem.Visible = false;
            }
        }
        #endregion

        #region Form1_Load
        private void Form1_Load(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException when the worker is still running, so
            // the IsBusy check lets Form1_Load run again without failing while the database check
            // is in progress.
            if (!backgroundWorkerChkDatabase.IsBusy)
                backgroundWorkerChkDatabase.RunWorkerAsync();
            // The title appends Application.ProductVersion, taken from the assembly version
            // attributes, to a fixed prefix.
            this.Text = "المفيد - لايت للمحاسبة والمستودعات  V: " + Application.ProductVersion;
            // The three labels read static fields that the login and company-selection forms set,
            // so those forms must have completed before this load runs or the labels show only
            // their prefixes.
            lbl_branch.Button_Text = "الفرع : " + frm_login.branch_name;
            lbl_user.Button_Text = "المستخدم : " + frm_login.user_name;
            lbl_company.Button_Text = "الشركة : " + select_company_file.company_name;

            // Start 1 Second Timer
            tmrDelay = new Timer();

            // Set Here the value of timer
            // In miliseconds 1000 = 1 second
            tmrDelay.Interval = 1000;

            // The 1000 ms interval is set but the timer stays disabled, so it raises no Tick until
            // Enabled is set true or Start is called.
            tmrDelay.Enabled = false;

            // إضافة الجزء الخاص بالمطاعم في شاشة الرئيسيسة حسب ابن نوع الشركة
            setVRest();

        }
        #endregion



        #region get_den
        /// <summary>
        /// Builds one DenGrid row per client that has at least one debit or credit movement in the
        /// given branch; res_con is appended straight after the table name, so it has to be empty
        /// or begin with a clause such as a where condition, with its own leading text separated by
        /// the space already in the query.
        /// </summary>
        public List<DenGrid> get_den(string res_con, int f_branch_id)
        {
            Client_class cc = new Client_class();
            cc.db = this.db;
            List<DenGrid> lst_deen = new List<DenGrid>();

            // Every client row returned is processed, and each one triggers two more queries
            // inside sum_mad_da_date, so the query count grows with the number of clients.
            DataTable dt = db.pSelect("select * from tbl_client " + res_con);

            for (int i = 0; i < dt.Rows.Count; i++)
            {

                int f_client_id = Convert.ToInt32(dt.Rows[i]["id"]);
                String client_name = Convert.ToString(dt.Rows[i]["client_name"]);
                // Convert.ToBoolean throws on a DBNull is_tajer value, so a client row with that
                // column empty stops the whole list.
                bool is_tajer = Convert.ToBoolean(dt.Rows[i]["is_tajer"]);
                String client_type = string.Empty;
                // The is_tajer flag picks one of two fixed Arabic labels for the client type
                // column.
                if (is_tajer == true) client_type = "مورد";
                else client_type = "زبون";


                double client_max_deen = Convert.ToDouble(dt.Rows[i]["client_max_deen"]);
                // Both totals must start at zero because sum_mad_da_date only adds to the ref
                // values and never resets them.
                double sum_mad = 0;
                double sum_da = 0;
                sum_mad_da_date(ref sum_mad, ref sum_da, f_client_id, f_branch_id);
                // The absolute difference drops the direction of the balance: debits 500 and
                // credits 800 give 300, exactly as debits 800 and credits 500 do.
                double total_deen = Math.Abs(sum_mad - sum_da);
                // Only a client with no movement at all is skipped; debits and credits that cancel
                // out, such as 400 and 400, still produce a row with total 0.
                if (sum_mad == 0 && sum_da == 0)
                    continue;
                double may = 0;
                // may is the amount above the client's limit: total 1200 with limit 1000 gives
                // 200, while total 800 with the same limit leaves may at 0.
                if (total_deen > client_max_deen)
                    may = total_deen - client_max_deen;
                // Arguments go in the order name, type, debit sum, credit sum, absolute balance,
                // limit, excess.
                lst_deen.Add(new DenGrid(client_name, client_type, sum_mad, sum_da, total_deen, client_max_deen, may));

            }
            return lst_deen;
        }
        #endregion


        /// <summary>
        /// Adds to the caller's two ref totals the debit and credit amounts of one client in one
        /// branch, first from vouchers in tbl_sand and then from non-cash rows of bills_view; rows
        /// in currency id 1 are added as stored, and rows in any other currency go through
        /// Currency_Class.convertCurrency with the row's own f_curr_value and a fixed third
        /// argument of 1.
        /// </summary>
        public void sum_mad_da_date(ref double sum_mad, ref double sum_da, int f_client_id, int f_branch_id)
        {
            // Currency id 1 is the only id treated as the base currency; any other id takes the
            // conversion branch.
            int f_curr_id_std = 1;
            double addcurrency_val = 1;
            Currency_Class cu_clas = new Currency_Class();
            cu_clas.db = db;
            DataTable dt_sand = db.pSelect
                ("select * from tbl_sand where f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id + " ");
            for (int j = 0; j < dt_sand.Rows.Count; j++)
            {
                int f_curr_id = Convert.ToInt32(dt_sand.Rows[j]["f_curr_id"]);
                double f_curr_value = Convert.ToDouble(dt_sand.Rows[j]["f_curr_value"]);

                // A base-currency voucher row with f_mad 100 and f_da 0 adds 100 to sum_mad and
                // nothing to sum_da.
                if (f_curr_id == f_curr_id_std)
                {
                    sum_mad = sum_mad + Convert.ToDouble(dt_sand.Rows[j]["f_mad"]);
                    sum_da = sum_da + Convert.ToDouble(dt_sand.Rows[j]["f_da"]);
                }
                else
                {
                    sum_mad = sum_mad + cu_clas.convertCurrency(Convert.ToDouble(dt_sand.Rows[j]["f_mad"]),
                               f_curr_value, addcurrency_val);
                    sum_da = sum_da + cu_clas.convertCurrency(Convert.ToDouble(dt_sand.Rows[j]["f_da"]),
                               f_curr_value, addcurrency_val);
                }
            }


            // The f_is_cash='false' filter limits this pass to non-cash bills; cash bills add
            // nothing to either total.
            DataTable dt_bills = db.pSelect
                ("select * from bills_view where f_client_id=" + f_client_id + "and f_branch_id=" + f_branch_id + " and  f_is_cash='false' ");
            for (int j = 0; j < dt_bills.Rows.Count; j++)
            {
                int f_curr_id = Convert.ToInt32(dt_bills.Rows[j]["f_curr_id"]);
                double f_curr_value = Convert.ToDouble(dt_bills.Rows[j]["f_curr_value"]);
                int f_bill_type = Convert.ToInt32(dt_bills.Rows[j]["f_bill_type"]);

                // Bill types 1, 5, 6, 8 and 19 put the net bill amount f_bill_safi on the debit
                // side and the payment on the credit side, types 2, 3, 4 and 7 do the reverse, and
                // any other type adds nothing. For example a type 1 bill with net 1000 and payment
                // 300 adds 1000 to sum_mad and 300 to sum_da.
                if (f_bill_type == 1 || f_bill_type == 5 || f_bill_type == 6 || f_bill_type == 8 || f_bill_type == 19)
                {
                    if (f_curr_id == f_curr_id_std)
                    {
                        sum_mad = sum_mad + Convert.ToDouble(dt_bills.Rows[j]["f_bill_safi"]);

                        sum_da = sum_da + Convert.ToDouble(dt_bills.Rows[j]["f_payment"]);
                    }
                    else
                    {
                        sum_mad = sum_mad + cu_clas.convertCurrency(Convert.ToDouble(dt_bills.Rows[j]["f_bill_safi"]),
                                   f_curr_value, addcurrency_val);

                        sum_da = sum_da + cu_clas.convertCurrency(Convert.ToDouble(dt_bills.Rows[j]["f_payment"]),
                                   f_curr_value, addcurrency_val);
                    }
                }
                else if (f_bill_type == 2 || f_bill_type == 3 || f_bill_type == 4 || f_bill_type == 7)
                {
                    if (f_curr_id == f_curr_id_std)
                    {
                        sum_mad = sum_mad + Convert.ToDouble(dt_bills.Rows[j]["f_payment"]);
                        sum_da = sum_da + Convert.ToDouble(dt_bills.Rows[j]["f_bill_safi"]);
                    }
                    else
                    {
                        sum_mad = sum_mad + cu_clas.convertCurrency(Convert.ToDouble(dt_bills.Rows[j]["f_payment"]),
                                   f_curr_value, addcurrency_val);
                        sum_da = sum_da + cu_clas.convertCurrency(Convert.ToDouble(dt_bills.Rows[j]["f_bill_safi"]),
                                   f_curr_value, addcurrency_val);
                    }
                }
            }
        }


        private void button11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ends the session: if func_c.getOpenForm reports open forms it asks the application to
        /// exit, which raises FormClosing on the open forms, and cancels this closing when any of
        /// them refuses; otherwise it logs the user out, may back up, and terminates the process.
        /// </summary>
        void close(FormClosingEventArgs e)
        {
            try
            {
                int counter = func_c.getOpenForm();
                if (counter > 0)
                {
                    CancelEventArgs ce = new CancelEventArgs(false);
                    // Application.Exit with CancelEventArgs sets ce.Cancel when any open form
                    // cancels its own closing, which is how the check below learns that shutdown
                    // was refused.
                    Application.Exit(ce);
                    if (ce.Cancel)
                    {
                        // Cancelling the caller's event keeps the main window open when another
                        // form refused to close.
                        e.Cancel = true;
                    }
                }
                else
                {
                    // close_count stops the logout and backup from running a second time if closing is
                    // entered again.
                    if (close_count == 0)
                    {

                        string u_name = frm_login.user_name;
                        // setLogin is called with false, the machine name and the user name, so
                        // the logout is recorded before any backup starts.
                        new Users_class() { db = db }.setLogin(false, Environment.MachineName, u_name);
                        DataTable setting = db.pSelect("select * from tbl_backup_setting");
                        // Rows[0] requires tbl_backup_setting to hold at least one row; with none,
                        // the IndexOutOfRangeException lands in the catch below and
                        // Environment.Exit is not reached.
                        bool back = Convert.ToBoolean(setting.Rows[0]["back_when_close"]);
                        bool ask = Convert.ToBoolean(setting.Rows[0]["ask_when_back"]);
                        // When is_delapp is true the backup step is skipped entirely, whatever the
                        // two settings say.
                        if (!is_delapp)
                            if (back)
                            {
                                if (ask)
                                {
                                    // With ask set, only a Yes answer runs the backup; No or any
                                    // other result from the dialog skips it and shutdown
                                    // continues.
                                    MyDialogResult_frm m = new MyDialogResult_frm("هل ترغب بانشاء نسخة احتياطية؟");

                                    switch (m.ShowDialog())
                                    {
                                        case DialogResult.Yes:
                                            backup();
                                            break;
                                        case DialogResult.No:
                                            break;
                                    }
                                }
                                else
                                {
                                    // Without ask, the backup runs with no prompt; backup shows
                                    // its own success or error message before control returns
                                    // here.
                                    backup();
                                }
                            }
                        // close_count is incremented whether or not a backup ran, so any later
                        // entry into this branch goes straight to Environment.Exit.
                        close_count++;
                    }
                    // Environment.Exit ends the process at once with code 0, so no later
                    // FormClosing or FormClosed handlers of this form run.
                    Environment.Exit(0);
                }
            }
            catch (Exception c1)
            {
            }
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The confirmation is modal, so shutdown waits for the answer before anything is
            // logged out or backed up.
            MyDialogResult_frm m = new MyDialogResult_frm("تقوم بإنهاء البرنامج.هل ترغب بالمتابعة؟");

            // Yes hands over to close, No cancels the closing; any other dialog result matches
            // neither case, so the form closes without the logout and backup steps.
            switch (m.ShowDialog())
            {
                case DialogResult.Yes:
                    close(e);
                    break;
                case DialogResult.No:
                    e.Cancel = true;
                    break;
            }
        }
        private void button12_Click(object sender, EventArgs e)
        {
        }

        private void button13_Click(object sender, EventArgs e)
        {

        }

        private void button14_Click(object sender, EventArgs e)
        {

        }

        private void button15_Click(object sender, EventArgs e)
        {

        }

        private void button16_Click(object sender, EventArgs e)
        {

        }

        private void button17_Click(object sender, EventArgs e)
        {

        }

        private void button18_Click(object sender, EventArgs e)
        {

        }

        private void button19_Click(object sender, EventArgs e)
        {

        }

        private void button20_Click(object sender, EventArgs e)
        {

        }

        private void button21_Click(object sender, EventArgs e)
        {

        }

        private void button22_Click(object sender, EventArgs e)
        {

        }

        private void button23_Click(object sender, EventArgs e)
        {

        }

        private void button24_Click(object sender, EventArgs e)
        {

        }

        private void button25_Click(object sender, EventArgs e)
        {
        }
        private void button26_Click(object sender, EventArgs e)
        {

        }

        private void button27_Click(object sender, EventArgs e)
        {

        }

        private void button28_Click(object sender, EventArgs e)
        {

        }

        private void button29_Click(object sender, EventArgs e)
        {

        }

        private void button30_Click(object sender, EventArgs e)
        {

        }

        private void button31_Click(object sender, EventArgs e)
        {

        }

        private void button32_Click(object sender, EventArgs e)
        {

        }

        private void button33_Click(object sender, EventArgs e)
        {

        }

        private void button34_Click(object sender, EventArgs e)
        {

        }

        private void button35_Click(object sender, EventArgs e)
        {



        }

        private void button36_Click(object sender, EventArgs e)
        {

        }

        private void button37_Click(object sender, EventArgs e)
        {

        }

        private void button38_Click(object sender, EventArgs e)
        {

        }

        private void button39_Click(object sender, EventArgs e)
        {

        }

        private void button40_Click(object sender, EventArgs e)
        {

        }

        private void button41_Click(object sender, EventArgs e)
        {

        }

        private void button42_Click(object sender, EventArgs e)
        {

        }

        private void button43_Click(object sender, EventArgs e)
        {

        }

        private void button44_Click(object sender, EventArgs e)
        {

        }

        private void button45_Click(object sender, EventArgs e)
        {

        }

        private void button46_Click(object sender, EventArgs e)
        {

        }

        private void button47_Click(object sender, EventArgs e)
        {

        }

        private void button49_Click(object sender, EventArgs e)
        {

        }


        private void button48_Click(object sender, EventArgs e)
        {

        }


        private void button50_Click(object sender, EventArgs e)
        {

        }

        private void button51_Click(object sender, EventArgs e)
        {

        }





        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // get_general runs on the worker thread and its result is stored in the listresult
            // field; the completed handler above does not read it.
            listresult = get_general();
        }

        private void button52_Click(object sender, EventArgs e)
        {
        }

        private void button53_Click(object sender, EventArgs e)
        {

        }

        private void button54_Click(object sender, EventArgs e)
        {

        }

        private void button55_Click(object sender, EventArgs e)
        {

        }

        private void button56_Click(object sender, EventArgs e)
        {

        }

        private void button57_Click(object sender, EventArgs e)
        {

        }

        private void button58_Click(object sender, EventArgs e)
        {

        }

        private void button59_Click(object sender, EventArgs e)
        {

        }

        private void menu_click(object sender, EventArgs e)
        {
            // The permission key frm_sell_bills1 differs from the name of the form opened below,
            // so access to point-of-sale windows is governed by that key.
            if (!new Users_class { db = db }.is_active("frm_sell_bills1", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // The item's Name is the id of its row in tbl_point_sell.
                frm_point f = new frm_point(1, Convert.ToInt32(((ToolStripItem)sender).Name));
                // A new frm_point is created on each click, so clicking the same item twice opens
                // two windows; Convert.ToInt32 throws FormatException if the item's Name is not
                // numeric.
                f.BringToFront();
                f.Show(this);
            }
        }

        private void button60_Click(object sender, EventArgs e)
        {

        }
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Loads every point of sale from tbl_point_sell and builds, for each one, a menu item
        /// wired to menu_click and a button wired to btn_click, storing them in arrays sized to the
        /// row count; the controls are created on the worker thread and are not added to any
        /// container here.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {

            DataTable dt = db.pSelect("select id,point_name from tbl_point_sell");
            // The arrays and count are replaced on every run, so an earlier set of items and
            // buttons is no longer reachable through these fields afterwards.
            toolstripmenuitemArr = new ToolStripMenuItem[dt.Rows.Count];
            point_buttons = new Control[dt.Rows.Count];
            // po is the vertical position of the next button: buttons are 43 pixels high and po
            // grows by 43, so the first three sit at y 69, 112 and 155 with no gap between them.
            int po = 69;
            count = dt.Rows.Count;
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                toolstripmenuitem = new ToolStripMenuItem();
                toolstripmenuitem.Text = Convert.ToString(dt.Rows[i]["point_name"]);
                // The id is written into Name as an integer string so that menu_click can parse it
                // back; the button's Name below uses the same id text.
                toolstripmenuitem.Name = Convert.ToInt32(dt.Rows[i]["id"]).ToString();
                // toolstripmenuitem and btn are fields reassigned on each pass, so after the loop
                // they refer only to the last row's objects, while the arrays keep every one.
                toolstripmenuitemArr[i] = toolstripmenuitem;
                toolstripmenuitem.Click += new EventHandler(menu_click);

                //start create button
                btn = new Button();
                // Anchoring to top and right keeps each button at a fixed distance from the right
                // edge when its container is resized.
                btn.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
                btn.BackColor = Color.FromArgb(224, 224, 224);
                btn.Cursor = Cursors.Hand;
                btn.FlatAppearance.BorderSize = 0;
                btn.FlatStyle = FlatStyle.Flat;
                btn.Font = new System.Drawing.Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                btn.ForeColor = System.Drawing.Color.SlateBlue;
                btn.ImageAlign = ContentAlignment.MiddleRight;
                btn.Location = new System.Drawing.Point(5, po);
                po = po + 43;
                btn.Margin = new System.Windows.Forms.Padding(0);
                btn.Name = Convert.ToString(dt.Rows[i]["id"]);
                btn.Padding = new System.Windows.Forms.Padding(3);
                btn.Size = new System.Drawing.Size(344, 43);
                btn.Text = Convert.ToString(dt.Rows[i]["point_name"]);
                btn.UseVisualStyleBackColor = false;
                btn.Click += new EventHandler(btn_click);
                point_buttons[i] = btn;
                // end create button


            }
        }


        private void button61_Click(object sender, EventArgs e)
        {

        }

        private void button62_Click(object sender, EventArgs e)
        {

        }

        private void button61_Click_1(object sender, EventArgs e)
        {

        }

        private void button62_Click_1(object sender, EventArgs e)
        {

        }

        private void button63_Click(object sender, EventArgs e)
        {

        }

        private void button64_Click(object sender, EventArgs e)
        {

        }

        private void button65_Click(object sender, EventArgs e)
        {

        }

        private void button66_Click(object sender, EventArgs e)
        {

        }

        private void newProgressBar1_Click(object sender, EventArgs e)
        {

        }

        private void button67_Click(object sender, EventArgs e)
        {
        }

        private void button68_Click(object sender, EventArgs e)
        {
        }

        private void button69_Click(object sender, EventArgs e)
        {

        }

        private void button70_Click(object sender, EventArgs e)
        {
            // Opens the salary form with three fixed 1 arguments and the current month and year
            // taken from the local clock, without a permission check.
            frm_calc_salary cs = new frm_calc_salary(1, 1, 1, DateTime.Now.Month, DateTime.Now.Year);
            cs.BringToFront();
            cs.Show(this);
        }

        private void button71_Click(object sender, EventArgs e)
        {

        }

        private void button72_Click(object sender, EventArgs e)
        {

        }

        private void button73_Click(object sender, EventArgs e)
        {

        }

        private void button70_Click_1(object sender, EventArgs e)
        {

        }

        private void button75_Click(object sender, EventArgs e)
        {

        }

        private void button76_Click(object sender, EventArgs e)
        {

        }

        private void button77_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Inserts one tbl_prev_user row per tbl_prev row, linking that id to user id 1 with
        /// is_prev_active 'true'; running it again inserts the same pairs again unless the table
        /// rejects duplicates.
        /// </summary>
        private void button74_Click(object sender, EventArgs e)
        {
            DataTable dt = db.pSelect("select * from tbl_prev");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                int id_prev = Convert.ToInt32(dt.Rows[i]["id"]);
                string command = "insert into tbl_prev_user(id_prev,id_user,is_prev_active)values(" + id_prev + ",1,'true')";
                db.noneResult(command);
            }
        }

        private void button78_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Backs up the company database to back_path1 and sample_company to back_path2. Missing
        /// folders are created first, and both paths must be set or nothing is backed up. The
        /// success message appears only if no exception was thrown.
        /// </summary>
        private void backup()
        {
            try
            {
                // Reading Rows[0] requires a row in tbl_backup_setting; with none, the exception
                // goes to the catch below and the error message is shown.
                DataTable setting = db.pSelect("select back_path1,back_path2 from tbl_backup_setting");
                string back_path1 = Convert.ToString(setting.Rows[0][0]);
                string back_path2 = Convert.ToString(setting.Rows[0][1]);
                // The folders are created before the empty-path checks below, so when only
                // back_path1 is set its folder is still created before the method returns with the
                // missing-path message.
                if (!string.IsNullOrEmpty(back_path1))
                    if (!Directory.Exists(back_path1))
                    {
                        System.IO.Directory.CreateDirectory(back_path1);
                    }
                if (!string.IsNullOrEmpty(back_path2))
                    if (!Directory.Exists(back_path2))
                    {
                        Directory.CreateDirectory(back_path2);
                    }
                // The suffix joins day, month, year, second and millisecond with no separators or
                // zero padding, and leaves out hours and minutes.
                string d = DateTime.Now.Day + "" + DateTime.Now.Month + "" + DateTime.Now.Year + "" + DateTime.Now.Second + "" + DateTime.Now.Millisecond;

                // The early returns skip the success message, so the user sees only the
                // missing-path prompt.
                if (string.IsNullOrEmpty(back_path1))
                {
                    message m3 = new message("الرجاء تحديد مسار النسخ الاحتياطي لقاعدة بيانات البرنامج ");
                    m3.ShowDialog();
                    return;
                }

                if (string.IsNullOrEmpty(back_path2))
                {
                    message m3 = new message("الرجاء تحديد مسار النسخ الاحتياطي لقاعدة بيانات الشركات ");
                    m3.ShowDialog();
                    return;
                }
                // A null company database name becomes an empty name in both replacements below.
                string company = select_company_file.company_database;
                if (!string.IsNullOrEmpty(back_path1))
                {
                    // Single quotes in the path are doubled so the path stays one SQL string
                    // literal.
                    string commands = "BACKUP DATABASE [orange_db] TO  DISK = N'" + back_path1.Replace("'", "''") + "\\orange_db" + d + ".bak' WITH NOFORMAT, NOINIT,  NAME = N'orange_db-Full Database Backup', SKIP, NOREWIND, NOUNLOAD,  STATS = 10 ";

                    // The bracketed token is replaced first, with any ] in the name doubled for a
                    // bracketed identifier; the second Replace then swaps the remaining
                    // occurrences in the file name and backup NAME, with single quotes doubled.
                    // For a company database co1 the command backs up [co1] to a file named co1
                    // followed by the suffix with .bak, under the name co1-Full Database Backup.
                    string commond = commands.Replace("[orange_db]", "[" + (company ?? "").Replace("]", "]]") + "]").Replace("orange_db", (company ?? "").Replace("'", "''"));
                    db.noneResult(commond);
                }

                if (!string.IsNullOrEmpty(back_path2))
                {
                    // The name sample_company is fixed here, unlike the company backup above.
                    string command = "BACKUP DATABASE [sample_company] TO  DISK = N'" + back_path2.Replace("'", "''") + "\\sample_company" + d + ".bak' WITH NOFORMAT, NOINIT,  NAME = N'sample_company-Full Database Backup', SKIP, NOREWIND, NOUNLOAD,  STATS = 10 ";
                    db.noneResult(command);
                }
            }
            catch (Exception d1)
            {
                // Any exception from the settings read, folder creation or either backup command
                // ends here, so a failure of the second backup still shows only this error message
                // even when the first succeeded.
                message m2 = new message("حدث خطأ أثناء انشاء النسخة الاحتياطية");
                m2.ShowDialog();
                return;
            }
            message m2s = new message("تمت انشاء نسخة احتياطية  بنجاح");
            m2s.ShowDialog();
        }


        private void button79_Click(object sender, EventArgs e)
        {
        }

        private void button80_Click(object sender, EventArgs e)
        {
        }
        private void button81_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resolves the local host name through DNS and returns the first IPv4 entry in the order
        /// AddressList gives; when the list holds only IPv6 entries the exception below is thrown.
        /// </summary>
        public static string GetLocalIPAddress()
        {
            var host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            throw new Exception("No network adapters with an IPv4 address in the system!");
        }

        public static string GetLocalHostname()
        {
            var h = Dns.GetHostEntry(Dns.GetHostName());
            string hostname = h.HostName;
            foreach (char c in hostname)
            {

                return c.ToString();
            }
            throw new Exception("No network adapters with an IPv4 address in the system!");
        }

        private void button82_Click(object sender, EventArgs e)
        {

        }

        private void button83_Click(object sender, EventArgs e)
        {

        }

        private void button84_Click(object sender, EventArgs e)
        {
        }

        private void button85_Click(object sender, EventArgs e)
        {
        }

        private void button86_Click(object sender, EventArgs e)
        {
        }

        private void button88_Click(object sender, EventArgs e)
        {
        }

        private void button87_Click(object sender, EventArgs e)
        {

        }

        private void button89_Click(object sender, EventArgs e)
        {

        }

        private void button90_Click(object sender, EventArgs e)
        {

        }

        private void button91_Click(object sender, EventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Ticks that arrive while the previous pass is still running are dropped rather than
            // queued, which also avoids the InvalidOperationException RunWorkerAsync throws on a
            // busy worker.
            if (backgroundWorker3.IsBusy)
                return;

            backgroundWorker3.RunWorkerAsync();
        }

        /// <summary>
        /// Deactivates each active reservation whose start time plus the configured number of
        /// minutes has passed, comparing against the local clock; the pass does nothing when the
        /// is_remove_haj setting is false.
        /// </summary>
        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            ReverseTable_class r = new ReverseTable_class();
            r.db = db;
            DataTable dt = db.pSelect("select * from tbl_reserve where is_active='true'");
            DataTable dt_sett = db.pSelect("select * from tbl_rest_setting");
            // Rows[0] requires a row in tbl_rest_setting; the exception from an empty table is
            // raised on the worker thread.
            bool is_remove = Convert.ToBoolean(dt_sett.Rows[0]["is_remove_haj"]);
            if (!is_remove) return;
            int remove = Convert.ToInt32(dt_sett.Rows[0]["remove_haj"]);
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                int id = Convert.ToInt32(dt.Rows[i]["id"]);
                // The deadline combines the day from date with the hour and minute from time,
                // dropping seconds, then adds remove_haj minutes: a reservation at 18:30 with
                // remove_haj 45 expires at 19:15 that day.
                DateTime date = Convert.ToDateTime(dt.Rows[i]["date"]).Date;
                int hour = Convert.ToDateTime(dt.Rows[i]["time"]).Hour;
                int minute = Convert.ToDateTime(dt.Rows[i]["time"]).Minute;
                date = date.AddHours(hour);
                date = date.AddMinutes(minute);
                date = date.AddMinutes(remove);
                // Strictly earlier than now is required, so a reservation whose deadline equals
                // the current moment stays active until the next pass.
                if (date < DateTime.Now)
                {
                    r.update_active(id, false);
                }
            }
        }

        private void button92_Click(object sender, EventArgs e)
        {
        }

        private void backgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void button93_Click(object sender, EventArgs e)
        {
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void بطاقةمستودعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each populated menu handler follows the same pattern: is_active is checked with a
            // permission key and the logged-in user id, and a refusal shows a message and returns
            // before any form is created.
            if (!new Users_class() { db = db }.is_active("frm_store", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // GetInstance reuses a single frm_store, unlike the handlers below that build a new
            // form on each click.
            frm_store b = frm_store.GetInstance(-1);
            b.BringToFront();
            // Hiding an already visible instance before Show(this) makes the call redisplay it
            // with the main window as owner, and BringToFront above keeps it in front.
            if (b.Visible) b.Visible = false;
            b.Show(this);
        }

        private void شجرةالأصنافوالموادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("tree_items_frm", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // tree_items_frm is also obtained through GetInstance, so repeated clicks bring back
            // the same window.
            tree_items_frm b = tree_items_frm.GetInstance();

            b.BringToFront();
            if (b.Visible) b.Visible = false;
            b.Show(this);
        }

        private void بطاقةمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("Frm_Items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول. ");
                m.ShowDialog();
                return;
            }
            // The key Frm_Items is compared as given, including its capital F, against the stored
            // permissions.
            Frm_Items b = Frm_Items.GetInstance(-1);
            b.BringToFront();
            if (b.Visible) b.Visible = false;
            b.Show(this);
        }

        private void أسعارالموادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // A new frm_price_list is built on each click, so repeated clicks open separate
            // windows.
            frm_price_list b = new frm_price_list("");
            b.BringToFront();
            b.Show(this);
        }

        private void بضاعةآخرالمدةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class() { db = db }.is_active("frm_first_items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // frm_first_items receives fixed default arguments here; each click opens a new
            // window.
            frm_first_items b = new frm_first_items(false, string.Empty, false, 0, 0, 0, false, false);
            b.BringToFront();
            b.Show(this);
        }

        private void لائحةالToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_max_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // frm_max_list and frm_min_list below are both opened with false and each gets a new
            // instance per click.
            frm_max_list b = new frm_max_list(false);
            b.BringToFront();
            b.Show(this);
        }

        private void لائحةالنواقصToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_min_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            frm_min_list b = new frm_min_list(false);
            b.BringToFront();
            b.Show(this);
        }

        private void تسويةجرديةToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void جردالمستودعاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_jard", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // frm_jard is created new on each click after its own permission check.
            frm_jard b = new frm_jard();
            b.BringToFront();
            b.Show(this);
        }

        private void حركةمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_move_items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // frm_move_items is opened with three empty strings, so no item is preselected by this
            // handler.
            frm_move_items b = new frm_move_items("", "", "");
            b.BringToFront();
            b.Show(this);
        }

        private void الموادالمنتهيةالصلاحيةToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void تاريخأسعارالموادToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_items_date", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // A new frm_items_date is created on each click.
            frm_items_date b = new frm_items_date();
            b.BringToFront();
            b.Show(this);
        }

        private void تقريرالأرقامالتسلسليةToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void الموادالأكثرحركةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_top_items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // The same frm_top_items class serves two menu entries: this one passes true under key
            // frm_top_items, and the handler further down passes false under key frm_top_items2,
            // so the two reports are granted separately.
            frm_top_items b = new frm_top_items(true);
            b.BringToFront();
            b.Show(this);
        }

        private void أرباحالموادToolStripMenuItem_Click(object sender, EventArgs e)
        {


            if (!new Users_class() { db = db }.is_active("frm_items_win", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // frm_items_win is checked under its own key and opened new on each click.
            frm_items_win b = new frm_items_win();
            b.BringToFront();
            b.Show(this);
        }

        private void الموادالأقلحركةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_top_items2", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // Opened with false under the separate permission key frm_top_items2, so a user may
            // hold one of the two item reports without the other.
            frm_top_items b = new frm_top_items(false);
            b.BringToFront();
            b.Show(this);
        }

        private void تقريرالموادالخدميةToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void الصندوقToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_box", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // frm_box is opened with fixed default arguments, ending in 4, and a new window per
            // click.
            frm_box b = new frm_box(false, false, false, false, false, false, 0, 0, string.Empty, false, 4);
            b.BringToFront();
            b.Show(this);
        }

        private void الحساباتToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void التقريراليوميToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class() { db = db }.is_active("frm_daily_report", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // frm_daily_report is created new on each click after the permission check.
            frm_daily_report b = new frm_daily_report();
            b.BringToFront();
            b.Show(this);
        }

        private void أرباحوخسائرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_safi_win", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            // frm_safi_win receives fixed default arguments, including 4, and a new instance per
            // click.
            frm_safi_win b = new frm_safi_win(false, false, 0, 0, 0, 0, 4, string.Empty, false);
            b.BringToFront();
            b.Show(this);
        }

        private void حركةرأسالمالToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class() { db = db }.is_active("frm_money_move", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // frm_money_move is opened with false and a new window per click once the
            // frm_money_move key is granted.
            frm_money_move b = new frm_money_move(false);
            b.BringToFront();
            b.Show(this);
        }

    }

}
