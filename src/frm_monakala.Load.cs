using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_monakala : Form
    {
        void Load2()
        {
            // The three setting queries are started in parallel. Only from_curr.Result is read
            // below.
            Task<DataTable>
            from_curr = Task.Factory.StartNew(() => db.pSelect("select * from tbl_curr")),
            tblStore = Task.Factory.StartNew(() => db.pSelect("select * from tbl_store where id=(select f_store_id from tbl_bills_set where f_bill_type=" + f_bill_type + ")")),
            tbl_curr = Task.Factory.StartNew(() => db.pSelect("select * from tbl_curr where curr_id=(select f_curr_id from tbl_bills_set where f_bill_type=" + f_bill_type + ")"));
            Task.WhenAll(from_curr, tblStore, tbl_curr);
            dateTimePicker1.Value = DateTime.Now;
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            DataTable dtCurr = from_curr.Result;
            // The pricing-mode name and index are read from the bill settings of this bill type.
            // Both expect at least one settings row.
            lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
            lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            txtBranch.Text = frm_login.branch_name;
            // A positive id opens that existing transfer. It is then reset to -1, so a later load
            // starts a new transfer instead.
            if (id > 0)
            {
                btn_cancel_state();
                current_bill(id);
                id = -1;
            }
            else
            {
                btn_new_Click(null, null);
            }
            // The column-visibility worker is started only when it is not already running, because
            // starting a busy BackgroundWorker throws.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                this.backgroundWorkerColVisible.RunWorkerAsync();
            }
        }
