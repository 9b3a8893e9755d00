/*
 * Event handlers for the main form's menus and buttons: they open other forms, end the session,
 * switch company, deactivate the program, and run database maintenance and schema upgrades. Most
 * menu handlers follow one pattern: they build a Users_class on the shared db, check is_active
 * with a permission key and frm_login.user_id, and on refusal show a message and return; otherwise
 * they open a form non-modally with this form as owner. A background worker checks for overdue
 * unpaid bills and starts or stops a blinking lamp timer. Another worker brings older databases up
 * to the current schema. State shared across handlers includes db, whose InitialCatalog changes
 * when the company is switched, the static fields of frm_login and select_company_file, and the
 * fields is_has_bill and is_delapp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Reflection;

namespace Melrero
{
    public partial class frm_main : Form
    {
        private void panel6_Paint(object sender, PaintEventArgs e)
        {

        }

        private void الاختصاراتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show(this) makes the main form the owner, so the shortcuts window stays above it and
            // is not modal.
            frm_shortcut_info frinf = new frm_shortcut_info();
            frinf.BringToFront();
            frinf.Show(this);
        }

        private void button40_Click_3(object sender, EventArgs e)
        {
        }

        private void شاشةتوفغToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks the main form until the stopscreen form closes.
            stopscreen stopscr = new stopscreen();
            stopscr.ShowDialog();
        }

        private void تسجيلالخروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Logout goes ahead only when getOpenForm returns zero; any positive count shows a
            // message and leaves the session as it is.
            int opfrmcount = func_c.getOpenForm();
            if (opfrmcount > 0)
            {
                message msg = new message("الرجاء اغلاق كافة النوافذ المفتوحة قبل المتابعة");
                msg.ShowDialog();
                return;
            }
            // The main form is hidden, not closed, so it stays alive while the new login dialog
            // runs modally.
            this.Hide();
            // The user name is read before the new login dialog opens, so setLogin records the
            // session being ended and not one the new dialog might set.
            string get_user_name = frm_login.user_name;
            Users_class u_d = new Users_class { db = db };
            // Passing false marks this user's login on this machine as ended, through the same db
            // connection the form uses.
            u_d.setLogin(false, Environment.MachineName, get_user_name);
            frm_login logfrm = new frm_login();
            logfrm.ShowDialog();
        }

        private void اطفاءالحاسبToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs the Windows shutdown command: /s powers off and /t 0 removes the delay, so
            // nothing else in this handler runs in practice.
            Process.Start("shutdown", "/s /t 0");
        }

        private void اعادةتشغيلالحاسبToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same command with /r, which restarts the machine at once instead of powering off.
            Process.Start("shutdown", "/r /t 0");
        }

        private void خروجمنالبرنامجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyDialogResult_frm dlgr = new MyDialogResult_frm("تقوم بإنهاء البرنامج.هل ترغب بالمتابعة؟");
            // Only Yes ends the program. Any other result, No included, leaves everything as it
            // was.
            switch (dlgr.ShowDialog())
            {
                case DialogResult.Yes:
                    {
                        // Builds closing arguments with reason ApplicationExitCall and cancel set
                        // to false, then hands them to the form's close routine as if a normal
                        // close had started.
                        FormClosingEventArgs e1 = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                        close(e1);
                        break;
                    }
                case DialogResult.No:
                    {
                        break;
                    }
            }
        }

        private void الةحاسبةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts the system calculator as a separate process that runs independently of this
            // program.
            Process p = System.Diagnostics.Process.Start("calc.exe");
        }

        private void button40_Click_4(object sender, EventArgs e)
        {
        }

        private void button40_Click_5(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class u_d = new Users_class { db = db };
            // Permission pattern: the key is the name of the form being protected. A false result
            // shows an access message and returns before the form is built.
            if (!u_d.is_active("frm_create_company", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            frm_create_company frm_creat_comp = new frm_create_company(-1, false);
            // Only a Yes result from the creation dialog changes the main form. The company label
            // is then rebuilt from the static select_company_file.company_name.
            switch (frm_creat_comp.ShowDialog())
            {
                case DialogResult.Yes:
                    {
                        lbl_company.Button_Text = "الشركة : " + select_company_file.company_name;
                        break;
                    }
                case DialogResult.No:
                    {
                        break;
                    }
            }
        }

        private void button40_Click_6(object sender, EventArgs e)
        {
            // Same flow as toolStripMenuItem2_Click, with the same permission key and label
            // update.
            Users_class u_d = new Users_class { db = db };
            if (!u_d.is_active("frm_create_company", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            frm_create_company frm_creat_comp = new frm_create_company(-1, false);
            switch (frm_creat_comp.ShowDialog())
            {
                case DialogResult.Yes:
                    {
                        lbl_company.Button_Text = "الشركة : " + select_company_file.company_name;
                        break;
                    }
                case DialogResult.No:
                    {
                        break;
                    }
            }
        }

        private void شركةأخرىToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void شركةأخرىToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Switching company first needs zero open forms, then a confirmation, then a Yes from
            // the company selection dialog. Leaving at any step changes nothing.
            int opfrmcount = func_c.getOpenForm();
            if (opfrmcount > 0)
            {
                message msg = new message("الرجاء اغلاق كافة النوافذ المفتوحة قبل المتابعة");
                msg.ShowDialog();
                return;
            }
            MyDialogResult_frm dlgr = new MyDialogResult_frm("تقوم بتبديل شركة.هل ترغب بالمتابعة؟");

            switch (dlgr.ShowDialog())
            {
                case DialogResult.Yes:
                    {
                        select_company_file s_file = new select_company_file(true);
                        switch (s_file.ShowDialog())
                        {
                            case DialogResult.Yes:
                                {
                                    // The three status labels are refreshed from static fields
                                    // that the selection dialog filled in.
                                    lbl_branch.Button_Text = "الفرع : " + frm_login.branch_name;
                                    lbl_user.Button_Text = "المستخدم : " + frm_login.user_name;
                                    lbl_company.Button_Text = "الشركة : " + select_company_file.company_name;
                                    // Points the shared connection builder at the chosen company's
                                    // database. Every later query through db, including those in
                                    // setVRest right after, runs against that database.
                                    db.builder.InitialCatalog = select_company_file.company_database;
                                    setVRest();
                                    break;
                                }
                            case DialogResult.No:
                                {
                                    break;
                                }
                        }
                        break;
                    }
                case DialogResult.No:
                    {
                        break;
                    }
            }
        } 
        private void اعادةتشغيلالبرنامجToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void shadi_Label11_Click(object sender, EventArgs e)
        {

        }

        private void button41_Click_1(object sender, EventArgs e)
        {
            List<SalaryMos> all_mos = new List<SalaryMos>();
            // The discount form is shown without an owner, so it is not tied to the main form's
            // window.
            addDiscountExtra add_disc = new addDiscountExtra(true, 0d, 1d);
            add_disc.Show();

        }
        
        

        private void حركةشريكToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u_d = new Users_class { db = db };
            // The permission key frm_move_partner guards the partner movement form.
            if (!u_d.is_active("frm_move_partner", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            frm_move_partner frpartner = new frm_move_partner();
            frpartner.BringToFront();
            frpartner.Show(this);
        }

        private void المستودعاتToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void button41_Click_2(object sender, EventArgs e)
        {
        }

        private void حولالبرنامجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            string ve = "V " + version.Major + "." + version.Minor + "." + version.Build + "." + version.Revision;
            frm_about frm_a = new frm_about(ve);
            frm_a.BringToFront();
            frm_a.Show(this);
        }

        private void backgroundWorkerCheck_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void إالغاءتفعيلالبرنانجToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void backgroundWorkerCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void button41_Click_3(object sender, EventArgs e)
        {
        }

        private void button41_Click_4(object sender, EventArgs e)
        {
        }

        private void إلغاءتفعيلالبرنامجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only user id 1 may deactivate. No is_active lookup is made, and every other user
            // gets the access message.
            if (frm_login.user_id != 1)
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
            }
            else
            {
                MyDialogResult_frm dlgr = new MyDialogResult_frm("تقوم بالغاء تفعيل البرنامج.هل تريد المتابعة؟");
                switch (dlgr.ShowDialog())
                {
                    case DialogResult.Yes:
                        {
                            frmenterpass frmpass = new frmenterpass(true);
                            // The registry is touched only after two Yes answers, first to the
                            // confirmation and then to the password dialog opened with true.
                            switch (frmpass.ShowDialog())
                            {
                                case DialogResult.Yes:
                                    {
                                        Microsoft.Win32.RegistryKey app_keyhk_current_user = Microsoft.Win32.Registry.CurrentUser;
                                        // The SOFTWARE key under HKEY_CURRENT_USER is opened
                                        // writable (true), which DeleteSubKeyTree needs. If the
                                        // named subtree does not exist, DeleteSubKeyTree(string)
                                        // throws ArgumentException.
                                        Microsoft.Win32.RegistryKey softwarekey_hk_current_user = app_keyhk_current_user.OpenSubKey("SOFTWARE", true);
                                        softwarekey_hk_current_user.DeleteSubKeyTree("ALMUFID");

                                        // is_delapp is set before Application.Exit, so it is
                                        // already true while the forms close.
                                        is_delapp = true;
                                        Application.Exit();
                                        break;
                                    }
                                case DialogResult.No:
                                    {
                                        break;
                                    }

                            }
                            break;

                        }
                    case DialogResult.No:
                        {
                            break;
                        }
                }
            }
        }

        private void backgroundWorkerinitalcheck_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void backgroundWorkerinitalcheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void حركةالمدفوعاتوالمقبوضاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u_d = new Users_class { db = db };
            // Permission key frm_move_mad_mak. The same key is inserted into tbl_prev by
            // backgroundWorkerChkDatabase when it is missing.
            if (!u_d.is_active("frm_move_mad_mak", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            frm_move_mad_mak frmendrem = new frm_move_mad_mak(false, "", false, 0, 0, 0, 4);
            frmendrem.BringToFront();
            frmendrem.Show(this);
        }

        private void حركةالديونالمعدومةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u_d = new Users_class { db = db };
            // Permission key frm_move_den guards the bad-debt movement form.
            if (!u_d.is_active("frm_move_den", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            frm_move_den frmendrem = new frm_move_den(false, "", false, 0, 0, 4);
            frmendrem.BringToFront();
            frmendrem.Show(this);
        }

        private void حركةالديونالافتتاحيةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u_d = new Users_class { db = db };
            // Permission key frm_move_den_ef guards the opening-debt movement form.
            if (!u_d.is_active("frm_move_den_ef", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            frm_move_den_ef frmendrem = new frm_move_den_ef(false, "", false, 0, 0, 4);
            frmendrem.BringToFront();
            frmendrem.Show(this);
        }

        private void إعادةتسعيرالموادToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void button43_Click_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Converts every real column to decimal(18, 2) in every table whose name contains "tbl_"
        /// anywhere, not only as a prefix. It runs only when button44_Click_2 calls it.
        /// </summary>
        void alter_data_type()
        {
            DataTable dt_tables = db.gettables();
            for (int j = 0; j < dt_tables.Rows.Count; j++)
            {
                string tablename = Convert.ToString(dt_tables.Rows[j]["TABLE_NAME"]);
                if ( !tablename.Contains("tbl_"))
                {
                    continue;
                }
                string alter3 = "  SELECT* FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table_name ORDER BY ORDINAL_POSITION";
                // The table name is passed as a bound parameter, so the column lookup is not built
                // by concatenation.
                DataTable dt2 = db.pSelect(alter3, "@table_name", tablename, false);
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    string data_typerow = Convert.ToString(dt2.Rows[i]["DATA_TYPE"]);
                    string columnrow = Convert.ToString(dt2.Rows[i]["COLUMN_NAME"]);
                    if (data_typerow.Equals("real"))
                    {
                        try
                        {
                            // Table and column names are bracketed with any "]" doubled. For
                            // example, a column named a]b becomes [a]]b], so the name stays one
                            // identifier.
                            string alter200 = " ALTER TABLE [" + tablename.Replace("]", "]]") + "] ALTER COLUMN [" + columnrow.Replace("]", "]]") + "] decimal(18, 2) ";
                            db.noneResult(alter200);
                        }
                        catch
                        {
                            // A failed ALTER is swallowed and the loop moves on to the next
                            // column, so one column that cannot be converted does not stop the
                            // rest.
                            continue;
                        }
                    }
                }
            }
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            Users_class u_d = new Users_class { db = db };
            // The key frm_first_items guards the form frm_first_items2.
            if (!u_d.is_active("frm_first_items", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            frm_first_items2 f_f_i = new frm_first_items2(string.Empty, false, 0, 0, 0,false,false);
            f_f_i.BringToFront();
            f_f_i.Show(this);
        }

        private void طريقة1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u_d = new Users_class { db = db };
            // Both price change methods use the key frm_price_change, so one grant opens both.
            if (!u_d.is_active("frm_price_change", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            frm_price_change f_p_c = new frm_price_change();
            f_p_c.BringToFront();
            f_p_c.Show(this);
        }

        private void طريقة2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u_d = new Users_class { db = db };
            // Same key as method 1. Access to method 2 cannot be granted separately.
            if (!u_d.is_active("frm_price_change", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            frm_price_change_method2 f_p_c = new frm_price_change_method2();
            f_p_c.BringToFront();
            f_p_c.Show(this);
        }

        private void button43_Click_2(object sender, EventArgs e)
        {
        }

        private void button43_Click_3(object sender, EventArgs e)
        {  
            // Sends one fixed plain-text message synchronously on the UI thread. Any SMTP or
            // network failure surfaces as an exception from Send, since nothing here catches it.
            SmtpClient smtp = new SmtpClient();

            NetworkCredential login = new NetworkCredential("mailer@mail.example", "<SMTP_PASSWORD>");


            MailMessage confirm_mail = new MailMessage();

            MailAddress fromMail = new MailAddress("mailer@mail.example");
            MailAddress toMail = new MailAddress("recipient@mail.example");

            smtp.Host = "mail.example";
            smtp.Port = 465;

            smtp.EnableSsl = true;


            // UseDefaultCredentials is set before Credentials because the SmtpClient setter for
            // UseDefaultCredentials replaces Credentials. Swapping these two lines would drop the
            // login.
            smtp.UseDefaultCredentials = false;
            smtp.Credentials = login;

            smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
            // The timeout is in milliseconds: 20000 lets Send block the form for up to 20 seconds.
            smtp.Timeout = 20000;

            confirm_mail.From = fromMail;
            confirm_mail.To.Add(toMail);


            confirm_mail.IsBodyHtml = false;
            confirm_mail.Subject = "example";

            confirm_mail.Body = "example";
            smtp.Send(confirm_mail);
        }

        private void button43_Click_4(object sender, EventArgs e)
        {

        }

        private void التدويرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u_d = new Users_class { db = db };
            // The key frm_round opens the first step of the rounding forms.
            if (!u_d.is_active("frm_round", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            frm_round_step1 f_r = new frm_round_step1();
            f_r.BringToFront();
            f_r.Show(this);
        }

        private void button43_Click_5(object sender, EventArgs e)
        {
            // Widens every decimal column in the "tbl_" tables to decimal(18,3), whatever its
            // current precision and scale. A decimal(18,2) column made by alter_data_type ends up
            // with 3 decimal places and 15 integer digits.
            DataTable dt_tables = db.gettables();
            for (int j = 0; j < dt_tables.Rows.Count; j++)
            {
                string tablename = Convert.ToString(dt_tables.Rows[j]["TABLE_NAME"]);
                if (!tablename.Contains("tbl_"))
                {
                    continue;
                }
                string alter3 = "  SELECT* FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @table_name ORDER BY ORDINAL_POSITION";
                DataTable dt2 = db.pSelect(alter3, "@table_name", tablename, false);
                for (int i = 0; i < dt2.Rows.Count; i++)
                {
                    string data_typerow = Convert.ToString(dt2.Rows[i]["DATA_TYPE"]);
                    string columnrow = Convert.ToString(dt2.Rows[i]["COLUMN_NAME"]);
                    if (data_typerow.Equals("decimal"))
                    {
                        try
                        {
                            // Same bracket escaping as in alter_data_type. A failure on one column
                            // skips to the next.
                            string alter200 = " ALTER TABLE [" + tablename.Replace("]", "]]") + "] ALTER COLUMN [" + columnrow.Replace("]", "]]") + "] decimal(18,3) ";
                            db.noneResult(alter200);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
            }



        }

        private void button44_Click_1(object sender, EventArgs e)
        {
            // Opens the same form as the supplier menu item, but with no is_active check and no
            // owner.
            frm_item_client frmitcli = new frm_item_client();
            frmitcli.Show();
        }

        private void button45_Click_1(object sender, EventArgs e)
        {
            // Opens the same form as the manufacturer menu item, but with no is_active check and
            // no owner.
            frm_item_company frmitcom = new frm_item_company();
            frmitcom.Show();
        }

        private void موردبضاعةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u_d = new Users_class { db = db };
            // The key frm_item_client guards the supplier form.
            if (!u_d.is_active("frm_item_client", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            frm_item_client frmitcli = new frm_item_client();
            frmitcli.BringToFront();
            frmitcli.Show(this);
        }

        private void شركةمصنعةبضاعةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u_d = new Users_class { db = db };
            // The key frm_item_company guards the manufacturer form.
            if (!u_d.is_active("frm_item_company", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            frm_item_company frmitcom = new frm_item_company();
            frmitcom.BringToFront();
            frmitcom.Show(this);
        }

        private void button44_Click_2(object sender, EventArgs e)
        {
            alter_data_type();

        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The notice form is modal and blocks the main form until closed.
            frm_notice fr_notice = new frm_notice();
            fr_notice.ShowDialog();
        }

        private void تقريرتحصيلالفواتيرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u_d = new Users_class { db = db };
            // The key frm_tasdedd_state guards the bill collection report.
            if (!u_d.is_active("frm_tasdedd_state", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            frm_tasdedd_state frm_tsad = new frm_tasdedd_state();
            frm_tsad.BringToFront();
            frm_tsad.Show(this);
        }

        private void دفعاتالفواتيرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u_d = new Users_class { db = db };
            // The key frm_bill_payment guards the payments form, which opens with zero ids and
            // empty strings.
            if (!u_d.is_active("frm_bill_payment", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            frm_bill_payment frm_bil_pay = new frm_bill_payment(0, 0, string.Empty, 0, 0d, 0, string.Empty);
            frm_bil_pay.BringToFront();
            frm_bil_pay.Show(this);
        }

        private void أعمارالفواتيرالغيرمسددةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The aging report of unpaid bills opens with no permission check and no owner.
            frm_mot_bill repform = new frm_mot_bill(false);
            repform.BringToFront();
            repform.Show();
        }

        private void timerbill_Tick(object sender, EventArgs e)
        {
            // The image follows the parity of the wall-clock second, not a tick counter. For
            // example, second 14 shows lampon and 15 shows lampoff, so the lamp changes once a
            // second whatever the timer interval.
            if (DateTime.Now.Second % 2 == 0)
                pictureBox14.Image = global::Melrero.Properties.Resources.lampon;
            else
                pictureBox14.Image = global::Melrero.Properties.Resources.lampoff;
        }

        private void backgroundWorkerBill_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so it only stores the result. Controls and timerbill
            // are touched in RunWorkerCompleted.
            is_has_bill = has_bill();
        }

        private void backgroundWorkerBill_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // When the worker is started from the UI thread, RunWorkerCompleted runs on it, so the
            // timer can be started or stopped here.
            if (is_has_bill == true)
            {
                timerbill.Start();
            }
            else
                timerbill.Stop();
        }
        bool has_bill()
        {
            // Reads alarm_bill_day from the first row of tbl_general_setting. An empty table or a
            // NULL value throws here, and the worker then reports the error instead of a result.
            int alarm_day = Convert.ToInt32(db.pSelect("select alarm_bill_day from tbl_general_setting").Rows[0][0]);
            // Matches credit bills whose f_tasdeed_type is not 0 and that are older than the alarm
            // days. With alarm_day 30, a bill 31 days old matches and one exactly 30 days old does
            // not.
            string sel = "select * from tbl_bills where f_is_cash='false' and f_tasdeed_type!=0 and DATEDIFF(day,f_bill_date,GETDATE())>" + alarm_day;
            DataTable dtbill = db.pSelect(sel);
            // Only the row count matters: any match turns the lamp on.
            if (dtbill.Rows.Count > 0)
                return true;
            return false;
        }

        private void خياراتToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void نماذجالتصنيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void التصنيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void تصنيعمنتجToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void panel8_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel11_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lbl_branch_Click(object sender, EventArgs e)
        {

        }

        private void المندوبينToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void اصلاحقاعدةبياناتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Removes bill headers that have no detail rows. Every header whose id never appears
            // as an f_bill_id in tbl_bills_detail is deleted, after confirmation by user id 1.
            if (frm_login.user_id != 1)
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            MyDialogResult_frm dlgr = new MyDialogResult_frm("تقوم باصلاح قاعدة البيانات.هل ترغب بالمتابعة؟");
            if (dlgr.ShowDialog() != DialogResult.Yes)
            {
                return;
            }
            // Because this uses NOT IN, a NULL f_bill_id in tbl_bills_detail makes the test
            // unknown for every header, and then no header is deleted.
            string sql = "delete  from tbl_bills where id not in (select f_bill_id from tbl_bills_detail)";
            db.noneResult(sql);
            // The success message is shown once noneResult returns, whatever number of rows was
            // removed.
            message ms = new message("تم الاصلاح بنجاح");
            ms.ShowDialog();


        }

        private void اسماءالمدفوعاتوالمقبوضاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The payment and receipt names form opens with no permission check.
            frm_mas_type frmm = new frm_mas_type();
            frmm.BringToFront();
            frmm.Show(this);
        }

        private void backgroundWorkerChkDatabase_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each step first checks whether its change is already present, so the worker can run
            // on every start without repeating work. This first step inserts the frm_move_mad_mak
            // permission and its preview child only when the key is absent.
            DataTable dt = db.pSelect("select * from tbl_prev where prev_name=@name", "@name", "frm_move_mad_mak", false);
            if (dt.Rows.Count == 0)
            {
                db.noneResult("insert into  tbl_prev(arabic_name,prev_name,id_parent) values(N'حركة المدفوعات والمقبوضات','frm_move_mad_mak',0)");
                db.noneResult("insert into  tbl_prev(arabic_name,prev_name,id_parent) values(N'معايتة','frm_move_mad_mak_btn_preview',535)");


            }

            // COL_LENGTH returns NULL when the column does not exist. In the DataTable that is
            // DBNull, whose ToString is empty, so the ALTER runs only then.
            string selcol = "SELECT COL_LENGTH('tbl_sand', 'f_is_mad')";
            DataTable dtcol = db.pSelect(selcol);
            if (string.IsNullOrEmpty(dtcol.Rows[0][0].ToString()))
            {
                string alter = "ALTER TABLE tbl_sand Add  f_is_mad bit;";
                db.noneResult(alter);
                // These two updates backfill the new column for existing rows, and their order
                // matters. Rows with f_mad > 0 become 'true', and the second update sets only the
                // rows still unset to 'false'.
                string updatesand1 = "update tbl_sand  set  f_is_mad='true' where f_mad>0";
                db.noneResult(updatesand1);
                string updatesand2 = "update tbl_sand  set  f_is_mad='false' where f_is_mad is null";
                db.noneResult(updatesand2);

            }

            // A table is created only when no table of that name is listed in
            // INFORMATION_SCHEMA.TABLES, whatever its schema.
            string sql1 = "  SELECT count(*) as Exist from INFORMATION_SCHEMA.TABLES where table_name = 'tbl_mad_mak_type'";
            DataTable dt2 = db.pSelect(sql1);
            int exists = Convert.ToInt32(dt2.Rows[0][0]);
            if (exists == 0)
            {
                create_table_tbl_mad_mak_type();
            }


            string sql2 = "  SELECT count(*) as Exist from INFORMATION_SCHEMA.TABLES where table_name = 'tbl_worker'";
            DataTable dt3 = db.pSelect(sql2);
            int exists1 = Convert.ToInt32(dt3.Rows[0][0]);
            if (exists1 == 0)
            {
                create_table_tbl_worker();
            }
            // This check covers both tables made by create_tbl_worker_bill. The detail table is
            // created only when the header table is missing.
            string sql3 = "  SELECT count(*) as Exist from INFORMATION_SCHEMA.TABLES where table_name = 'tbl_worker_bill'";
            DataTable dt4 = db.pSelect(sql3);
            int exists2 = Convert.ToInt32(dt4.Rows[0][0]);
            if (exists2 == 0)
            {
                create_tbl_worker_bill();
            }
        }
        /// <summary>
        /// Creates the worker bill header table and then its detail table, both with decimal(18, 3)
        /// amounts. No foreign key is declared between them. If the second CREATE fails, the header
        /// table stays.
        /// </summary>
        void create_tbl_worker_bill()
        {
            string alter = "CREATE TABLE [dbo].[tbl_worker_bill]("
	+"[id] [int] IDENTITY(1,1) NOT NULL,"
	+"[f_bill_number] [int] NULL,"
	+"[f_bill_total] [decimal](18, 3) NULL,"
	+"[f_bill_date] [datetime] NULL,"
	+"[f_curr_id] [int] NULL,"
	+"[f_curr_value] [decimal](18, 3) NULL,"
	+"CONSTRAINT [PK_tbl_worker_bill] PRIMARY KEY CLUSTERED "
	+"([id] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]"
    +") ON [PRIMARY]";
                db.noneResult(alter);


                string sql2 = "CREATE TABLE [dbo].[tbl_worker_bill_detail]("         
	+"[id] [int] IDENTITY(1,1) NOT NULL,"
	+"[f_bill_id] [int] NULL,"
	+"[f_item_id] [int] NULL,"
	+"[f_worker_id] [int] NULL,"
	+"[f_item_value] [decimal](18, 3) NULL,"
	+"[f_item_price] [decimal](18, 3) NULL,"
	+"[f_total] [decimal](18, 3) NULL,"
+"CONSTRAINT [PK_tbl_worker_bill_detail] PRIMARY KEY CLUSTERED " 
+"(	[id] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]"
+") ON [PRIMARY]";
                db.noneResult(sql2);




        }
        /// <summary>
        /// Creates tbl_mad_mak_type with an identity key, a bit flag f_is_mad and a name of up to
        /// 50 characters.
        /// </summary>
        void create_table_tbl_mad_mak_type()
        {
            string alter = "CREATE TABLE [dbo].[tbl_mad_mak_type]("
	+"[id] [int] IDENTITY(1,1) NOT NULL,"
	+"[f_is_mad] [bit] NULL,"
	+"[f_name] [nvarchar](50) NULL,"
	+"CONSTRAINT [PK_tbl_mad_mak_type] PRIMARY KEY CLUSTERED "
	+"([id] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]"
    +") ON [PRIMARY]";
                db.noneResult(alter);


        }
        /// <summary>
        /// Creates tbl_worker with an identity key, a name of up to 100 characters, and
        /// 50-character address, phone, mobile and notice fields.
        /// </summary>
        void create_table_tbl_worker() 
        {
            string alter = "CREATE TABLE [dbo].[tbl_worker]("
+"[id] [int] IDENTITY(1,1) NOT NULL,"
+"[worker_name] [nvarchar](100) NULL,"
+"[worker_address] [nvarchar](50) NULL,"
+"[worker_phone] [nvarchar](50) NULL,"
+"[worker_mobile] [nvarchar](50) NULL,"
+"[worker_notice] [nvarchar](50) NULL,"
 +"CONSTRAINT [PK_tbl_worker] PRIMARY KEY CLUSTERED " 
+ "([id] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]"
+") ON [PRIMARY]";
                db.noneResult(alter);
        }
        

     

        private void بطاقةعاملToolStripMenuItem_Click(object sender, EventArgs e)
        {
                      
            // The worker card opens with -1 and no permission check.
            worker_frm worker = new worker_frm(-1);
            worker.BringToFront();
            worker.Show(this);
        }

        private void فاتورةعمالToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The worker bills form opens with 0 and no permission check.
            frm_worker_bills worker = new frm_worker_bills(0);
            worker.BringToFront();
            worker.Show(this);
        }

        private void الفواتيرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void فواتيرالعمالغيرالمسددToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The unpaid worker bills form is shown without an owner.
            frm_worker_bill_info worker = new frm_worker_bill_info();
            worker.BringToFront();
            worker.Show();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer, and only
            // when the designer created it. base.Dispose then disposes the form's child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
     
    }
}
