/*
 * Keeps per-serial quantity totals for the dg_point bill grid and handles two row actions:
 * changing a row's unit and picking a serial from stock. getserialBill and countinBill add up, for
 * each serial on the bill, the quantity already used in base units (quantity × unit rate), leaving
 * out one chosen row. The serial picker receives this list. The unit-change handler reprices the
 * current row, then splits its quantity into lots for items tracked by expiry, serial or both, and
 * inserts extra rows below it. Both menu handlers act on the current row and end with calculate
 * and Fill_safi_price. The right-button handler makes the clicked cell current before a menu acts
 * on it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_sell_cash_table : Form
    {
        #region serial

        /// <summary>
        /// Returns one entry per distinct cl_serial value, in the order rows first show it. Each
        /// entry's count comes from countinBill, so it excludes row iRow. Row iRow still adds its
        /// own serial to the list. Example: row 0 holds serial X, 2 pieces at rate 1; row 1 holds
        /// X, 1 box at rate 12; row 2 holds Y; iRow is 2. The result is [X:14, Y:0]. A null serial
        /// cell gives "", so blank serials can appear as an entry. A row that throws is skipped.
        /// </summary>
        public List<MySerial> getserialBill(int iRow)
        {
            List<MySerial> result = new List<MySerial>();
            for (int r = 0; r < dg_point.Rows.Count; r++)
            {
                try
                {
                    string serial = Convert.ToString(dg_point.Rows[r].Cells["cl_serial"].Value);
                    // The total is computed before the duplicate check, so a repeated serial
                    // recomputes the same total and then discards it.
                    double count = countinBill(serial, iRow);
                    // Only the first row with a given serial adds an entry; later rows with the
                    // same text are skipped.
                    bool flage = is_in_list(result, serial);
                    if (flage)
                        continue;
                    else
                        result.Add(new MySerial(serial, count));
                }
                catch (Exception)
                { }
            }

            return result;
        }


        /// <summary>
        /// Linear scan using C# string ==, so the match is ordinal and case-sensitive. An empty
        /// list returns false.
        /// </summary>
        public bool is_in_list(List<MySerial> result, String serial)
        {
            for (int i = 0; i < result.Count; i++)
            {
                if (serial == result[i].serial)
                {
                    return true;
                }
            }

            return false;
        }

        // عدد الوحدات في كود معين داخل الفاتورة
        public double countinBill(String serial, int iRow)
        {

            // Adds cl_item_value × unit rate for every row except iRow whose cl_serial equals
            // serial exactly, giving the quantity in base units. A row whose item name is null, or
            // whose quantity fails to convert, throws inside the try and adds nothing. If iRow
            // matches no row index (for example -1), every row counts. With no match the result is
            // 0.
            Items_class cItem = new Items_class();
            cItem.db = db;

            Units_class cUnit = new Units_class();
            cUnit.db = db;

            double count = 0;
            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                try
                {
                    // Leaves out the row being edited, so its own quantity is not counted against
                    // the serial.
                    if (iRow == i)
                        continue;
                    String rserial = Convert.ToString(dg_point.Rows[i].Cells["cl_serial"].Value);
                    int rf_item_id = cItem.getItemtId(dg_point.Rows[i].Cells["cl_item_name"].Value.ToString());
                    String rf_unit_name = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                    // The rate comes from each row's own unit, so mixed units add up correctly.
                    // Example: 3 of a unit with rate 12 adds 36.
                    double rate = cUnit.get_unit_Rate(rf_unit_name, rf_item_id);
                    if (rserial == serial)
                        count += Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value) * rate;
                }
                catch (Exception)
                { }
            }

            return count;
        }
        #endregion


        //تغيير الوحدة
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Runs after the current row's unit is changed. It resolves the new unit and its rate
            // and recomputes prize and price for the row. It then, based on the item's expiry and
            // serial flags, asks cBill to split the quantity across stock lots and rewrites the
            // grid. Finally it recomputes the current row's totals and the bill.
            Items_class cItem = new Items_class();
            cItem.db = db;
            Units_class cUnits = new Units_class();
            cUnits.db = db;
            Store_Class stClass = new Store_Class();
            stClass.db = db;

            // Takes the first row of the currency lookup. An unknown currency name returns no
            // rows, and Rows[0] throws before any grid change.
            double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());

            Bill_class cBill = new Bill_class();
            cBill.db = db;
            Client_class cClient = new Client_class();
            cClient.db = db;
            int f_store_id = stClass.getStoretId(txtStore.Button_Text);
            String branch_name = txtBranch.Button_Text;

            int f_branch_id;
            Branch_Class cBranch = new Branch_Class();
            cBranch.db = db;
            // An empty branch box falls back to the branch stored at login.
            if (String.IsNullOrEmpty(branch_name))
                f_branch_id = frm_login.branch_id;
            else
                f_branch_id = cBranch.getbranchtId(branch_name);

            // rowindex anchors where lot rows are inserted. It is read before any insert, so it
            // still points at the edited row.
            int rowindex = dg_point.CurrentCell.RowIndex;
            int columnindex = dg_point.CurrentCell.ColumnIndex;

            int f_item_id = 0;
            // If the item name lookup throws, f_item_id stays 0 and the queries below run with
            // item id 0.
            try
            {
                f_item_id = cItem.getItemtId(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value));
            }
            catch (Exception)
            { }
            DataTable dt_items = db.pSelect("select * from tbl_units where f_item_id=" + f_item_id);
            String f_unit_name = "";
            string unit_name = "";
            // Items with more than one unit pass "" and the row's unit to get_units. Single-unit
            // items pass the row's unit and the current cell's value instead.
            if (dt_items.Rows.Count > 1)
            {
                unit_name = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_unit"].Value);
                f_unit_name = cUnits.get_units("", unit_name, f_item_id);
            }
            else
                f_unit_name = cUnits.get_units(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_unit"].Value), Convert.ToString(dg_point.CurrentCell.Value), f_item_id);
            // This rate feeds calculate_prize here and every convertUnits call in the lot branches
            // below.
            double f_unit_rate = cUnits.get_unit_Rate(f_unit_name, f_item_id);
            // Prize is computed from the row's quantity, the item and the new unit rate. It is
            // stored in cl_prize and read back below.
            dg_point.CurrentRow.Cells["cl_prize"].Value = cBill.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), f_item_id, f_unit_rate);

            dg_point.CurrentRow.Cells["cl_item_unit"].Value = f_unit_name;
            dg_point.CurrentRow.Cells["cl_prize"].Value = cBill.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), f_item_id, f_unit_rate);
            dg_point.CurrentRow.Cells["cl_item_unit"].Value = f_unit_name;
            // Maps the price-type label shown on lbl_price_type to a price column name for
            // get_discount. A label not in the switch leaves the name empty.
            string price_column_name = lbl_price_type.Button_Text;
            string price_column_name_ = "";
            switch (price_column_name)
            {
                case "سعر المبيع":
                    price_column_name_ = "f_sell_price";
                    break;
                case "سعر الشراء":
                    price_column_name_ = "f_buy_price";
                    break;
                case "سعر ن جملة":
                    price_column_name_ = "f_ngmla_price";
                    break;
                case "سعر جملة":
                    price_column_name_ = "f_gmla_price";
                    break;
                case "سعر التصدير":
                    price_column_name_ = "f_export_price";
                    break;
                case "سعر الموزع":
                    price_column_name_ = "f_moaz_price";
                    break;
            }
            int client_id = cClient.getClienttId(txtClient.Button_Text);
            // Uses the same currency-name lookup as curr_value, but reads curr_id.
            int f_currency_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
            double price_in_dinar = 0;
            double f_point_num = 0;
            bool is_active_point = false;
            bool is_active_point_point = false;
            // Both flags come from the first row of tbl_customize_range. A missing row or a value
            // that fails to convert leaves the flag false.
            try
            {
                is_active_point = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
            }
            catch(Exception) { }
            try
            {
                is_active_point_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
            }
            catch(Exception) { }
            // Points are computed only when the feature is on and a client is chosen, and the
            // result is shown in txtPoinNum. Otherwise f_point_num stays 0 for get_discount.
            if (is_active_point && !string.IsNullOrEmpty(txtClient.Button_Text))
            {
                f_point_num = cBill.get_ras(is_active_point_point,client_id, f_branch_id, f_currency_id, curr_value);
                txtPoinNum.Button_Text = f_point_num.ToString();
            }
            int unit_id = cUnits.get_unit_id(f_unit_name, f_item_id);
            double discount_by_product = 0;
            // get_discount returns the unit price through the ref parameter price_in_dinar. That
            // price goes into cl_price here and into every inserted row. discount_by_product is
            // filled but not used in this method.
            cBill.get_discount(f_point_num, f_item_id, client_id, frm_login.user_id, unit_id, curr_value, is_active_point, price_column_name_, ref price_in_dinar, ref discount_by_product);

            dg_point.CurrentRow.Cells["cl_price"].Value = price_in_dinar;
            double item_value = 0;
            // Each of these four reads falls back to 0 when the cell is null or not a number.
            try
            {
                item_value = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
            }
            catch (Exception)
            { }
            double discount_percent = 0;
            try
            {
                discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
            }
            catch (Exception)
            { }
            double extra_percent = 0;
            try
            {
                extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
            }
            catch (Exception)
            { }
            double prize = 0;
            try
            {
                prize = double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
            }
            catch (Exception)
            { }

            // These two flags choose one of three lot branches. An item with neither flag skips
            // all of them and keeps its single row.
            var val_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + f_item_id).Rows[0][0]);
            var val_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + f_item_id).Rows[0][0]);
            // Limits get_expire, get_serial and get_expire_serial to stock of this item in the
            // chosen store and branch.
            String cWhere = "where f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id;
            // Read once here so that every inserted lot row copies the same shelf, weight, degree,
            // style and tarkeeb values.
            DataTable item_detail = db.pSelect("select * from tbl_items where f_item_id=" + f_item_id);
            var f_item_raf = item_detail.Rows[0]["f_item_raf"].ToString();
            var item_weight = item_detail.Rows[0]["f_item_weight"].ToString();
            var item_degree = item_detail.Rows[0]["f_item_degree"].ToString();
            var item_tarkeeb = item_detail.Rows[0]["f_item_tarkeeb"].ToString();
            var item_style = item_detail.Rows[0]["f_item_style"].ToString();

            if (val_expire && !val_serial)
            {
                // Expiry-only branch. get_expire returns the lots that cover the quantity, and
                // returns extra lots in result_zero. The first lot replaces the current row's
                // quantity and expiry, converted by convertUnits(count, 1.0, f_unit_rate). An
                // empty result makes result[0] throw.
                double count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                List<MyExpire> result_zero = new List<MyExpire>();
                var result = cBill.get_expire(cWhere, count, prize, f_unit_rate, ref result_zero);
                dg_point.CurrentRow.Cells["cl_item_value"].Value = cUnits.convertUnits(result[0].count, 1.0, f_unit_rate);
                dg_point.CurrentRow.Cells["cl_expire"].Value = result[0].expire;
                dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                // Lots 1 and later go into new rows directly below the current row, in the order
                // the lots are returned. Each row's total is quantity × price rounded to 2 places,
                // discount and extra are percentages of that total, and safi = total + extra −
                // discount. Example: 3 × 2.5 = 7.5; a 10% discount gives 0.75, so with no extra
                // safi is 6.75.
                for (int i = 1; i < result.Count; i++)
                {
                    dg_point.Rows.Insert(rowindex + i, 1);
                    dg_point.Rows[rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                    dg_point.Rows[rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                    dg_point.Rows[rowindex + i].Cells["cl_price"].Value = price_in_dinar;
                    dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value = cUnits.convertUnits(result[i].count, 1.0, f_unit_rate);
                    dg_point.Rows[rowindex + i].Cells["cl_expire"].Value = result[i].expire;
                    dg_point.Rows[rowindex + i].Cells["cl_serial"].Value = "";
                    dg_point.Rows[rowindex + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value.ToString()) * price_in_dinar, 2);
                    dg_point.Rows[rowindex + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100.0, 2);
                    dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100.0, 2);
                    dg_point.Rows[rowindex + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[rowindex + i].Cells["cl_extra"].Value.ToString()) - (double.Parse(dg_point.Rows[rowindex + i].Cells["cl_discount"].Value.ToString())), 2);
                    dg_point.Rows[rowindex + i].Cells["cl_raf"].Value = f_item_raf;
                    dg_point.Rows[rowindex + i].Cells["cl_item_weight"].Value = item_weight;
                    dg_point.Rows[rowindex + i].Cells["cl_item_degree"].Value = item_degree;
                    dg_point.Rows[rowindex + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                    dg_point.Rows[rowindex + i].Cells["cl_item_style"].Value = item_style;
                    dg_point.Rows[rowindex + i].Cells["cl_prize"].Value = "0";
                    // Incremented once for each inserted row, in every loop of all three branches.
                    row += 1;
                }
                // Lots in result_zero go after all the result rows, at result.Count + rowindex +
                // i. Example: with rowindex 5 and three lots, lots use rows 5 to 7 and the zero
                // rows start at 8. Their quantity and money columns are 0, and the lot count,
                // converted with the row's unit rate, is stored in cl_prize.
                for (int i = 0; i < result_zero.Count; i++)
                {
                    dg_point.Rows.Insert(result.Count + rowindex + i, 1);
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_price"].Value = price_in_dinar;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_expire"].Value = result_zero[i].expire;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_serial"].Value = "";
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_total"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_safi"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_raf"].Value = f_item_raf;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_weight"].Value = item_weight;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_degree"].Value = item_degree;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_style"].Value = item_style;
                    string cl_item_unit_ = Convert.ToString(dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_unit"].Value);
                    double rrate_ = cUnits.get_unit_Rate(cl_item_unit_, f_item_id);
                    // Each zero row's unit is copied from the current row, so rrate_ equals that
                    // unit's rate.
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_prize"].Value = cUnits.convertUnits(result_zero[i].count, 1.0, rrate_);
                    row += 1;
                }
            }
            else if (!val_expire && val_serial)
            {
                // Serial-only branch. It mirrors the expiry branch, but get_serial returns serial
                // lots and cl_expire is cleared on the current row and on every inserted row.
                double count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                List<MySerial> result_zero = new List<MySerial>();
                var result = cBill.get_serial(cWhere, count, prize, f_unit_rate, ref result_zero);
                dg_point.CurrentRow.Cells["cl_item_value"].Value = cUnits.convertUnits(result[0].count, 1.0, f_unit_rate);
                dg_point.CurrentRow.Cells["cl_serial"].Value = result[0].serial;
                dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                // Each extra serial lot gets its own priced row below the current row, with
                // cl_prize set to "0".
                for (int i = 1; i < result.Count; i++)
                {
                    dg_point.Rows.Insert(rowindex + i, 1);
                    dg_point.Rows[rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                    dg_point.Rows[rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                    dg_point.Rows[rowindex + i].Cells["cl_price"].Value = price_in_dinar;
                    dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value = cUnits.convertUnits(result[i].count, 1.0, f_unit_rate);
                    dg_point.Rows[rowindex + i].Cells["cl_expire"].Value = string.Empty;
                    dg_point.Rows[rowindex + i].Cells["cl_serial"].Value = result[i].serial;
                    dg_point.Rows[rowindex + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value.ToString()) * price_in_dinar, 2);
                    dg_point.Rows[rowindex + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100.0, 2);
                    dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100.0, 2);
                    dg_point.Rows[rowindex + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[rowindex + i].Cells["cl_extra"].Value.ToString()) - (double.Parse(dg_point.Rows[rowindex + i].Cells["cl_discount"].Value.ToString())), 2);
                    dg_point.Rows[rowindex + i].Cells["cl_raf"].Value = f_item_raf;
                    dg_point.Rows[rowindex + i].Cells["cl_item_weight"].Value = item_weight;
                    dg_point.Rows[rowindex + i].Cells["cl_item_degree"].Value = item_degree;
                    dg_point.Rows[rowindex + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                    dg_point.Rows[rowindex + i].Cells["cl_item_style"].Value = item_style;
                    string cl_item_unit_ = Convert.ToString(dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value);
                    double rrate_ = cUnits.get_unit_Rate(cl_item_unit_, f_item_id);
                    dg_point.Rows[rowindex + i].Cells["cl_prize"].Value = "0";
                    row += 1;
                }
                // Serials in result_zero become zero-quantity rows after the lot rows. Each
                // carries its serial, with the converted lot count in cl_prize.
                for (int i = 0; i < result_zero.Count; i++)
                {
                    dg_point.Rows.Insert(result.Count + rowindex + i, 1);
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_price"].Value = price_in_dinar;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_expire"].Value = String.Empty;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_serial"].Value = result_zero[i].serial;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_total"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_safi"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_raf"].Value = f_item_raf;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_weight"].Value = item_weight;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_degree"].Value = item_degree;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_style"].Value = item_style;
                    string cl_item_unit_ = Convert.ToString(dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_unit"].Value);
                    double rrate_ = cUnits.get_unit_Rate(cl_item_unit_, f_item_id);
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_prize"].Value = cUnits.convertUnits(result_zero[i].count, 1.0, rrate_);
                    row += 1;
                }
            }
            else if (val_expire && val_serial)
            {
                // Branch for items with both expiry and serial. get_expire_serial returns lots
                // that carry both an expiry and a serial, and they are written the same way as in
                // the other branches.
                double count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                List<MyExpireSerial> result_zero = new List<MyExpireSerial>();
                var result = cBill.get_expire_serial(cWhere, count, prize, f_unit_rate, ref result_zero);
                dg_point.CurrentRow.Cells["cl_item_value"].Value = cUnits.convertUnits(result[0].count, 1.0, f_unit_rate);
                dg_point.CurrentRow.Cells["cl_expire"].Value = result[0].expire;
                dg_point.CurrentRow.Cells["cl_serial"].Value = result[0].serial;
                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                // Inserted rows copy both expiry and serial from their lot, and their totals
                // follow the same total, discount, extra and safi rules.
                for (int i = 1; i < result.Count; i++)
                {
                    dg_point.Rows.Insert(rowindex + i, 1);
                    dg_point.Rows[rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                    dg_point.Rows[rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                    dg_point.Rows[rowindex + i].Cells["cl_price"].Value = price_in_dinar;
                    dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value = cUnits.convertUnits(result[i].count, 1.0, f_unit_rate);
                    dg_point.Rows[rowindex + i].Cells["cl_expire"].Value = result[i].expire;
                    dg_point.Rows[rowindex + i].Cells["cl_serial"].Value = result[i].serial;
                    dg_point.Rows[rowindex + i].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_item_value"].Value.ToString()) * price_in_dinar, 2);
                    dg_point.Rows[rowindex + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100.0, 2);
                    dg_point.Rows[rowindex + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100.0, 2);
                    dg_point.Rows[rowindex + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[rowindex + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[rowindex + i].Cells["cl_extra"].Value.ToString()) - (double.Parse(dg_point.Rows[rowindex + i].Cells["cl_discount"].Value.ToString())), 2);
                    dg_point.Rows[rowindex + i].Cells["cl_raf"].Value = f_item_raf;
                    dg_point.Rows[rowindex + i].Cells["cl_item_weight"].Value = item_weight;
                    dg_point.Rows[rowindex + i].Cells["cl_item_degree"].Value = item_degree;
                    dg_point.Rows[rowindex + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                    dg_point.Rows[rowindex + i].Cells["cl_item_style"].Value = item_style;
                    string cl_item_unit_ = Convert.ToString(dg_point.Rows[rowindex + i].Cells["cl_item_unit"].Value);
                    double rrate_ = cUnits.get_unit_Rate(cl_item_unit_, f_item_id);
                    dg_point.Rows[rowindex + i].Cells["cl_prize"].Value = 0;
                    row += 1;
                }
                // Zero-quantity rows again start at result.Count + rowindex, directly after the
                // priced lot rows.
                for (int i = 0; i < result_zero.Count; i++)
                {
                    dg_point.Rows.Insert(result.Count + rowindex + i, 1);
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_name"].Value = dg_point.Rows[rowindex].Cells["cl_item_name"].Value;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_symbol"].Value = dg_point.Rows[rowindex].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_unit"].Value = dg_point.Rows[rowindex].Cells["cl_item_unit"].Value;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_price"].Value = price_in_dinar;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_expire"].Value = result_zero[i].expire;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_serial"].Value = result_zero[i].serial;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_total"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_safi"].Value = 0;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_raf"].Value = f_item_raf;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_weight"].Value = item_weight;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_degree"].Value = item_degree;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_style"].Value = item_style;
                    string cl_item_unit_ = Convert.ToString(dg_point.Rows[result.Count + rowindex + i].Cells["cl_item_unit"].Value);
                    double rrate_ = cUnits.get_unit_Rate(cl_item_unit_, f_item_id);
                    dg_point.Rows[result.Count + rowindex + i].Cells["cl_prize"].Value = cUnits.convertUnits(result_zero[i].count, 1.0, rrate_);
                    row += 1;
                }
            }


            // Re-reads the values after the lot split, because a branch may have replaced
            // cl_item_value on the current row. If a parse fails, the value from before the split
            // is kept.
            try
            {
                item_value = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());

            }
            catch (Exception)
            { }
            try
            {
                discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
            }
            catch (Exception)
            { }
            try
            {
                extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
            }
            catch (Exception)
            { }
            // The current row's totals use cl_price, which now holds price_in_dinar, times the
            // quantity after the split. The same rounding and safi rule as the inserted rows
            // applies.
            dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * item_value, 2);
            dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * discount_percent / 100.0, 2);
            dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * extra_percent / 100.0, 2);
            dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - (double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString())), 2);
            // Bill-level recalculation runs only after every row, inserted ones included, has its
            // final values.
            calculate();
            Fill_safi_price();
        }
        //تحديد من المخزون
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            // Lets the user choose a serial from stock for the current row, and changes nothing
            // else on the row. For items without a serial flag it only recalculates the bill.
            Items_class cItem = new Items_class();
            cItem.db = db;
            Units_class cUnits = new Units_class();
            cUnits.db = db;
            Store_Class stClass = new Store_Class();
            stClass.db = db;

            double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());

            Bill_class cBill = new Bill_class();
            cBill.db = db;
            Client_class cClient = new Client_class();
            cClient.db = db;
            int f_store_id = stClass.getStoretId(txtStore.Button_Text);
            String branch_name = txtBranch.Button_Text;

            int f_branch_id;
            Branch_Class cBranch = new Branch_Class();
            cBranch.db = db;
            if (String.IsNullOrEmpty(branch_name))
                f_branch_id = frm_login.branch_id;
            else
                f_branch_id = cBranch.getbranchtId(branch_name);

            int rowindex = dg_point.CurrentCell.RowIndex;
            int columnindex = dg_point.CurrentCell.ColumnIndex;

            int f_item_id = 0;
            // Any failure in the lookups or the dialog is swallowed, and the bill is still
            // recalculated below.
            try
            {
                f_item_id = cItem.getItemtId(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value));
                bool has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + f_item_id).Rows[0][0].ToString());
                double count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                if (has_serial)
                {

                    // Uses the same item, store and branch filter as the unit-change handler, so
                    // the dialog sees the same stock.
                    String cWhere = "where f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id;
                    // Rate of the row's current unit. This lets the dialog compare the row's
                    // quantity with stock counts in base units.
                    double unit_rate = cUnits.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), f_item_id);
                    List<MySerial> arrymyserials_a = new List<MySerial>();
                    // Serial usage from all other rows on the bill, with the current row left out,
                    // so the row's own quantity is not counted twice.
                    arrymyserials_a = getserialBill(rowindex);
                    select_serial_frm frm_serial = new select_serial_frm(cWhere, unit_rate, "", Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value), arrymyserials_a, 19);
                    DialogResult rs_serial;
                    rs_serial = frm_serial.ShowDialog();
                    // The serial is written only when the dialog returns Yes. Any other result
                    // leaves the row as it was.
                    if (rs_serial == DialogResult.Yes)
                        dg_point.CurrentRow.Cells["cl_serial"].Value = frm_serial.f_serial;
                }
            }
            catch (Exception)
            { }
            calculate();
            Fill_safi_price();
        }

        /// <summary>
        /// الماوس الايمن
        /// </summary>
        private void dg_point_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // если это правая кнопка мыши
            if (e.Button == MouseButtons.Right)
            {
                // Makes the right-clicked cell current and selects its row, so the row actions
                // work on the clicked row. A header click gives index -1, and the exception is
                // caught with nothing changed.
                try
                {
                    //устанавливаем текущую строку
                    dg_point.CurrentCell = dg_point.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Highlights the whole row as well as the current cell.
                    dg_point.Rows[e.RowIndex].Selected = true;
                    // Returns focus to the grid after the click.
                    dg_point.Focus();
                }
                catch (Exception)
                { }
            }
        }
    }
}
