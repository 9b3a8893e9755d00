/*
 * Lists credit bills older than a day threshold, with what has been paid on each and what is still
 * owed, in a chosen currency. btn_preview_Click turns the filter controls into SQL condition text
 * and a threshold. It packs them into a Myclass and starts backgroundWorker1, whose DoWork calls
 * get_result to query tbl_bills and tbl_sand into listresult. RunWorkerCompleted then fills
 * dg_price and the three total labels on the UI thread. Double-clicking a row opens the bill's own
 * form, and the right-click menu opens its payments; each first checks the user's permission.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Media;
using Microsoft.PointOfService;
using System.Deployment.Application;
using System.Deployment.Internal;
using System.ServiceProcess;

namespace Melrero
{
    public partial class frm_mot_bill : Form
    {
        /// <summary>
        /// One database object serves the whole form, including get_result, which runs on the
        /// worker thread.
        /// </summary>
        database db;
        /// <summary>
        /// When true, the Load handler starts a preview at once, so the form opens already filled.
        /// </summary>
        public bool is_has_bill { get; set; }
        /// <summary>
        /// Written by get_result on the worker thread and read by RunWorkerCompleted on the UI
        /// thread; it starts empty, so the completion handler never meets null.
        /// </summary>
        List<Tasdeed_class> listresult = new List<Tasdeed_class>();
        public frm_mot_bill(bool is_has_bill)
        {
            this.is_has_bill = is_has_bill;
            // db is created before InitializeComponent, so it already exists for any handler the
            // designer code wires up.
            db = new database();
            InitializeComponent();
        }
        private void btn_preview_Click(object sender, EventArgs e)
        {
            // A second click while a query runs is ignored, because RunWorkerAsync would throw on
            // a busy worker.
            if (backgroundWorker1.IsBusy) return;
            #region
            dg_price.Rows.Clear();
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;

            Items_class item_obj = new Items_class();
            Store_Class store_obj = new Store_Class();
            Groups_class grp_obj = new Groups_class();
            Client_class client_obj = new Client_class();
            Mandob_class mandob_obj = new Mandob_class();
            Users_class user_obj = new Users_class();
            Table_class table_obj = new Table_class();
            Hole_class hole_obj = new Hole_class();
            table_obj.db = db; 
            hole_obj.db = db;
            user_obj.db = db;
            mandob_obj.db = db;
            item_obj.db = db;
            store_obj.db = db;
            grp_obj.db = db;
            client_obj.db = db;
            string filter_type = "";
            // Builds an OR chain of bill types from the checked items. With the first two items
            // checked the text is "f_bill_type=1 or f_bill_type=2 or ", and the Remove cuts the
            // last three characters, leaving "f_bill_type=1 or f_bill_type=2 ".
            if (checkedListBox1.CheckedItems.Count != 0)
            {
                for (int i = 0; i < checkedListBox1.CheckedItems.Count; i++)
                {
                    // The position in the list, not the text, picks the type code. Positions 0 to
                    // 4 map to codes 1 to 5, position 5 to code 7, position 6 to code 6, position
                    // 7 to code 8 and position 8 to code 19.
                    int index = checkedListBox1.Items.IndexOf(checkedListBox1.CheckedItems[i].ToString());
                    if (index == 0) filter_type += "f_bill_type=1 or ";
                    else if (index == 1) filter_type += "f_bill_type=2 or ";
                    else if (index == 2) filter_type += "f_bill_type=3 or ";
                    else if (index == 3) filter_type += "f_bill_type=4 or ";
                    else if (index == 4) filter_type += "f_bill_type=5 or ";
                    else if (index == 5) filter_type += "f_bill_type=7 or ";
                    else if (index == 6) filter_type += "f_bill_type=6 or ";
                    else if (index == 7) filter_type += "f_bill_type=8 or ";
                    else if (index == 8) filter_type += "f_bill_type=19 or ";
                }
                filter_type = filter_type.Remove(filter_type.Length - 3);
            }
            else filter_type = "f_bill_type=-111";
            // This stays empty; it only feeds res_con_sand below.
            string filter_period = string.Empty;


            int client_id = 0;
            // Each "<>-111" default lets every id pass except -111, so an empty box leaves that
            // column unfiltered.
            string filter_client = " f_client_id<>-111";
            try
            {
                // If the name lookup throws, the empty catch keeps the default condition, and the
                // bills are not filtered by client.
                if (string.IsNullOrEmpty(txtTajer.Text)) filter_client = " f_client_id<>-111";
                else
                {

                    client_id = client_obj.getClienttId(txtTajer.Text);
                    filter_client = "f_client_id=" + client_id;
                }
            }
            catch (Exception ex) { }
            int mandob_id = 0;
            string filter_mandob = " f_mandob_id<>-111";
            try
            {
                if (string.IsNullOrEmpty(txtMandob.Text)) filter_mandob = " f_mandob_id<>-111";
                else
                {

                    mandob_id = mandob_obj.getmandobtId(txtMandob.Text);
                    filter_mandob = "f_mandob_id=" + mandob_id;
                }
            }
            catch (Exception ex) { }
            int user_id = 0;
            string filter_user = " f_user_id<>-111";
            try
            {
                if (string.IsNullOrEmpty(txtUser.Text)) filter_user = " f_user_id<>-111";
                else
                {

                    user_id = user_obj.getUserId(txtUser.Text);
                    filter_user = "f_user_id=" + user_id;
                }
            }
            catch (Exception ex) { }
            string filter_branch = "";
            // Unlike the other boxes, an empty branch box falls back to the logged-in branch
            // rather than to all branches. This lookup has no try/catch, so an exception here
            // escapes the click handler.
            if (string.IsNullOrEmpty(txtBranch.Text)) filter_branch = " f_branch_id=" + frm_login.branch_id;
            else
            {
                Branch_Class obj = new Branch_Class();
                obj.db = db;
                int id = obj.getbranchtId(txtBranch.Text);
                filter_branch = " f_branch_id=" + id;
            }
            string filter_bill_no = "";
            if (string.IsNullOrEmpty(txtBillNo.Text)) { filter_bill_no = "f_bill_number<>-111"; }
            else
            {
                int bill_number;
                // A non-numeric bill number stops the preview before the worker starts. The grid
                // has already been cleared and the progress bar is hidden again.
                if (!int.TryParse(txtBillNo.Text, out bill_number))
                {
                    progressBar1.Visible = false;
                    message mm = new message("رقم الفاتورة غير صحيح");
                    mm.ShowDialog();
                    return;
                }
                filter_bill_no = "f_bill_number=" + bill_number;
            }


            // Reads the rate of the currency whose name is shown in the combo box. The name goes
            // in as a parameter. Only the first matching row is used, so an unknown name makes
            // Rows[0] throw.
            double curr_value_tag = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text).Rows[0][0]);
            string res_con = " where " + filter_bill_no + " and (" + filter_type + ") and " + filter_client + " and " + filter_mandob + " and " + filter_user + " and " + filter_branch;
            string res_con_sand = " where  (" + filter_period + ") and " + filter_client + " and " + filter_user + " and " + filter_branch;
            List<Myclass> mmylist = new List<Myclass>();
            // The threshold comes from the general settings, but a whole number typed in textBox1
            // replaces it. Text that does not parse is overwritten with the setting, so the box
            // shows the value actually used.
            int alarm_bill_day = Convert.ToInt32(db.pSelect("select alarm_bill_day from tbl_general_setting").Rows[0][0]);
            try { alarm_bill_day = Convert.ToInt32(textBox1.Text); } catch { textBox1.Text = alarm_bill_day.ToString(); }
            mmylist.Add(new Myclass(res_con, res_con_sand,curr_value_tag, alarm_bill_day));
            // The conditions travel to the worker as the first element of a one-item list, and
            // DoWork reads element 0 only.
            backgroundWorker1.RunWorkerAsync(mmylist);
            #endregion
        }
        /// <summary>
        /// Carries the prepared SQL condition text, the target currency rate and the day threshold
        /// from the UI thread to the worker.
        /// </summary>
        public class Myclass
        {
            public Myclass(string res_con, string res_con_sand,double curr_value_to,int alarm_bill_day)
            {
                this.res_con = res_con;
                this.curr_value_to = curr_value_to;
                this.res_con_sand = res_con_sand;
                this.alarm_bill_day = alarm_bill_day;
                
            }
            public string res_con { get; set; }
            public string res_con_sand { get; set; }
            public double curr_value_to { get; set; }
            public int alarm_bill_day { get; set; }
        }
        /// <summary>
        /// Runs on the worker thread and touches no controls; the result goes to listresult for
        /// RunWorkerCompleted. Any exception thrown here reaches the completion handler as e.Error.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            List<Myclass> outlistobj = new List<Myclass>();
            outlistobj = (List<Myclass>)e.Argument;
            string res_con= outlistobj[0].res_con;
            string res_con_sand= outlistobj[0].res_con_sand;
            double curr_value_to = outlistobj[0].curr_value_to;
            int alarm_bill_day = outlistobj[0].alarm_bill_day;
            
            listresult = get_result(res_con, res_con_sand, curr_value_to, alarm_bill_day);
        }
        List<Tasdeed_class> get_result(string res_con, string res_con_sand, double curr_value_to,int alarm_bill_Day)
        {
            List<Tasdeed_class> tasdeed_result = new List<Tasdeed_class>();
            string str = string.Empty;
            // A threshold of 0 uses >= so that bills dated today, with a DATEDIFF of 0, still
            // appear. Any other threshold is strict: with 30, a bill 30 days old is left out and
            // one 31 days old is listed. Only rows with f_is_cash 'false' and a nonzero
            // f_tasdeed_type pass.
            if (alarm_bill_Day == 0) str = "select * from tbl_bills" + res_con + " and  f_is_cash='false' and f_tasdeed_type!=0 and DATEDIFF(day,f_bill_date,GETDATE())>=" + alarm_bill_Day;
            else str = "select * from tbl_bills" + res_con + " and  f_is_cash='false' and f_tasdeed_type!=0 and DATEDIFF(day,f_bill_date,GETDATE())>" + alarm_bill_Day;

            DataTable dt = db.pSelect(str);
            Currency_Class curr_obj = new Currency_Class();
            curr_obj.db = db;
            Client_class client_obj = new Client_class();
            client_obj.db = db;
            Mandob_class mandob_ojb = new Mandob_class();
            mandob_ojb.db = db;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Percent done uses integer division. With 3 rows it reports 33, 66 and then 100.
                // The loop only runs when Count is above zero, so there is no division by zero.
                backgroundWorker1.ReportProgress((i + 1) * 100 / dt.Rows.Count);
                
                int f_bill_type = Convert.ToInt32(dt.Rows[i]["f_bill_type"]);
                string f_type = "";
                // Type 9 has a label here although the filter list never selects it. A code not in
                // the switch leaves f_type empty.
                switch (f_bill_type)
                {
                    case 1: f_type = "فاتورة مبيعات";
                        break;
                    case 2: f_type = "فاتورة مشتريات";
                        break;
                    case 3: f_type = "بضاعة أول المدة";
                        break;
                    case 4: f_type = "فاتورة مرتجع مبيعات";
                        break;
                    case 5: f_type = "فاتورة مرتجع مشتريات";
                        break;
                    case 6: f_type = "فاتورة اخراج مستودع";
                        break;
                    case 7: f_type = "فاتورة ادخال مستودع";
                        break;
                    case 8: f_type = "مناقلة";
                        break;
                    case 9: f_type = "فاتورة مبيعات خارجية";
                        break;
                    case 19: f_type = "فاتورة مبيعات نقدية";
                        break;

                }
                int f_bill_id = Convert.ToInt32(dt.Rows[i]["id"]);
                string f_sand_no = Convert.ToString(dt.Rows[i]["f_bill_number"]);
                int f_user_id = Convert.ToInt32(dt.Rows[i]["f_user_id"]);
                Users_class usr_obj = new Users_class();
                usr_obj.db = db;
                // The user, client, delegate and branch names are each looked up with a separate
                // call per row.
                string f_user = usr_obj.getUserName(f_user_id);

                int f_client_id = Convert.ToInt32(dt.Rows[i]["f_client_id"]);
                string f_client = client_obj.getClientName(f_client_id);

                int f_mandob_id = Convert.ToInt32(dt.Rows[i]["f_mandob_id"]);
                string f_mandob = mandob_ojb.getmandobName(f_mandob_id);

                int f_branch_id = Convert.ToInt32(dt.Rows[i]["f_branch_id"]);
                Branch_Class branch_obj = new Branch_Class();
                branch_obj.db = db;
                string f_branch = branch_obj.getbranchtName(f_branch_id);

                double f_curr_value = Convert.ToDouble(dt.Rows[i]["f_curr_value"]);

                DateTime f_date = Convert.ToDateTime(dt.Rows[i]["f_bill_date"]);
                bool f_is_cash = Convert.ToBoolean(dt.Rows[i]["f_is_cash"]);
                // The bill's net amount is converted from the rate stored on the bill to the rate
                // of the selected currency.
                double f_value = curr_obj.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_bill_safi"]), f_curr_value, curr_value_to);
                double f_mosdad_value = 0;
                double f_remain_value = 0, f_remain = 0;
                // Convert.ToInt32 rounds the fractional day count to the nearest whole number, so
                // 10.6 days shows as 11. DATEDIFF in the query counts date boundaries instead, so
                // this figure can differ from the filtered age by one.
                int days = Convert.ToInt32((DateTime.Now - f_date).TotalDays);
                if (f_is_cash)
                {
                    f_mosdad_value = f_value; f_remain = f_value;
                    f_remain_value = 0;
                }
                else
                {
                    // Each voucher line is multiplied by its own rate, so the sum is in base
                    // units. That is why it is converted from a rate of 1.
                    // A bill with no voucher yet sums to NULL, which counts as nothing paid.
                    object sum_mad = db.pSelect("select sum(f_mad*f_curr_value) from tbl_sand where f_bill_id=" + f_bill_id).Rows[0][0];
                    // Summed the same way as sum_mad, but it is added below as returned, without
                    // the convertCurrency call used for sum_mad.
                    object sum_da = db.pSelect("select sum(f_da*f_curr_value) from tbl_sand where f_bill_id=" + f_bill_id).Rows[0][0];
                    double f_moosad_value_today = curr_obj.convertCurrency(sum_mad is DBNull ? 0 : Convert.ToDouble(sum_mad),1 , curr_value_to);
                    double f_moosad_value_notoday = sum_da is DBNull ? 0 : Convert.ToDouble(sum_da);
                    f_mosdad_value = f_value;
                    // The paid total is the down payment on the bill, converted from the bill's
                    // rate, plus both voucher sums. With a converted net of 1000, a converted
                    // payment of 200 and voucher sums of 300 and 0, f_mosdad_value is 1000,
                    // f_remain is 500 and the outstanding amount is 500.
                    f_remain = curr_obj.convertCurrency(Convert.ToDouble(dt.Rows[i]["f_payment"]),f_curr_value,curr_value_to) + f_moosad_value_today + f_moosad_value_notoday;
                    f_remain_value = f_mosdad_value - f_remain;
                }
                // Arguments go in this order: the net value, the paid total, and then their
                // difference as the amount still owed. All numbers are passed as strings and
                // parsed back by RunWorkerCompleted.
                tasdeed_result.Add(new Tasdeed_class(f_bill_id.ToString(), f_sand_no, f_bill_type.ToString(), f_type, f_branch, f_client, f_mandob, f_user, f_date.ToShortDateString(), f_mosdad_value.ToString(), f_remain.ToString(), (f_mosdad_value - f_remain).ToString(),days.ToString()));
            }
                return tasdeed_result;
        }

        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btn_date_Click(object sender, EventArgs e)
        {

        }

        private void txtDatefirst_Click(object sender, EventArgs e)
        {

        }

        private void shadi_Round_Button3_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
           
        }

        private void txtDateend_Click(object sender, EventArgs e)
        {

        }

        private void dateTimePicker1_CloseUp(object sender, EventArgs e)
        {

        }

        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks every bill type.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++) checkedListBox1.SetItemChecked(i, true);
        }

        /// <summary>
        /// Unchecks every type. A preview with nothing checked uses the condition
        /// "f_bill_type=-111" in place of an OR chain.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBox1.Items.Count; i++) checkedListBox1.SetItemChecked(i, false);
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter replaces the typed text with whatever get_clients returns for it, with mode 2.
        /// btn_preview_Click later turns that name into an id.
        /// </summary>
        private void txtTajer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Client_class tmp = new Client_class(txtTajer.Text, "", "", "", "", "", "", "", "", "", "", 0f, 0f, false, 15, "غير محدد");
                tmp.db = db;
                string str = tmp.get_clients(txtTajer.Text,2);
                txtTajer.Text = str;
            }
        }

        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            // Whatever the picker leaves in client_name replaces the text once the modal dialog
            // closes.
            select_client_frm frm = new select_client_frm(txtTajer.Text,2);
            frm.ShowDialog();
            txtTajer.Text = frm.client_name;
        }

        private void txtMandob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mandob_class tmp = new Mandob_class();
                tmp.db = db;
                string str = tmp.get_mandobs(txtMandob.Text);
                txtMandob.Text = str;
            }
        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            select_mandob_frm frm = new select_mandob_frm(txtMandob.Text);
            frm.ShowDialog();
            txtMandob.Text = frm.mandob_name;
        }

        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class tmp = new Branch_Class();
                tmp.db = db;
                string str = tmp.get_branches(txtBranch.Text);
                txtBranch.Text = str;
            }
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm frm = new select_branch_frm(txtBranch.Text);
            frm.ShowDialog();
            txtBranch.Text = frm.f_branch_name;
        }

        /// <summary>
        /// Unlike the client, delegate and branch boxes, Enter here opens the user picker dialog
        /// instead of an inline lookup.
        /// </summary>
        private void txtUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                select_user_frm frm = new select_user_frm(txtUser.Text);
                frm.ShowDialog();
                txtUser.Text = frm.user_name;
            }
        }

        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            select_user_frm frm = new select_user_frm(txtUser.Text);
            frm.ShowDialog();
            txtUser.Text = frm.user_name;
        }
        /// <summary>
        /// Applies the saved defaults from the first row of tbl_tasdeed_state_tools. The currency
        /// list is rebound and the saved currency is picked by its name. The four text boxes are
        /// filled with names looked up from the saved ids, and btn_preview_Click converts those
        /// names back to ids. Only pic_tools_Click calls it, after the settings dialog returns Yes.
        /// </summary>
        void setTASTools()
        {

            #region
            Mandob_class mandob_obj = new Mandob_class();
            Client_class client_obj = new Client_class();
            Users_class user_obj = new Users_class();
            Branch_Class branch_obj = new Branch_Class();
            mandob_obj.db = db;
            client_obj.db = db;
            user_obj.db = db;
            branch_obj.db = db;
            DataTable dt = db.pSelect("select * from tbl_tasdeed_state_tools");
            // An empty settings table makes Rows[0] throw here.
            int _curr_id = Convert.ToInt32(dt.Rows[0]["curr_id"]);
            int _client_id = Convert.ToInt32(dt.Rows[0]["client_id"]);
            int _mandob_id = Convert.ToInt32(dt.Rows[0]["mandob_id"]);
            int _branch_id = Convert.ToInt32(dt.Rows[0]["branch_id"]);
            int _user_id = Convert.ToInt32(dt.Rows[0]["user_id"]);
            int _tasdeed_state_index = Convert.ToInt32(dt.Rows[0]["tasdeed_state_index"]);
            int _type_index = Convert.ToInt32(dt.Rows[0]["type_index"]);
            string value = Convert.ToString(db.pSelect("select curr_name from tbl_curr where curr_id=" + _curr_id).Rows[0][0]);
            DataTable currtable = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = currtable;
            // DisplayMember must be curr_name, because btn_preview_Click looks up the rate by the
            // combo box's displayed text.
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.Text = value;
            txtTajer.Text = client_obj.getClientName(_client_id);
            txtMandob.Text = mandob_obj.getmandobName(_mandob_id);
            txtUser.Text = user_obj.getUserName(_user_id);
            txtBranch.Text = branch_obj.getbranchtName(_branch_id);
            #endregion
        }
        /// <summary>
        /// Binds the currencies, ordered by id, and selects the first one. It then fills the branch
        /// box with the login branch, checks every type and shows the saved threshold. All of this
        /// happens before any automatic preview, so that preview uses these defaults.
        /// </summary>
        private void frm_tasdedd_state_Load(object sender, EventArgs e)
        {
            DataTable currtable = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = currtable;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;
            txtBranch.Text = frm_login.branch_name;
            for (int i = 0; i < checkedListBox1.Items.Count; i++) checkedListBox1.SetItemChecked(i, true);
            int alarm_bill_day = Convert.ToInt32(db.pSelect("select alarm_bill_day from tbl_general_setting").Rows[0][0]);
            textBox1.Text = alarm_bill_day.ToString();
            if (is_has_bill)
            {
                // Called with null arguments; btn_preview_Click does not use sender or e.
                btn_preview_Click(null, null);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends. On error it shows the message and leaves the
        /// old totals in place.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dg_price.Rows.Clear();
            if (e.Error != null)
            {
                progressBar1.Visible = false;
                new message(e.Error.Message).ShowDialog();
                return;
            }
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                txtbillvalue.Button_Text = "0";
                txtmadmak.Button_Text = "0";
                txtRas.Button_Text = "0";
            }
            else
            {
                // All rows are added in one call and then filled by index, so row i matches
                // listresult[i].
                try { dg_price.Rows.Add(listresult.Count); } catch (Exception) { return; }
                double bill_value = 0;
                double mosdad_value = 0;
                double remain_value = 0;
                for (int i = 0; i < listresult.Count; i++)
                {
                    // The row number shown is 1-based.
                    dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                    dg_price.Rows[i].Cells["cl_id"].Value = listresult[i].id;
                    dg_price.Rows[i].Cells["cl_sanad_no"].Value = listresult[i].f_sand_no;
                    dg_price.Rows[i].Cells["cl_bill_type"].Value = listresult[i].f_bill_type;
                    dg_price.Rows[i].Cells["cl_id"].Value = listresult[i].id;
                    dg_price.Rows[i].Cells["cl_type"].Value = listresult[i].f_type;
                    dg_price.Rows[i].Cells["cl_branch"].Value = listresult[i].f_branch;
                    dg_price.Rows[i].Cells["cl_date"].Value = listresult[i].f_date;
                    dg_price.Rows[i].Cells["cl_value"].Value = Math.Round(Convert.ToDouble(listresult[i].f_value), 3);
                    dg_price.Rows[i].Cells["cl_mosadad_value"].Value = Math.Round(Convert.ToDouble(listresult[i].f_mosdad_value), 3);
                    dg_price.Rows[i].Cells["cl_remain"].Value = Math.Round(Convert.ToDouble(listresult[i].f_remain_value), 3);


                    // Totals add values that were already rounded to 3 places: 0.1234 and 0.1236
                    // become 0.123 and 0.124, which total 0.247.
                    bill_value += Math.Round(Convert.ToDouble(listresult[i].f_value), 3);
                    mosdad_value += Math.Round(Convert.ToDouble(listresult[i].f_mosdad_value), 3);
                    remain_value += Math.Round(Convert.ToDouble(listresult[i].f_remain_value), 3);

                    dg_price.Rows[i].Cells["cl_user"].Value = listresult[i].f_user;
                    dg_price.Rows[i].Cells["cl_client"].Value = listresult[i].f_client;
                    dg_price.Rows[i].Cells["cl_mandob"].Value = listresult[i].f_mandob;
                    dg_price.Rows[i].Cells["cl_day"].Value = listresult[i].days;
                }
                txtbillvalue.Button_Text = bill_value.ToString();
                txtmadmak.Button_Text = mosdad_value.ToString();
                txtRas.Button_Text = remain_value.ToString();
                progressBar1.Visible = false;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Raised on the UI thread, so the progress bar can be set here directly.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Opens the selected bill in the form for its type. The hidden cl_id and cl_bill_type
        /// columns supply the bill id and type code.
        /// </summary>
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            #region
            int f_bill_id = 0;
            try
            {
                // With no selected row, SelectedRows[0] throws, and the handler returns without
                // opening anything.
                f_bill_id = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value);
            }
            catch (Exception) { return; }

            int type_f = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_bill_type"].Value);
            Users_class obj = new Users_class();
            obj.db = db;
            // Each type needs its own permission key, made of a form name and the type code. Forms
            // open modelessly, so several bills can be open at once. A type code not listed here,
            // such as 9, does nothing.
            switch (type_f)
            {
                case 1:
                    if (!obj.is_active("frm_sell_bills1", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    else
                    {
                        frm_sell_bills f = new frm_sell_bills(f_bill_id, 1);
                        f.Show();
                    }
                    break;
                case 19:
                    if (!obj.is_active("frm_sell_bills19", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    else
                    {
                        frm_sell_bills f = new frm_sell_bills(f_bill_id, 19);
                        f.Show();
                    }
                    break;
                case 2:
                    if (!obj.is_active("frm_buy_bills2", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    else
                    {
                        frm_buy_bills f = new frm_buy_bills(f_bill_id, 2);
                        f.Show();
                    }
                    break;
                case 3:
                    if (!obj.is_active("frm_buy_bills3", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    else
                    {
                        frm_buy_bills f = new frm_buy_bills(f_bill_id, 3);
                        f.Show();
                    }
                    break;
                case 4:
                    if (!obj.is_active("frm_sell_bills4", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    else
                    {
                        frm_sell_bills f = new frm_sell_bills(f_bill_id, 4);
                        f.Show();
                    }
                    break;
                case 5:
                    if (!obj.is_active("frm_buy_bills5", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    else
                    {
                        frm_buy_bills f = new frm_buy_bills(f_bill_id, 5);
                        f.Show();
                    }
                    break;
                case 6:
                    if (!obj.is_active("frm_menus_bills6", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    else
                    {
                        frm_menus_bills f = new frm_menus_bills(f_bill_id, 6);
                        f.Show();
                    }

                    break;
                case 7:
                    if (!obj.is_active("frm_positive_bills7", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    else
                    {
                        frm_positive_bills f = new frm_positive_bills(f_bill_id, 7);
                        f.Show();
                    } break;
                case 8:
                    if (!obj.is_active("frm_monakala8", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                    }
                    else
                    {
                        frm_monakala f = new frm_monakala(f_bill_id, 8);
                        f.Show();
                    }
                    break;
            }
            #endregion
        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            #region
            // Stripes depend on the row's position as it is painted, not on its data. Even-indexed
            // rows, counting from 0, get the first color.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
            #endregion
        }

        private void pic_tools_Click(object sender, EventArgs e)
        {
            #region
            frm_tasdeed_state_tools frm = new frm_tasdeed_state_tools();
            DialogResult result = frm.ShowDialog();
            // Defaults are applied only when the settings dialog returns Yes; any other result
            // leaves the filters as they are.
            if (result != DialogResult.Yes) return;
            setTASTools();
            #endregion
        }

        private void shadi_Simple_Group1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the payments of the right-clicked bill. CellMouseDown has already made that row
        /// the selected one.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class obj = new Users_class();
            obj.db = db;
            if (!obj.is_active("frm_bill_payment", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            string title = string.Empty;
            int f_bill_type = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_bill_type"].Value);
            int f_bill_id = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value);
            // The bill number is parsed as an int here, so a value that does not fit throws.
            int f_sand_no = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_sanad_no"].Value);
            string f_client = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_client"].Value);
            // The net amount is read again from tbl_bills by id, in the bill's own currency and
            // not converted.
            DataTable dt = db.pSelect("select * from tbl_bills where id=" + f_bill_id);
            double f_bill_safi = Convert.ToDouble(dt.Rows[0]["f_bill_safi"]);
            string billname = "";
            int bill_type_index = 0;
            // bill_type_index gives positions 0 to 8. Type 6 gets position 5 and type 7 gets
            // position 6, the reverse of how the type filter list maps those two positions.
            switch (f_bill_type)
            {
                case 1: billname = "فاتورة مبيعات";
                    bill_type_index = 0;
                    break;
                case 2: billname = "فاتورة مشتريات";
                    bill_type_index = 1;
                    break;
                case 3: billname = "بضاعة أول المدة";
                    bill_type_index = 2;
                    break;
                case 4: billname = "فاتورة مرتجع مبيعات";
                    bill_type_index = 3;
                    break;
                case 5: billname = "فاتورة مرتجع مشتريات";
                    bill_type_index = 4;
                    break;
                case 6: billname = "فاتورة اخراج مستودع";
                    bill_type_index = 5;
                    break;
                case 7: billname = "فاتورة ادخال مستودع";
                    bill_type_index = 6;
                    break;
                case 8: billname = "مناقلة";
                    bill_type_index = 7;
                    break;
                case 19: billname = "فاتورة مبيعات نقدية";
                    bill_type_index = 8;
                    break;
            }
            // Types 1, 19, 4, 6 and 8 use the customer wording in the title; all other types use
            // the supplier wording.
            if (f_bill_type == 1 || f_bill_type == 19 || f_bill_type == 4 || f_bill_type == 6 || f_bill_type == 8)
            {
                title = billname + " رقم " + f_sand_no + "  للعميل " + f_client;
            }
            else
            {
                title = billname + " رقم " + f_sand_no + "  للمورد " + f_client;
            }
            // The payments form gets the combo box's selected index, not the currency id, and
            // opens modelessly with this form as its owner.
            frm_bill_payment f = new frm_bill_payment(bill_type_index,cboCurrency.SelectedIndex,  title, f_bill_id, f_bill_safi, f_bill_type, f_client);
            f.BringToFront();
            f.Show(this);
        }

        /// <summary>
        /// For a right click, CellMouseDown runs before this, so the menu opens with the clicked
        /// row already selected.
        /// </summary>
        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        private void dg_price_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    // On a header cell RowIndex is -1, so the indexer throws and the empty catch
                    // leaves the earlier selection in place.
                    dg_price.CurrentCell = dg_price.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_price.Rows[e.RowIndex].Selected = true;
                    dg_price.Focus();
                }
                catch (Exception) { }
            }
        }

        private void btn_close_Click_1(object sender, EventArgs e)
        {
            Close();
        }
    }
}
