/*
 * Prints the closing-stock grid through a local RDLC report, and opens the item and item-movement
 * forms from a right-click menu on that grid. It also loads, shows and saves which grid columns
 * are visible for this form. Column settings are read from tbl_form_setting on a BackgroundWorker
 * into the listcoltools field, then applied on the UI thread to both the grid and the check_col
 * checkboxes. Each checkbox handler writes its own change back through Col_Form_class.update. The
 * print, open-item and item-movement actions each check the user's permission first and stop with
 * a message if it is denied.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Melrero
{
    public partial class frm_first_items : Form
    {

        /// <summary>
        /// Builds an in-memory table from the visible grid, reads company details from the first
        /// row of tbl_print_setting, and shows the report modally. It is also reached from the
        /// Ctrl+P shortcut with null arguments, which it never reads.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            // The permission key is built from the form and button names, so renaming either
            // control changes which permission is checked.
            bool userActive = user.is_active(this.Name + "_" + btn_print.Name, frm_login.user_id);
            if (userActive == false)
            {
                message form = new message("ليس لديك صلاحية الوصول ");
                form.ShowDialog();
                return;
            }

            // The ten columns are filled by position from each grid row, so the grid's column
            // order must match this list and the report's fields.
            DataTable dtsrc = new DataTable();
            dtsrc.TableName = "xx";

            dtsrc.Columns.Add("n");
            dtsrc.Columns.Add("f_item_name");
            dtsrc.Columns.Add("f_item_symbol");
            dtsrc.Columns.Add("f_group_name");
            dtsrc.Columns.Add("f_unit_name");
            dtsrc.Columns.Add("f_store_name");
            dtsrc.Columns.Add("f_count");
             dtsrc.Columns.Add("f_value");
             dtsrc.Columns.Add("f_price");
            dtsrc.Columns.Add("f_total");

            DataRow dr;

            foreach (DataGridViewRow row in dg_price.Rows)
            {
                dr = dtsrc.NewRow();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Each cell goes into the table column with the same index as its grid column,
                    // so a grid with more than ten columns would overflow the row. Cells in hidden
                    // columns print as "---" rather than being dropped, so the report layout does
                    // not shift.
                    if(cell.Visible== true) dr[cell.ColumnIndex]=cell.Value;
                    else dr[cell.ColumnIndex] = "---";

                }

                dtsrc.Rows.Add(dr);

            }
           
            // An empty grid returns here, before the settings query, so nothing is shown.
            if (dtsrc.Rows.Count == 0) { return; };

             
            // Only the first settings row is used; the code expects at least one row to exist.
            DataTable dt = db.pSelect("select * from tbl_print_setting");
          

            // The logo is passed to the report as Base64 text because report parameters are
            // strings; a missing logo becomes an empty string.
            byte[] theByte = dt.Rows[0]["logo"] as byte[];
            string strBase64 = theByte == null ? "" : Convert.ToBase64String(theByte);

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

            string tel = "";
            string mob = "";
            int defaultsize = Convert.ToInt32(dt.Rows[0]["defaultsize"]);


            // Two phone numbers are joined with a dash, for example "111" and "222" give
            // "111-222". If only one is present it is used alone, and if both are empty the result
            // is "".
            if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
            {
                tel = phone1 + "-" + phone2;
            }
            else
            {
                tel = phone1 + phone2;
            }


            if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
            {
                mob = mobile1 + "-" + mobile2;
            }
            else
            {
                mob = mobile1 + mobile2;
            }


            // Each registration value gets its Arabic label only when it is not empty, so blank
            // values print without a dangling label.
            if (!string.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" + segelt;
            }

            if (!string.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;
            }
            // The array holds exactly 16 parameters; adding one means raising the size and
            // defining it in both report layouts.
            ReportParameter[] rptParams = new ReportParameter[16];
            
            rptParams[0] = new ReportParameter("title", "بضاعة آخر المدة");
            
           
            rptParams[1] = new ReportParameter("branch", "الفرع:" + txtBranch.Text);
            rptParams[2] = new ReportParameter("company", company);
            rptParams[3] = new ReportParameter("phone", tel);
            rptParams[4] = new ReportParameter("mobile", mob);
            rptParams[5] = new ReportParameter("fax", fax);
            rptParams[6] = new ReportParameter("segelt", segelt);
            rptParams[7] = new ReportParameter("segels", segels);

            rptParams[8] = new ReportParameter("address", address);
            rptParams[9] = new ReportParameter("notice", notice);

            rptParams[10] = new ReportParameter("logo", strBase64);
            rptParams[11] = new ReportParameter("subtitle", "من: " +
                dateTimePicker1.Value.ToShortDateString() + " إلى:" +
                dateTimePicker2.Value.ToShortDateString());
           
            rptParams[12] = new ReportParameter("total_value","قيمة البضاعة:"+ txtTotalValue.Button_Text);
            rptParams[13] = new ReportParameter("total_value_arabic",txtCurrArabic.Button_Text);
            rptParams[14] = new ReportParameter("curr", "العملة:" + cboCurrency.Text);
            rptParams[15] = new ReportParameter("pricetype", "نمط التسعير:" + cbopriceType.Text);

            reportviewerlast frm = new reportviewerlast(dtsrc);

            // A defaultsize of 0 picks the A4 layout and 1 picks the A5 layout. Any other value
            // sets no embedded resource here.
            if (defaultsize == 0)
            {
                frm.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportlastA4.rdlc";
            }
            else if (defaultsize == 1)
            {
                frm.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportlastA5.rdlc";
            }

            // Parameters are set after the report resource is chosen, because they belong to the
            // chosen layout.
            frm.reportViewer1.LocalReport.SetParameters(rptParams);
           
            frm.ShowDialog();

        }

        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The context menu opens only when a row is already selected. The mouse-down handler
            // selects the row first, so the menu items can read SelectedRows[0].
            if (e.Button == MouseButtons.Right && dg_price.SelectedRows.Count > 0)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        private void dg_price_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right click moves the current cell and selection to the clicked row before the
            // click event shows the menu. Clicking a header gives an index of -1, and the empty
            // catch lets that click pass without changing the selection.
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    dg_price.CurrentCell = dg_price.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_price.Rows[e.RowIndex].Selected = true;
                    dg_price.Focus();
                }
                catch (Exception) { }
            }


        }

       

        /// <summary>
        /// Opens the item card for the selected row. The item id is found by looking up the item
        /// name, so a blank name stops here before any lookup.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            bool userActive = user.is_active("Frm_Items", frm_login.user_id);
            if (userActive == false)
            {
                message form = new message("ليس لديك صلاحية الوصول ");
                form.ShowDialog();
                return;
            }

            string itemname = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(itemname)) return;
            Items_class item = new Items_class();
            item.db = db;
            int itemId = item.getItemtId(itemname);

            // Shown non-modally, so this form stays usable while the item card is open.
            Frm_Items frm = new Frm_Items(itemId,"","");
            frm.Show();
        }

        /// <summary>
        /// Opens the movement form for the selected row's item, store and branch, after checking
        /// the user's permission for that form.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            bool userActive = user.is_active("frm_move_items", frm_login.user_id);
            if (userActive == false)
            {
                message form = new message("ليس لديك صلاحية الوصول ");
                form.ShowDialog();

                return;
            }
            string itemname = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            string itemsymbol = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
            string store = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_store"].Value);
            // With "all branches" checked the branch box is empty, so the logged-in user's branch
            // is used instead.
            string selected_branch = "";
            if (!string.IsNullOrEmpty(txtBranch.Text))
                selected_branch = txtBranch.Text;
            else selected_branch = frm_login.branch_name;
            if (string.IsNullOrEmpty(itemname)) return;
            // The movement form is given the item as symbol and name joined by a dash, for example
            // symbol "A12" and name "Bolt" give "A12-Bolt".
            string item = itemsymbol + "-" + itemname;
            frm_move_items frm = new frm_move_items(item, selected_branch, store);
            frm.Show();
        }

      

        /// <summary>
        /// Escape closes the form, Ctrl+S runs the preview and Ctrl+P runs the print. Each calls
        /// the button handler directly with null arguments.
        /// </summary>
        private void frm_first_items_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if(e.Control && e.KeyCode.ToString()=="S")
            {
                btn_preview_Click(null, null);
            }
            
                     else if(e.Control && e.KeyCode.ToString()=="P")
           {
             btn_print_Click(null, null);
            }
           
        }

       
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            // Only checkboxes placed directly on panelV are affected. Each change fires that
            // checkbox's CheckedChanged handler, which shows or hides the column and saves the
            // setting.
            foreach (CheckBox check in panelV.Controls.OfType<CheckBox>())
            {
                check.Checked = true;
            }
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (CheckBox check in panelV.Controls.OfType<CheckBox>())
            {
                check.Checked = false;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panelV.Visible = false;
        }

        /// <summary>
        /// Toggles the column panel and opens it to the left of the settings icon, with its top at
        /// the icon's vertical middle. It then starts a reload of the saved settings unless one is
        /// already running.
        /// </summary>
        private void pic_set_Click(object sender, EventArgs e)
        {
            if (panelV.Visible) panelV.Visible = false;
            else
            {
                panelV.Visible = true;
                panelV.Left = pic_set.Left - panelV.Width;
                panelV.Top = pic_set.Top + (pic_set.Height / 2);
            }
            col_visible();
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it only fills listcoltools. The grid and checkboxes are
        /// updated in RunWorkerCompleted on the UI thread.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }

        /// <summary>
        /// Returns one entry per settings row whose type_name equals this form's Name. Each entry
        /// carries nine visibility flags read in order, and the remaining constructor flags are
        /// always false.
        /// </summary>
        private List<Col_Form_class> col_visible()
        {
            DataTable dt = db.pSelect("select * from tbl_form_setting where type_name='" + this.Name+"'");
            
            List<Col_Form_class> col = new List<Col_Form_class>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
               
                // Convert.ToBoolean throws on a DBNull value, so these columns must not be null.
                bool col1 = Convert.ToBoolean(dt.Rows[i]["is_col_visible1"]);

                bool col2 = Convert.ToBoolean(dt.Rows[i]["is_col_visible2"]);

                bool col3 = Convert.ToBoolean(dt.Rows[i]["is_col_visible3"]);

                bool col4 = Convert.ToBoolean(dt.Rows[i]["is_col_visible4"]);

                bool col5 = Convert.ToBoolean(dt.Rows[i]["is_col_visible5"]);

                bool col6 = Convert.ToBoolean(dt.Rows[i]["is_col_visible6"]);
                
                bool col7 = Convert.ToBoolean(dt.Rows[i]["is_col_visible7"]);
                bool col8 = Convert.ToBoolean(dt.Rows[i]["is_col_visible8"]);

                bool col9 = Convert.ToBoolean(dt.Rows[i]["is_col_visible9"]);
                col.Add(new Col_Form_class("", col1, col2, col3, col4, col5, col6, col7, col8, col9,false,false,false,false,false,false,false,false,false,false,false,false,false,false));

            }
            return col;
        }

        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // This reads only the first settings row for this form; if the query failed or
            // returned no rows, the columns keep their visibility. Grid column 0 is never hidden
            // by these settings.
            if (e.Error != null || listcoltools == null || listcoltools.Count == 0) return;
            dg_price.Columns[1].Visible = listcoltools[0].is_col_visible1;
            dg_price.Columns[2].Visible = listcoltools[0].is_col_visible2;
            dg_price.Columns[3].Visible = listcoltools[0].is_col_visible3;
            dg_price.Columns[4].Visible = listcoltools[0].is_col_visible4;
            dg_price.Columns[5].Visible = listcoltools[0].is_col_visible5;
            dg_price.Columns[6].Visible = listcoltools[0].is_col_visible6;
            dg_price.Columns[7].Visible = listcoltools[0].is_col_visible7;
            dg_price.Columns[8].Visible = listcoltools[0].is_col_visible8;
            dg_price.Columns[9].Visible = listcoltools[0].is_col_visible9;
            

         

            // Setting Checked fires CheckedChanged only when the value actually changes. Loading
            // can therefore write the same value back through Col_Form_class.update, but it does
            // no harm because the value is unchanged.
            check_col1.Checked = listcoltools[0].is_col_visible1;

            check_col2.Checked = listcoltools[0].is_col_visible2;

            check_col3.Checked = listcoltools[0].is_col_visible3;

            check_col4.Checked = listcoltools[0].is_col_visible4;

            check_col5.Checked = listcoltools[0].is_col_visible5;

            check_col6.Checked = listcoltools[0].is_col_visible6;
            check_col7.Checked = listcoltools[0].is_col_visible7;
            check_col8.Checked = listcoltools[0].is_col_visible8;

            check_col9.Checked = listcoltools[0].is_col_visible9;
           
            // Runs after both the grid columns and the checkboxes reflect the loaded settings.
            set_vis_cell();
         }

        /// <summary>
        /// Shows or hides grid column 1 and saves the choice for this form under column number 1.
        /// The handlers below follow the same pattern, one column number each.
        /// </summary>
        private void check_col1_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col1.Checked) dg_price.Columns[1].Visible = true;
            else dg_price.Columns[1].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col1.Checked, this.Name, 1);
        }

        private void check_col2_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col2.Checked) dg_price.Columns[2].Visible = true;
            else dg_price.Columns[2].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col2.Checked, this.Name, 2);
        }

        private void check_col3_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col3.Checked) dg_price.Columns[3].Visible = true;
            else dg_price.Columns[3].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col3.Checked, this.Name, 3);
        }

        private void check_col4_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col4.Checked) dg_price.Columns[4].Visible = true;
            else dg_price.Columns[4].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col4.Checked, this.Name, 4);
        }

        private void check_col5_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col5.Checked) dg_price.Columns[5].Visible = true;
            else dg_price.Columns[5].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col5.Checked, this.Name, 5);
        }

        private void check_col6_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col6.Checked) dg_price.Columns[6].Visible = true;
            else dg_price.Columns[6].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col6.Checked, this.Name, 6);
        }

        private void check_col7_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col7.Checked) dg_price.Columns[7].Visible = true;
            else dg_price.Columns[7].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col7.Checked, this.Name, 7);
        }

        private void check_col8_CheckedChanged(object sender, EventArgs e)
        {
            // While this checkbox is disabled, the handler changes neither the grid nor the saved
            // setting.
            if (!check_col8.Enabled) return;
            if (check_col8.Checked) dg_price.Columns[8].Visible = true;
            else dg_price.Columns[8].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col8.Checked, this.Name, 8);
        }

        private void check_col9_CheckedChanged(object sender, EventArgs e)
        {
            if (!check_col9.Enabled) return;
            if (check_col9.Checked) dg_price.Columns[9].Visible = true;
            else dg_price.Columns[9].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col9.Checked, this.Name, 9);
        }

       

        private void check_col10_CheckedChanged(object sender, EventArgs e)
        {
            if (!check_col9.Enabled) return;
            if (check_col9.Checked) dg_price.Columns[10].Visible = true;
            else dg_price.Columns[10].Visible = false;
            Col_Form_class col = new Col_Form_class();
            col.update(check_col9.Checked, this.Name, 10);
        }

        /// <summary>
        /// Checking "all branches" clears and locks the branch box and its picker button. An empty
        /// branch box is what the print and movement actions read as no specific branch. Unchecking
        /// restores the logged-in user's branch.
        /// </summary>
        private void checkAllBranch_CheckedChanged(object sender, EventArgs e)
        {
            if (checkAllBranch.Checked)
            {
                txtBranch.Text = "";
                txtBranch.Enabled = false;
                txtBranch.BackColor = System.Drawing.Color.White;
                shadi_Round_Button6.Enabled = false;

            }
            else
            {
                txtBranch.Text = frm_login.branch_name;
                txtBranch.Enabled = true;
                txtBranch.BackColor = System.Drawing.Color.White;
                shadi_Round_Button6.Enabled = true;
            }
        }

        private void cbopriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
        
        }

        private void cboUnits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

       

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-created components when disposing from code, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


      
       

        #region class function
        private void load()
        {

            // Starts loading the saved column visibility in the background while the rest of the
            // setup runs on the UI thread.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }


            
            // Currencies are listed in id order and the first one is selected. The selection
            // handler is then called directly, so the code that depends on the currency runs once
            // at startup.
            DataTable dtc = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dtc;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;
            cboCurrency_SelectedIndexChanged(null, null);

            txtBranch.Text = frm_login.branch_name;

            // Finds the largest number of unit rows any single item has in tbl_units. For example,
            // items with 1, 3 and 2 units give 3.
            DataTable dt = db.pSelect("select max(max_count) from (select count(f_item_id) as max_count from tbl_units group by f_item_id)as xx");
            // If the query returns no value, the conversion fails and count stays 0.
            int count = 0;
            try
            {
                count = Convert.ToInt32(dt.Rows[0][0]);
            }
            catch (Exception) { }

            // Adds one numbered unit choice per level, so a maximum of 3 gives choices 1 to 3.
            for (int i = 1; i <= count; i++)
            {
                cboUnits.Items.Add("الواحدة " + i);
            }
            cboUnits.SelectedIndex = 0;

            cboPeriod.SelectedIndex = 4;

            cbopriceType.SelectedIndex = 0;
            this.tool_tip_next.SetToolTip(pic_next, "التالي");
            this.tool_tip_perv.SetToolTip(pic_prev, "السابق");
            this.tool_tip_max.SetToolTip(pic_max, "ملئ الشاشة");
            this.tool_tip_clear.SetToolTip(pic_erase, "مسح");
            this.tool_tip_find.SetToolTip(pic_find, "بحث");

         
        }
        
        #endregion


    }
}
