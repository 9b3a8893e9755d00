/*
 * Loads the settings form from several database tables and handles the form's interactive
 * controls. curren_setting fills every tab from the first row of each settings table and the whole
 * default-units grid, and btn_cancel_Click calls it again to throw away unsaved edits. Five item
 * boxes can be filled in two ways: by Items_class on Enter, or through a select_item_frm dialog
 * whose static fields carry back the chosen item as "symbol-name". Other handlers pick a logo,
 * show the port or printer controls for the chosen connection type, and let only digits into day
 * and count boxes. The rest edit the units grid, and check() validates that grid.
 */
using System;

using System.Data;
using System.Drawing;
using System.IO;

using System.Windows.Forms;

using System.Linq;
namespace Melrero
{
    public partial class frm_setting : Form
    {
        /// <summary>
        /// Reads each settings table through db.pSelect and copies the values into controls, so the
        /// form's state comes from the database each time it runs. Every table except the units
        /// table is read only at Rows[0]. An empty result makes that indexer throw. A DBNull in a
        /// column read through Convert.ToBoolean, ToInt32 or ToDecimal throws InvalidCastException.
        /// Convert.ToString gives an empty string for DBNull.
        /// </summary>
        void curren_setting()
        {

            // Backup settings: two backup paths and two flags. Only the first row is used.
            DataTable dtbackup = db.pSelect("select * from tbl_backup_setting");
            string dbpath1 = Convert.ToString(dtbackup.Rows[0]["back_path1"]);
            string dbpath2 = Convert.ToString(dtbackup.Rows[0]["back_path2"]);
            bool backwhenClose = Convert.ToBoolean(dtbackup.Rows[0]["back_when_close"]);
            bool askwhenBack = Convert.ToBoolean(dtbackup.Rows[0]["ask_when_back"]);
            txtPath1.Text = dbpath1;
            txtPath2.Text = dbpath2;

            // checkBox1 is set before checkBox2. If the CheckedChanged handlers below are
            // attached, clearing checkBox1 disables and unchecks checkBox2 first. Setting
            // checkBox2 to true then checks checkBox1 again, so the stored pair ends up
            // consistent.
            checkBox1.Checked = backwhenClose;
            checkBox2.Checked = askwhenBack;

            // General settings: stock alarms and blocks, day counts for order, expiry and tak,
            // expiry rules for selling and buying, and the tile sizes for groups and items.
            DataTable dtgeneral = db.pSelect("select * from tbl_general_setting");
            check_max.Checked = Convert.ToBoolean(dtgeneral.Rows[0]["is_alarm_max"]);
            check_min.Checked = Convert.ToBoolean(dtgeneral.Rows[0]["is_alarm_min"]);
            check_alarm_neg.Checked = Convert.ToBoolean(dtgeneral.Rows[0]["is_alarm_neg"]);
            check_prevent_neg.Checked = Convert.ToBoolean(dtgeneral.Rows[0]["is_prevent_neg"]);
            checkBox10.Checked = Convert.ToBoolean(dtgeneral.Rows[0]["is_branch_tarkeem_mostakel"]);
            txtorderday.Text = Convert.ToString(dtgeneral.Rows[0]["order_day"]);
            txtexpireday.Text = Convert.ToString(dtgeneral.Rows[0]["expire_day"]);
            txttakday.Text = Convert.ToString(dtgeneral.Rows[0]["tak_day"]);

            checkalarmsellexpire.Checked = Convert.ToBoolean(dtgeneral.Rows[0]["is_alarm_when_sell_expire"]);
            checkpreventsellexpire.Checked = Convert.ToBoolean(dtgeneral.Rows[0]["is_prevent_when_sell_expire"]);
            sellexpireday.Text = Convert.ToString(dtgeneral.Rows[0]["sell_expire_day"]);

            checkalarmbuyexpire.Checked = Convert.ToBoolean(dtgeneral.Rows[0]["is_alarm_when_buy_expire"]);
            checkpreventbuyexpire.Checked = Convert.ToBoolean(dtgeneral.Rows[0]["is_prevent_when_buy_expire"]);
            buyexpireday.Text = Convert.ToString(dtgeneral.Rows[0]["buy_expire_day"]);

            checkrepeate.Checked = Convert.ToBoolean(dtgeneral.Rows[0]["is_alarm_repeate"]);
            checkBox7.Checked = Convert.ToBoolean(dtgeneral.Rows[0]["is_calculate_item"]);

            checkBox9.Checked = Convert.ToBoolean(dtgeneral.Rows[0]["is_update_change_avg"]);
            checkBox8.Checked = Convert.ToBoolean(dtgeneral.Rows[0]["is_del_change_avg"]);
            // These values go into NumericUpDown controls below. Setting Value outside a control's
            // Minimum to Maximum range throws ArgumentOutOfRangeException, so the stored numbers
            // must fit the ranges set in the designer.
            decimal i_g_w = Convert.ToDecimal(dtgeneral.Rows[0]["g_w"]);
            decimal i_g_h = Convert.ToDecimal(dtgeneral.Rows[0]["g_h"]);
            decimal i_i_w = Convert.ToDecimal(dtgeneral.Rows[0]["i_w"]);
            decimal i_i_h = Convert.ToDecimal(dtgeneral.Rows[0]["i_h"]);
            int i_size = Convert.ToInt32(dtgeneral.Rows[0]["g_size"]);
            int g_size = Convert.ToInt32(dtgeneral.Rows[0]["i_size"]);
            int alarmBillDay = Convert.ToInt32(dtgeneral.Rows[0]["alarm_bill_day"]);

            // alarmBillDay is shown as plain text. With a stored 7, the box shows "7".
            txtAralmBill.Text = Convert.ToString(alarmBillDay);
            num_group_h.Value = i_g_h;
            num_group_w.Value = i_g_w;
            num_item_h.Value = i_i_h;
            num_item_w.Value = i_i_w;
            num_item_size.Value = g_size;
            num_group_size.Value = i_size;

            // Print settings: logo, company and contact text, paper size indexes, auto-print and
            // copy count.
            DataTable dtPrint = db.pSelect("select * from tbl_print_setting");
            // The as cast yields null when the logo column is DBNull or not a byte array.
            // image1.Length then throws, so the row must hold image bytes.
            byte[] image1 = dtPrint.Rows[0]["logo"] as byte[];
            Image newImage;
            // The stream stays open for the life of the image, as GDI+ reads from it later.
            MemoryStream ms = new MemoryStream(image1, 0, image1.Length);
            {
                ms.Write(image1, 0, image1.Length);
                newImage = Image.FromStream(ms, true);
            }
            picLogo.Image = newImage;
            txtCompany.Text = Convert.ToString(dtPrint.Rows[0]["company"]);
            txtPhone1.Text = Convert.ToString(dtPrint.Rows[0]["phone1"]);
            txtPhone2.Text = Convert.ToString(dtPrint.Rows[0]["phone2"]);
            txtMobile1.Text = Convert.ToString(dtPrint.Rows[0]["mobile1"]);
            txtMobile2.Text = Convert.ToString(dtPrint.Rows[0]["mobile2"]);
            txtFax.Text = Convert.ToString(dtPrint.Rows[0]["fax"]);
            txtSegelS.Text = Convert.ToString(dtPrint.Rows[0]["segels"]);
            txtSeglT.Text = Convert.ToString(dtPrint.Rows[0]["segelt"]);
            txtAddress.Text = Convert.ToString(dtPrint.Rows[0]["address"]);
            txtNotice.Text = Convert.ToString(dtPrint.Rows[0]["notice"]);

            // Each size index must be -1 or less than the number of items in its combo. Any other
            // value makes SelectedIndex throw ArgumentOutOfRangeException.
            cboBillSize.SelectedIndex = Convert.ToInt32(dtPrint.Rows[0]["billsize"]);
            cbopointSize.SelectedIndex = Convert.ToInt32(dtPrint.Rows[0]["sanadsize"]);
            cboDefaultSize.SelectedIndex = Convert.ToInt32(dtPrint.Rows[0]["defaultsize"]);
            checkautoprint.Checked = Convert.ToBoolean(dtPrint.Rows[0]["autoprint"]);
            numericUpDown1.Value = Convert.ToDecimal(dtPrint.Rows[0]["num_print"]);

            // Scale connection settings: connection type index, serial port name and printer name.
            DataTable dtdraw = db.pSelect("select * from tbl_draw_setting");
            int typecon = Convert.ToInt32(dtdraw.Rows[0]["connection_index"]);
            string portserial = Convert.ToString(dtdraw.Rows[0]["com_name"]);
            string printer = Convert.ToString(dtdraw.Rows[0]["printer_name"]);
            cboprinter.Text = printer;
            cboport.Text = portserial;
            // The port and printer text are set before the type index. Changing SelectedIndex
            // raises SelectedIndexChanged, and cbotypecon_SelectedIndexChanged, if attached, then
            // shows the group that matches the stored type.
            cbotypecon.SelectedIndex = typecon;

            // Email report settings: server, sender account, receiver, where to send, and which
            // report parts to include.
            DataTable dtemail = db.pSelect("select * from tbl_email_setting");
            string servername = Convert.ToString(dtemail.Rows[0]["servername"]);
            string sendername = Convert.ToString(dtemail.Rows[0]["sendername"]);
            string senderemail = Convert.ToString(dtemail.Rows[0]["senderemail"]);
            string senderpass = Convert.ToString(dtemail.Rows[0]["senderpass"]);
            string recemail = Convert.ToString(dtemail.Rows[0]["recemail"]);
            bool sendtoclient = Convert.ToBoolean(dtemail.Rows[0]["is_send_to_client"]);
            bool sendtoemail = Convert.ToBoolean(dtemail.Rows[0]["is_send_to_email"]);
            txtsendername.Text = sendername;
            txtsenderemail.Text = senderemail;
            txtsenderpass.Text = senderpass;
            checksendclient.Checked = sendtoclient;
            checksendemail.Checked = sendtoemail;
            bool con_box = Convert.ToBoolean(dtemail.Rows[0]["is_contain_box"]);
            bool con_win = Convert.ToBoolean(dtemail.Rows[0]["is_contain_win"]);
            bool con_money = Convert.ToBoolean(dtemail.Rows[0]["is_contain_money"]);
            bool con_daily = Convert.ToBoolean(dtemail.Rows[0]["is_contain_daily"]);
            checkBox3.Checked = con_box;
            checkBox4.Checked = con_win;
            checkBox5.Checked = con_money;
            checkBox6.Checked = con_daily;
            txtrecemail.Text = recemail;
            comboBox1.Text = servername;

            // Restaurant settings: two order alarms, printing behaviour, empty-table display,
            // remove_haj, group discount, item printing, tax, five featured items and the table
            // tile size.
            DataTable dt_rest = db.pSelect("select * from tbl_rest_setting");
            check_is_alarm_first_order.Checked = Convert.ToBoolean(dt_rest.Rows[0]["is_alarm_first_order"]);
            txtfirstorder.Text = Convert.ToString(dt_rest.Rows[0]["first_order"]);

            check_is_alarm_second_order.Checked = Convert.ToBoolean(dt_rest.Rows[0]["is_alarm_second_order"]);
            txtsecondorder.Text = Convert.ToString(dt_rest.Rows[0]["second_order"]);
            
            check_close_when_print.Checked = Convert.ToBoolean(dt_rest.Rows[0]["is_close_when_print"]);
            check_print_when_close.Checked = Convert.ToBoolean(dt_rest.Rows[0]["is_print_when_close"]);
            check_show_empty_hole.Checked = Convert.ToBoolean(dt_rest.Rows[0]["is_show_empty_hole"]);

            check_is_remove_haj.Checked = Convert.ToBoolean(dt_rest.Rows[0]["is_remove_haj"]);
            txtremovehaj.Text = Convert.ToString(dt_rest.Rows[0]["remove_haj"]);

            check_is_dis_order.Checked = Convert.ToBoolean(dt_rest.Rows[0]["is_dis_by_group"]);
            check_is_pirnt_items.Checked = Convert.ToBoolean(dt_rest.Rows[0]["is_print_items"]);
            checktax.Checked = Convert.ToBoolean(dt_rest.Rows[0]["is_active_tax"]);
            // Items_class is given this form's db before any lookup, so get_item works on the same
            // connection. Each of the five stored ids is turned into the text shown in its box.
            Items_class items = new Items_class();
            items.db = db;
            string f_item_name1 = items.get_item(Convert.ToInt32(dt_rest.Rows[0]["f_item_id1"]));
            string f_item_name2 = items.get_item(Convert.ToInt32(dt_rest.Rows[0]["f_item_id2"]));
            string f_item_name3 = items.get_item(Convert.ToInt32(dt_rest.Rows[0]["f_item_id3"]));
            string f_item_name4 = items.get_item(Convert.ToInt32(dt_rest.Rows[0]["f_item_id4"]));
            string f_item_name5 = items.get_item(Convert.ToInt32(dt_rest.Rows[0]["f_item_id5"]));
            txtItemName1.Text = f_item_name1;
            txtItemName2.Text = f_item_name2;
            txtItemName3.Text = f_item_name3;
            txtItemName4.Text = f_item_name4;
            txtItemName5.Text = f_item_name5;

            num_w.Value = Convert.ToDecimal(dt_rest.Rows[0]["table_w"]);
            num_h.Value = Convert.ToDecimal(dt_rest.Rows[0]["table_h"]);
            num_f.Value = Convert.ToDecimal(dt_rest.Rows[0]["table_font"]);

            // The grid is cleared first, so reloading through cancel replaces rows instead of
            // adding to them. Rows are appended in order, so Rows[i] is the row just added. Cells
            // 0, 1 and 2 hold the unit id, name and rate.
            DataTable dt_units = db.pSelect("select * from tbl_default_units_setting");
            dg_units.Rows.Clear();
            for (int i = 0; i < dt_units.Rows.Count; i++)
            {
                dg_units.Rows.Add();
                dg_units.Rows[i].Cells[0].Value = Convert.ToInt32(dt_units.Rows[i]["id"]);
                dg_units.Rows[i].Cells[1].Value = Convert.ToString(dt_units.Rows[i]["f_unit_name"]);
                dg_units.Rows[i].Cells[2].Value = Convert.ToDouble(dt_units.Rows[i]["f_unit_rate"]);
            }
        }


