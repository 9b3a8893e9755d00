/*
 * Drives a form built around the item grid dg_price, which has a period picker, branch and mandob
 * lookups, printing and per-column visibility. cboPeriod_SelectedIndexChanged turns a period
 * choice into the shared first_date and end_date fields, where end_date is exclusive, and mirrors
 * them into the two pickers and their button labels. btn_print_Click copies the grid into a
 * DataTable and shows it in an RDLC report with header data read from tbl_print_setting. Column
 * visibility is loaded from tbl_form_setting by col_visible on backgroundWorkerColVisible, passed
 * through the listcoltools field and applied in RunWorkerCompleted. Each check_col handler writes
 * a change back through Col_Form_class.update, and load starts that worker and selects period 4.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Text;
using System.Collections.Generic;
namespace Melrero
{
    public partial class frm_jard : Form
    {
        /// <summary>
        /// Sets first_date as an inclusive start and end_date as an exclusive end, which is
        /// midnight of the day after the last day shown. dateTimePicker2 therefore gets end_date
        /// minus one day. An index outside 0 to 7 leaves both fields as they were but still
        /// refreshes the two labels at the end.
        /// </summary>
        private void cboPeriod_SelectedIndexChanged(object sender, EventArgs e)

        {
            if (cboPeriod.SelectedIndex == 0)//اليوم
            {
                // Today only: for example, on 15 March the range is 15 March 00:00 up to but not
                // including 16 March, and both pickers show 15 March.
                first_date = DateTime.Today;
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 1)//الامس
            {
                // Yesterday only: the end is today's midnight, so no part of today is included,
                // and both pickers show yesterday.
                first_date = DateTime.Today.AddDays(-1);
                end_date = DateTime.Today;
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = first_date;
            }
            else if (cboPeriod.SelectedIndex == 2)//هذا الشهر
            {
                // days_passed is the number of days already gone this month and days_in_month is the month's length.
                // Example on 15 March: days_passed = 14, days_in_month = 31, so first_date is 1 March, end_date is 1
                // April and the end picker shows 31 March.
                int days_passed = DateTime.Today.Day - 1;
                // The month length comes from DateTime.Now, while the day count comes from
                // DateTime.Today; both resolve to the same current month.
                int days_in_month = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                first_date = DateTime.Today.AddDays(-days_passed);
                end_date = DateTime.Today.AddDays(days_in_month - days_passed);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 3)//هذا الربع
            {
                // Picks the calendar quarter that holds today. For example, month 5 falls in the
                // second branch, giving 1 April to 1 July, and the end picker shows 30 June.
                int month = DateTime.Today.Month;
                if (month <= 3)//للربع الاول
                {
                    first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                }
                else if (month <= 6 && month > 3)//للربع الثاني
                {
                    first_date = new DateTime(DateTime.Today.Year, 4, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);

                }
                else if (month <= 9 && month > 6)//للربع الثالث
                {
                    first_date = new DateTime(DateTime.Today.Year, 7, 1, 0, 0, 0);
                    end_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                }
                else if (month <= 12 && month > 9)//للربع الرابع
                {
                    first_date = new DateTime(DateTime.Today.Year, 10, 1, 0, 0, 0);
                    // The fourth quarter's exclusive end rolls into 1 January of the next year, so
                    // the end picker shows 31 December.
                    end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                }
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);

            }
            else if (cboPeriod.SelectedIndex == 4)//هذه السنة
            {
                // Year to date: runs from 1 January up to the end of today, so the end picker
                // shows today.
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 5)//كل الفترة
            {
                // Gives the same range as the whole current calendar year, 1 January up to the
                // next 1 January, with 31 December shown as the end.
                first_date = new DateTime(DateTime.Today.Year, 1, 1, 0, 0, 0);
                end_date = new DateTime(DateTime.Today.Year + 1, 1, 1, 0, 0, 0);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 6)//اختر الفترة
            {
                // Custom range: the range is taken from what the pickers already hold. Writing the
                // values back strips any time of day, and the end gains one day so that the last
                // picked day is included.
                first_date = dateTimePicker1.Value.Date;
                end_date = dateTimePicker2.Value.Date.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            else if (cboPeriod.SelectedIndex == 7)//من بداية المدة
            {

                
                DateTime mindatebill;
                // The earliest bill date is read from bills_view. An empty result gives DBNull,
                // which Convert.ToDateTime cannot convert, so the catch falls back to yesterday,
                // as it does for any other failure.
                try { mindatebill = Convert.ToDateTime(db.pSelect("select min(f_bill_date) from bills_view").Rows[0][0]); }
                catch (Exception ex) { mindatebill = DateTime.Today.AddDays(-1); }
                DateTime mindatesanad;
                try { mindatesanad = Convert.ToDateTime(db.pSelect("select min(f_sanad_date) from tbl_sand").Rows[0][0]); }
                catch (Exception ex) { mindatesanad = DateTime.Today.AddDays(-1); } 
                // Takes the earlier of the two minimum dates. When they are equal, including the
                // case where both lookups failed and both hold yesterday, the sanad date is used,
                // which is the same value.
                int compare = DateTime.Compare(mindatebill, mindatesanad);
                if (compare < 0)
                    first_date = mindatebill;
                else
                    first_date = mindatesanad;
                // From the earliest record to the end of today; the end picker shows today.
                end_date = DateTime.Today.AddDays(1);
                dateTimePicker1.Value = first_date;
                dateTimePicker2.Value = end_date.AddDays(-1);
            }
            // Shows the picker dates as short date strings on the two button labels; this runs for
            // every branch above.
            StringBuilder sb = new StringBuilder();
            sb.Append(dateTimePicker1.Value.ToShortDateString());
            txtDatefirst.Button_Text = sb.ToString();
            StringBuilder sb1 = new StringBuilder();
            sb1.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = sb1.ToString();
       
        }

        /// <summary>
        /// Only in custom-range mode: focuses the end picker and sends Alt+Down, which opens its
        /// calendar drop-down. In every other mode a click does nothing.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker2.Select();
                System.Windows.Forms.SendKeys.Send("%{DOWN}");
            }
        }
        /// <summary>
        /// Same behaviour as shadi_Round_Button1_Click: the label also opens the end picker's
        /// calendar, but only for the custom range.
        /// </summary>
        private void shadi_Label1_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker2.Select();
                System.Windows.Forms.SendKeys.Send("%{DOWN}");
            }
        }
        /// <summary>
        /// Updates the end label, then reruns the period handler. With index 6 this rebuilds
        /// first_date and end_date from the pickers. With any preset index, the handler resets
        /// dateTimePicker2 to the preset's end, overriding the date that was just picked.
        /// </summary>
        private void dateTimePicker2_CloseUp(object sender, EventArgs e)
        {
            StringBuilder sb1 = new StringBuilder();
            sb1.Append(dateTimePicker2.Value.ToShortDateString());
            txtDateend.Button_Text = sb1.ToString();
            cboPeriod_SelectedIndexChanged(null, null);
        }
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            // The dialog opens seeded with the current branch text. After it closes, the field
            // takes whatever f_branch_name the dialog left.
            select_branch_frm f = new select_branch_frm(txtBranch.Text);
            f.ShowDialog();
            txtBranch.Text = f.f_branch_name;
        }
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, the typed text is resolved through Branch_Class using this form's db, and
            // the field is replaced with the name that get_branches returns.
            if (e.KeyCode == Keys.Enter)
            {
                Branch_Class b = new Branch_Class();
                b.db = db;
                string bname = b.get_branches(txtBranch.Text);
                txtBranch.Text = bname;
            }
        }
        private void txtMandob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Same resolution pattern as the branch box: Mandob_class.get_mandobs turns the
                // typed text into the name written back into txtMandob.
                Mandob_class m = new Mandob_class();
                m.db = db;
                string manname = m.get_mandobs(txtMandob.Text);
                txtMandob.Text = manname;
            }
        }

        private void shadi_Round_Button4_Click_1(object sender, EventArgs e)
        {
            // The mandob picker opens seeded with the current text, and its mandob_name replaces
            // the field after the dialog closes.
            select_mandob_frm f = new select_mandob_frm(txtMandob.Text);
            f.ShowDialog();
            txtMandob.Text = f.mandob_name;
        }
        private void shadi_Round_Button9_Paint(object sender, PaintEventArgs e)
        { }
       
        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class { db = db };
            // The permission key is the form's Name and the button's Name joined by an underscore.
            // Without access, a message box is shown and nothing is built.
            if (!u.is_active(this.Name + "_" + btn_print.Name, frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            // The report's data table has 11 text columns. Rows are filled by position, so grid
            // column k lands in table column k, whatever its header. The grid's column order must
            // match this list, and it must not have more than 11 columns.
            DataTable tabprint = new DataTable();
            tabprint.TableName = "xx";
            tabprint.Columns.Add("n");
            tabprint.Columns.Add("f_item_name");
            tabprint.Columns.Add("f_item_symbol");
            tabprint.Columns.Add("f_group_name");
            tabprint.Columns.Add("f_unit_name");
            tabprint.Columns.Add("f_store_name");
            tabprint.Columns.Add("f_input");
            tabprint.Columns.Add("f_output");
            tabprint.Columns.Add("f_ras_now");
            tabprint.Columns.Add("f_prev_ras");
            tabprint.Columns.Add("f_total");
           
            foreach (DataGridViewRow drow in dg_price.Rows)
            {
                DataRow dr = tabprint.NewRow();
                foreach (DataGridViewCell dcell in drow.Cells)

                    dr[dcell.ColumnIndex] = dcell.Value;
                tabprint.Rows.Add(dr);
            }
            // An empty grid ends here, before the print settings are queried.
            if (tabprint.Rows.Count == 0) return;

            // Only the first settings row is used, and tbl_print_setting must hold at least one
            // row. A null logo becomes an empty byte array, so the logo parameter is an empty
            // Base64 string instead of failing.
            DataTable dt = db.pSelect("select * from tbl_print_setting");
            byte[] photo = dt.Rows[0]["logo"] as byte[];
            string materialss = Convert.ToBase64String(photo ?? new byte[0]);
            string company = Convert.ToString(dt.Rows[0]["company"]);
            string phone1 = Convert.ToString(dt.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dt.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(dt.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(dt.Rows[0]["mobile2"]);

            string fax = Convert.ToString(dt.Rows[0]["fax"]);
            string address = Convert.ToString(dt.Rows[0]["address"]);
            string notice = Convert.ToString(dt.Rows[0]["notice"]);
            string segelt = Convert.ToString(dt.Rows[0]["segelt"]);
            string segels = Convert.ToString(dt.Rows[0]["segels"]);
            string phone = "";
            int sizedefault = Convert.ToInt32(dt.Rows[0]["defaultsize"]);
            // The two phones are joined with a dash only when both are present. For example, "111"
            // and "222" give "111-222", while "111" and an empty second value give just "111". The
            // mobile numbers below follow the same rule.
            if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
            {
                phone = phone1 + "-" + phone2;
            }
            else
            {
                phone = phone1 + phone2;
            }
            string mobile = "";
            if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
            {
                mobile = mobile1 + "-" + mobile2;
            }
            else
            {
                mobile = mobile1 + mobile2;
            }
            // Each of the two registration fields gets its label prefix only when it has a value,
            // so an empty field stays empty on the report.
            if (!string.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" + segelt;
            }
            if (!string.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;
            }
            // The array holds exactly 13 parameters. Every name must match a parameter declared in
            // the RDLC report, and none may be left null when SetParameters is called.
            Microsoft.Reporting.WinForms.ReportParameter[] r = new Microsoft.Reporting.WinForms.ReportParameter[13];
            // An empty store box gives the all-stores title; otherwise the store's name is
            // appended to the title text.
            if (string.IsNullOrEmpty(txtStore.Text))
                r[0] = new Microsoft.Reporting.WinForms.ReportParameter("title", "جرد كل المستودعات");
            else
                r[0] = new Microsoft.Reporting.WinForms.ReportParameter("title", "جرد المستودع:" + txtStore.Text);
            r[1] = new Microsoft.Reporting.WinForms.ReportParameter("branch", "الفرع:" + txtBranch.Text);
            r[2] = new Microsoft.Reporting.WinForms.ReportParameter("company", company);
            r[3] = new Microsoft.Reporting.WinForms.ReportParameter("phone", phone);
            r[4] = new Microsoft.Reporting.WinForms.ReportParameter("mobile", mobile);
            r[5] = new Microsoft.Reporting.WinForms.ReportParameter("fax", fax );
            r[6] = new Microsoft.Reporting.WinForms.ReportParameter("segelt", segelt);
            r[7] = new Microsoft.Reporting.WinForms.ReportParameter("segels", segels);
            r[8] = new Microsoft.Reporting.WinForms.ReportParameter("address", address);
            r[9] = new Microsoft.Reporting.WinForms.ReportParameter("notice", notice);
            r[10] = new Microsoft.Reporting.WinForms.ReportParameter("logo", materialss);
            // The subtitle shows the picker dates rather than first_date and end_date, so it reads
            // the inclusive end day.
            r[11] = new Microsoft.Reporting.WinForms.ReportParameter("subtitle", "من: " + dateTimePicker1.Value.ToShortDateString() + " إلى:" + dateTimePicker2.Value.ToShortDateString());
            r[12] = new Microsoft.Reporting.WinForms.ReportParameter("total", "إجمالي الكمية:" + txtTotalValue .Button_Text );
            reportviewertas f = new reportviewertas(tabprint);
            // A defaultsize of 0 chooses the A4 layout and 1 chooses A5. Any other value leaves
            // whatever report resource the viewer already had.
            if (sizedefault == 0)
            {
                f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportjardA4.rdlc";
            }
            else if (sizedefault == 1)
            {
                f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportjardA5.rdlc";
            }
            f.reportViewer1.LocalReport.SetParameters(r);
            f.ShowDialog();
        }
       
        private void dg_price_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The context menu opens only for a right click while a row is selected. CellMouseDown
            // runs first and makes that selection.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && dg_price.SelectedRows.Count > 0)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }

        }
        private void dg_price_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    // Moves the current cell and selection to the right-clicked row, so the menu
                    // acts on it. A header click has RowIndex or ColumnIndex of -1, which throws
                    // in the indexer and is ignored here.
                    dg_price.CurrentCell = dg_price.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_price.Rows[e.RowIndex].Selected = true;
                    dg_price.Focus();

                }
                catch (Exception ex)
                { }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class { db = db };
            // Opening the item card is gated by the Frm_Items permission rather than this form's
            // own key.
            if (!u.is_active("Frm_Items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // Uses the first selected row. A blank item name stops here; otherwise the name is
            // mapped to an id through Items_class, and the item form opens non-modally.
            string item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(item_name)) return;
            Items_class i = new Items_class();
            i.db = db;
            int item_id = i.getItemtId(item_name);
            Frm_Items f = new Frm_Items(item_id,"","");
            f.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class { db = db };
            if (!u.is_active("frm_move_items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // Movement is gated by the frm_move_items permission. It needs the item name, symbol
            // and store from the selected row.
            string item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
            string store_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_store"].Value);
            string Item_barcode = "";
            // Item_barcode carries a branch name here: the branch box when it is filled, otherwise
            // the branch of the logged-in user.
            if (!string.IsNullOrEmpty(txtBranch.Text))
                Item_barcode = txtBranch.Text;
            else
                Item_barcode = frm_login.branch_name;
            
            if (string.IsNullOrEmpty(item_name)) return;
            // The movement form receives symbol and name joined by a dash; for example, symbol
            // "A12" and name "Sugar" give "A12-Sugar".
            string itemname = item_symbol + "-" + item_name;
            frm_move_items f = new frm_move_items(itemname,Item_barcode,store_name);
            f.Show();

        }

        private void btn_print_ClientSizeChanged(object sender, EventArgs e)
        {

        }
        private void frm_jard_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts call the button handlers directly with null arguments: Escape closes,
            // Ctrl+S runs preview, and Ctrl+P runs print, including its permission check.
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_preview_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "P")
            {
                btn_print_Click(null, null);
            }
        }

        private void pic_set_Click(object sender, EventArgs e)
        {
            // Toggles the column panel. When shown, it is placed so its right edge meets pic_set's
            // left edge and its top sits at pic_set's vertical middle.
            if (panelV.Visible)
                panelV.Visible = false;
            else
            {
                panelV.Visible = true;
                panelV.Left = pic_set.Left - panelV.Width;
                panelV.Top = pic_set.Top + (pic_set.Height / 2);
            }
            col_visible();
            // Reloads saved visibility in the background. The IsBusy check stops a second
            // RunWorkerAsync call while a load is already running, because that call would throw.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }
        }

        private void check_col1_CheckedChanged(object sender, EventArgs e)
        {
            // Column 1 follows its checkbox, and the state is saved under this form's Name with
            // column number 1. The handlers for columns 2 to 10 follow the same pattern with their
            // own numbers.
            if (check_col1.Checked)
                dg_price.Columns[1].Visible = true;
            else
                dg_price.Columns[1].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col1.Checked, this.Name, 1);
        }

        private void check_col2_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col2.Checked)
                dg_price.Columns[2].Visible = true;
            else
                dg_price.Columns[2].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col2.Checked, this.Name, 2);
        }

        private void check_col3_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col3.Checked)
                dg_price.Columns[3].Visible = true;
            else
                dg_price.Columns[3].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col3.Checked, this.Name, 3);
        }

        private void check_col4_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col4.Checked)
                dg_price.Columns[4].Visible = true;
            else
                dg_price.Columns[4].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col4.Checked, this.Name, 4);
        }

        private void check_col5_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col5.Checked)
                dg_price.Columns[5].Visible = true;
            else
                dg_price.Columns[5].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col5.Checked, this.Name, 5);
        }

        private void check_col6_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col6.Checked)
                dg_price.Columns[6].Visible = true;
            else
                dg_price.Columns[6].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col6.Checked, this.Name, 6);
        }

        private void check_col7_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col7.Checked)
                dg_price.Columns[7].Visible = true;
            else
                dg_price.Columns[7].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col7.Checked, this.Name, 7);
        }

        private void check_col8_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col8.Checked)
                dg_price.Columns[8].Visible = true;
            else
                dg_price.Columns[8].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col8.Checked, this.Name, 8);
        }

        private void check_col9_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col9.Checked)
                dg_price.Columns[9].Visible = true;
            else
                dg_price.Columns[9].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col9.Checked, this.Name, 9);
        }

        private void check_col10_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col10.Checked)
                dg_price.Columns[10].Visible = true;
            else
                dg_price.Columns[10].Visible = false;
            Col_Form_class c = new Col_Form_class();
            c.update(check_col10.Checked, this.Name, 10);
        }
        private void check_col11_CheckedChanged(object sender, EventArgs e)
        {
        }
        private void check_col12_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
            //الكل
            foreach (CheckBox chk in panelV.Controls.OfType<CheckBox>())
            {
                // Checking every checkbox in the panel fires each one's CheckedChanged handler, so
                // all ten columns are shown and saved. pictureBox9 does the reverse.
                chk.Checked = true;
            }
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            //الكل
            foreach (CheckBox chk in panelV.Controls.OfType<CheckBox>())
            {
                chk.Checked = false;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panelV.Visible = false;
        }

        private void backgroundWorkerColVisible_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread and only stores the list in the shared listcoltools field.
            // The grid and checkboxes are touched later in RunWorkerCompleted, on the UI thread.
            listcoltools = col_visible();
        }

        List<Col_Form_class> col_visible()
        {
            // Returns one Col_Form_class per tbl_form_setting row whose type_name equals this
            // form's Name. A DBNull flag makes Convert.ToBoolean throw; on the worker, that
            // exception reaches RunWorkerCompleted as e.Error.
            DataTable dtcol = db.pSelect("select * from tbl_form_setting where type_name='" + this.Name + "'");
            List<Col_Form_class> listtool = new List<Col_Form_class>();
            for (int i = 0; i < dtcol.Rows.Count; i++)
            {
                bool is_col_visible1 = Convert.ToBoolean(dtcol.Rows[i]["is_col_visible1"]);
                bool is_col_visible2 = Convert.ToBoolean(dtcol.Rows[i]["is_col_visible2"]);
                bool is_col_visible3 = Convert.ToBoolean(dtcol.Rows[i]["is_col_visible3"]);
                bool is_col_visible4 = Convert.ToBoolean(dtcol.Rows[i]["is_col_visible4"]);
                bool is_col_visible5 = Convert.ToBoolean(dtcol.Rows[i]["is_col_visible5"]);
                bool is_col_visible6 = Convert.ToBoolean(dtcol.Rows[i]["is_col_visible6"]);
                bool is_col_visible7 = Convert.ToBoolean(dtcol.Rows[i]["is_col_visible7"]);
                bool is_col_visible8 = Convert.ToBoolean(dtcol.Rows[i]["is_col_visible8"]);
                bool is_col_visible9 = Convert.ToBoolean(dtcol.Rows[i]["is_col_visible9"]);
                bool is_col_visible10 = Convert.ToBoolean(dtcol.Rows[i]["is_col_visible10"]);
                // Only the first ten visibility flags come from the row; the remaining thirteen
                // constructor flags are always false.
                listtool.Add(new Col_Form_class("", is_col_visible1, is_col_visible2, is_col_visible3, is_col_visible4, is_col_visible5, is_col_visible6, is_col_visible7, is_col_visible8, is_col_visible9, is_col_visible10, false, false, false, false, false, false, false, false, false, false, false, false, false));
            }
            return listtool;
        }
        /// <summary>
        /// Applies the first settings row; if the query failed or returned no rows, the columns
        /// keep their current visibility. Setting each Checked value also fires
        /// its CheckedChanged handler, which writes the same value back through
        /// Col_Form_class.update.
        /// </summary>
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null || listcoltools == null || listcoltools.Count == 0) return;
            // Grid columns 1 to 10 take flags 1 to 10, and column 0 is never changed here.
            dg_price.Columns[1].Visible = listcoltools[0].is_col_visible1;
            dg_price.Columns[2].Visible = listcoltools[0].is_col_visible2;
            dg_price.Columns[3].Visible = listcoltools[0].is_col_visible3;
            dg_price.Columns[4].Visible = listcoltools[0].is_col_visible4;
            dg_price.Columns[5].Visible = listcoltools[0].is_col_visible5;
            dg_price.Columns[6].Visible = listcoltools[0].is_col_visible6;
            dg_price.Columns[7].Visible = listcoltools[0].is_col_visible7;
            dg_price.Columns[8].Visible = listcoltools[0].is_col_visible8;
            dg_price.Columns[9].Visible = listcoltools[0].is_col_visible9;
            dg_price.Columns[10].Visible = listcoltools[0].is_col_visible10;

            // The checkboxes are set after the columns. Each change fires its handler, which sets
            // the same column again and stores the value through Col_Form_class.update.
            check_col1.Checked = listcoltools[0].is_col_visible1;
            check_col2.Checked = listcoltools[0].is_col_visible2;
            check_col3.Checked = listcoltools[0].is_col_visible3;
            check_col4.Checked = listcoltools[0].is_col_visible4;
            check_col5.Checked = listcoltools[0].is_col_visible5;
            check_col6.Checked = listcoltools[0].is_col_visible6;
            check_col7.Checked = listcoltools[0].is_col_visible7;
            check_col8.Checked = listcoltools[0].is_col_visible8;
            check_col9.Checked = listcoltools[0].is_col_visible9;
            check_col10.Checked = listcoltools[0].is_col_visible10;
        }
        void load()
        {
            // Starts loading saved column visibility first, so it can finish while the rest of the
            // form is set up.
            if (!backgroundWorkerColVisible.IsBusy)
                backgroundWorkerColVisible.RunWorkerAsync(); 
            txtBranch.Text = frm_login.branch_name;
            // Finds the largest number of unit rows any single item has. For example, items with 3
            // and 1 units give 3, which adds three unit entries numbered 1 to 3. An empty
            // tbl_units gives DBNull, the conversion throws and maxunit stays 0, so no entries are
            // added.
            DataTable tab = db.pSelect("select max(max_count) from (select count(f_item_id) as max_count from tbl_units group by f_item_id)as xx");
            int maxunit = 0;
            try { maxunit = Convert.ToInt32(tab.Rows[0][0]); } catch (Exception ex) { }
            for (int i = 1; i <= maxunit; i++)
            {
                cboUnits.Items.Add("الواحدة " + i);
            }
            if (cboUnits.Items.Count > 0)
                cboUnits.SelectedIndex = 0;
            // Selecting index 4 runs cboPeriod_SelectedIndexChanged when the index changes, giving
            // the year-to-date range: 1 January to the end of today.
            cboPeriod.SelectedIndex = 4;
            comboBox1.SelectedIndex = 2;
            tool_tip_next.SetToolTip(pic_next, "التالي");
            tool_tip_perv.SetToolTip(pic_prev, "السابق");
            tool_tip_max.SetToolTip(pic_max, "ملئ الشاشة");
            tool_tip_clear.SetToolTip(pic_erase, "مسح");
            tool_tip_find.SetToolTip(pic_find, "بحث");
        }
        private void check_col13_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void shadi_Simple_Group1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void checkedListBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container when called from Dispose rather than
            // from a finalizer, then lets the base Form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