#if FOREIGN_VERSION
        // fillUsingList comes from another version of this form: it uses controls and members
        // that exist in no part of it (label_branch_Symbole, cobBranchSention, cobCurrencySention,
        // txtSelectUnit, frm_login.CURRENCY_ID, Items_class.getCurrencyValue) and nothing calls it.
        /// <summary>
        /// select item from gird
        /// </summary>
        /// <param name="listitems"></param>
        public void fillUsingList(List<SelectItems> listitems)
        {
            frm_load_items frm = new frm_load_items();
            frm.Show();
            // The branch id is resolved from the branch symbol label, or from the combo box when
            // the label is empty. It stays 0 when no branch matches.
            int id_branch = Task.Factory.StartNew(() =>
            {
                int b = 0;
                string str;
                if (string.IsNullOrEmpty(label_branch_Symbole.Text))
                {
                    str = "select id from tbl_branches where branch_symbol=" + Convert.ToInt32(cobBranchSention.Text) + "";
                }
                else str = "select id from tbl_branches where branch_symbol=" + Convert.ToInt32(label_branch_Symbole.Text) + "";
                if (db.pSelect(str).Rows.Count > 0)
                {
                    b = Convert.ToInt32(db.pSelect(str).Rows[0][0]);
                }
                return b;
            }).Result;
            Items_class items_c = new Items_class();
            double curr_value_to = 1.0;

            // curr_value_to stays 1 when the bill currency equals the login currency. Otherwise it
            // is the conversion factor from the bill currency to the login currency.
            if (Convert.ToInt32(cobCurrencySention.Text) != frm_login.CURRENCY_ID)
            {
                curr_value_to = items_c.getCurrencyValue(Convert.ToInt32(cobCurrencySention.Text), frm_login.CURRENCY_ID);
            }
            Bill_class bills = new Bill_class();
            Units_class unit_c = new Units_class();
            string unit_name = txtSelectUnit.Text;
            List<string> list = new List<string>();
            list.Add("رئيسي");
            list.Add("رئيس");
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            // The rows are filled in a one-shot timer tick on the UI thread, after the loading
            // form has been shown. The tick stops the timer first, so the loop runs only once.
            t.Tick += (s, ee) =>
            {
                t.Stop();
                for (int current_index = 0; current_index < listitems.Count; current_index++)
                {
                    // Each item is written into the last grid row. insertRow at the end of the
                    // loop adds a fresh last row for the next item.
                    int index = dg_items.Rows.Count - 1;
                    string item_num_name = listitems[current_index].item_symbol + "-" + listitems[current_index].item_name;
                    if (string.IsNullOrEmpty(item_num_name))
                    {
                        dg_items.Rows[index].Cells["cl_item_name"].Value = "";
                        return;
                    }
                    if (item_num_name.Contains('-'))
                    {
                        // The display text is "symbol-name". The item symbol goes to the symbol
                        // cell, and the item name is used both to look up the item id and as the name.
                        string strNum = Convert.ToString(listitems[current_index].item_symbol);
                        string strName = Convert.ToString(listitems[current_index].item_name);
                        //*get data
                        int id_item = 0;
                        try
                        {
                            // If the lookup throws, id_item stays 0 and the unit and price queries
                            // below run with item id 0.
                            id_item = items_c.getItemtId(strName);
                        }
                        catch (Exception)
                        {
                        }
                        //get item unit by defult
                        string unit_name_1 = "";
                        if (string.IsNullOrEmpty(unit_name))
                        {
                            try
                            {
                                // The default unit is the one flagged with either spelling in
                                // list. When no row matches, Rows[0] throws and the catch falls
                                // back to the unit whose rate is 1.
                                unit_name_1 = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + id_item +
                                    " and( f_default=N'" + list[0] + "' or f_default=N'" + list[1] + "')").Rows[0][0].ToString();
                            }
                            catch (Exception)
                            {
                                unit_name_1 = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + id_item +
                                    " and f_unit_rate=1").Rows[0][0].ToString();
                            }
                        }
                        else unit_name_1 = unit_name;
                        double unit_rate = unit_c.get_unit_Rate(unit_name_1, id_item);
                        int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);
                        string price_field = "";
                        int is_from = 1;
                        try
                        {
                            // index_price picks the item price column used by get_discount. A
                            // value outside 0 to 14 leaves price_field as an empty string.
                            switch (index_price)
                            {
                                case 0:
                                    price_field = "f_avg_price";
                                    break;
                                case 1:
                                    price_field = "f_sell_price";
                                    break;
                                case 2:
                                    price_field = "f_buy_price";
                                    break;

                                case 3:
                                    price_field = "f_ngmla_price";
                                    break;
                                case 4:
                                    price_field = "f_gmla_price";
                                    break;
                                case 5:
                                    price_field = "f_export_price";
                                    break;
                                case 6:
                                    price_field = "f_moaz_price";
                                    break;

                                case 7:
                                    price_field = "f_last_price_buy";
                                    break;
                                case 8:
                                    price_field = "f_last_price_buy_safi";
                                    break;
                                case 9:
                                    price_field = "f_max_price_buy";
                                    break;
                                case 10:
                                    price_field = "f_min_price_buy";
                                    break;

                                case 11:
                                    price_field = "f_last_price_sell";
                                    break;
                                case 12:
                                    price_field = "f_last_price_sell_safi";
                                    break;
                                case 13:
                                    price_field = "f_max_price_sell";
                                    break;
                                case 14:
                                    price_field = "f_min_price_sell";
                                    break;
                            }
                        }
                        catch (Exception) { }
                        double raspoint = 0;
                        //get customer custimezing
                        bool is_Active = false, is_point = false;
                        try
                        {
                            // If the customization table is empty or the read fails, both flags
                            // stay false.
                            is_Active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                        }
                        catch (Exception) { }
                        try
                        {
                            is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                        }
                        catch (Exception) { }
                        if (is_Active)
                        {
                            // Customer points are looked up only when range customization is
                            // active. Otherwise raspoint stays 0.
                            raspoint = bills.get_ras(is_point, f_client_id, id_branch, is_from, curr_value_to);
                        }
                        int unit_id = unit_c.get_unit_id(unit_name_1, id_item);
                        double price_item = 0.0;
                        double value_discount2 = 0;
                        bills.get_discount(raspoint, id_item, f_client_id, frm_login.user_id, unit_id, curr_value_to, is_Active,
                            price_field, ref price_item, ref value_discount2);
                        dg_items.Rows[index].Cells["cl_item_unit"].Value = unit_name_1;
                        dg_items.Rows[index].Cells["cl_item_symbol"].Value = strNum;
                        dg_items.Rows[index].Cells["cl_price"].Value = price_item;
                        // Count and both weights start at 1, so the row total equals the unit
                        // price.
                        dg_items.Rows[index].Cells["cl_w_safi"].Value = 1;
                        dg_items.Rows[index].Cells["cl_w_ka"].Value = 1;
                        dg_items.Rows[index].Cells["cl_count"].Value = 1;
                        dg_items.Rows[index].Cells["cl_total"].Value = price_item;
                        dg_items.Rows[index].Cells["cl_safi_price"].Value = price_item;
                        dg_items.Rows[index].Cells["cl_discount_percent"].Value = value_discount2;
                        // Discount and net are rounded to whole numbers. For example, price 99 at
                        // 15% gives 14.85, which rounds to 15, so cl_safi is 84.
                        dg_items.Rows[index].Cells["cl_discount"].Value = Math.Round(price_item * value_discount2 / 100);
                        dg_items.Rows[index].Cells["cl_safi"].Value = Math.Round(price_item - double.Parse(dg_items.Rows[index].Cells["cl_discount"].Value.ToString()));
                        double rate = unit_c.get_unit_Rate(unit_name_1, id_item);
                        dg_items.Rows[index].Cells["cl_prize"].Value = 0;
                        dg_items.Rows[index].Cells["cl_item_name"].Value = strName;
                    }
                    // Totals are recalculated after every item, before the next row is added.
                    calculate();
                    double d = 0, extra = 0;
                    double discountBefore = double.Parse(txtPenDiscount.Button_Text);
                    double extraBefore = double.Parse(txtPenExtra.Button_Text);
                    double sum = double.Parse(txtPenSum.Button_Text);
                    insertRow();
                }
                frm.Close();
            };
            t.Start();
        }
#endif
    }
}
