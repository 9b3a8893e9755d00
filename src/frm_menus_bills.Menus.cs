/*
 * Handles the bill form's print button, row deletion, context menus, shortcut keys and multi-item
 * entry. Most handlers first call Users_class.is_active with a permission key and stop behind a
 * modal message when it returns false. The grid dg_items is the shared state. Handlers that change
 * its rows then call numeric_rows, calculate and Fill_safi_price in that order, to renumber the
 * rows, total them and fill net prices. The field id gates editing: row removal, multi-item entry,
 * save and cancel need it to be 0 or more, while new, update and delete shortcuts need it to be
 * -1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Reporting.WinForms;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class frm_menus_bills : Form
    {
        /// <summary>
        /// Copies the grid into a DataTable and reads the print settings. It then builds the header
        /// text and the 20 report parameters, and opens reportviewerbills modally with the layout
        /// chosen by billsize.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {


            Users_class users = new Users_class();
            users.db = db;
            // The permission key is the form's Name, then f_bill_type, then an underscore and the
            // button name, so each bill type can be granted printing on its own.
            if (users.is_active(this.Name + f_bill_type + "_" + btn_print.Name, frm_login.user_id) == false)
            {
                // A denied user sees the message dialog and nothing is built, read or printed.
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }


            // dtBill is handed to reportviewerbills through its constructor. Its 18 columns are
            // positional counterparts of the dg_items columns.
            DataTable dtBill = new DataTable();
            dtBill.TableName = "xx";
            dtBill.Columns.Add("id");
            dtBill.Columns.Add("n");
            dtBill.Columns.Add("item");
            dtBill.Columns.Add("symbol");
            dtBill.Columns.Add("unit");
            dtBill.Columns.Add("count");
            dtBill.Columns.Add("w_ka");
            dtBill.Columns.Add("w_safi");
            dtBill.Columns.Add("price");
            dtBill.Columns.Add("total");
            dtBill.Columns.Add("discountpercent");
            dtBill.Columns.Add("discount");
            dtBill.Columns.Add("extarpercent");
            dtBill.Columns.Add("extra");
            dtBill.Columns.Add("safi");
            dtBill.Columns.Add("safiprice");
            dtBill.Columns.Add("prize");
            dtBill.Columns.Add("price_customer");

            // Each grid row becomes one DataRow, filled cell by cell.
            foreach (DataGridViewRow row in dg_items.Rows)
            {
                DataRow rd = dtBill.NewRow();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Cells are copied by column index, not by name, so the grid's columns must
                    // stay in the same order as the dtBill columns above. Reordering either one
                    // puts values under the wrong report field.
                    rd[cell.ColumnIndex] = cell.Value;
                    // price_customer is set to 0 on every row, whatever the grid holds.
                    rd["price_customer"] = 0;

                }
                dtBill.Rows.Add(rd);
            }
            // An empty grid ends here, before any print settings are read or any report is opened.
            if (dtBill.Rows.Count == 0) return;

            // Only the first row of tbl_print_setting is used, so the table must hold at least one
            // row.
            DataTable dtPrintSett = db.pSelect("select * from tbl_print_setting");
            // The as cast gives null for a DBNull or non-binary logo value, and the next step
            // turns that into an empty string.
            byte[] imgBytes = dtPrintSett.Rows[0]["logo"] as byte[];
            // The report receives the image as base64 text, empty when no logo is stored.
            string base64String = imgBytes == null ? "" : Convert.ToBase64String(imgBytes);
            // Convert.ToString turns a DBNull field into an empty string, so a missing setting
            // shows as a blank and the IsNullOrEmpty checks below treat it as absent.
            string company = Convert.ToString(dtPrintSett.Rows[0]["company"]);
            string phone1 = Convert.ToString(dtPrintSett.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dtPrintSett.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(dtPrintSett.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(dtPrintSett.Rows[0]["mobile2"]);
            string fax = Convert.ToString(dtPrintSett.Rows[0]["fax"]);
            string address = Convert.ToString(dtPrintSett.Rows[0]["address"]);
            string notice = Convert.ToString(dtPrintSett.Rows[0]["notice"]);
            string segelt = Convert.ToString(dtPrintSett.Rows[0]["segelt"]);
            string segels = Convert.ToString(dtPrintSett.Rows[0]["segels"]);
            // tel starts empty and is filled from phone1 and phone2 below.
            string tel = "";

            // billsize picks the layout: 0 is A4, 1 is A5, and any other value uses the third
            // report. A value of 2 also gets the shorter header text below.
            int sizepage = Convert.ToInt32(dtPrintSett.Rows[0]["billsize"]);
            // Two phones are joined with a dash, for example "111" and "222" become "111-222". If
            // one is empty, the other is used alone.
            if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
            {
                tel = phone1 + "-" + phone2;
            }
            else
            {
                tel = phone1 + phone2;
            }
            // mob follows the same joining rule as tel. For example, mobile1 "333" with an empty
            // mobile2 gives "333", and "333" with "444" gives "333-444".
            string mob = "";
            if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
            {
                mob = mobile1 + "-" + mobile2;
            }
            else
            {
                mob = mobile1 + mobile2;
            }
            // The prefixes are added only when a number exists, so an empty value leaves no stray
            // label in the header.
            if (!string.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" + segelt;
            }
            if (!string.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;
            }
            // info starts empty and is built differently for the bill-size 2 layout and for the
            // others.
            string info = "";
            // The full header holds the address, then Tel and Mob on one line, then both
            // registration numbers on the next line.
            if (sizepage != 2)
            {
                // Example: address "A", tel "111-222", an empty mob, segels set and segelt empty
                // give "A", a new line, "Tel:111-222", a new line and the prefixed segels.
                info = address;
                if (!string.IsNullOrEmpty(address))
                {
                    info = info + Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(tel))
                    info = info + "Tel:" + tel;
                if (!string.IsNullOrEmpty(mob))
                    info = info + "   Mob:" + mob;

                if (!string.IsNullOrEmpty(segels))
                    info = info + Environment.NewLine + segels;
                // With segels empty, segelt is added after three spaces on the Tel/Mob line,
                // because only segels starts a new line.
                if (!string.IsNullOrEmpty(segelt))
                    info = info + "   " + segelt;
            }
            else
            {
                // The bill-size 2 header shows only the first non-empty phone and the first
                // non-empty mobile, with no registration numbers.
                info = address;
                if (!string.IsNullOrEmpty(address))
                {
                    info = info + Environment.NewLine;
                }
                // Example: an empty phone1 and phone2 "222" give "Tel:222". When both phones are
                // set, only phone1 appears.
                if (!string.IsNullOrEmpty(phone1))
                    info = info + "Tel:" + phone1;
                else if (!string.IsNullOrEmpty(phone2))
                    info = info + "Tel:" + phone2;
                if (!string.IsNullOrEmpty(mobile1))
                    info = info + "   Mob:" + mobile1;
                else if (!string.IsNullOrEmpty(mobile2))
                    info = info + "   Mob:" + mobile2;
            }
            // The client name is read from the text box as typed and goes into the title.
            string client = txtClient.Text;

            // The report gets 20 parameters, and every name here must be declared in each of the
            // three report files, because any one of them may be loaded below.
            ReportParameter[] rptParams = new ReportParameter[20];
            // The title joins the fixed text, the honorific prefix and the client name. An empty
            // client box still prints the text and the prefix.
            string title = "فاتورة إخراج مستودع";
            rptParams[0] = new ReportParameter("title", title + "  للسيد/ة " + client);
            rptParams[1] = new ReportParameter("company", company);
            rptParams[2] = new ReportParameter("info", info);
            rptParams[3] = new ReportParameter("notice", notice);
            // The bill number, the discount boxes and the extra boxes are read through Button_Text
            // and placed after fixed Arabic labels.
            rptParams[4] = new ReportParameter("billno", "رقم الفاتورة : " + txt_bill_no.Button_Text);
            rptParams[5] = new ReportParameter("billdate", "تاريخ الفاتورة : " + dateTimePicker1.Value.ToShortDateString());
            rptParams[6] = new ReportParameter("pendiscount", "حسم الأقلام : " + txtPenDiscount.Button_Text);
            rptParams[7] = new ReportParameter("penextra", "إضافي الأقلام : " + txtPenExtra.Button_Text);
            rptParams[8] = new ReportParameter("billdiscount", "حسم الفاتورة : " + txtBillDiscount.Button_Text);
            rptParams[9] = new ReportParameter("billextra", "إضافي الفاتورة: " + txtBillExtra.Button_Text);
            rptParams[10] = new ReportParameter("billvalue", (txtBillSum.Button_Text));
            rptParams[11] = new ReportParameter("arabic", txtCurrArabic.Button_Text);
            rptParams[12] = new ReportParameter("logo", base64String);
            rptParams[13] = new ReportParameter("user", "المستخدم : " + frm_login.user_name);
            double disc = Convert.ToDouble(txtPenDiscount.Button_Text) + Convert.ToDouble(txtBillDiscount.Button_Text);
            rptParams[14] = new ReportParameter("totaldiscount", disc.ToString());

            // totalextra follows the same rule, for example 3 and 0 give 3.
            double extr = Convert.ToDouble(txtPenExtra.Button_Text) + Convert.ToDouble(txtBillExtra.Button_Text);
            rptParams[15] = new ReportParameter("totalextra", extr.ToString());

            // totalbill comes from txtPenSum and billvalue from txtBillSum. Both are passed as
            // text, unchanged.
            rptParams[16] = new ReportParameter("totalbill", (txtPenSum.Button_Text));
            rptParams[17] = new ReportParameter("numpen", "عدد الأقلام : " + lblnumpen.Button_Text);
            rptParams[18] = new ReportParameter("sumvalue", "مجموع الكمية : " + lblsumvalue.Button_Text);
            rptParams[19] = new ReportParameter("iso", " الايصال : " + txtIso.Text);



            // The viewer form is created with the bill rows, and its reportViewer1 gets the layout
            // and the parameters before it is shown.
            reportviewerbills rf = new reportviewerbills(dtBill);

            // The report resource has to be chosen before SetParameters, because parameters are
            // checked against the loaded report definition.
            if (sizepage == 0)
            {
                // Each resource name has to match a report embedded in the Melrero assembly, or
                // the viewer cannot load it.
                rf.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillsA4.rdlc";
            }
            else if (sizepage == 1)
            {
                rf.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillsA5.rdlc";
            }
            else
            {
                rf.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.Reportbills8.rdlc";
            }

            rf.reportViewer1.LocalReport.SetParameters(rptParams);
            // The handler returns only after the preview window is closed.
            rf.ShowDialog();



        }




        /// <summary>
        /// The Delete key goes through the same permission and id checks as the del menu item
        /// before rows are removed.
        /// </summary>
        private void dg_items_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Users_class user = new Users_class();
                user.db = db;
                // Row deletion needs its own permission key, built from the form name and the bill
                // type.
                if (user.is_active(Name + f_bill_type + "_delete_row", frm_login.user_id) == false)
                {
                    message s = new message("ليس لديك صلاحية الوصول ");
                    s.ShowDialog();
                    return;
                }

                // Rows can only be removed while id is not negative, which is the same condition
                // under which Ctrl+S saves.
                if (id < 0) return;
                delfromunit();

            }
        }
        /// <summary>
        /// Removes the rows of the selected cells, then rebuilds the row numbers, the totals and
        /// the net prices in that order. Totals are computed on the renumbered grid, and the net
        /// price fill runs after the totals.
        /// </summary>
        void delfromunit()
        {
            // The selected cells are reduced to distinct row indexes and removed from the highest
            // index down, so one removal cannot shift a row still to be removed. For example, with
            // rows 1 and 3 selected, row 3 goes first, then row 1. ToList fixes the list before
            // the grid changes.
            foreach (int rowIndex in dg_items.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderByDescending(i => i).ToList())
            {
                dg_items.Rows.RemoveAt(rowIndex);

            }
            numeric_rows();
            calculate();
            Fill_safi_price();
        }

        /// <summary>
        /// Opens Frm_Items modeless for the current row's item. The permission key here is fixed,
        /// not tied to the bill type.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("Frm_Items", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }

            // A current row must exist. An empty item name stops here before the item is looked
            // up.
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(item_name)) return;
            Items_class item_class = new Items_class();
            item_class.db = db;
            // The item is found by its name alone, so getItemtId gets cl_item_name and not the
            // symbol.
            int idu = item_class.getItemtId(item_name);
            Frm_Items f = new Frm_Items(idu, "", "");
            f.Show();
        }

        /// <summary>
        /// Opens frm_move_items modeless for the current row's item, with the store and branch of
        /// this bill, behind the frm_move_items permission.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_move_items", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }



            // Name and symbol both come from the current row, so a current row must exist when the
            // menu is used.
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string store = txtStore.Text;
            string branch = "";
            // An empty branch box falls back to the branch of the logged-in user.
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                branch = txtBranch.Text;
            }
            else
                branch = frm_login.branch_name;
            // An empty item name stops here, after the branch has already been chosen.
            if (string.IsNullOrEmpty(item_name)) return;
            // The movements form receives the item as "symbol-name".
            string stritem = symbol + "-" + item_name;

            // The movements form is not modal, so the bill stays usable while it is open.
            frm_move_items f = new frm_move_items(stritem, branch, store);
            f.Show();
        }

        /// <summary>
        /// Opens frm_item_info modally for the current row's item and unit with the rate in
        /// txtCurValue, behind the frm_price_list permission.
        /// </summary>
        private void اسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }


            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            double current_value = Convert.ToDouble(txtCurValue.Text);
            frm_item_info item_info = new frm_item_info(id_item, unit, current_value);
            item_info.ShowDialog();
        }

        /// <summary>
        /// The menu version of the Delete key uses the same permission key, the same id check and
        /// the same delfromunit call.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active(Name + f_bill_type + "_delete_row", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }

            if (id < 0) return;
            delfromunit();
        }

        /// <summary>
        /// A right click moves the current cell to the clicked cell and selects its row.
        /// Context-menu handlers that read CurrentRow then act on the row the user clicked.
        /// </summary>
        private void dg_items_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {


                // A right click on a header gives an index of -1, and the resulting exception is
                // swallowed so the menu still opens.
                try
                {

                    dg_items.CurrentCell = dg_items.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_items.Rows[e.RowIndex].Selected = true;
                    dg_items.Focus();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// This runs off the UI thread, so it only fills listcoltools. Grid columns and check boxes
        /// are changed in RunWorkerCompleted, which runs back on the UI thread.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();





        }
        /// <summary>
        /// Applies the visibility list built in DoWork to the grid columns and to the seven
        /// matching check boxes. It relies on DoWork having filled listcoltools.
        /// </summary>
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Entries are applied in list order. Columns not in the list keep their current
            // visibility.
            for (int i = 0; i < listcoltools.Count; i++)
            {

                string col_name = listcoltools[i].col_name;

                bool checkvisiblecol = listcoltools[i].is_visible;

                // Each col_name must be a column of dg_items, because the name indexer gives null
                // for an unknown name.
                dg_items.Columns[col_name].Visible = checkvisiblecol;

                // Only these columns have a check box. The boxes are kept equal to the visibility
                // read from the list.
                switch (col_name)
                {
                    case "cl_discount_percent":

                        check_discount_p.Checked = checkvisiblecol;
                        break;
                    case "cl_discount":
                        check_discount.Checked = checkvisiblecol;
                        break;
                    case "cl_extra_percent":
                        check_extra_p.Checked = checkvisiblecol;
                        break;
                    case "cl_extra":
                        check_extra.Checked = checkvisiblecol;
                        break;
                    case "cl_safi":
                        check_safi.Checked = checkvisiblecol;
                        break;
                    case "cl_safi_price":
                        check_safi_price.Checked = checkvisiblecol;
                        break;
                    case "cl_prize":
                        check_prize.Checked = checkvisiblecol;
                        break;
                }
            }
        }

        private void shadi_Round_Button2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cboTypePayment_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 1 keeps a remainder: bill sum minus payment, for example 100 - 40 = 60. Any
            // other choice sets both the remainder and the payment to 0.
            if (cboTypePayment.SelectedIndex == 1)
            {
                txtRemailn.Button_Text = (Convert.ToDouble(txtBillSum.Button_Text) - Convert.ToDouble(txtPayment.Button_Text)).ToString();
            }
            else
            {
                txtRemailn.Button_Text = "0";
                txtPayment.Button_Text = "0";
            }
        }


        private void dg_items_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void DateTimePickerChange(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing the picker hides dateTimePickercell, just as leaving a grid cell does.
        /// </summary>
        private void DateTimePickerClose(object sender, EventArgs e)
        {
            dateTimePickercell.Visible = false;

        }

        /// <summary>
        /// Opens frm_price_exam modally for the current row's item, passing f_avg_price, the bill
        /// type and the rate from txtCurValue, behind the frm_price_list permission.
        /// </summary>
        private void متوسطالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }




            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            // The item is passed as symbol, dash, name. For example, symbol "A1" and name "Pen"
            // give "A1-Pen".
            string itemstr = symbol + "-" + item_name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            // The rate in txtCurValue must be numeric, as in every price menu.
            double current_value = Convert.ToDouble(txtCurValue.Text);
            // Every price menu opens the same form and differs only in the field name passed,
            // which selects the price kind shown.
            frm_price_exam f = new frm_price_exam(current_value, "f_avg_price", f_bill_type, itemstr);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the average-price menu, passing f_sell_price so the form shows that price
        /// kind.
        /// </summary>
        private void سعرالمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }



            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string itemstr = symbol + "-" + item_name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            double current_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(current_value, "f_sell_price", f_bill_type, itemstr);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price menus, passing f_ngmla_price.
        /// </summary>
        private void سعرنصفالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }




            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string itemstr = symbol + "-" + item_name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            double current_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(current_value, "f_ngmla_price", f_bill_type, itemstr);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price menus, passing f_gmla_price.
        /// </summary>
        private void سعرالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }


            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string itemstr = symbol + "-" + item_name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            double current_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(current_value, "f_gmla_price", f_bill_type, itemstr);
            f.ShowDialog();
        }

        private void سعرالتصديرToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same flow as the other price menus, passing f_moaz_price.
        /// </summary>
        private void سعرالموزعToolStripMenuItem_Click(object sender, EventArgs e)
        {



            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }




            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string itemstr = symbol + "-" + item_name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            double current_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(current_value, "f_moaz_price", f_bill_type, itemstr);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price menus, passing f_buy_price.
        /// </summary>
        private void سعرالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }




            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string itemstr = symbol + "-" + item_name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            double current_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(current_value, "f_buy_price", f_bill_type, itemstr);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price menus, passing f_last_price_buy.
        /// </summary>
        private void آخرسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }




            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string itemstr = symbol + "-" + item_name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            double current_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(current_value, "f_last_price_buy", f_bill_type, itemstr);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price menus, passing f_last_price_buy_safi.
        /// </summary>
        private void آخرسعرشراءصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {


            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }



            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string itemstr = symbol + "-" + item_name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            double current_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(current_value, "f_last_price_buy_safi", f_bill_type, itemstr);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price menus, passing f_last_price_sell.
        /// </summary>
        private void آخرسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }




            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string itemstr = symbol + "-" + item_name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            double current_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(current_value, "f_last_price_sell", f_bill_type, itemstr);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price menus, passing f_last_price_sell_safi.
        /// </summary>
        private void آخرسعرمبيعصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }




            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string itemstr = symbol + "-" + item_name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            double current_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(current_value, "f_last_price_sell_safi", f_bill_type, itemstr);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price menus, passing f_max_price_buy.
        /// </summary>
        private void أعلىسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }




            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string itemstr = symbol + "-" + item_name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            double current_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(current_value, "f_max_price_buy", f_bill_type, itemstr);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price menus, passing f_min_price_buy.
        /// </summary>
        private void أقلسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {


            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }



            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string itemstr = symbol + "-" + item_name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            double current_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(current_value, "f_min_price_buy", f_bill_type, itemstr);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price menus, passing f_max_price_sell.
        /// </summary>
        private void أعلىسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }




            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string itemstr = symbol + "-" + item_name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            double current_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(current_value, "f_max_price_sell", f_bill_type, itemstr);
            f.ShowDialog();
        }

        /// <summary>
        /// Same flow as the other price menus, passing f_min_price_sell.
        /// </summary>
        private void أقلسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {


            Users_class user = new Users_class();
            user.db = db;
            if (user.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message s = new message("ليس لديك صلاحية الوصول ");
                s.ShowDialog();
                return;
            }




            Items_class item = new Items_class();
            item.db = db;
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string itemstr = symbol + "-" + item_name;

            string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);

            int id_item = item.getItemtId(item_name);
            double current_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam f = new frm_price_exam(current_value, "f_min_price_sell", f_bill_type, itemstr);
            f.ShowDialog();
        }

        /// <summary>
        /// Save (Ctrl+S) and cancel (Ctrl+E) work only while id is 0 or more. New (Ctrl+Z), update
        /// (Ctrl+A) and delete (Ctrl+D) work only while id is -1, so each shortcut matches the
        /// buttons usable in that state.
        /// </summary>
        private void frm_menus_bills_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape calls btn_close_Click with null arguments, so that handler must not rely on
            // sender or e.
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                // Letter keys are matched by the Keys name as text, so Ctrl+S matches Keys.S. Only
                // the first matching branch runs.
                if (id >= 0)
                    btn_save_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "Z")
            {
                // Ctrl+Z calls btn_new_Click here, not an undo.
                if (id == -1)
                    btn_new_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "A")
            {
                if (id == -1)
                    btn_update_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "E")
            {
                if (id >= 0)
                    btn_cancel_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "D")
            {
                if (id == -1)
                    btn_delete_Click(null, null);
            }
        }

        private void dg_items_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            dateTimePickercell.Visible = false;
        }

        private void اختيارالعديدToolStripMenuItem_Click(object sender, EventArgs e)
        {


            // Moves to column 2 of the last row. selectmulti uses that cell's text as the search
            // term and adds rows from there.
            dg_items.CurrentCell = dg_items[2, dg_items.Rows.Count - 1];
            selectmulti();

        }
        /// <summary>
        /// Finds every item matching the current cell's text and prices each one for this client,
        /// branch and currency. It writes them into successive last rows while a loading form is
        /// shown.
        /// </summary>
        void selectmulti()
        {

            Store_Class store_c;
            Currency_Class currency;
            int id_store;
            string txt_branch;
            Branch_Class branch_class;
            int id_branch = 0;
            // Prices are converted with this rate. A missing currency row or a failed read ends
            // the method without adding anything.
            double curr_value_to = 1;
            try
            {
                {
                    // The rate is the curr_value of the currency named in cboCurrency. An unknown
                    // name returns no row, Rows[0] throws, and the catch ends the method with
                    // nothing added.
                    curr_value_to = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());
                }
            }
            catch (Exception)
            {
                return;
            }
            Bill_class bills = new Bill_class();
            bills.db = db;
            List<string> list = new List<string>();
            store_c = new Store_Class();
            store_c.db = db;
            currency = new Currency_Class();
            currency.db = db;
            Client_class client_c = new Client_class();
            client_c.db = db;
            // Unit-default labels of tbl_units.f_default; index 0 and 1 pick an item's sales unit
            // when the lookup gives none.
            list.Add("مبيع_شراء");
            list.Add("مبيع");
            list.Add("شراء");
            // Nothing is added while id is negative.
            if (id < 0) return;
            id_store = store_c.getStoretId(txtStore.Text);
            txt_branch = txtBranch.Text;
            branch_class = new Branch_Class();
            branch_class.db = db;
            // An empty branch box falls back to the logged-in user's branch id.
            if (string.IsNullOrEmpty(txt_branch))
            {
                id_branch = frm_login.branch_id;
            }
            else


            {
                id_branch = branch_class.getbranchtId(txt_branch);
            }
            // The current row is captured now, because the tick handler runs later and the
            // selection may change by then.
            int current_row = dg_items.CurrentCell.RowIndex;
            Items_class items_c = new Items_class();
            items_c.db = db;
            Units_class unit_c = new Units_class();
            unit_c.db = db;
            List<SelectItems> listitems = new List<SelectItems>();
            string unit_name = "";
            // get_items_multi takes the current cell text and the bill type. It returns unit_name
            // through ref, and a non-empty unit_name becomes the unit of every added row.
            listitems = items_c.get_items_multi(Convert.ToString(dg_items.CurrentCell.Value), f_bill_type, false, ref unit_name);
            // The customer and the currency price the lines as on Enter in the item cell.
            int client_id = client_c.getClienttId(txtClient.Text);
            // The currency id and the rate read above are both passed on to the discount lookups.
            int curr_id_to = currency.getCurrencyId(cboCurrency.Text);
            // The 100 ms timer lets the loading form appear before the rows are filled. The timer
            // is stopped first, so the handler runs only once.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 100;

            frm_load_items frm = new frm_load_items();
            frm.BringToFront();
            // The loading form is shown modeless and closed inside the tick handler once all rows
            // are written.
            frm.Show();
            // The handler captures listitems, unit_name, the client, branch and currency ids, and
            // the helper objects, so it works with the values taken when selectmulti ran.
            t.Tick += (se, ev) =>
            {
                t.Stop();
                // lblIndexPrice picks the price kind by position in price_columns. For example, 1
                // gives f_sell_price. Any value outside 0 to 14 gives an empty type name, and
                // reordering the array changes which price each index means.
                int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);
                string[] price_columns = { "f_avg_price", "f_sell_price", "f_buy_price", "f_ngmla_price", "f_gmla_price", "f_export_price", "f_moaz_price", "f_last_price_buy", "f_last_price_buy_safi", "f_max_price_buy", "f_min_price_buy", "f_last_price_sell", "f_last_price_sell_safi", "f_max_price_sell", "f_min_price_sell" };
                string type_name = index_price >= 0 && index_price < price_columns.Length ? price_columns[index_price] : "";
                // Both settings stay false when tbl_customize_range has no row or the read fails,
                // and the client range discount is then skipped.
                bool bill_setting = false;
                bool is_point = false;
                try
                {
                    bill_setting = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                }
                catch (Exception) { }
                try
                {
                    is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                }
                catch (Exception) { }
                // discount_percent is the client's range discount from get_ras when the setting is
                // on, otherwise 0. The same value goes to get_discount for every item.
                double discount_percent = 0;
                if (bill_setting)
                {
                    discount_percent = bills.get_ras(is_point, client_id, id_branch, curr_id_to, curr_value_to);
                }
                for (int i = 0; i < listitems.Count; i++)
                {
                    // Always the current last row; insertRow then appends the next empty row.
                    int row = dg_items.Rows.Count - 1;
                    string symbol = listitems[i].item_symbol;
                    string name = listitems[i].item_name;
                    int item_id = 0;
                    // When the id lookup fails, the item keeps id 0 and is still added.
                    try
                    {
                        item_id = items_c.getItemtId(name);
                    }
                    catch (Exception) { }
                    string unit_to_fill = "";
                    if (string.IsNullOrEmpty(unit_name))
                    {
                        try
                        {
                            // The default unit is the one whose f_default equals the first or
                            // second label. If that query fails, the unit whose f_unit_rate is 1
                            // is taken instead.
                            unit_to_fill = db.pSelect("select f_unit_name from tbl_units where  f_item_id=@id and( f_default=@d0 or f_default=@d1)", new object[] { "@id", item_id, "@d0", list[0], "@d1", list[1] }).Rows[0][0].ToString();
                        }
                        catch (Exception)
                        {
                            unit_to_fill = db.pSelect("select f_unit_name from tbl_units where  f_item_id=@id and f_unit_rate=1", new object[] { "@id", item_id }).Rows[0][0].ToString();
                        }
                    }
                    else
                        unit_to_fill = unit_name;
                    // The unit id depends on both the unit name and the item, since unit names
                    // repeat across items.
                    int unit_id = unit_c.get_unit_id(unit_to_fill, item_id);
                    double price = 0;
                    double discount_percent1 = 0;
                    // get_discount returns the line price and the line discount percent through
                    // its two ref arguments.
                    bills.get_discount(discount_percent, item_id, client_id, frm_login.user_id, unit_id, curr_value_to, bill_setting, type_name, ref price, ref discount_percent1);
                    dg_items.Rows[row].Cells["cl_item_name"].Value = name;
                    dg_items.Rows[row].Cells["cl_item_unit"].Value = unit_to_fill;
                    dg_items.Rows[row].Cells["cl_item_symbol"].Value = symbol;
                    dg_items.Rows[row].Cells["cl_price"].Value = price;
                    // Each new line starts with a quantity and both weights at 1, so the total and
                    // the net price equal the unit price.
                    dg_items.Rows[row].Cells["cl_w_safi"].Value = 1;
                    dg_items.Rows[row].Cells["cl_w_ka"].Value = 1;
                    dg_items.Rows[row].Cells["cl_count"].Value = 1;
                    dg_items.Rows[row].Cells["cl_total"].Value = price;
                    dg_items.Rows[row].Cells["cl_safi_price"].Value = price;
                    dg_items.Rows[row].Cells["cl_discount_percent"].Value = discount_percent1;
                    // Worked example: price 200 and discount percent 2.5 give a discount of 5 and
                    // a safi of 195. Both values are rounded to three decimals, and the discount
                    // is rounded before it is subtracted.
                    dg_items.Rows[row].Cells["cl_discount"].Value = Math.Round(price * discount_percent1 / 100, 3);
                    dg_items.Rows[row].Cells["cl_safi"].Value = Math.Round(price - Math.Round(price * discount_percent1 / 100, 3), 3);
                    dg_items.Rows[row].Cells["cl_prize"].Value = 0;
                    dg_items.Rows[row].Cells["cl_w_discount"].Value = 0;
                    insertRow();
                }
                // The loading form closes before the totals are recalculated.
                frm.Close();

                // The order matters: rows are renumbered and resized, then the totals are
                // calculated, then net prices are filled.
                numeric_rows();
                // Rows are resized after renumbering, so the new numbers and values fit.
                dg_items.AutoResizeRows();

                calculate();

                Fill_safi_price();
                // Clearing the selection leaves no added row highlighted.
                dg_items.ClearSelection();
            };
            // Start returns at once. selectmulti ends before any row is added, and the rows are
            // written on the UI thread at the first tick.
            t.Start();
        }
        /// <summary>
        /// Shows frm_total_info with running sums from the first row through the current row.
        /// </summary>
        private void المجاميعحتىالسطرالمحددToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CurrentRow must exist, and its index is read through its first cell.
            int id_row = dg_items.CurrentRow.Cells[0].RowIndex;

            double ss_discount = 0;
            double ss_extra = 0;
            double ss_extra_p = 0;
            double ss_safi = 0;

            // The sums include the current row itself and every row above it.
            for (int i = 0; i <= id_row; i++)
            {

                // Each sum takes the column given: ss_discount from cl_total, ss_extra from
                // cl_discount, ss_safi from cl_extra and ss_extra_p from cl_safi. A cell whose
                // Value is null adds 0. For example, cl_total values 10 and 20 with the second row
                // current give 30.
                ss_discount += Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);
                ss_extra += Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
                ss_safi += Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
                ss_extra_p += Convert.ToDouble(dg_items.Rows[i].Cells["cl_safi"].Value);
            }

            // The sums are passed in the order ss_discount, ss_extra, ss_safi, ss_extra_p, which
            // follows the grid columns cl_total, cl_discount, cl_extra and cl_safi.
            frm_total_info frm_i = new frm_total_info(ss_discount, ss_extra, ss_safi, ss_extra_p);
            frm_i.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer components together with the form.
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
