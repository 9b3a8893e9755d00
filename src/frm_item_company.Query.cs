/*
 * Builds and runs a per-company item report. btn_preview_Click checks the user's permission, turns
 * the item, group, store and branch boxes into SQL filter text, and hands that text with the
 * chosen company and options to backgroundWorker1. When the worker completes, fill_dg writes the
 * listresult field into dg_price and calculate sums its money columns into the total labels. A
 * search box steps through rows whose second cell starts with the typed text, keeping the matching
 * row indexes in index_match_list and its position in the field i. A panel of check boxes shows or
 * hides grid columns and saves each choice through Col_Form_class.update;
 * backgroundWorkerColVisible reads the saved choices back, and load2 fills the combo boxes and
 * starts that reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_item_company : Form
    {
        private void btn_preview_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class();
            users.db = db;
            // The permission key is the form name and the button name joined by an underscore. A
            // user without it sees a message box and nothing else runs.
            if (!users.is_active(this.Name + "_" + btn_preview.Name, frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }

            // A click while a report is still running is ignored, so only one RunWorkerAsync call
            // is ever pending on this worker.
            if (backgroundWorker1.IsBusy)
            {
                return;
            }
            if (string.IsNullOrEmpty(txt_company.Text))
            {
                // The prompt is shown beside the company box for 5000 ms. The first tab is then
                // selected so that the box is on screen when it takes focus.
                toolTip1.Show("الرجاء اختر الشركة", txt_company, 0);
                toolTip1.Show("الرجاء اختر الشركة", txt_company, 5000);
                tabControl1.SelectTab(0);
                txt_company.Focus();
                return;
            }

            // The totals and the progress bar are reset before the worker starts. The progress
            // bar's Maximum of 100 matches the percentages that backgroundWorker1_ProgressChanged
            // assigns.
            txtTotalValue.Button_Text = "0";
            txtTotalSell.Button_Text = "0";
            txtTotalCoast.Button_Text = "0";
            txtWin.Button_Text = "0";
            shadi_Label17.Button_Text = "0";
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;

            Items_class display_item_class = new Items_class();
            Store_Class display_store_class = new Store_Class();
            Groups_class groupsClass = new Groups_class();
            Client_class client = new Client_class();
            Mandob_class mandob_class = new Mandob_class();
            mandob_class.db = db;
            display_item_class.db = db;
            display_store_class.db = db;
            groupsClass.db = db;
            client.db = db;

            string strItemName = txtItemName.Text;
            // Text of the form "code-name" is cut to the second segment. For example, "12-Soap"
            // becomes "Soap", and with more dashes only the second piece is kept, so "A-B-C" gives
            // "B".
            if (strItemName.Contains('-'))
            {
                strItemName = strItemName.Split('-')[1];
            }
            string strGroupName = txtGroup.Text;
            if (strGroupName.Contains('-'))
            {
                strGroupName = strGroupName.Split('-')[1];
            }
            string strStoreName = txtStore.Text;
            int unit_index = cboUnits.SelectedIndex;

            int itemId = 0;
            // If the box is empty, the filter is " f_item_id<>0". Otherwise it is "f_item_id="
            // followed by the looked-up id, for example "f_item_id=3".
            string itemNameWhere = " f_item_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(strItemName))
                {
                    itemNameWhere = " f_item_id<>0";
                }
                else
                {
                    itemId = display_item_class.getItemtId(strItemName);
                    itemNameWhere = "f_item_id=" + itemId;
                }
            }
            catch (Exception ee)
            {
                // If the lookup throws, the message is discarded and itemNameWhere keeps "
                // f_item_id<>-1", so the report is not narrowed by item.
                string ee1;
                ee1 = ee.Message;
            }

            int groupId = 0;
            string strGroupNameWhere = " f_group_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(strGroupName))
                {
                    strGroupNameWhere = " f_group_id<>-1";
                }
                else
                {
                    groupId = groupsClass.getGrouptId(strGroupName);
                    strGroupNameWhere = "(f_group_id=" + groupId + ")";
                    // resultID is reset before PopulateTreeView runs, and every id it holds
                    // afterwards is OR-ed onto the filter. For example, with group 5 and resultID
                    // {7, 9} the filter becomes "(f_group_id=5)or (f_group_id=7) or (f_group_id=9)
                    // ".
                    resultID = new List<int>();
                    PopulateTreeView(groupId);
                    for (int i = 0; i < resultID.Count; i++)
                    {
                        strGroupNameWhere = strGroupNameWhere + "or (f_group_id=" + resultID[i] + ") ";
                    }
                }
            }
            catch (Exception ee)
            {
                // If the group lookup throws, the filter stays " f_group_id<>-1", and any OR terms
                // already appended stay in place.
                string ee1;
                ee1 = ee.Message;
            }

            // Branch_name
            string branch_name = "";
            branch_name = txtBranch.Text;
            // An empty branch box falls back to branch 1. The branch lookup below is outside any
            // try block, so an exception it raises leaves the click handler.
            string whereBranch = " f_branch_id=1";
            if (string.IsNullOrEmpty(branch_name))
            {
                whereBranch = " f_branch_id=1";
            }
            else
            {
                Branch_Class branch_Class = new Branch_Class();
                branch_Class.db = db;
                int branch_id = branch_Class.getbranchtId(branch_name);
                whereBranch = " f_branch_id=" + branch_id;
            }
            int storeId = 0;
            string strStoreNameWhere = " f_group_id<>-1";
            try
            {
                if (string.IsNullOrEmpty(strStoreName))
                {
                    // An empty store box keeps every store with " f_store_id<>-1".
                    strStoreNameWhere = " f_store_id<>-1";
                }
                else
                {
                    storeId = display_store_class.getStoretId(strStoreName);
                    strStoreNameWhere = "f_store_id=" + storeId;
                }
            }
            catch (Exception ee)
            {
                string ee1;
                ee1 = ee.Message;
            }

            // The group terms are wrapped in parentheses so that their ORs do not mix with the
            // ANDs around them. For example: "where f_item_id=3 and ((f_group_id=5)) and
            // f_store_id=2 and  f_branch_id=1".
            string wherestr = "where " + itemNameWhere + " and (" + strGroupNameWhere + ") and " + strStoreNameWhere + " and " + whereBranch;
            // whereMtoya is the same filter without the item term, so it covers every item in the
            // chosen groups, store and branch.
            string whereMtoya = "where  (" + strGroupNameWhere + ") and " + strStoreNameWhere + " and " + whereBranch;

            List<Myclass> temp = new List<Myclass>();
            int int_sellprice_type = cbopriceType.SelectedIndex;
            double cur_value = System.Convert.ToDouble(txtCurValue.Text);
            Company_Factory_class comClass = new Company_Factory_class();
            comClass.db = db;
            int intClient = comClass.getCompanytId(txt_company.Text);
            // The company id, both filters, the unit index, the period index, the price type and
            // the value are passed to the worker as the single Myclass in this list.
            temp.Add(new Myclass(intClient, wherestr, whereMtoya, unit_index, cboPeriod.SelectedIndex, int_sellprice_type, cur_value));
            backgroundWorker1.RunWorkerAsync(temp);
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Value must stay between the bar's Minimum and the Maximum of 100 set in
            // btn_preview_Click. Setting it outside that range throws ArgumentOutOfRangeException.
            progressBar1.Value = e.ProgressPercentage;
        }

        public void calculate()
        {
            double x1 = 0, x2 = 0, x3 = 0, x4 = 0, x5 = 0;
            for (int i = 0; i < dg_price.Rows.Count; i++)
            {
                // All five sums share one try block. If, for example, cl_sell cannot be converted,
                // that row's cl_total and cl_total_item_value are already added, and its cl_sell,
                // cl_coast and cl_win are skipped.
                try
                {
                    x1 = x1 + Convert.ToDouble(dg_price.Rows[i].Cells["cl_total"].Value);
                    x2 = x2 + Convert.ToDouble(dg_price.Rows[i].Cells["cl_total_item_value"].Value);
                    x3 = x3 + Convert.ToDouble(dg_price.Rows[i].Cells["cl_sell"].Value);
                    x4 = x4 + Convert.ToDouble(dg_price.Rows[i].Cells["cl_coast"].Value);
                    x5 = x5 + Convert.ToDouble(dg_price.Rows[i].Cells["cl_win"].Value);
                }
                catch (Exception)
                {
                }
            }
            // cl_total goes into txtTotalValue, and cl_total_item_value goes into shadi_Label17.
            txtTotalValue.Button_Text = x1.ToString();

            shadi_Label17.Button_Text = x2.ToString();
            txtTotalSell.Button_Text = x3.ToString();
            txtTotalCoast.Button_Text = x4.ToString();
            txtWin.Button_Text = x5.ToString();

            Client_class client = new Client_class();
            client.db = db;
            Branch_Class branch = new Branch_Class();
            branch.db = db;
            int m = client.getClienttId(txt_company.Text);
            int n = branch.getbranchtId(txtBranch.Text);
        }

        private void fill_dg(List<Item_Company_class> listresult)
        {
            // The grid is emptied even when the list is empty, so an empty result never leaves
            // rows from the previous run on screen.
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {
                return;
            }
            // Rows.Add(count) creates all the rows in one call, so the index i used in the loop
            // exists for each list entry.
            dg_price.Rows.Add(listresult.Count);
            {
                for (int i = 0; i < listresult.Count; i++)
                {
                    // cl_n is a 1-based serial number, so the first list entry shows 1.
                    dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                    dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].f_item_name;
                    dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].f_item_symbol;
                    dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].f_group_name;
                    dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].f_unit_name;
                    dg_price.Rows[i].Cells["cl_store"].Value = listresult[i].f_store_name;
                    dg_price.Rows[i].Cells["cl_prev_ras"].Value = listresult[i].f_prev_ras;
                    dg_price.Rows[i].Cells["cl_ras_now"].Value = listresult[i].f_ras_now;
                    dg_price.Rows[i].Cells["cl_total"].Value = listresult[i].f_total;
                    dg_price.Rows[i].Cells["cl_input"].Value = listresult[i].f_input;
                    dg_price.Rows[i].Cells["cl_output"].Value = listresult[i].f_output;
                    dg_price.Rows[i].Cells["cl_price"].Value = listresult[i].f_avg;

                    dg_price.Rows[i].Cells["cl_total_item_value"].Value = listresult[i].f_total_item_value;
                    dg_price.Rows[i].Cells["cl_sell"].Value = listresult[i].f_total_sell;
                    dg_price.Rows[i].Cells["cl_coast"].Value = listresult[i].f_total_coast;
                    dg_price.Rows[i].Cells["cl_win"].Value = listresult[i].f_win;
                }
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dg_price.Rows.Clear();
            // A run that failed shows nothing rather than the previous run's rows.
            if (e.Error != null)
                listresult = new List<Item_Company_class>();
            // An empty or failed run only hides the progress bar. The totals stay at the zeros set
            // in btn_preview_Click.
            if (listresult.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }
            try
            {
                dg_price.Rows.Add(listresult.Count);
            }
            catch (Exception)
            {
                return;
            }
            // fill_dg runs before calculate, because calculate reads its sums back from the grid
            // cells.
            fill_dg(listresult);
            calculate();
            progressBar1.Visible = false;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void txt_search_Enter(object sender, EventArgs e)
        {
            // The text is cleared only when it still equals the placeholder that txt_search_Leave
            // puts back. Text the user typed is left alone.
            if (txt_search.Text.Equals("بحث عن مادة"))
            {
                txt_search.Clear();
                lbl_match_num.Button_Text = "";
            }
        }

        private void txt_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class item = new Items_class();
                item.db = db;
                string error = "";
                // On Enter, get_items resolves the typed text. If the result contains a dash, only
                // the part after the first dash is kept. The same match step as the find button
                // then runs.
                string str = item.get_items(txt_search.Text, 1, false, ref error);
                if (str.Contains('-'))
                {
                    txt_search.Text = str.Split('-')[1];
                }
                pic_find_Click(null, null);
            }
        }

        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The search for Enter already ran on key-down.
                e.Handled = true;
            }
            // An empty box removes the highlight, hides the match count and hides the erase, next
            // and previous buttons. Any other text shows those three buttons.
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                clear_selection();
                lbl_match_num.Button_Text = "";
                shadi_Simple_Group5.Visible = false;
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }
            else
            {
                pic_erase.Visible = true;
                pic_next.Visible = true;
                pic_prev.Visible = true;
            }
        }

        private void txt_search_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                // Putting the placeholder back makes txt_search_Enter clear it again the next time
                // the box takes focus.
                txt_search.Text = "بحث عن مادة";
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }
        }

        private void pic_prev_Click(object sender, EventArgs e)
        {
            select_match(false);
        }

        private void pic_next_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        private void pic_erase_Click(object sender, EventArgs e)
        {
            txt_search.Clear();
            txt_search.Focus();
            lbl_match_num.Button_Text = "";
            shadi_Simple_Group5.Visible = false;
            clear_selection();
        }

        private void pic_find_Click(object sender, EventArgs e)
        {
            select_match(true);
        }

        private void clear_selection()
        {
            // The selection colours of column 1 are set back to MediumSlateBlue on White for every
            // row, which undoes the yellow and green that select_match leaves on matched cells.
            foreach (DataGridViewRow c in dg_price.Rows)
            {
                c.Cells[1].Style.SelectionBackColor = Color.MediumSlateBlue;
                c.Cells[1].Style.SelectionForeColor = Color.White;
            }
        }

        private int num_match()
        {
            int num = 0;

            // The list is rebuilt on each call and holds the grid indexes of matching rows in grid
            // order. The comparison is a case-insensitive "starts with" on column 1 using the
            // invariant culture.
            index_match_list = new List<int>();
            try
            {
                dg_price.ClearSelection();
                foreach (DataGridViewRow c in dg_price.Rows)
                {
                    // If a row's column 1 is empty, Value is null and ToString throws. The catch
                    // then ends the scan, so num and the list cover only the rows before that one.
                    if (c.Cells[1].Value.ToString().StartsWith(txt_search.Text, true, System.Globalization.CultureInfo.InvariantCulture))
                    {
                        index_match_list.Add(c.Index);
                        num++;
                    }
                }
            }
            catch (Exception)
            {
            }
            return num;
        }

        private void select_match(bool is_next)
        {
            // An empty box, or one that still shows the placeholder, does not search.
            if (string.IsNullOrEmpty(txt_search.Text))
                return;
            if (txt_search.Text.Equals("بحث عن مادة"))
                return;

            // num_match rebuilds index_match_list before the cursor moves, so the cursor always
            // steps through the current matches.
            lbl_match_num.Button_Text = num_match() + " تطابق";
            shadi_Simple_Group5.Visible = true;
            int row_index;
            try
            {
                dg_price.ClearSelection();
                // The field i is a cursor into index_match_list that wraps at both ends. With 3
                // matches, next from 2 goes to 0, and previous from 0 goes to 2.
                if (is_next)
                    i++;
                else
                    i--;
                if (i > index_match_list.Count - 1)
                    i = 0;
                else if (i < 0)
                    i = index_match_list.Count - 1;

                // With no matches, i is reset to 0 and this indexer throws. The catch then leaves
                // nothing selected.
                row_index = index_match_list[i];

                // The grid scrolls so that the matched row is the first one shown. The matched
                // cell is then selected and coloured through its own Style, so the colour stays
                // until clear_selection resets it.
                dg_price.FirstDisplayedScrollingRowIndex = row_index;
                dg_price.Rows[row_index].Cells[1].Selected = true;

                dg_price.Rows[row_index].Cells[1].Style.SelectionBackColor = Color.Yellow;
                dg_price.Rows[row_index].Cells[1].Style.SelectionForeColor = Color.Green;
            }
            catch (Exception)
            {
            }
        }

        private void pic_set_Click(object sender, EventArgs e)
        {
            if (panelV.Visible)
                panelV.Visible = false;
            else
            {
                panelV.Visible = true;
                // When shown, the panel is placed just to the left of pic_set, with its top edge
                // at pic_set's vertical middle.
                panelV.Left = pic_set.Left - panelV.Width;
                panelV.Top = pic_set.Top + (pic_set.Height / 2);
            }
            col_visible();
            // The saved column settings are read again on each toggle, unless a read is still
            // running.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
            //Check All
            foreach (CheckBox ctr in panelV.Controls.OfType<CheckBox>())
            {
                // Each Checked change raises that box's CheckedChanged handler, which shows or
                // hides its column and saves the new value.
                ctr.Checked = true;
            }
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            //Clear All
            foreach (CheckBox ctr in panelV.Controls.OfType<CheckBox>())
            {
                ctr.Checked = false;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            //close panel
            panelV.Visible = false;
        }

        private List<Col_Form_class> col_visible()
        {
            // The settings rows are chosen by the form's Name, so every form keeps its own rows.
            // Convert.ToBoolean throws if a flag is DBNull.
            DataTable t = db.pSelect("select * from tbl_form_setting where type_name='" + this.Name + "'");
            List<Col_Form_class> templist = new List<Col_Form_class>();
            for (int i = 0; i < t.Rows.Count; i++)
            {
                bool col1 = Convert.ToBoolean(t.Rows[i]["is_col_visible1"]);
                bool col2 = Convert.ToBoolean(t.Rows[i]["is_col_visible2"]);
                bool col3 = Convert.ToBoolean(t.Rows[i]["is_col_visible3"]);
                bool col4 = Convert.ToBoolean(t.Rows[i]["is_col_visible4"]);
                bool col5 = Convert.ToBoolean(t.Rows[i]["is_col_visible5"]);
                bool col6 = Convert.ToBoolean(t.Rows[i]["is_col_visible6"]);
                bool col7 = Convert.ToBoolean(t.Rows[i]["is_col_visible7"]);
                bool col8 = Convert.ToBoolean(t.Rows[i]["is_col_visible8"]);
                bool col9 = Convert.ToBoolean(t.Rows[i]["is_col_visible9"]);
                bool col10 = Convert.ToBoolean(t.Rows[i]["is_col_visible10"]);
                bool col11 = Convert.ToBoolean(t.Rows[i]["is_col_visible11"]);
                bool col12 = Convert.ToBoolean(t.Rows[i]["is_col_visible12"]);
                bool col13 = Convert.ToBoolean(t.Rows[i]["is_col_visible13"]);
                bool col14 = Convert.ToBoolean(t.Rows[i]["is_col_visible14"]);
                bool col15 = Convert.ToBoolean(t.Rows[i]["is_col_visible15"]);

                // Only the 15 column flags are read from each row. The remaining eight flags of
                // Col_Form_class are set to false.
                templist.Add(new Col_Form_class("",
                    col1, col2, col3, col4, col5,
                    col6, col7, col8, col9, col10, col11, col12, col13, col14, col15,
                    false, false, false, false, false, false, false, false));
            }
            return templist;
        }

        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on a worker thread and only assigns listcoltools. The grid and the check
            // boxes are changed in the completed handler, which runs back on the form's thread.
            listcoltools = col_visible();
        }

        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only the first settings row is used, and only columns and boxes 1 to 12 are set
            // here, although col_visible reads 15 flags.
            if (listcoltools.Count == 0)
                return;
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
            dg_price.Columns[11].Visible = listcoltools[0].is_col_visible11;
            dg_price.Columns[12].Visible = listcoltools[0].is_col_visible12;

            // Assigning Checked raises CheckedChanged only when the value changes. The handler
            // then sets the column again and calls update with the value just read.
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
            check_col11.Checked = listcoltools[0].is_col_visible11;
            check_col12.Checked = listcoltools[0].is_col_visible12;
        }

        private void check_col1_CheckedChanged(object sender, EventArgs e)
        {
            // Column N follows check box N, and the choice is saved with the form's Name and the
            // column number N. Column 0 is never toggled by any box.
            if (check_col1.Checked)
                dg_price.Columns[1].Visible = true;
            else
                dg_price.Columns[1].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col1.Checked, this.Name, 1);
        }

        private void check_col2_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col2.Checked)
                dg_price.Columns[2].Visible = true;
            else
                dg_price.Columns[2].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col2.Checked, this.Name, 2);
        }

        private void check_col3_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col3.Checked)
                dg_price.Columns[3].Visible = true;
            else
                dg_price.Columns[3].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col3.Checked, this.Name, 3);
        }

        private void check_col4_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col4.Checked)
                dg_price.Columns[4].Visible = true;
            else
                dg_price.Columns[4].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col4.Checked, this.Name, 4);
        }

        private void check_col5_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col5.Checked)
                dg_price.Columns[5].Visible = true;
            else
                dg_price.Columns[5].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col5.Checked, this.Name, 5);
        }

        private void check_col6_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col6.Checked)
                dg_price.Columns[6].Visible = true;
            else
                dg_price.Columns[6].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col6.Checked, this.Name, 6);
        }

        private void check_col7_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col7.Checked)
                dg_price.Columns[7].Visible = true;
            else
                dg_price.Columns[7].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col7.Checked, this.Name, 7);
        }

        private void check_col8_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col8.Checked)
                dg_price.Columns[8].Visible = true;
            else
                dg_price.Columns[8].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col8.Checked, this.Name, 8);
        }

        private void check_col9_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col9.Checked)
                dg_price.Columns[9].Visible = true;
            else
                dg_price.Columns[9].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col9.Checked, this.Name, 9);
        }

        private void check_col10_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col10.Checked)
                dg_price.Columns[10].Visible = true;
            else
                dg_price.Columns[10].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col10.Checked, this.Name, 10);
        }

        private void check_col11_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col11.Checked)
                dg_price.Columns[11].Visible = true;
            else
                dg_price.Columns[11].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col11.Checked, this.Name, 11);
        }

        private void check_col12_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col12.Checked)
                dg_price.Columns[12].Visible = true;
            else
                dg_price.Columns[12].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col12.Checked, this.Name, 12);
        }

        /// <summary>
        /// Rows alternate between two background colours by index parity, so rows 0, 2, 4 share one
        /// colour and rows 1, 3, 5 share the other.
        /// </summary>
        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void check_col13_CheckedChanged(object sender, EventArgs e)
        {
            // Columns 13 to 15 are toggled and saved here the same way, but the completed handler
            // does not reload them.
            if (check_col13.Checked)
                dg_price.Columns[13].Visible = true;
            else
                dg_price.Columns[13].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col13.Checked, this.Name, 13);
        }

        private void check_col14_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col14.Checked)
                dg_price.Columns[14].Visible = true;
            else
                dg_price.Columns[14].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col14.Checked, this.Name, 14);
        }

        private void check_col15_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col15.Checked)
                dg_price.Columns[15].Visible = true;
            else
                dg_price.Columns[15].Visible = false;

            Col_Form_class result = new Col_Form_class();
            result.update(check_col15.Checked, this.Name, 15);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call (disposing is
            // true), not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void load2()
        {
            // The column settings are read in the background while the rest of the form is filled.
            if (!backgroundWorkerColVisible.IsBusy)
                backgroundWorkerColVisible.RunWorkerAsync();
            DataTable t1 = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = t1;
            cboCurrency.DisplayMember = "curr_name";
            // Selecting index 0 assumes tbl_curr has at least one row; on an empty table this
            // assignment throws. The change handler is then called directly so that it runs for
            // the first currency.
            cboCurrency.SelectedIndex = 0;
            cboCurrency_SelectedIndexChanged(null, null);
            txtBranch.Text = frm_login.branch_name;
            // This returns the largest number of unit rows that any single item has. For example,
            // if one item has 2 units and another has 3, it gives 3, and entries 1, 2 and 3 are
            // added.
            DataTable data_check_unit = db.pSelect("select max(max_count) from (select count(f_item_id) as max_count from tbl_units group by f_item_id)as xx");
            int max_units = 0;
            try
            {
                // If the query returns no usable number, max_units stays 0 and no unit entries are added.
                max_units = Convert.ToInt32(data_check_unit.Rows[0][0]);
            }
            catch (Exception)
            {
            }
            for (int i = 1; i <= max_units; i++)
            {
                cboUnits.Items.Add("الواحدة " + i);
            }
            // SelectedIndex is set only when at least one unit entry exists. btn_preview_Click
            // sends this zero-based index as the unit index.
            if (cboUnits.Items.Count > 0)
                cboUnits.SelectedIndex = 0;
            // The period and price type combo boxes start at fixed default indexes.
            cboPeriod.SelectedIndex = 4;
            cbopriceType.SelectedIndex = 0;

            tool_tip_next.SetToolTip(pic_next, "التالي");
            tool_tip_perv.SetToolTip(pic_prev, "السابق");
            tool_tip_clear.SetToolTip(pic_erase, "مسح");
            tool_tip_find.SetToolTip(pic_find, "بحث");
        }
    }
}
