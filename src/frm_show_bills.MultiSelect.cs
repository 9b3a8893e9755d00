/*
 * Adds price-history menu commands, keyboard shortcuts and bulk item insertion to the bill form's
 * item grid. Both price menu handlers check the user's right on "frm_price_list", read the current
 * grid row's symbol and name, and open frm_price_exam with a price column name and the current
 * currency value. The key handler maps Escape and Ctrl+letter combinations to the form's button
 * handlers, gated on the id field. selectmulti reads the currency rate and fetches matching items.
 * On a one-shot timer it fills the last grid row for each item with unit, price, discount and
 * prize, calls insertRow, and finally renumbers and recalculates while a loading form is shown.
 */
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_show_bills : Form
    {
        /// <summary>
        /// عرض جدول أعلى سعر مبيع
        /// </summary>
        private void أعلىسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handler goes on only when is_active returns true for "frm_price_list" and the
            // logged-in user; otherwise a message dialog is shown and nothing else runs.
            Users_class user_c = new Users_class();
            user_c.db = db;
            if (!user_c.is_active("frm_price_list", frm_login.user_id))
            {
                message mess = new message("ليس لديك صلاحية الوصول ");
                mess.ShowDialog();
            }
            else
            {


                Items_class items_c = new Items_class();
                items_c.db = db;
                // Values come from the grid's CurrentRow; symbol and name are joined with a dash,
                // so symbol "A1" and name "Bolt" give the label "A1-Bolt" passed to the price
                // form.
                string itemName = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                string item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string item_s_name = item_symbol + "-" + itemName;
                string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int id_item = items_c.getItemtId(itemName);
                double curr_value = Convert.ToDouble(txtCurValue.Text);

                // "f_max_price_sell" names the price column the price form examines; ShowDialog
                // blocks until that form closes.
                frm_price_exam frm = new frm_price_exam(curr_value, "f_max_price_sell", f_bill_type, item_s_name);
                frm.ShowDialog();
            }

        }
        /// <summary>
        /// عرض جدول أقل سعر مبيع
        /// </summary>
        private void أقلسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same permission check and flow as the maximum-price handler; only the column name
            // passed to the price form differs.
            Users_class user_c = new Users_class();
            user_c.db = db;
            if (!user_c.is_active("frm_price_list", frm_login.user_id))
            {
                message mess = new message("ليس لديك صلاحية الوصول ");
                mess.ShowDialog();
            }
            else
            {


                Items_class items_c = new Items_class();
                items_c.db = db;
                string itemName = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
                string item_symbol = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
                string item_s_name = item_symbol + "-" + itemName;
                string unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
                int id_item = items_c.getItemtId(itemName);
                double curr_value = Convert.ToDouble(txtCurValue.Text);

                // "f_min_price_sell" selects the minimum selling price column for the price form.
                frm_price_exam frm = new frm_price_exam(curr_value, "f_min_price_sell", f_bill_type, item_s_name);
                frm.ShowDialog();
            }

        }
        /// <summary>
        /// Windows Forms delivers these keys to the form before its child controls only when
        /// KeyPreview is enabled. Save and cancel need id to be zero or more, while new, update and
        /// delete need id to be exactly -1. Any other negative id disables all five.
        /// </summary>
        private void frm_show_bills_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Button handlers are called with null sender and args, so they must not depend on
                // either.
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                // Ctrl+S saves only while a bill is loaded, meaning id is zero or greater.
                if (!(id < 0))
                    btn_save_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "Z")
            {
                // Ctrl+Z starts a new bill only in the id == -1 state.
                if (id == -1)
                    btn_new_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "A")
            {
                // Ctrl+A runs the update button only when id is -1.
                if (id == -1)
                    btn_update_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "E")
            {
                // Ctrl+E cancels under the same non-negative id rule as save.
                if (!(id < 0))
                    btn_cancel_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "D")
            {
                // Ctrl+D deletes only when id is -1.
                if (id == -1)
                    btn_delete_Click(null, null);
            }
        }

        private void dg_items_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The date picker overlay is hidden whenever any grid cell loses focus, so it never
            // stays over a cell the user has left.
            dateTimePickercell.Visible = false;
        }




        private void multiselcet_Click(object sender, EventArgs e)
        {
            // Moves the current cell to column index 2 of the last grid row, because selectmulti
            // reads CurrentCell.Value as the search text for get_items_multi.
            dg_items.CurrentCell = this.dg_items[2, dg_items.Rows.Count - 1];
            selectmulti();
        }
        void selectmulti()
        {

            // The rate defaults to 1. If the currency lookup fails, for example when no tbl_curr
            // row matches the combo text and Rows[0] throws, the method returns without adding
            // anything.
            double curr_value_to = 1;
            try
            {
                curr_value_to = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());
            }
            catch (Exception ex) { return; }

            Bill_class bills = new Bill_class();
            bills.db = db;
            List<string> listtype = new List<string>();
            Store_Class store_c = new Store_Class();
            Units_class unit_c = new Units_class();
            unit_c.db = db;
            Client_class client_c = new Client_class();
            client_c.db = db;
            Currency_Class curr_c = new Currency_Class();
            curr_c.db = db;
            store_c.db = db;
            // The first two entries are the f_default values accepted when the default unit of
            // each item is looked up below.
            listtype.Add("مبيع_شراء");
            listtype.Add("مبيع");
            listtype.Add("شراء");
            // All insertion work runs only when id is zero or greater.
            if (!(id < 0))
            {
                int id_store = store_c.getStoretId(txtStore.Text);

                string branch = txtBranch.Text;
                Branch_Class branch_c = new Branch_Class();
                branch_c.db = db;
                int id_branch = 0;


                // An empty branch text falls back to the branch of the logged-in user.
                if (string.IsNullOrEmpty(branch))
                {
                    id_branch = frm_login.branch_id;
                }
                else
                {
                    id_branch = branch_c.getbranchtId(branch);
                }


                int current_index = dg_items.CurrentCell.RowIndex;




                Items_class items_c = new Items_class();
                items_c.db = db;
                List<SelectItems> listitems = new List<SelectItems>();
                string unit_name = "";
                // unit_name is passed by ref. If the call leaves it non-empty, that unit is used
                // for every returned item; otherwise each item's default unit is looked up.
                listitems = items_c.get_items_multi(Convert.ToString(dg_items.CurrentCell.Value), 1, false,ref unit_name);

                // The grid is filled on a 100 ms Windows Forms timer after the loading form is
                // shown. The tick runs on the UI thread, so the grid can be changed directly
                // inside it.
                System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
                timer1.Interval = 100;

                frm_load_items   frm = new frm_load_items();
                    frm.BringToFront();
                    frm.Show();
                timer1.Tick += (s, ee) =>
                {
                    timer1.Stop();   // stop the timer so the items are added only once


                for (int i = 0; i < listitems.Count; i++)
                {
                    // Each item is written into the grid's last row, and insertRow is then called.
                    // The next pass therefore targets whatever row that call leaves last.
                    int index = dg_items.Rows.Count - 1;
                    string itemsname = listitems[i].item_symbol + "-" + listitems[i].item_name;
                    if (string.IsNullOrEmpty(itemsname))
                    {
                        dg_items.Rows[index].Cells["cl_item_name"].Value = "";
                        return;
                    }
                    if (itemsname.Contains('-'))
                    {
                        string[] split = itemsname.Split(new char[] { '-' });
                        string item_symbol = listitems[i].item_symbol;
                        string item_name = listitems[i].item_name;
                        int id_item = 0;
                        try
                        {
                            // If the id lookup throws, id_item stays 0 and the later queries run
                            // with that value.
                            id_item = items_c.getItemtId(item_name);
                        }
                        catch (Exception) { }
                        string unit = "";

                        // First the unit whose f_default matches one of the first two listtype
                        // values is tried. An empty result makes Rows[0] throw, and the catch
                        // falls back to the unit with f_unit_rate=1. If that also finds no row,
                        // the exception leaves the tick handler.
                        if (string.IsNullOrEmpty(unit_name))
                        {
                            try
                            {
                                unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + id_item + " and( f_default=N'" + listtype[0] + "' or f_default=N'" + listtype[1] + "')").Rows[0][0].ToString();
                            }
                            catch (Exception) { 
                                
                                unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + id_item + " and f_unit_rate=1").Rows[0][0].ToString(); }
                        }
                        else
                            unit = unit_name;
                        double unitRate = unit_c.get_unit_Rate(unit, id_item);
                        // lblIndexPrice holds an index from 0 to 14 that picks the price column
                        // passed to get_discount; any other value leaves f_item_price empty.
                        int f_bill_price = Convert.ToInt32(lblIndexPrice.Button_Text);
                        string f_item_price = "";
                        // curr_id_from holds the id getClienttId returns for the txtClient text,
                        // and curr_id_to holds the tbl_curr id for the selected currency name.
                        int curr_id_from = client_c.getClienttId(txtClient.Text);
                        int curr_id_to = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());

                        try
                        {
                            switch (f_bill_price)
                            {
                                case 0:
                                    f_item_price = "f_avg_price";//المتوسط
                                    break;
                                case 1:
                                    f_item_price = "f_sell_price";//آخر سعر مبيع 
                                    break;
                                case 2:
                                    f_item_price = "f_buy_price";//آخر سعر شراء
                                    break;
                                case 3:
                                    f_item_price = "f_ngmla_price";//سعر الجملة غير المباشر
                                    break;
                                case 4:
                                    f_item_price = "f_gmla_price"; //سعر الجملة المباشر
                                    break;
                                case 5:
                                    f_item_price = "f_export_price"; //سعر التصدير
                                    break;
                                case 6:
                                    f_item_price = "f_moaz_price"; //سعر المعاز
                                    break;
                                case 7:
                                    f_item_price = "f_last_price_buy"; //سعر الفاتورة للشراء
                                    break;
                                case 8:
                                    f_item_price = "f_last_price_buy_safi";  //سعر الفاتورة الصافية للشراء 
                                    break;
                                case 9:
                                    f_item_price = "f_max_price_buy"; //أعلى سعر شراء
                                    break;

                                case 10:
                                    f_item_price = "f_min_price_buy";  //أقل سعر شراء
                                    break;
                                case 11:
                                    f_item_price = "f_last_price_sell"; //سعر الفاتورة للمبيع
                                    break;
                                case 12:
                                    f_item_price = "f_last_price_sell_safi";  //سعر الفاتورة الصافي للمبيع 
                                    break;
                                case 13:
                                    f_item_price = "f_max_price_sell"; //أعلى سعر مبيع
                                    break;
                                case 14:
                                    f_item_price = "f_min_price_sell";  //أقل سعر مبيع
                                    break;
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                        double discount1 = 0;
                        bool is_discount = false;



                        //////select discount of offer

                        bool discount_active = false;
                        bool discount_point = false;
                        try
                        {
                            // Both offer flags are read from the first row of tbl_customize_range;
                            // a missing row or a failed query leaves them false.
                            discount_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                        }
                        catch (Exception ex) { }
                        try
                        {
                            discount_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                        }
                        catch (Exception ex) { }

                        // discount1 stays 0 unless offers are active, in which case get_ras
                        // derives it from the point flag, client id, branch, currency id and rate.
                        if (discount_active)
                        {
                            discount1 = bills.get_ras(discount_point, curr_id_from, id_branch, curr_id_to, curr_value_to);
                        }
                        int id_unit = unit_c.get_unit_id(unit, id_item);
                        double discount = 0;
                        double price = 0;
                        // get_discount returns the unit price and discount percentage through its
                        // two ref arguments.
                        bills.get_discount(discount1, id_item, curr_id_from, frm_login.user_id, id_unit, curr_value_to, discount_active, f_item_price, ref price, ref discount);



                        dg_items.Rows[index].Cells["cl_item_unit"].Value = unit;
                        dg_items.Rows[index].Cells["cl_item_symbol"].Value = item_symbol;

                        dg_items.Rows[index].Cells["cl_price"].Value = price;

                        dg_items.Rows[index].Cells["cl_item_value"].Value = 1;
                        dg_items.Rows[index].Cells["cl_total"].Value = price;
                        dg_items.Rows[index].Cells["cl_discount_percent"].Value = discount;
                        // Quantity is fixed at 1, so the total equals the price. With price 200
                        // and discount 5, cl_discount becomes 10 and cl_safi becomes 190.
                        dg_items.Rows[index].Cells["cl_discount"].Value = Math.Round(price * discount / 100, 2);

                        // The net value reads back the already-rounded discount from its cell, so
                        // both cells agree to two decimals.
                        dg_items.Rows[index].Cells["cl_safi"].Value = Math.Round((price - Double.Parse(dg_items.Rows[index].Cells["cl_discount"].Value.ToString())), 2);
                        DataTable tableselect = db.pSelect("select * from tbl_items where f_item_id=" + id_item + "");
                       
                         
                        double currRate = unit_c.get_unit_Rate(unit, id_item);

                        // The prize is computed for quantity 1 using the rate of the chosen unit.
                        dg_items.Rows[index].Cells["cl_prize"].Value = bills.calculate_prize(1, id_item, currRate);
                        dg_items.Rows[index].Cells["cl_item_name"].Value = item_name;
                    }
                    insertRow();
                }
                // Renumbering and totals run once after all items are added, and then the loading
                // form is closed.
                numeric_rows();
                calculate();
                frm.Close();
                };
                // Starting the timer lets selectmulti return at once; the grid is filled on the
                // first tick.
                timer1.Start();
            }

        }
    }
}