        /// <summary>
        /// Also reached from the Escape shortcut in frm_setting_KeyDown.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads a jpg, jpeg or png file into the logo box. A Bitmap built from a file path keeps
        /// that file locked while the bitmap is alive. If the dialog is cancelled, the current logo
        /// is kept.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog opf = new OpenFileDialog();
            opf.Filter = "Image Files(*.jpg; *.jpeg;*.png)|*.jpg; *.jpeg;*.png";
            if (opf.ShowDialog() == DialogResult.OK)
            {
                picLogo.Image = new Bitmap(opf.FileName);
            }
        }

        /// <summary>
        /// Replaces the logo with the empty image from the project resources.
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {
            picLogo.Image = Melrero.Properties.Resources.empty;
        }

        private void shadi_Label15_Click(object sender, EventArgs e)
        {

        }

        private void shadi_Simple_Group14_Paint(object sender, PaintEventArgs e)
        {

        }
       
        private void cboport_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index 0 shows only the serial port controls, index 1 hides both groups, and index 2
        /// shows only the printer controls. For index 2 the printer group and label are moved to
        /// the port group's position, so they take the same place on the tab. Any other index, such
        /// as -1, leaves visibility as it was.
        /// </summary>
        private void cbotypecon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbotypecon.SelectedIndex == 0)
            {
                g_port.Visible = true;
                lblport.Visible = true;
                g_printer.Visible = false;
                lblprinter.Visible = false;
            }
            else if (cbotypecon.SelectedIndex == 1)
            {
                g_port.Visible = false;
                lblport.Visible = false;
                g_printer.Visible = false;
                lblprinter.Visible = false;
            }
            else if (cbotypecon.SelectedIndex == 2)
            {
                g_port.Visible = false;
                lblport.Visible = false;
                g_printer.Visible = true;
                lblprinter.Visible = true;
                g_printer.Left = g_port.Left;
                g_printer.Top = g_port.Top;
                lblprinter.Left = lblport.Left;
                lblprinter.Top = lblport.Top;


            }
        }

        private void tabGeneral_Click(object sender, EventArgs e)
        {

        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, the typed text goes to Items_class.get_items, and the returned string replaces
        /// the box's text. The ref argument is filled by the call but not used here. The four
        /// handlers below do the same for boxes 2 to 5.
        /// </summary>
        private void txtItemName1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class items = new Items_class();
                items.db = db;
                string s1 = "";
                string bc = items.get_items(txtItemName1.Text, 1, true, ref s1);
                txtItemName1.Text = bc;

            }
        }

        private void txtItemName2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class items = new Items_class();
                items.db = db;
                string s2 = "";
                string bc = items.get_items(txtItemName2.Text, 1, true, ref s2);
                txtItemName2.Text = bc;

            }
        }

        private void txtItemName3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class items = new Items_class();
                items.db = db;
                string s3 = "";
                string bc = items.get_items(txtItemName3.Text, 1, true, ref s3);
                txtItemName3.Text = bc;

            }
        }

        private void txtItemName4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class items = new Items_class();
                items.db = db;
                string s4 = "";
                string bc = items.get_items(txtItemName4.Text, 1, true, ref s4);
                txtItemName4.Text = bc;

            }
        }

        private void txtItemName5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class items = new Items_class();
                items.db = db;
                string s5 = "";
                string bc = items.get_items(txtItemName5.Text, 1, true, ref s5);
                txtItemName5.Text = bc;

            }
        }

        /// <summary>
        /// Opens the item picker for box 1. Text already in "symbol-name" form is reduced to its
        /// name part before searching.
        /// </summary>
        private void shadi_Round_Button5_Click(object sender, EventArgs e)
        {
            string ss1 = txtItemName1.Text;
            // Split takes the piece between the first and second dash. "A12-Rice" gives "Rice",
            // and "A12-Rice-Long" gives "Rice" as well.
            if (txtItemName1.Text.Contains('-'))
            {
                string[] parts = txtItemName1.Text.Split('-');
                ss1 = parts[1];
            }
            // The search text goes in as the @a parameter of a LIKE filter on tbl_items, returning
            // id, symbol and name for the dialog.
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a","@a",ss1,true);
            select_item_frm frm = new select_item_frm(dt, ss1);

            DialogResult dr=frm.ShowDialog();
            // Only DialogResult.Yes counts as a choice. The chosen item is read from
            // select_item_frm's static fields and written as "symbol-name", the same form the
            // split above parses. The fields are then reset, so a later picker for another box
            // doesn't start from this choice.
            if (dr == DialogResult.Yes)
            {
                txtItemName1.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
                select_item_frm.f_item_name = "";
                select_item_frm.f_item_symbol = "";
                select_item_frm.f_item_id = 0;

            }

        }

        /// <summary>
        /// Same picker flow as shadi_Round_Button5_Click, writing into txtItemName2.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {

            string ss2 = txtItemName2.Text;
            if (txtItemName2.Text.Contains('-'))
            {
                string[] parts = txtItemName2.Text.Split('-');
                ss2 = parts[1];
            }
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", ss2, true);
            select_item_frm frm = new select_item_frm(dt,ss2);

            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.Yes)
            {
                txtItemName2.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
                select_item_frm.f_item_name = "";
                select_item_frm.f_item_symbol = "";
                select_item_frm.f_item_id = 0;

            }
        }

        /// <summary>
        /// Same picker flow, writing into txtItemName3.
        /// </summary>
        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            string ss3 = txtItemName3.Text;
            if (txtItemName3.Text.Contains('-'))
            {
                string[] parts = txtItemName3.Text.Split('-');
                ss3 = parts[1];
            }
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", ss3, true);
            select_item_frm frm = new select_item_frm(dt, ss3);

            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.Yes)
            {
                txtItemName3.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
                select_item_frm.f_item_name = "";
                select_item_frm.f_item_symbol = "";
                select_item_frm.f_item_id = 0;

            }
        }

        /// <summary>
        /// Same picker flow, writing into txtItemName4.
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {

            string ss4 = txtItemName4.Text;
            if (txtItemName4.Text.Contains('-'))
            {
                string[] parts = txtItemName4.Text.Split('-');
                ss4 = parts[1];
            }
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", ss4, true);
            select_item_frm frm = new select_item_frm(dt, ss4);

            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.Yes)
            {
                txtItemName4.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
                select_item_frm.f_item_name = "";
                select_item_frm.f_item_symbol = "";
                select_item_frm.f_item_id = 0;

            }
        }

        /// <summary>
        /// Same picker flow, writing into txtItemName5.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            string ss5 = txtItemName5.Text;
            if (txtItemName5.Text.Contains('-'))
            {
                string[] parts = txtItemName5.Text.Split('-');
                ss5 = parts[1];
            }
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", ss5, true);
            select_item_frm frm = new select_item_frm(dt, ss5);

            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.Yes)
            {
                txtItemName5.Text = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
                select_item_frm.f_item_name = "";
                select_item_frm.f_item_symbol = "";
                select_item_frm.f_item_id = 0;

            }
        }

        /// <summary>
        /// Marking the key as handled drops it. Control keys such as Backspace and any character
        /// char.IsDigit accepts pass through, which includes Unicode decimal digits like
        /// Arabic-Indic ones. Typing "1a2" leaves "12". The next seven handlers apply the same rule
        /// to their boxes.
        /// </summary>
        private void txtorderday_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digit-only typing for the expiry-day box.
        /// </summary>
        private void txtexpireday_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digit-only typing for the tak-day box.
        /// </summary>
        private void txttakday_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digit-only typing for the selling-expiry day count.
        /// </summary>
        private void sellexpireday_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digit-only typing for the buying-expiry day count.
        /// </summary>
        private void buyexpireday_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digit-only typing for the first order alarm value.
        /// </summary>
        private void txtfirstorder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digit-only typing for the second order alarm value.
        /// </summary>
        private void txtsecondorder_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Digit-only typing for the remove_haj value.
        /// </summary>
        private void txtremovehaj_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keyboard shortcuts: Escape closes, Ctrl+S saves and Ctrl+E cancels. KeyCode.ToString()
        /// is "S" or "E" for those letter keys. The form itself only gets these keys while a child
        /// control has focus if KeyPreview is on.
        /// </summary>
        private void frm_setting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_save_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "E")
            {
                btn_cancel_Click(null, null);
            }
        }

        /// <summary>
        /// Asks for confirmation first, and any answer other than Yes keeps the edits. On Yes,
        /// curren_setting reloads every control and the units grid from the database.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            MyDialogResult_frm frmD = new MyDialogResult_frm("تقوم بإلغاء التغييرات.هل تريد المتابعة؟");
            DialogResult dr = frmD.ShowDialog();
            if (dr != DialogResult.Yes)
                return;
            curren_setting();

        }

        /// <summary>
        /// A right click anywhere in the grid opens menu_items at the mouse position.
        /// Cursor.Position is in screen coordinates, which is what this Show overload takes.
        /// </summary>
        private void dg_units_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.menu_items.Show(Cursor.Position.X,Cursor.Position.Y);
            }
        }

        /// <summary>
        /// Adds an empty unit row. check() will reject it until a name and a positive rate are
        /// entered.
        /// </summary>
        private void newline_Click(object sender, EventArgs e)
        {
            dg_units.Rows.Add();
        }

        /// <summary>
        /// Enter moves across the row and then on to the next row.
        /// </summary>
        private void dg_units_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // "Switch off" the ding.
                e.SuppressKeyPress = true;

                // Get current cell values.

                int currentcol = dg_units.CurrentCell.ColumnIndex;
                int currentrow = dg_units.CurrentCell.RowIndex;
                try
                {
                    // Past the last column the indexer throws, and the catch handles the wrap.
                    // With columns 0 to 2, Enter in column 2 of row 4 jumps to column 1 of row 5.
                    dg_units.CurrentCell = dg_units[currentcol + 1, currentrow];
                }
                catch (Exception )
                {
                    // On the last row a new row is added first, so the target row exists. The wrap
                    // lands on column 1, the name, and skips the id column.
                    if (dg_units.Rows.Count - 1 == currentrow)
                    {
                        dg_units.Rows.Add();
                        dg_units.CurrentCell = dg_units[1, currentrow + 1];
                    }
                    else dg_units.CurrentCell = dg_units[1, currentrow+1]; ;
                }

            }
        }

        /// <summary>
        /// Filters typing only while the current cell is in column 2, the rate column filled by
        /// curren_setting. That column accepts digits, control keys and '.', and other columns take
        /// any key.
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(dg_units.CurrentCell.ColumnIndex == 2)
            if (!char.IsControl(e.KeyChar)
             && !char.IsDigit(e.KeyChar)&&e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Delete removes the selected rows, except when the current row's rate converts to 1, in
        /// which case nothing is removed. An empty rate converts to 0, so such a row can be
        /// removed. Only the current row's rate is tested.
        /// </summary>
        private void dg_units_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (Convert.ToDouble(dg_units.CurrentRow.Cells["cl_unit_value"].Value) == 1)
                    return;
                delfromunit();
            }
        }

        /// <summary>
        /// Removes the row of each selected cell. Any exception from a removal is caught and
        /// ignored, and the loop goes on to the next cell.
        /// </summary>
        void delfromunit()
        {
           
                foreach (DataGridViewCell ss in dg_units.SelectedCells)
                {
                    try
                    {
                        if (ss.Selected)
                        {

                            dg_units.Rows.RemoveAt(ss.RowIndex);

                        }
                    }
                    catch (Exception)
                    {
                    }


                }
            
        }

        /// <summary>
        /// Validates the units grid and returns false at the first bad row, after showing a message
        /// and selecting that row's name cell. Row 0 is the main unit and needs only a name, so its
        /// rate isn't checked. The grid must have at least one row, or Rows[0] throws.
        /// </summary>
        bool check()
        {
            message msg;
            if (string.IsNullOrEmpty(Convert.ToString(dg_units.Rows[0].Cells["cl_unit_name"].Value)))
            {
                msg = new message("الرجاء ادخل الواحدة الرئيسية");
                msg.ShowDialog();
                dg_units.Rows[0].Cells["cl_unit_name"].Selected = true;
                return false;
            }


            // Rows from index 1 on need a name and a rate above 0. Messages give the 1-based row
            // number, so x = 2 is reported as row 3. An exception inside a row's checks is caught,
            // and the loop goes on to the next row.
            for (int x = 1; x < dg_units.Rows.Count; x++)
            {
                try
                {
                    if (string.IsNullOrEmpty(Convert.ToString(dg_units.Rows[x].Cells["cl_unit_name"].Value)))
                    {
                        msg = new message("الرجاء ادخل الواحدة في السطر رقم : " + (x + 1));
                        msg.ShowDialog();
                        dg_units.Rows[x].Cells["cl_unit_name"].Selected = true;
                        return false;
                    }
                    if (!string.IsNullOrEmpty(Convert.ToString(dg_units.Rows[x].Cells["cl_unit_name"].Value))
                        && Convert.ToDouble(dg_units.Rows[x].Cells["cl_unit_value"].Value) <= 0)
                    {
                        msg = new message("قيمة غير صحيحة في السطر رقم : " + (x + 1));
                        msg.ShowDialog();
                        dg_units.Rows[x].Cells["cl_unit_name"].Selected = true;
                        return false;
                    }

                }
                catch (Exception)
                {
                }

            }

            return true;
        }

        /// <summary>
        /// Alternating row colours by index parity: rows 0, 2 and 4 get the grey tone, and rows 1,
        /// 3 and 5 get the warm tone.
        /// </summary>
        private void dg_units_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        /// <summary>
        /// Checking checkBox2 forces checkBox1 on. Together with the handler below, checkBox2 can
        /// only stay checked while checkBox1 is checked.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox2.Checked)
                checkBox1.Checked = true;

        }

        /// <summary>
        /// Unchecking checkBox1 disables and clears checkBox2, and checking it enables checkBox2
        /// again without checking it.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                checkBox2.Enabled = true;
            }
            else
            {
                checkBox2.Enabled = false;
                checkBox2.Checked = false;
            }
        }

        private void menu_items_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// The components container is disposed only on an explicit dispose. The base Form then
        /// frees the window and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
