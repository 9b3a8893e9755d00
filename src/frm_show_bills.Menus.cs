/*
 * Handles the bill form's printing, grid editing and context menu actions for the items grid
 * `dg_items`. Printing copies every grid row by column position into a table and reads the first
 * row of `tbl_print_setting`. It then builds the report parameters and picks a report layout from
 * the `billsize` setting. Most other handlers first check a permission key through
 * `Users_class.is_active`, show a message dialog if it fails, and otherwise open another form for
 * the row under `dg_items.CurrentRow`. Two menu items convert the shown bill into a sell bill and
 * reload the current bill afterwards, and a background worker fills `listcoltools` before its
 * completion handler applies it to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ShadiControlLibrary;
using Cyotek.Windows.Forms;
using System.ServiceProcess;

namespace Melrero
{
    public partial class frm_show_bills : Form
    {
        /// <summary>
        /// Prints the shown bill as a local report: checks permission, copies the grid into a
        /// table, formats company details from the print settings, fills 17 report parameters and
        /// opens `reportviewerbills` modally.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            // The permission key joins the form name and the button name with an underscore, so
            // renaming either control changes the key that must exist for the user.
            if (!u.is_active(this.Name + "_" + btn_print.Name, frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                DataTable dt;

                DataTable dt1;

                // The 16 columns are matched to grid cells by position, not by name, so their
                // order has to follow the column order of `dg_items`. The name `xx` and the column
                // names are what the report data set sees.
                dt = new System.Data.DataTable();
                dt.TableName = "xx";
                dt.Columns.Add("id");
                dt.Columns.Add("n");
                dt.Columns.Add("item");
                dt.Columns.Add("symbol");
                dt.Columns.Add("unit");
                dt.Columns.Add("value");
                dt.Columns.Add("price");
                dt.Columns.Add("total");
                dt.Columns.Add("discountpercent");
                dt.Columns.Add("discount");
                dt.Columns.Add("extarpercent");
                dt.Columns.Add("extra");
                dt.Columns.Add("safi");
                dt.Columns.Add("prize");
                dt.Columns.Add("date");
                dt.Columns.Add("serial");

                // Each grid cell value lands in the table column with the same index. A grid with
                // more than 16 columns would make the indexer throw, and a reordered grid would
                // put values under the wrong report fields.
                foreach (DataGridViewRow row in dg_items.Rows)
                {
                    DataRow dr1 = dt.NewRow();
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        dr1[cell.ColumnIndex] = cell.Value;
                    }
                    dt.Rows.Add(dr1);

                }

                // Nothing is printed for an empty grid. This return comes before the settings
                // query, so an empty bill never touches `tbl_print_setting`.
                if (dt.Rows.Count == 0) return;
                // Only the first settings row is read. `Rows[0]` throws when the table has no row,
                // so a printable bill needs at least one settings record.
                dt1 = db.pSelect("select * from tbl_print_setting");
                // The logo bytes are passed to the report as Base64 text. A null or non-byte value
                // becomes an empty string, so the report gets no image instead of failing.
                byte[] image = dt1.Rows[0]["logo"] as byte[];
                string logo = image == null ? "" : System.Convert.ToBase64String(image);
                string compan = System.Convert.ToString(dt1.Rows[0]["company"]);
                string ph1 = System.Convert.ToString(dt1.Rows[0]["phone1"]);
                string ph2 = System.Convert.ToString(dt1.Rows[0]["phone2"]);
                string mob1 = System.Convert.ToString(dt1.Rows[0]["mobile1"]);
                string mob2 = System.Convert.ToString(dt1.Rows[0]["mobile2"]);
                string fax = System.Convert.ToString(dt1.Rows[0]["fax"]);
                string address = System.Convert.ToString(dt1.Rows[0]["address"]);
                string notice = System.Convert.ToString(dt1.Rows[0]["notice"]);
                string segelt = System.Convert.ToString(dt1.Rows[0]["segelt"]);
                string segels = System.Convert.ToString(dt1.Rows[0]["segels"]);

                String compinfo = "";
                // `billsize` selects both the details layout below and the report resource. 0
                // means A4, 1 means A5, and any other value uses the third resource. Only the
                // value 2 gets the short details block.
                int billsize = System.Convert.ToInt32(dt1.Rows[0]["billsize"]);
                // Two phones are joined with a dash: "111" and "222" give "111-222". If either one
                // is empty, plain concatenation leaves only the other, or an empty string when
                // both are empty.
                if (!(String.IsNullOrEmpty(ph1)) && !(String.IsNullOrEmpty(ph2)))
                {
                    compinfo = ph1 + "-" + ph2;
                }
                else
                {
                    compinfo = ph1 + ph2;
                }
                string mobi = "";
                // Same joining rule for the mobiles: "0911" and "0922" give "0911-0922", and a
                // single mobile stands alone.
                if (!(String.IsNullOrEmpty(mob1)) && !(String.IsNullOrEmpty(mob2)))
                {
                    mobi = mob1 + "-" + mob2;
                }
                else
                {
                    mobi = mob1 + mob2;
                }
                // The registration values get their labels only when they are present, so the
                // checks further down can still test them for emptiness.
                if (!(String.IsNullOrEmpty(segelt)))
                {
                    segelt = "س.ت:" + segelt;
                }
                if (!(String.IsNullOrEmpty(segels)))
                {
                    segels = "س.ص:" + segels;
                }
                string comDetails = "";
                // Every size except 2 shows the joined phones and mobiles on one line, then both
                // registration values on a further line.
                if (!(billsize == 2))
                {
                    // The address is followed by a line break only when it is non-empty, so a
                    // missing address does not leave a blank first line.
                    comDetails = address;
                    if (!(String.IsNullOrEmpty(address)))
                    {
                        comDetails += Environment.NewLine;
                    }


                    if (!(String.IsNullOrEmpty(compinfo))) comDetails = comDetails + "Tel:" + compinfo;
                    if (!(String.IsNullOrEmpty(mobi))) comDetails = comDetails + "   Mob:" + mobi;
                    // The two registration values are placed on a new line separated by three
                    // spaces. If `segels` is empty, `segelt` is appended directly after the phone
                    // line instead.
                    if (!(String.IsNullOrEmpty(segels))) comDetails = comDetails + Environment.NewLine + segels;
                    if (!(String.IsNullOrEmpty(segelt))) comDetails = comDetails + "   " + segelt;

                }
                else
                {
                    // Size 2 uses the short block: address, then at most one phone and one mobile,
                    // with the registration values left out.
                    comDetails = address;
                    if (!(String.IsNullOrEmpty(address)))
                    {
                        comDetails += Environment.NewLine;
                    }


                    // Only the first non-empty phone is shown. With ph1 empty and ph2 "222", the
                    // line reads "Tel:222", and the same fallback applies to the mobiles.
                    if (!(String.IsNullOrEmpty(ph1))) comDetails = comDetails + "Tel:" + ph1;
                    else if (!(String.IsNullOrEmpty(ph2))) comDetails = comDetails + "Tel:" + ph2;

                    if (!(String.IsNullOrEmpty(mob1))) comDetails = comDetails + "   Mob:" + mob1;
                    else if (!(String.IsNullOrEmpty(mob2))) comDetails = comDetails + "   Mob:" + mob2;

                }
                string cliname = txtClient.Text;

                // The array length and the parameter names must match the parameters declared in
                // each of the three report definitions. `SetParameters` is given all 17 at once.
                ReportParameter[] parameters = new ReportParameter[17];
                String title = String.Empty;
                // The salutation depends on the company type read from `select_company_file`; any
                // type other than the one compared here gets the second form. It is placed before
                // the client name in the title.
                if (select_company_file.company_type.Equals("صيدليات"))
                {
                    title = " للدكتور/ة";

                }
                else
                {
                    title = " للسيد/ة";

                }
                parameters[0] = new ReportParameter("title", "عرض سعر " + title + " " + cliname);
                parameters[1] = new ReportParameter("company", compan);
                parameters[2] = new ReportParameter("info", comDetails);
                parameters[3] = new ReportParameter("notice", notice);

                parameters[4] = new ReportParameter("billno", "رقم  : " + txt_bill_no.Button_Text);
                parameters[5] = new ReportParameter("billdate", "تاريخ العرض : " + dateTimePicker1.Value.ToShortDateString());
                parameters[6] = new ReportParameter("pendiscount", "خصم الأقلام : " + txtPenDiscount.Button_Text);
                parameters[7] = new ReportParameter("penextra", "إضافي الأقلام : " + txtPenExtra.Button_Text);
                parameters[8] = new ReportParameter("billdiscount", "خصم العرض : " + txtBillDiscount.Button_Text);
                parameters[9] = new ReportParameter("billextra", "إضافي العرض: " + txtBillExtra.Button_Text);
                parameters[10] = new ReportParameter("billvalue", txtBillSum.Button_Text);
                parameters[11] = new ReportParameter("arabic", txtCurrArabic.Button_Text);
                parameters[12] = new ReportParameter("logo", logo);
                parameters[13] = new ReportParameter("user", "المستخدم : " + frm_login.user_name);

                double totalDis = System.Convert.ToDouble(txtPenDiscount.Button_Text) + System.Convert.ToDouble(txtBillDiscount.Button_Text);
                parameters[14] = new ReportParameter("totaldiscount", totalDis.ToString());

                double totalExt = System.Convert.ToDouble(txtPenExtra.Button_Text) + System.Convert.ToDouble(txtBillExtra.Button_Text);
                parameters[15] = new ReportParameter("totalextra", totalExt.ToString());
                parameters[16] = new ReportParameter("totalbill", txtPenSum.Button_Text);

                // The viewer receives the copied table, and the layout resource is set on its
                // local report before the parameters are applied.
                reportviewerbills r = new reportviewerbills(dt);
                // For example, `billsize` 0 loads the A4 layout, 1 loads the A5 layout, and 2 or
                // any other value loads the third layout.
                if (billsize == 0)
                {
                    r.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillsA4.rdlc";
                }
                else if (billsize == 1)
                {
                    r.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillsA5.rdlc";
                }
                else
                {
                    r.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.Reportbills8.rdlc";

                }
                r.reportViewer1.LocalReport.SetParameters(parameters);
                r.ShowDialog();
            }
        }


        /// <summary>
        /// Pressing Delete in the grid removes the selected rows. Nothing happens while `id` is
        /// negative.
        /// </summary>
        private void dg_items_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (id < 0) return;
                delfromunit();

            }
        }

        /// <summary>
        /// Removes every row that has a selected cell, then renumbers the rows and recomputes the
        /// totals, so the serial numbers and sums follow the deletion.
        /// </summary>
        private void delfromunit()
        {
            foreach (DataGridViewCell item in dg_items.SelectedCells)
            {
                // Header cells (negative row index) and the grid's new-row placeholder are
                // skipped. Removing the placeholder row is not allowed by the grid.
                if (item.RowIndex < 0 || dg_items.Rows[item.RowIndex].IsNewRow) continue;
                dg_items.Rows.RemoveAt(item.RowIndex);
            }
            // `numeric_rows` runs before `calculate`, so the renumbered grid is in place before
            // the totals are recomputed.
            numeric_rows();
            calculate();
        }

        /// <summary>
        /// Opens the item card for the current row's item name, guarded by the `Frm_Items`
        /// permission key. An empty name does nothing.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("Frm_Items", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                if (String.IsNullOrEmpty(itemName)) return;
                Items_class i = new Items_class();
                i.db = db;
                // The item is looked up by its display name, so the id comes from whatever
                // `getItemtId` finds for that text.
                int item_id = i.getItemtId(itemName);
                Frm_Items r = new Frm_Items(item_id, "", "");
                r.Show();
            }
        }

        /// <summary>
        /// Opens the item movement form for the current row, filtered by item, branch and store.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_move_items", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String itemSymbol = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string store = txtStore.Text;

                string branch = "";
                // The bill's branch is used when it is filled in; otherwise the branch of the
                // logged-in user from `frm_login` is used.
                if (!(String.IsNullOrEmpty(txtBranch.Text)))
                {
                    branch = txtBranch.Text;
                }
                else
                    branch = frm_login.branch_name;
                // The empty-name check comes after the branch is chosen, but it still returns
                // before any form is created.
                if (String.IsNullOrEmpty(itemName)) return;
                // The filter text is the symbol and the name joined with a dash, for example
                // symbol "A1" and name "Pen" give "A1-Pen". The price menus below use the same
                // format.
                string query = itemSymbol + "-" + itemName;

                frm_move_items r = new frm_move_items(query, branch, store);
                r.Show();
            }
        }

        /// <summary>
        /// Opens the item price information for the current row's item and unit, converted with the
        /// bill's currency rate.
        /// </summary>
        private void اسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Items_class i = new Items_class();
                i.db = db;
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String uni = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int itemId = i.getItemtId(itemName);
                double curRate = System.Convert.ToDouble(txtCurValue.Text);

                frm_item_info f = new frm_item_info(itemId, uni, curRate);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Menu version of the Delete key, with the same negative-`id` guard.
        /// </summary>
        private void del_Click(object sender, EventArgs e)
        {
            if (id < 0) return;
            delfromunit();
        }

        /// <summary>
        /// A right click moves the current cell and the selection to the clicked cell. The context
        /// menu items then read `CurrentRow` as the row under the pointer.
        /// </summary>
        private void dg_items_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    // A click on a header has a row or column index of -1, which makes the indexer
                    // throw. The empty catch turns such clicks into no-ops.
                    this.dg_items.CurrentCell = this.dg_items.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    this.dg_items.Rows[e.RowIndex].Selected = true;
                    this.dg_items.Focus();
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread and only stores the column settings in `listcoltools`. The grid
        /// is not touched here because controls must be changed on the UI thread.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();

        }

        /// <summary>
        /// Runs on the UI thread after `DoWork` and applies each stored setting to the grid. It
        /// relies on `listcoltools` having been filled by that run.
        /// </summary>
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            for (int i = 0; i < listcoltools.Count; i++)
            {
                string cls_name = listcoltools[i].col_name;
                bool is_visible = listcoltools[i].is_visible;
                // Columns are looked up by name, so a stored name with no matching grid column
                // makes the indexer return null and this line throws.
                dg_items.Columns[cls_name].Visible = is_visible;
                // The check boxes for the optional discount, extra, net and prize columns are kept
                // in step with the loaded visibility. Any other column changes only its
                // visibility.
                switch (cls_name)
                {
                    case "cl_discount_percent":
                        check_discount_p.Checked = is_visible;
                        break;

                    case "cl_discount":
                        check_discount.Checked = is_visible;
                        break;

                    case "cl_extra_percent":
                        check_extra_p.Checked = is_visible;
                        break;

                    case "cl_extra":
                        check_extra.Checked = is_visible;
                        break;
                    case "cl_safi":
                        check_safi.Checked = is_visible;
                        break;

                    case "cl_prize":
                        check_prize.Checked = is_visible;
                        break;
                }


            }

        }

        private void shadi_Simple_Group3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shows the sell menu next to the button, guarded by a permission key built from the form
        /// and button names.
        /// </summary>
        private void btn_generate_bill_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active(this.Name + "_" + btn_generate_bill.Name, frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                // The menu opens 25 pixels past the button's right edge and above its top by the
                // button's height plus 10, in the button's own coordinates.
                menuSell.Show(btn_generate_bill, btn_generate_bill.Width + 25, -btn_generate_bill.Height - 10);

            }
        }

        /// <summary>
        /// Converts the grid rows into `Show_detail_class` items for a generated sell bill,
        /// resolving item and unit ids by name. Rows that fail to convert are dropped instead of
        /// stopping the whole list.
        /// </summary>
        private List<Show_detail_class> fill_list()
        {
            Items_class i = new Items_class();
            i.db = db;
            Units_class u = new Units_class();
            u.db = db;
            List<Show_detail_class> det_list = new List<Show_detail_class>();
            for (int j = 0; j < dg_items.Rows.Count; j++)
            {
                try
                {

                    // Ids are resolved from the displayed names, so an item whose name cannot be
                    // found gets whatever id `getItemtId` returns for a miss.
                    int itemId = i.getItemtId(System.Convert.ToString(dg_items.Rows[j].Cells["cl_item_name"].Value));
                    int unitId = u.get_unit_id(System.Convert.ToString(dg_items.Rows[j].Cells["cl_item_unit"].Value), itemId);
                    // `ToString()` on a null unit cell throws, and the outer catch then skips the
                    // row. The same happens when quantity, price, total or net is missing or not a
                    // number.
                    double fact = u.get_unit_Rate(dg_items.Rows[j].Cells["cl_item_unit"].Value.ToString(), itemId);
                    double unitValue = double.Parse(System.Convert.ToString(dg_items.Rows[j].Cells["cl_item_value"].Value));

                    double priceValue = double.Parse(System.Convert.ToString(dg_items.Rows[j].Cells["cl_price"].Value));
                    double total = System.Convert.ToDouble(System.Convert.ToString(dg_items.Rows[j].Cells["cl_total"].Value));
                    double discountp = 0;
                    double discount = 0;
                    // Discount values are optional. If either one fails to parse, the ones not yet
                    // assigned stay 0. For example, a valid percent with an empty amount keeps the
                    // percent and a zero amount.
                    try
                    {
                        discountp = double.Parse(System.Convert.ToString(dg_items.Rows[j].Cells["cl_discount_percent"].Value));
                        discount = double.Parse(System.Convert.ToString(dg_items.Rows[j].Cells["cl_discount"].Value));
                    }
                    catch (Exception)
                    {
                    }
                    double extrap = 0;
                    double extra = 0;
                    // Extra percent and amount follow the same rule as the discounts: a failure
                    // leaves the unread values at 0.
                    try
                    {
                        extrap = double.Parse(System.Convert.ToString(dg_items.Rows[j].Cells["cl_extra_percent"].Value));
                        extra = double.Parse(System.Convert.ToString(dg_items.Rows[j].Cells["cl_extra"].Value));
                    }
                    catch (Exception)
                    {
                    }
                    double safi = System.Convert.ToDouble(System.Convert.ToString(dg_items.Rows[j].Cells["cl_safi"].Value));
                    double prize = 0;
                    // The prize value is optional too and stays 0 when it cannot be converted.
                    try
                    {
                        prize = System.Convert.ToDouble(dg_items.Rows[j].Cells["cl_prize"].Value);
                    }
                    catch (Exception)
                    {


                    }

                    // Reaching this line means every required value parsed. The item is added in
                    // grid order, so the detail list keeps the row order of the bill.
                    Show_detail_class d = new Show_detail_class(itemId, unitId, fact, unitValue, priceValue, total, discountp, discount, extrap, extra, safi, prize);
                    det_list.Add(d);
                }
                catch (Exception)
                {
                }
            }
            return det_list;
        }

        /// <summary>
        /// Builds one `Show_class` from the bill header and the converted grid rows and opens
        /// `frm_sell_bills` with mode argument 1. When that dialog closes, the current bill is
        /// reloaded from `txt_id`.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            List<Show_class> bill_list = new List<Show_class>();
            Client_class cl = new Client_class();
            cl.db = db;
            // Client, currency, store and branch are resolved from their displayed text, the same
            // way `fill_list` resolves items.
            int clientId = cl.getClienttId(txtClient.Text);
            Currency_Class cu = new Currency_Class();
            cu.db = db;
            int curId = cu.getCurrencyId(cboCurrency.Text);
            Store_Class s = new Store_Class();
            s.db = db;
            int storeId = s.getStoretId(txtStore.Text);
            Branch_Class b = new Branch_Class();
            b.db = db;
            int branch_Id = b.getbranchtId(txtBranch.Text);
            List<Show_detail_class> list_det = fill_list();

            // Id 0 and the current time are passed together with the totals parsed from the
            // summary boxes. Any non-numeric box throws here before the sell form opens.
            bill_list.Add(new Show_class(0, System.Convert.ToDouble(txtPenSum.Button_Text), System.Convert.ToDouble(txtBillDiscount.Button_Text), System.Convert.ToDouble(txtBillExtra.Button_Text), System.Convert.ToDouble(txtBillSum.Button_Text), DateTime.Now, "فاتورة مولدة عن العرض  ذات الرقم" + txt_bill_no.Button_Text, clientId, curId, System.Convert.ToDouble(txtCurValue.Text), storeId, branch_Id, list_det));
            frm_sell_bills f = new frm_sell_bills(0, 1, bill_list);
            f.ShowDialog();
            // Reloading after the modal dialog refreshes this form with whatever the sell form
            // changed. `txt_id` must hold an integer or this conversion throws.
            current_bill(System.Convert.ToInt32(txt_id.Button_Text));
        }

        /// <summary>
        /// Same conversion as the menu item above, but it passes 19 as the second argument to
        /// `frm_sell_bills`.
        /// </summary>
        private void فاتورةمبيعاتنقديةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<Show_class> bill_list = new List<Show_class>();
            Client_class cl = new Client_class();
            cl.db = db;
            int clientId = cl.getClienttId(txtClient.Text);
            Currency_Class cu = new Currency_Class();
            cu.db = db;
            int curId = cu.getCurrencyId(cboCurrency.Text);
            Store_Class s = new Store_Class();
            s.db = db;
            int storeId = s.getStoretId(txtStore.Text);
            Branch_Class b = new Branch_Class();
            b.db = db;
            int branch_Id = b.getbranchtId(txtBranch.Text);
            List<Show_detail_class> list_det = fill_list();

            bill_list.Add(new Show_class(0, Convert.ToDouble(txtPenSum.Button_Text), System.Convert.ToDouble(txtBillDiscount.Button_Text), System.Convert.ToDouble(txtBillExtra.Button_Text), Convert.ToDouble(txtBillSum.Button_Text), DateTime.Now, "فاتورة مولدة عن العرض  ذات الرقم" + txt_bill_no.Button_Text, clientId, curId, System.Convert.ToDouble(txtCurValue.Text), storeId, branch_Id, list_det));
            frm_sell_bills f = new frm_sell_bills(0, 19, bill_list);
            f.ShowDialog();
            // As above, the bill is reloaded from `txt_id` once the sell form closes.
            current_bill(System.Convert.ToInt32(txt_id.Button_Text));
        }
        /// <summary>
        /// One shared date picker is placed over the grid whenever a date cell is clicked, and it
        /// is hidden again when its drop-down closes.
        /// </summary>
        private DateTimePicker dateTimePickercell = new DateTimePicker();
        /// <summary>
        /// Clicking column 14 places the shared date picker over that cell. Nothing happens while
        /// `id` is negative.
        /// </summary>
        private void dg_items_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (id < 0) return;
            // Index 14 is the column whose position matches the `date` column of the print table
            // built in `btn_print_Click`.
            if (e.ColumnIndex == 14)
            {
                dateTimePickercell.Visible = true;
                // The picker is hosted inside the grid's own controls, so the cell rectangle below
                // is already in the right coordinates.
                this.dg_items.Controls.Add(dateTimePickercell);
                dateTimePickercell.Format = DateTimePickerFormat.Short;
                dateTimePickercell.RightToLeftLayout = true;
                // The `true` argument requests the whole cell area, so the picker covers the cell
                // even when the cell is only partly scrolled into view.
                var cell_rect = dg_items.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                dateTimePickercell.Size = new Size(cell_rect.Width, cell_rect.Height);
                dateTimePickercell.Location = new Point(cell_rect.X, cell_rect.Y);
                dateTimePickercell.TextChanged += new EventHandler(DateTimePickerChange);
                dateTimePickercell.CloseUp += new EventHandler(DateTimePickerClose);
            }
        }
              
        private void DateTimePickerChange(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides the picker when its calendar drop-down closes. The picker stays hosted in the
        /// grid, ready for the next click on a date cell.
        /// </summary>
        private void DateTimePickerClose(object sender, EventArgs e)
        {
            dateTimePickercell.Visible = false;

        }

        /// <summary>
        /// Each price menu handler below checks the `frm_price_list` permission, builds the
        /// "symbol-name" filter from the current row and opens `frm_price_exam` modally. They
        /// differ only in the price name passed, here `f_avg_price`.
        /// </summary>
        private void متوسطالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Items_class i = new Items_class();
                i.db = db;
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String itemSymbol = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string query = itemSymbol + "-" + itemName;
                String uni = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int itemId = i.getItemtId(itemName);
                double rate = System.Convert.ToDouble(txtCurValue.Text);

                // The form receives the currency rate, the price name, the form's `f_bill_type`
                // and the filter text.
                frm_price_exam f = new frm_price_exam(rate, "f_avg_price", f_bill_type, query);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow as the handlers above, asking `frm_price_exam` for `f_sell_price`.
        /// </summary>
        private void سعرالمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Items_class i = new Items_class();
                i.db = db;
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String itemSymbol = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string query = itemSymbol + "-" + itemName;
                String uni = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int itemId = i.getItemtId(itemName);
                double rate = System.Convert.ToDouble(txtCurValue.Text);
                
                frm_price_exam f = new frm_price_exam(rate, "f_sell_price", f_bill_type, query);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow, asking for `f_ngmla_price`.
        /// </summary>
        private void سعرنصفالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Items_class i = new Items_class();
                i.db = db;
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String itemSymbol = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string query = itemSymbol + "-" + itemName;
                String uni = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int itemId = i.getItemtId(itemName);
                double rate = System.Convert.ToDouble(txtCurValue.Text);
                
                frm_price_exam f = new frm_price_exam(rate, "f_ngmla_price", f_bill_type, query);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow, asking for `f_gmla_price`.
        /// </summary>
        private void سعرالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Items_class i = new Items_class();
                i.db = db;
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String itemSymbol = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string query = itemSymbol + "-" + itemName;
                String uni = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int itemId = i.getItemtId(itemName);
                double rate = System.Convert.ToDouble(txtCurValue.Text);
                
                frm_price_exam f = new frm_price_exam(rate, "f_gmla_price", f_bill_type, query);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow, asking for `f_export_price`.
        /// </summary>
        private void سعرالتصديرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Items_class i = new Items_class();
                i.db = db;
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String itemSymbol = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string query = itemSymbol + "-" + itemName;
                String uni = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int itemId = i.getItemtId(itemName);
                double rate = System.Convert.ToDouble(txtCurValue.Text);
               
                frm_price_exam f = new frm_price_exam(rate, "f_export_price", f_bill_type, query);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow, asking for `f_moaz_price`.
        /// </summary>
        private void سعرالموزعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Items_class i = new Items_class();
                i.db = db;
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String itemSymbol = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string query = itemSymbol + "-" + itemName;
                String uni = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int itemId = i.getItemtId(itemName);
                double rate = System.Convert.ToDouble(txtCurValue.Text);
                
                frm_price_exam f = new frm_price_exam(rate, "f_moaz_price", f_bill_type, query);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow, asking for `f_buy_price`.
        /// </summary>
        private void سعرالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Items_class i = new Items_class();
                i.db = db;
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String itemSymbol = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string query = itemSymbol + "-" + itemName;
                String uni = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int itemId = i.getItemtId(itemName);
                double rate = System.Convert.ToDouble(txtCurValue.Text);
                
                frm_price_exam f = new frm_price_exam(rate, "f_buy_price", f_bill_type, query);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow, asking for `f_last_price_buy`.
        /// </summary>
        private void آخرسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Items_class i = new Items_class();
                i.db = db;
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String itemSymbol = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string query = itemSymbol + "-" + itemName;
                String uni = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int itemId = i.getItemtId(itemName);
                double rate = System.Convert.ToDouble(txtCurValue.Text);
                
                frm_price_exam f = new frm_price_exam(rate, "f_last_price_buy", f_bill_type, query);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow, asking for `f_last_price_buy_safi`.
        /// </summary>
        private void آخرسعرشراءصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Items_class i = new Items_class();
                i.db = db;
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String itemSymbol = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string query = itemSymbol + "-" + itemName;
                String uni = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int itemId = i.getItemtId(itemName);
                double rate = System.Convert.ToDouble(txtCurValue.Text);
               
                frm_price_exam f = new frm_price_exam(rate, "f_last_price_buy_safi", f_bill_type , query);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow, asking for `f_last_price_sell`.
        /// </summary>
        private void آخرسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Items_class i = new Items_class();
                i.db = db;
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String itemSymbol = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string query = itemSymbol + "-" + itemName;
                String uni = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int itemId = i.getItemtId(itemName);
                double rate = System.Convert.ToDouble(txtCurValue.Text);
                
                frm_price_exam f = new frm_price_exam(rate, "f_last_price_sell", f_bill_type, query);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow, asking for `f_last_price_sell_safi`.
        /// </summary>
        private void آخرسعرمبيعصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Items_class i = new Items_class();
                i.db = db;
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String itemSymbol = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string query = itemSymbol + "-" + itemName;
                String uni = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int itemId = i.getItemtId(itemName);
                double rate = System.Convert.ToDouble(txtCurValue.Text);
                
                frm_price_exam f = new frm_price_exam(rate, "f_last_price_sell_safi", f_bill_type, query);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow, asking for `f_max_price_buy`.
        /// </summary>
        private void أعلىسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Items_class i = new Items_class();
                i.db = db;
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String itemSymbol = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string query = itemSymbol + "-" + itemName;
                String uni = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int itemId = i.getItemtId(itemName);
                double rate = System.Convert.ToDouble(txtCurValue.Text);
               
                frm_price_exam f = new frm_price_exam(rate, "f_max_price_buy", f_bill_type , query);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow, asking for `f_min_price_buy`. As in the others, a non-numeric rate in
        /// `txtCurValue` throws before the dialog opens.
        /// </summary>
        private void أقلسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
            }
            else
            {
                Items_class i = new Items_class();
                i.db = db;
                String itemName = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                String itemSymbol = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string query = itemSymbol + "-" + itemName;
                String uni = System.Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int itemId = i.getItemtId(itemName);
                double rate = System.Convert.ToDouble(txtCurValue.Text);
                
                frm_price_exam f = new frm_price_exam(rate, "f_min_price_buy", f_bill_type , query);
                f.ShowDialog();
            }
        }
    }
}
