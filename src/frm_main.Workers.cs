/*
 * Gives the main form its menu actions, background checks and panel animations. Most handlers
 * first call Users_class.is_active with a screen key and frm_login.user_id, and either show a
 * message or open that screen. Two BackgroundWorkers look up orders and tak rows due between today
 * and a day count read from tbl_general_setting. They store the answer in the is_has_order and
 * is_has_tak fields, which their RunWorkerCompleted handlers read on the UI thread to start or
 * stop the matching timer. Two other timers grow or shrink side panels by 10 pixels a tick, using
 * an is_Collapsed flag that each timer flips when it stops. The rest covers logout, backup, the
 * update link and notes, wiping the database and renumbering items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_main : Form
    {
        /// <summary>
        /// Each new Users_class gets the form's shared db before any query runs, because is_active
        /// reads permissions through it.
        /// </summary>
        void button7_Click_1(object sender, EventArgs e)
        {
            Users_class us = new Users_class();
            us.db = db;
            // The key passed here is a screen name, and one key can guard several buttons:
            // button36_Click_1 checks the same key and opens the same frm_setting.
            bool isActive = us.is_active("frm_setting", frm_login.user_id);
            if (!isActive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                // The message is modal and the handler returns right after it, so a denied user
                // never gets a frm_setting instance.
                m.ShowDialog();
                return;

            }
            frm_setting frm = new frm_setting();
            frm.ShowDialog();
        }

        /// <summary>
        /// Logs out by hiding this form, clearing the login row for this machine and user, then
        /// showing the login form modally. ShowDialog blocks here until frm_login closes, and the
        /// main form stays hidden meanwhile.
        /// </summary>
        void button8_Click_1(object sender, EventArgs e)
        {
            this.Hide();
            string user = frm_login.user_name;
            Users_class usercls = new Users_class();
            usercls.db = db;
            // setLogin gets false with Environment.MachineName and the name captured before the
            // login form can change frm_login.user_name.
            usercls.setLogin(false, Environment.MachineName, user);
            frm_login f = new frm_login();


            f.ShowDialog();
        }

        void pictureBox5_Click(object sender, EventArgs e)
        {
            Users_class us = new Users_class();
            us.db = db;
            bool isActive = us.is_active("frm_top_items", frm_login.user_id);
            if (!isActive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;

            }
            frm_top_items f = new frm_top_items(true);
            f.BringToFront();
            // Show(this) makes the report owned by the main form but modeless, so the user can
            // keep working in the main window.
            f.Show(this);
        }

        private void pictureBox6_Click_1(object sender, EventArgs e)
        {
            Users_class us = new Users_class();
            us.db = db;
            bool isActive = us.is_active("frm_price_list", frm_login.user_id);
            if (!isActive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;

            }
            frm_price_list f = new frm_price_list("");
            f.BringToFront();
            f.Show(this);
        }


        /// <summary>
        /// Runs on a worker thread. The argument is an SQL condition fragment, and the result goes
        /// to a field instead of e.Result, so RunWorkerCompleted reads is_has_order directly.
        /// </summary>
        private void backgroundWorkerOrder_DoWork(object sender, DoWorkEventArgs e)
        {
            string res_con = (string)e.Argument;
            is_has_order = get_order(res_con, 1);


        }

        /// <summary>
        /// get order in time to load
        /// </summary>
        /// <param name="res_con"></param>
        public bool get_order(string res_con, double curr_value_to)
        {
            // Rows[0][0] assumes tbl_general_setting holds at least one row and throws if it is
            // empty.
            int order_day = Convert.ToInt32(db.pSelect("select order_day from tbl_general_setting").Rows[0][0]);
            DateTime dateNow = DateTime.Today;
            // The window ends order_day + 1 days after today's midnight; with order_day = 2 on day
            // D, the range is D 00:00 to D+3 00:00.
            DateTime dateNext = DateTime.Today.AddDays(order_day + 1);
            List<OrderSearch> ordersFounded = new List<OrderSearch>();
            Client_class cl = new Client_class();
            cl.db = db;
            Currency_Class curr = new Currency_Class();
            curr.db = db;
            // res_con is appended right after the table name, so it must carry the whole WHERE
            // clause, including any use of @first_date and @end_date; both parameters are always
            // passed.
            string sql_order = "select * from tbl_order " + res_con;
            DataTable dtbl = db.pSelect(sql_order, "@first_date", dateNow, "@end_date", dateNext);
            // Only the row count matters: any matching order gives true.
            if (dtbl.Rows.Count > 0) { return true; }
            else { return false; }
        }
        private void timerOrder_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs back on the UI thread, so it can touch timerOrder safely; a later run with no
        /// orders stops a timer that an earlier run started.
        /// </summary>
        private void backgroundWorkerOrder_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (is_has_order)
            {
                timerOrder.Start();
            }
            else
                timerOrder.Stop();
        }

        /// <summary>
        /// Same pattern as the order worker, but the result lands in is_has_tak.
        /// </summary>
        private void backgroundWorkerTAk_DoWork(object sender, DoWorkEventArgs e)
        {
            string res_con = (string)e.Argument;
            is_has_tak = get_tak(res_con);
        }
        /// <summary>
        /// get tak in time to load
        /// </summary>
        /// <param name="res_con"></param>
        bool get_tak(string res_con)
        {
            int tak_day = Convert.ToInt32(db.pSelect("select tak_day from tbl_general_setting").Rows[0][0]);
            DateTime dateNow = DateTime.Today;
            // Same window rule as orders: tak_day = 0 covers today only, from today's midnight to
            // tomorrow's.
            DateTime dateNext = DateTime.Today.AddDays(tak_day + 1);
            Client_class cl = new Client_class();
            cl.db = db;
            Currency_Class curr = new Currency_Class();
            curr.db = db;
            List<TakMos> takFound = new List<TakMos>();
            // Because " and f_date between ..." follows res_con directly, res_con must already
            // open a WHERE clause with at least one condition. Detail rows already referenced by a
            // tbl_sand record of type 9 or 10 are excluded.
            string sql_tak = "select * from tak_view " + res_con + "  and  f_date between @first_date and @end_date and detail_id not in(select f_tak_detail_id from tbl_sand where f_sanad_type=9 or f_sanad_type=10)";
            DataTable dtbl = db.pSelect(sql_tak, "@first_date", dateNow, "@end_date", dateNext);

            if (dtbl.Rows.Count > 0) { return true; }


            else { return false; }
        }

        /// <summary>
        /// The image follows the wall-clock second instead of toggling, so the lamp changes once
        /// per second whatever the tick interval, as long as ticks come at least once a second.
        /// </summary>
        private void timertak_Tick(object sender, EventArgs e)
        {
            if (DateTime.Now.Second % 2 == 0)
                pictureBox9.Image = Melrero.Properties.Resources.lampon;
            else
                pictureBox9.Image = Melrero.Properties.Resources.lampoff;

        }

        /// <summary>
        /// Starting timertak is what makes pictureBox9 blink; stopping it leaves whichever lamp
        /// image the last tick set.
        /// </summary>
        private void backgroundWorkerTAk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (is_has_tak)
            {
                timertak.Start();
            }
            else
                timertak.Stop();
        }

        private void pictureBox10_Click(object sender, EventArgs e)
        {
        }

        private void shadi_Label21_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The label and pictureBox9_Click open the same frm_tak_mos with the same permission key,
        /// so clicking the blinking lamp leads to the same screen.
        /// </summary>
        private void shadi_Label20_Click(object sender, EventArgs e)
        {
            Users_class us = new Users_class();
            us.db = db;
            bool isActive = us.is_active("frm_tak_mos", frm_login.user_id);
            if (!isActive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;

            }
            frm_tak_mos t = new frm_tak_mos(true);
            t.BringToFront();
            t.Show(this);
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            Users_class us = new Users_class();
            us.db = db;
            bool isActive = us.is_active("frm_tak_mos", frm_login.user_id);
            if (!isActive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;

            }
            frm_tak_mos t = new frm_tak_mos(true);
            t.BringToFront();
            t.Show(this);
        }

        private void button9_Click_1(object sender, EventArgs e)
        {

        }

        private void shadi_Label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The permission key here is "frm_server", while the form opened is frm_computers_net.
        /// </summary>
        private void السيرفرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class us = new Users_class();
            us.db = db;
            bool isActive = us.is_active("frm_server", frm_login.user_id);
            if (!isActive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;

            }
            frm_computers_net f = new frm_computers_net();
            f.ShowDialog();
        }

        private void button9_Click_2(object sender, EventArgs e)
        {

            List<string> list = new List<string>();
            list = getLanHostnames();
        }

        /// <summary>
        /// Builds a list of network computer names without the local one. The NetworkBrowser result
        /// is filtered in place, then copied into a new list.
        /// </summary>
        public static List<string> getLanHostnames()
        {
            List<string> list = new List<string>();
            NetworkBrowser netbrowser = new NetworkBrowser();
            List<string> sc_list = netbrowser.getNetworkComputers();
            for (int a = 0; a < sc_list.Count; a++)
            {
                string sc = sc_list[a];
                // Exact, case-sensitive string comparison against Environment.MachineName.
                if (sc.ToString() == Environment.MachineName)
                {
                    sc_list.RemoveAt(a);
                }
            }

            for (int i = 0; i < sc_list.Count; i++)
            {
                list.Add(sc_list[i].ToString());
            }
            return list;
        }

        private void panelBill_Paint(object sender, PaintEventArgs e)
        {

        }


        private void button32_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The flag gives the direction: true means the panel is collapsed and now expanding. With
        /// MinimumSize height 40 and MaximumSize height 140, it takes 10 ticks before the Size
        /// matches MaximumSize, the timer stops and the flag becomes false.
        /// </summary>
        private void timer_Tools_Tick(object sender, EventArgs e)
        {
            if (is_Collapsed_tools)
            {
                button34.Image = Melrero.Properties.Resources.dropuplist;
                // WinForms clamps Height to the panel's MaximumSize, so the last step lands on the
                // limit and the equality test below can end the animation.
                panelTools.Height += 10;
                if (panelTools.Size == panelTools.MaximumSize)
                {
                    timer_Tools.Stop(); is_Collapsed_tools = false;
                }
            }
            else
            {
                button34.Image = Melrero.Properties.Resources.dropdownlist24;
                // Shrinks symmetrically; MinimumSize clamps the last step so the Size equality
                // stops the timer and marks the panel collapsed.
                panelTools.Height -= 10; if (panelTools.Size == panelTools.MinimumSize)
                {
                    timer_Tools.Stop(); is_Collapsed_tools = true;
                }
            }
        }

        private void button34_Click_1(object sender, EventArgs e)
        {
            // Only starts the timer; the current is_Collapsed_tools value decides whether this
            // click opens or closes the panel.
            timer_Tools.Start();
        }

        private void button35_Click_1(object sender, EventArgs e)
        {
            Users_class us = new Users_class();
            us.db = db;
            bool isActive = us.is_active("backup", frm_login.user_id);
            if (!isActive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;

            }
            // Asks for confirmation after the permission check, so a denied user never sees the
            // prompt.
            MyDialogResult_frm msg = new MyDialogResult_frm("تقوم بانشاء نسخة احتياطية.هل ترغب بالمتابعة");
            DialogResult dr = msg.ShowDialog();
            // Only DialogResult.No cancels; any other result goes on to backup().
            if (dr == DialogResult.No)
                return;

            backup();
        }

        private void button33_Click_1(object sender, EventArgs e)
        {
            restoredatabase();
        }

        private void button32_Click_2(object sender, EventArgs e)
        {
            frm_send_report i = new frm_send_report();
            i.ShowDialog();
        }

        private void button36_Click_1(object sender, EventArgs e)
        {
            Users_class us = new Users_class();
            us.db = db;
            bool isActive = us.is_active("frm_setting", frm_login.user_id);
            if (!isActive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;

            }
            frm_setting frm = new frm_setting();
            frm.ShowDialog();
        }

        private void button37_Click_2(object sender, EventArgs e)
        {
            this.Hide();
            string user = frm_login.user_name;
            Users_class usercls = new Users_class();
            usercls.db = db;
            // Same logout sequence as button8_Click_1: the login row is cleared before frm_login
            // is shown.
            usercls.setLogin(false, Environment.MachineName, user);
            frm_login f = new frm_login();

            f.ShowDialog();
        }

        /// <summary>
        /// Same grow and shrink scheme as timer_Tools_Tick, for panelOthers and button42, driven by
        /// is_Collapsed_others.
        /// </summary>
        private void timer_others_Tick(object sender, EventArgs e)
        {
            if (is_Collapsed_others)
            {
                button42.Image = Melrero.Properties.Resources.dropuplist;
                panelOthers.Height += 10;
                if (panelOthers.Size == panelOthers.MaximumSize)
                {
                    timer_others.Stop(); is_Collapsed_others = false;
                }
            }
            else
            {
                button42.Image = Melrero.Properties.Resources.dropdownlist24;
                panelOthers.Height -= 10; if (panelOthers.Size == panelOthers.MinimumSize)
                {
                    timer_others.Stop(); is_Collapsed_others = true;
                }
            }
        }

        private void button42_Click_1(object sender, EventArgs e)
        {
            timer_others.Start();
        }

        private void button38_Click_1(object sender, EventArgs e)
        {
        }
        private void button38_Click_2(object sender, EventArgs e)
        {
        }

        private void frm_main_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }



        private void button38_Click_3(object sender, EventArgs e)
        {

        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {
        }

        private void linkLabel1_Click(object sender, EventArgs e)
        {
           
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog offers OK and Cancel, and only OK goes on to launch the link.
            switch (MessageBox.Show(this, "تقوم بتحديث نسختك .هل ترغب بالمتابعة؟" + Environment.NewLine+ "سيتم اغلاق برنامج المفيد عند الموافقة على التحديث", "تحديث", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                case DialogResult.OK:
                    try
                    {
                        // LinkData is cast with as, so a non-string value arrives as null, and the
                        // catch below swallows any failure from Process.Start.
                        Process.Start(e.Link.LinkData as string);
                      
                    }
                    catch (Exception)
                    {
                        //An error occurred attempting to open the link.  It is likely that the link was bad or the user does not have
                        //   sufficient privileges to run the associated application.  The error could also occur internally in the
                        //   WinForms control.
                    }
                    break;
                case DialogResult.Cancel:
                    // The user does not wish to update. Do nothing.
                    break;
            }
        }

        private void pictureBox8_MouseHover(object sender, EventArgs e)
        {
            
        }

        private void تعريفالطلبياتToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void button38_Click_4(object sender, EventArgs e)
        {
        }

        private void عرضسعرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void button38_Click_5(object sender, EventArgs e)
        {

        }

        private void تعريفعرضالسعرToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

        private void button38_Click_6(object sender, EventArgs e)
        {
        }



        private void حركةصنفToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class us = new Users_class();
            us.db = db;
            bool isActive = us.is_active("frm_move_items", frm_login.user_id);
            if (!isActive)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;

            }
            frm_move_groups f = new frm_move_groups("", "", "");
            f.BringToFront();
            f.Show(this);
        }

        private void button38_Click_7(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empties the business tables, resets tbl_max_id_row, and removes every user and
        /// tbl_prev_user row except id 1, all in one transaction, then restarts the application.
        /// </summary>
        private void del_database()
        {
            // The TRUNCATE statements run as one batch; in SQL Server TRUNCATE TABLE is
            // transactional, so it is undone if the transaction is not committed.
            string del_sql = @"truncate table tbl_barcode	truncate table tbl_bill_mov
truncate table tbl_bills truncate table tbl_bills_detail
truncate table tbl_calculate truncate table tbl_calculate_detail
truncate table tbl_client truncate table tbl_col_point_tools
truncate table tbl_customize_client_discount truncate table tbl_customize_client_price
truncate table tbl_customize_range truncate table tbl_emp
truncate table tbl_emp_discount truncate table tbl_emp_discount_detail
truncate table tbl_factory_company truncate table tbl_groups
truncate table tbl_hole truncate table tbl_items
truncate table tbl_items_max_min truncate table tbl_mandob
truncate table tbl_merge truncate table tbl_order
truncate table tbl_order_detail truncate table tbl_order_matbakh
truncate table tbl_partner truncate table tbl_point_sell
truncate table tbl_register_move truncate table tbl_reserve
truncate table tbl_sand truncate table tbl_show
truncate table tbl_show_detail truncate table tbl_tak
truncate table tbl_tak_detail truncate table tbl_tax
truncate table tbl_units truncate table tbl_table"
            ;

            SqlConnection s = new SqlConnection(db.builder.ConnectionString);
            s.Open();
            using (SqlTransaction transaction = s.BeginTransaction())
            {

                using (SqlCommand command = new SqlCommand(del_sql, s, transaction))
                {
                    command.ExecuteNonQuery();
                    // Runs on the same command object and transaction, changing only CommandText,
                    // so every statement commits or rolls back together.
                    string updateMaxIDRowSql = "update tbl_max_id_row set id=0";
                    command.CommandText = updateMaxIDRowSql;
                    command.ExecuteNonQuery();
                    // tbl_prev_user rows are removed before tbl_users, keeping only entries tied
                    // to user 1 in both.
                    string delSQl = "delete  from tbl_prev_user where id_user<>1";
                    command.CommandText = delSQl;
                    command.ExecuteNonQuery();
                    string del_usersSQl = "delete   from tbl_users where id<>1";
                    command.CommandText = del_usersSQl;
                    command.ExecuteNonQuery();

                    // If any earlier ExecuteNonQuery throws, this line is skipped and disposing
                    // the transaction rolls the work back.
                    transaction.Commit();
                    MessageBox.Show(this, "تم تفريغ قاعدة البيانات بنجاح.ستم اعادة تشغيل البرنامج", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    s.Close();
                    // Restarts the application so nothing in memory survives the wipe.
                    Application.Restart();
                }
            }
        }
        private void تفريغقاعدةالبياناتToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets f_item_no to 1..n in whatever order the unsorted select returns rows, with one
        /// separate update per item and no surrounding transaction.
        /// </summary>
        private void button38_Click_8(object sender, EventArgs e)
        {
            DataTable dtbl = db.pSelect("select * from tbl_items");
            for (int i = 0; i < dtbl.Rows.Count; i++)
            {
                string update_sql = "update tbl_items set f_item_no=" + (i + 1) + " where f_item_id=" + Convert.ToInt32(dtbl.Rows[i]["f_item_id"]);
                db.noneResult(update_sql);
            }
        }

        /// <summary>
        /// Opens the counter sale the way the tables screen does (frm_table_order.btn_sell_cash_Click):
        /// cash-sale key, progress bar reset and the item groups loaded in the background.
        /// </summary>
        private void button39_Click_1(object sender, EventArgs e)
        {
            Users_class us = new Users_class();
            us.db = db;
            if (!us.is_active("frm_sell_bills19", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            frm_sell_cash f = new frm_sell_cash();
            // The progress bar is reset to a 0..100 range with step 1 and made visible before the
            // group worker starts, so progress reports land on a fresh bar.
            f.progressBar1.Maximum = 100;
            f.progressBar1.Step = 1;
            f.progressBar1.Value = 0;
            f.progressBar1.Visible = true;
            // The worker starts before Show, so the groups begin loading while the form appears;
            // Show() is modeless and has no owner.
            f.backgroundGroup.RunWorkerAsync();
            f.Show();
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {

            string downloadLink = "http://www.vendor.example/product/info.txt";
            using (WebClient client = new WebClient())
            {
                // UTF-8 decoding lets Arabic text in the downloaded notes display correctly.
                client.Encoding = System.Text.Encoding.UTF8;
                string info;
                try
                {
                    info = client.DownloadString(downloadLink);
                }
                catch (WebException)
                {
                    // Network failure leaves silently, with no dialog shown.
                    return;
                }
                StringBuilder str = new StringBuilder();
                str.Append(info);
                string myVersion = newVersion.Major + "." + newVersion.Minor + "." + newVersion.Build + "." + newVersion.Revision;
                frm_update_info f = new frm_update_info(str, "الإصدار " + myVersion);
                f.Show();
            }
        }

        private void button40_Click_2(object sender, EventArgs e)
        {
         
        }
    }
}
