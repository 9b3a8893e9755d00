/*
 * Fills the order's item grid from one multi-item search and keeps the payment and remaining
 * amounts in step with the bill total. selectmulti reads the selected currency's rate. It looks up
 * the items matching the text in the current grid cell. Behind a short one-shot timer, while a
 * loading form is shown, it writes one priced row per item and then calls calculate. The payment
 * handlers read txtBillSum and txtPayment and write txtPayment and txtRemailn.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ShadiControlLibrary;
namespace Melrero
{
    public partial class frm_buy_order : Form
    {
        /// <summary>
        /// حساب التفاصيل
        /// </summary>
        private void selectmulti()
        {
            // The default of 1 is never used for pricing: the query below either replaces it or
            // the method returns.
            double curr_value_to = 1;
            try
            {
                // If the currency name has no row in tbl_curr or its value is not numeric, the
                // whole method quietly returns and no rows are added.
                curr_value_to = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());
            }
            catch (Exception) { return; }
            Bill_class bill_c = new Bill_class();
            bill_c.db = db;
            List<string> defus = new List<string>();
            Store_Class store_c = new Store_Class();
            Currency_Class currency_con = new Currency_Class();
            currency_con.db = db;
            store_c.db = db;
            // Only entries 0 and 2 of this list are read in this method, as the f_default values
            // accepted for an item's default unit.
            defus.Add("مبيع_شراء");
            defus.Add("مبيع");
            defus.Add("شراء");
            // Nothing is loaded when this.id is negative.
            if (this.id >= 0)
            {
                int store_id = store_c.getStoretId(txtStore.Text);
                string branch_name = txtBranch.Text;
                int branch_id; Branch_Class brn_c = new Branch_Class();
                brn_c.db = db;
                // An empty branch box falls back to the branch stored in frm_login.branch_id.
                if (string.IsNullOrEmpty(branch_name))
                {
                    branch_id = frm_login.branch_id;
                }
                else
                {
                    branch_id = brn_c.getbranchtId(branch_name);
                }
                int cindex = dg_items.CurrentCell.RowIndex;
                Items_class items_c = new Items_class();
                items_c.db = db;
                Units_class unit_c = new Units_class();
                unit_c.db = db;
                List<SelectItems> listitems = new List<SelectItems>();
                string unit_name = "";
                // Order type 0 passes 2 to get_items_multi and any other type passes 1. unit_name
                // goes by ref, so the call may fill it.
                if (f_order_type == 0)//مبيعات
                    listitems = items_c.get_items_multi(Convert.ToString(dg_items.CurrentCell.Value), 2, false, ref unit_name);
                else
                    listitems = items_c.get_items_multi(Convert.ToString(dg_items.CurrentCell.Value), 1, false, ref unit_name);
                // The work is deferred to a 100 ms WinForms timer tick, which runs on the UI
                // thread once the loading form below has been shown.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 100;
                frm_load_items f = new frm_load_items();
                f.BringToFront();
                f.Show();
                t.Tick += (s, ee) =>
                {
                    // Stopping at once makes the timer fire just once.
                    t.Stop();
                    try
                    {
                    for (int i = 0; i < listitems.Count; i++)
                    {
                        // Each item is written into the grid's current last row. insertRow runs
                        // after every item, before the next pass reads Rows.Count again.
                        int current_row_index = dg_items.Rows.Count - 1;
                        string cell = listitems[i].item_symbol + "-" + listitems[i].item_name;
                        if (string.IsNullOrEmpty(cell))
                        {
                            dg_items.Rows[current_row_index].Cells["cl_item_name"].Value = "";
                            // This return leaves only the tick handler, so calculate is skipped,
                            // but the finally block still closes the loading form and disposes the
                            // timer.
                            return;
                        }
                        else if (cell.Contains('-'))
                        {
                            string[] arr = cell.Split('-');
                            string symbol = listitems[i].item_symbol;
                            string name = listitems[i].item_name;
                            int item_id = 0;
                            try
                            {
                                // A failed lookup leaves item_id at 0, and the unit and price
                                // queries below then run against id 0.
                                item_id = items_c.getItemtId(name);
                            }
                            catch (Exception) { }
                            string unit_selected = "";
                            // A unit name that the search filled in is used for every item.
                            // Otherwise a unit flagged with defus[0] or defus[2] is tried first,
                            // then the unit whose f_unit_rate is 1. If both queries fail,
                            // unit_selected stays empty.
                            if (string.IsNullOrEmpty(unit_name))
                            {
                                try
                                {
                                    unit_selected = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and( f_default=N'" + defus[0] + "' or f_default=N'" + defus[2] + "')").Rows[0][0].ToString();
                                }
                                catch (Exception)
                                {
                                    try
                                    {
                                        unit_selected = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                                    }
                                    catch (Exception) { }
                                }
                            }
                            else
                                unit_selected = unit_name;
                            double price = 0;
                            // The unit's rate goes with the chosen unit into the price lookup, so
                            // the price is for that unit and converted with curr_value_to.
                            double rato = unit_c.get_unit_Rate(unit_selected, item_id);
                            // The number shown in lblIndexPrice picks the price column, from 0
                            // (f_avg_price) to 14 (f_min_price_sell).
                            int p_selected = Convert.ToInt32(lblIndexPrice.Button_Text);
                            try
                            {
                                // An index outside 0–14, or an exception from get_one_prices,
                                // leaves price at 0.
                                switch (p_selected)
                                {
                                    case 0:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_avg_price", rato);
                                        break;
                                    case 1:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_sell_price", rato);
                                        break;
                                    case 2:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_buy_price", rato);
                                        break;
                                    case 3:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_ngmla_price", rato);
                                        break;
                                    case 4:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_gmla_price", rato);
                                        break;
                                    case 5:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_export_price", rato);
                                        break;
                                    case 6:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_moaz_price", rato);
                                        break;
                                    case 7:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_last_price_buy", rato);
                                        break;
                                    case 8:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_last_price_buy_safi", rato);
                                        break;
                                    case 9:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_max_price_buy", rato);
                                        break;
                                    case 10:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_min_price_buy", rato);
                                        break;
                                    case 11:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_last_price_sell", rato);
                                        break;
                                    case 12:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_last_price_sell_safi", rato);
                                        break;
                                    case 13:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_max_price_sell", rato);
                                        break;
                                    case 14:
                                        price = unit_c.get_one_prices(unit_selected, item_id, curr_value_to, "f_min_price_sell", rato);
                                        break;
                                }
                            }
                            catch (Exception) { }
                            dg_items.Rows[current_row_index].Cells["cl_item_unit"].Value = unit_selected;
                            dg_items.Rows[current_row_index].Cells["cl_item_symbol"].Value = symbol;
                            dg_items.Rows[current_row_index].Cells["cl_price"].Value = price;
                            // A new line starts with quantity 1, 0 in cl_value_mos and 1
                            // remaining. Total and net are then 1 × price, for example price 12.5
                            // gives 12.5 in both.
                            dg_items.Rows[current_row_index].Cells["cl_item_value"].Value = 1;
                            dg_items.Rows[current_row_index].Cells["cl_value_mos"].Value = 0;
                            dg_items.Rows[current_row_index].Cells["cl_value_remain"].Value = 1;
                            dg_items.Rows[current_row_index].Cells["cl_total"].Value = price;
                            dg_items.Rows[current_row_index].Cells["cl_safi"].Value = price;
                            dg_items.Rows[current_row_index].Cells["cl_item_name"].Value = name;
                        }
                        insertRow();
                    }
                    // Totals are recalculated once, after all selected items have been added.
                    calculate();
                    }
                    finally
                    {
                        // Runs on normal completion, on the early return and on an exception, so
                        // the loading form never stays open.
                        f.Close();
                        t.Dispose();
                    }
                };
                // Starting the timer returns control at once, so the rows are filled after
                // selectmulti has already returned.
                t.Start();
            }
        }
        private void dg_items_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void btn_payment_Click(object sender, EventArgs e)
        {
        }

        private void btn_payment_Click_1(object sender, EventArgs e)
        {
            // Payment type index 0 never opens the payment dialog.
            if (cboTypePayment.SelectedIndex == 0)
                return;
            Users_class user_c = new Users_class();
            user_c.db = db;
            // The currency rate is needed by the payment dialog, so an empty rate box only shows a
            // prompt.
            if (string.IsNullOrEmpty(txtCurValue.Text))
            {
                message msg = new message("الرجاء ادخال تعادل العملة");
                msg.ShowDialog();
            }
            else
            {
                double cur_value = Convert.ToDouble(txtCurValue.Text);
                // The dialog starts from the current payment amount and the currency rate.
                addPayment f = new addPayment(Convert.ToDouble(this.txtPayment.Button_Text), cur_value);
                switch (f.ShowDialog())
                {
                    case DialogResult.Yes:
                        txtPayment.Button_Text = f.value.ToString();
                        // Remaining is the bill sum minus the new payment, for example 500 − 200
                        // gives 300.
                        txtRemailn.Button_Text = (double.Parse(txtBillSum.Button_Text) - f.value).ToString();
                        break;
                    // No, like any other dialog result, leaves payment and remaining unchanged.
                    case DialogResult.No:
                        break;
                }
            }
        }

        private void cboTypePayment_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 1 sets remaining to bill sum minus payment, for example 800 − 300 gives 500.
            // Any other type resets both payment and remaining to 0.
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
        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base Form release its own resources.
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
