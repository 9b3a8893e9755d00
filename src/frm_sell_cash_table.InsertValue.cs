/*
 * Splits a sales grid line into stock rows, drives a group of toggle buttons and the table's close
 * and print buttons, and prints the bill through a local report. insert_value reads the chosen
 * row's quantity, price and percentages. It asks the bill helper how the quantity splits across
 * expiry and/or serial stock, and writes the split back into dg_point as the entered row plus
 * inserted rows. It then recomputes totals and calls calculate and Fill_safi_price. The close,
 * print and notice buttons first check a named user permission and, where a saved bill is needed,
 * refuse when the bill id is 0 or is_update is set. print reads the saved bill from the database
 * and sends a report to the hall's default printer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Text;
using Microsoft.Reporting.WinForms;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class frm_sell_cash_table : Form
    {
        #region user functions

        /// <summary>
        /// repeate_row is the grid index of the line being settled; every inserted row goes
        /// directly below it, so it must be a valid index into dg_point.Rows. The item id comes
        /// from dg_point.CurrentRow, while the quantity, unit and percentages come from
        /// Rows[repeate_row], so both are expected to point at the same line. The method runs in
        /// order: lookups, permission check, prize, split by the item's expiry/serial flags,
        /// own-row totals, then the form-wide recalculation.
        /// </summary>
        public void insert_value(int repeate_row)
        {


            // Each helper gets the form's shared db before use; none of them is used without it.
            Items_class item = new Items_class();
            item.db = db;

            Units_class un = new Units_class();
            un.db = db;

            Store_Class st = new Store_Class();
            st.db = db;


            // Reads the rate of the currency named on txtCurrency; Rows[0] throws if no tbl_curr
            // row has that name, and this happens before the grid is touched.
            double currVal = Convert.ToDouble(db
                .pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0]
                .ToString());
            Bill_class bill = new Bill_class();
            bill.db = db;


            Client_class client = new Client_class();
            client.db = db;

            // The store id comes from the store button text and is later part of the stock filter
            // in conditions.
            int store_id = st.getStoretId(txtStore.Button_Text);
            string branch_name = txtBranch.Button_Text;

            int branch_id;

            Branch_Class branch = new Branch_Class();
            branch.db = db;
            // An empty branch button falls back to the branch the user logged in with; otherwise
            // the branch name is looked up by text.
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = branch.getbranchtId(branch_name);
            }


            int item_id = 0;
            // With no current row, or an empty item cell, the exception is swallowed and item_id
            // stays 0, so the later queries run for item 0.
            try
            {
                item_id = item.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString());
            }
            catch (Exception)
            {
            }

            Users_class User = new Users_class();
            User.db = db;
            // The permission check comes after the lookups but before any grid write, so a refused
            // user leaves the row unchanged apart from the dialog.
            if (!User.is_active("frm_sell_bills19_value", frm_login.user_id))
            {
                message d = new message("ليس لديك صلاحية الوصول ");
                d.ShowDialog();
                return;
            }


            // mult is the rate of the row's unit for this item. It scales quantities both in
            // calculate_prize and when split counts are converted back for display.
            double mult = un.get_unit_Rate(dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value.ToString(), item_id);
            // Writes the row's prize from its quantity. The three split branches overwrite it with
            // 0 afterwards, so this value only survives for items with neither flag set.
            dg_point.Rows[repeate_row].Cells["cl_prize"].Value =
                bill.calculate_prize(double.Parse(dg_point.Rows[repeate_row].Cells["cl_item_value"].Value.ToString()), item_id, mult);

            double price = 0;
            // An empty, null or non-numeric price cell leaves price at 0, which makes every total
            // below 0 rather than failing.
            try
            {
                price = double.Parse(dg_point.Rows[repeate_row].Cells["cl_price"].Value.ToString());
            }
            catch (Exception)
            {
            }

            // Same fallback as price: an unreadable discount percent counts as 0.
            double discount_percent = 0;
            try
            {
                discount_percent = double.Parse(dg_point.Rows[repeate_row].Cells["cl_discount_percent"].Value.ToString());
            }
            catch (Exception)
            {
            }

            // Same fallback for the extra percent; both percents are applied to a row's rounded
            // total, not to its raw quantity times price.
            double extra_percent = 0;
            try
            {
                extra_percent = double.Parse(dg_point.Rows[repeate_row].Cells["cl_extra_percent"].Value.ToString());
            }
            catch (Exception)
            {
            }

            // Both flags are read from the item's tbl_items row. If item_id is 0 and no item row
            // has that id, Rows[0] throws here, after the prize cell was already written.
            bool item_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
            bool item_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);

            // Shared stock filter for the three split calls: same item, same store, same branch.
            string conditions =
                        "where f_item_id=" + item_id.ToString() + " and f_store_id=" + store_id.ToString() + " and f_branch_id=" + branch_id.ToString();
            // Exactly one of the three branches runs for each flag pair. With neither flag set,
            // none runs and only the own-row total recompute and the form-wide recalculation
            // follow.
            if (item_expire && !item_serial)
            {
                double amount = Convert.ToDouble(dg_point.Rows[repeate_row].Cells["cl_item_value"].Value);
                double cost = bill.calculate_prize(amount, item_id, mult);

                List<MyExpire> List_expire = new List<MyExpire>();

                // get_expire returns the parts the entered amount is split into as all, and fills
                // List_expire through ref. all[0] is read without a count check, so the call is
                // relied on to return at least one entry.
                List<MyExpire> all = bill.get_expire(conditions, amount, cost, mult, ref List_expire);
                // The first part replaces the entered row's quantity. Its count goes through
                // convertUnits with 1 and mult before display.
                dg_point.Rows[repeate_row].Cells["cl_item_value"].Value = un.convertUnits(all[0].count, 1, mult);
                dg_point.Rows[repeate_row].Cells["cl_expire"].Value = all[0].expire;
                dg_point.Rows[repeate_row].Cells["cl_serial"].Value = "";
                // Split rows carry a prize of 0. Only the rows built from List_expire below get a
                // non-zero prize.
                dg_point.Rows[repeate_row].Cells["cl_prize"].Value = "0";
                // Starts at 1 because index 0 already lives in the entered row. Entry i goes to
                // row repeate_row + i. Example: repeate_row 4 with three parts fills row 4 and
                // inserts rows 5 and 6.
                for (int i = 1; i < all.Count; i++)
                {
                    // Inserts one blank row at that index, pushing the following grid rows down by
                    // one.
                    dg_point.Rows.Insert(repeate_row + i, 1);
                    dg_point.Rows[repeate_row + i].Cells["cl_item_name"].Value = dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    // Copies name, symbol, unit and price from the entered row, so each part is
                    // sold at the same price.
                    dg_point.Rows[repeate_row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value = un.convertUnits(all[i].count, 1, mult);
                    dg_point.Rows[repeate_row + i].Cells["cl_expire"].Value = all[i].expire;
                    dg_point.Rows[repeate_row + i].Cells["cl_serial"].Value = "";
                    // Per-row totals use a rounding chain. Example: quantity 3, price 4 gives
                    // total 12; discount 10% gives 1.2; extra 5% gives 0.6; the net in cl_safi is
                    // 12 + 0.6 - 1.2 = 11.4. Each step is rounded to 2 places.
                    dg_point.Rows[repeate_row + i].Cells["cl_total"].Value = Math.Round((double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value.ToString())) * price, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value.ToString()), 2);

                    // Reads the item's descriptive columns again for each inserted row and copies
                    // them into the row's display cells.
                    DataTable dt_info = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                    string raf = dt_info.Rows[0]["f_item_raf"].ToString();
                    string weight = dt_info.Rows[0]["f_item_weight"].ToString();
                    string degree = dt_info.Rows[0]["f_item_degree"].ToString();
                    string tarkeeb = dt_info.Rows[0]["f_item_tarkeeb"].ToString();
                    string style = dt_info.Rows[0]["f_item_style"].ToString();

                    dg_point.Rows[repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_weight"].Value = weight;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_degree"].Value = degree;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_style"].Value = style;


                    string unit = Convert.ToString(dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value);
                    double unit_rate = un.get_unit_Rate(unit, item_id);
                    dg_point.Rows[repeate_row + i].Cells["cl_prize"].Value = 0;
                    // The form-level row counter is raised once for every inserted row, so it
                    // follows the grid's growth.
                    row++;
                }
                // Rows from List_expire continue right after the split rows, at all.Count +
                // repeate_row + i. Example: repeate_row 4, all.Count 3 and two entries give rows 7
                // and 8.
                for (int i = 0; i < List_expire.Count; i++)
                {
                    dg_point.Rows.Insert(all.Count + repeate_row + i, 1);
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_name"].Value = dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_price"].Value = price;
                    // These rows carry quantity and totals of 0, so they add nothing to the bill's
                    // money columns.
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_expire"].Value = List_expire[i].expire;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_serial"].Value = "";
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_total"].Value = 0;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_safi"].Value = 0;

                    DataTable dt_info = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                    string raf = dt_info.Rows[0]["f_item_raf"].ToString();
                    string weight = dt_info.Rows[0]["f_item_weight"].ToString();
                    string degree = dt_info.Rows[0]["f_item_degree"].ToString();
                    string tarkeeb = dt_info.Rows[0]["f_item_tarkeeb"].ToString();
                    string style = dt_info.Rows[0]["f_item_style"].ToString();

                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_weight"].Value = weight;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_degree"].Value = degree;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_style"].Value = style;

                    string unit = Convert.ToString(dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_unit"].Value);
                    double unit_rate = un.get_unit_Rate(unit, item_id);
                    // Their converted count is stored in cl_prize instead, using the unit rate
                    // looked up from the row's unit cell.
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_prize"].Value = un.convertUnits(List_expire[i].count, 1, unit_rate);

                    // Counted like the split rows, so the counter also covers the zero-quantity
                    // rows.
                    row++;
                }

            }
            else if (!item_expire && item_serial)
            {
                // Same pattern as the expiry branch, but with serial numbers: cl_serial gets each
                // part's serial and cl_expire is blanked.
                double amount = Convert.ToDouble(dg_point.Rows[repeate_row].Cells["cl_item_value"].Value);
                double cost = bill.calculate_prize(amount, item_id, mult);

                List<MySerial> List_serial = new List<MySerial>();


                // get_serial splits the amount by serial and fills List_serial through ref. all[0]
                // is again read without a count check.
                List<MySerial> all = bill.get_serial(conditions, amount, cost, mult, ref List_serial);
                // The entered row keeps the first serial part's converted count and serial.
                dg_point.Rows[repeate_row].Cells["cl_item_value"].Value = un.convertUnits(all[0].count, 1, mult);
                dg_point.Rows[repeate_row].Cells["cl_serial"].Value = all[0].serial;
                dg_point.Rows[repeate_row].Cells["cl_expire"].Value = "";
                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";
                // Serial parts are inserted below the entered row at repeate_row + i, with the
                // same copied fields and totals as the expiry branch.
                for (int i = 1; i < all.Count; i++)
                {
                    dg_point.Rows.Insert(repeate_row + i, 1);
                    dg_point.Rows[repeate_row + i].Cells["cl_item_name"].Value = dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value = un.convertUnits(all[i].count, 1, mult);
                    dg_point.Rows[repeate_row + i].Cells["cl_expire"].Value = "";
                    dg_point.Rows[repeate_row + i].Cells["cl_serial"].Value = all[i].serial;
                    dg_point.Rows[repeate_row + i].Cells["cl_total"].Value = Math.Round((double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value.ToString())) * price, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value.ToString()), 2);

                    DataTable dt_info = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                    string raf = dt_info.Rows[0]["f_item_raf"].ToString();
                    string weight = dt_info.Rows[0]["f_item_weight"].ToString();
                    string degree = dt_info.Rows[0]["f_item_degree"].ToString();
                    string tarkeeb = dt_info.Rows[0]["f_item_tarkeeb"].ToString();
                    string style = dt_info.Rows[0]["f_item_style"].ToString();

                    dg_point.Rows[repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_weight"].Value = weight;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_degree"].Value = degree;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_style"].Value = style;

                    string unit = Convert.ToString(dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value);
                    double unit_rate = un.get_unit_Rate(unit, item_id);
                    dg_point.Rows[repeate_row + i].Cells["cl_prize"].Value = "0";
                    row++;
                }
                // Zero-quantity serial rows follow at all.Count + repeate_row + i. Each holds a
                // serial from List_serial and its converted count in cl_prize.
                for (int i = 0; i < List_serial.Count; i++)
                {
                    dg_point.Rows.Insert(all.Count + repeate_row + i, 1);
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_name"].Value = dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_expire"].Value = "";
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_serial"].Value = List_serial[i].serial;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_total"].Value = 0;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_safi"].Value = 0;

                    DataTable dt_info = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                    string raf = dt_info.Rows[0]["f_item_raf"].ToString();
                    string weight = dt_info.Rows[0]["f_item_weight"].ToString();
                    string degree = dt_info.Rows[0]["f_item_degree"].ToString();
                    string tarkeeb = dt_info.Rows[0]["f_item_tarkeeb"].ToString();
                    string style = dt_info.Rows[0]["f_item_style"].ToString();

                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_weight"].Value = weight;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_degree"].Value = degree;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_style"].Value = style;

                    string unit = Convert.ToString(dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_unit"].Value);
                    double unit_rate = un.get_unit_Rate(unit, item_id);
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_prize"].Value = un.convertUnits(List_serial[i].count, 1, unit_rate);
                    row++;
                }

            }
            else if (item_expire && item_serial)
            {
                // Items with both flags split on expiry and serial together; each row gets both
                // values.
                double amount = Convert.ToDouble(dg_point.Rows[repeate_row].Cells["cl_item_value"].Value);
                double cost = bill.calculate_prize(amount, item_id, mult);

                List<MyExpireSerial> List_expire_serial = new List<MyExpireSerial>();

                // get_expire_serial returns the split parts as all and fills List_expire_serial
                // through ref.
                List<MyExpireSerial> all = bill.get_expire_serial(conditions, amount, cost, mult, ref List_expire_serial);
                dg_point.Rows[repeate_row].Cells["cl_item_value"].Value = un.convertUnits(all[0].count, 1, mult);
                dg_point.Rows[repeate_row].Cells["cl_expire"].Value = all[0].expire;
                dg_point.Rows[repeate_row].Cells["cl_serial"].Value = all[0].serial;
                dg_point.Rows[repeate_row].Cells["cl_prize"].Value = "0";
                // Same row layout as the other branches: parts below the entered row, then
                // zero-quantity rows after them.
                for (int i = 1; i < all.Count; i++)
                {

                    dg_point.Rows.Insert(repeate_row + i, 1);
                    dg_point.Rows[repeate_row + i].Cells["cl_item_name"].Value = dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[repeate_row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value = un.convertUnits(all[i].count, 1, mult);
                    dg_point.Rows[repeate_row + i].Cells["cl_expire"].Value = all[i].expire;
                    dg_point.Rows[repeate_row + i].Cells["cl_serial"].Value = all[i].serial;
                    dg_point.Rows[repeate_row + i].Cells["cl_total"].Value = Math.Round((double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_item_value"].Value.ToString())) * price, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                    dg_point.Rows[repeate_row + i].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[repeate_row + i].Cells["cl_discount"].Value.ToString()), 2);

                    DataTable dt_info = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                    string raf = dt_info.Rows[0]["f_item_raf"].ToString();
                    string weight = dt_info.Rows[0]["f_item_weight"].ToString();
                    string degree = dt_info.Rows[0]["f_item_degree"].ToString();
                    string tarkeeb = dt_info.Rows[0]["f_item_tarkeeb"].ToString();
                    string style = dt_info.Rows[0]["f_item_style"].ToString();

                    dg_point.Rows[repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_weight"].Value = weight;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_degree"].Value = degree;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                    dg_point.Rows[repeate_row + i].Cells["cl_item_style"].Value = style;

                    string unit = Convert.ToString(dg_point.Rows[repeate_row + i].Cells["cl_item_unit"].Value);
                    double unit_rate = un.get_unit_Rate(unit, item_id);
                    dg_point.Rows[repeate_row + i].Cells["cl_prize"].Value = 0;
                    row++;
                }
                // Rows for List_expire_serial get expiry, serial and a converted count in
                // cl_prize, with quantity and totals set to 0.
                for (int i = 0; i < List_expire_serial.Count; i++)
                {
                    dg_point.Rows.Insert(all.Count + repeate_row + i, 1);
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_name"].Value = dg_point.Rows[repeate_row].Cells["cl_item_name"].Value;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[repeate_row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_unit"].Value = dg_point.Rows[repeate_row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_expire"].Value = List_expire_serial[i].expire;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_serial"].Value = List_expire_serial[i].serial;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_total"].Value = 0;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_safi"].Value = 0;

                    DataTable dt_info = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());
                    string raf = dt_info.Rows[0]["f_item_raf"].ToString();
                    string weight = dt_info.Rows[0]["f_item_weight"].ToString();
                    string degree = dt_info.Rows[0]["f_item_degree"].ToString();
                    string tarkeeb = dt_info.Rows[0]["f_item_tarkeeb"].ToString();
                    string style = dt_info.Rows[0]["f_item_style"].ToString();

                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_weight"].Value = weight;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_degree"].Value = degree;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_style"].Value = style;

                    string unit = Convert.ToString(dg_point.Rows[all.Count + repeate_row + i].Cells["cl_item_unit"].Value);
                    double unit_rate = un.get_unit_Rate(unit, item_id);
                    dg_point.Rows[all.Count + repeate_row + i].Cells["cl_prize"].Value = un.convertUnits(List_expire_serial[i].count, 1, unit_rate);
                    row++;
                }

            }
            {

                // After every branch the entered row's totals are recomputed on its final quantity,
                // with the same rounding chain as the split rows.
                dg_point.Rows[repeate_row].Cells["cl_total"].Value = Math.Round((double.Parse(dg_point.Rows[repeate_row].Cells["cl_item_value"].Value.ToString())) * price, 2);
                // Discount and extra are taken from the total just written to the cell, after its
                // rounding.
                dg_point.Rows[repeate_row].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row].Cells["cl_total"].Value.ToString()) * discount_percent / 100, 2);
                dg_point.Rows[repeate_row].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                dg_point.Rows[repeate_row].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[repeate_row].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[repeate_row].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[repeate_row].Cells["cl_discount"].Value.ToString()), 2);
            }

            // Runs only after every row insert and total has been written, so the form-wide
            // recalculation sees the final grid.
            calculate();
            Fill_safi_price();
        }


        /// <summary>
        /// Sets Is_Down to is_down on every Shadi_RxButton inside shadi_Simple_Group6 except the
        /// one named name. The click handlers pass false, so the group acts like radio buttons.
        /// </summary>
        public void getRxButton(bool is_down, string name)
        {
            foreach (var c in shadi_Simple_Group6.Controls.OfType<Shadi_RxButton>())
            {
                // Matching is by control Name, with an exact, case-sensitive string comparison.
                if (!c.Name.Equals(name))
                {
                    c.Is_Down = is_down;
                }
            }
        }


        #endregion

        #region CLick Events
        /// <summary>
        /// Pressing this button sets it down and releases every other button in the group.
        /// </summary>
        private void shadi_RxButton1_Click(object sender, EventArgs e)
        {

            shadi_RxButton1.Is_Down = true;
            getRxButton(false, "shadi_RxButton1");
        }

        /// <summary>
        /// Same toggle as button 1, for button 2.
        /// </summary>
        private void shadi_RxButton2_Click(object sender, EventArgs e)
        {

            shadi_RxButton2.Is_Down = true;
            getRxButton(false, "shadi_RxButton2");
        }

        /// <summary>
        /// Closes the table by saving the bill with save_bill(true). It requires the
        /// frm_table_order_btn_close_table permission and a bill that is already saved.
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            Users_class User = new Users_class();
            User.db = db;
            if (!User.is_active("frm_table_order_btn_close_table", frm_login.user_id))
            {
                message d = new message("ليس لديك صلاحية الوصول ");
                d.ShowDialog();
                return;
            }
            // Convert.ToInt32 throws if the bill id text is not a number.
            int f_bill_id = Convert.ToInt32(txtbillId.Button_Text);
            // A bill id of 0 or a pending edit (is_update) counts as unsaved. A tooltip then shows
            // at btn_save and nothing is saved.
            if (f_bill_id == 0 || is_update)
            {
                // The first Show call with duration 0 is followed by one with 5000 ms, so the
                // not-saved tooltip stays for five seconds.
                toolTipmessage.Show("لم يتم الحفظ", btn_save, 0);
                toolTipmessage.Show("لم يتم الحفظ", btn_save, 5000);
                return;
            }
            else
            {
                // Runs only for a saved bill with no pending edit.
                save_bill(true);
            }
        }


        /// <summary>
        /// Empty paint handler; the button draws itself.
        /// </summary>
        private void shadi_Round_Button33_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Prints the table's bill as frm_table_order.print does: through ReportViewer to the
        /// printer set for the bill's hall.
        /// </summary>
        private void print(int f_bill_id)
        {
            // The Users_class instance s is created here with db but is not read later in print.
            Users_class s = new Users_class(); s.db = db;
            // Column order here matches the ten values added per row below, taken from the
            // bills_view columns in selection order.
            DataTable dt = new DataTable();
            dt.Columns.Add("item");
            dt.Columns.Add("symbol");
            dt.Columns.Add("unit");
            dt.Columns.Add("value");
            dt.Columns.Add("price");
            dt.Columns.Add("total");
            dt.Columns.Add("discount");
            dt.Columns.Add("extra");
            dt.Columns.Add("safi");
            dt.Columns.Add("prize");
            // Only lines with f_item_merge_id = 0 are printed, and all values are converted to
            // strings for the report table.
            DataTable dtmain = db.pSelect("select f_item_name,f_item_symbol,f_unit_name,f_item_value,f_item_price,f_total,f_discount,f_extra,f_prize,f_safi from bills_view where f_item_merge_id=0  and  f_bill_id=@id", new object[] { "@id", f_bill_id });
            for (int i = 0; i < dtmain.Rows.Count; i++)
            {
                dt.Rows.Add(Convert.ToString(dtmain.Rows[i][0]), Convert.ToString(dtmain.Rows[i][1]),
                                                Convert.ToString(dtmain.Rows[i][2]), Convert.ToString(dtmain.Rows[i][3]),
                                                Convert.ToString(dtmain.Rows[i][4]), Convert.ToString(dtmain.Rows[i][5]),
                                                Convert.ToString(dtmain.Rows[i][6]), Convert.ToString(dtmain.Rows[i][7]),
                                                Convert.ToString(dtmain.Rows[i][8]), Convert.ToString(dtmain.Rows[i][9]));

            }

            // A bill with no such lines prints nothing. Everything after this, including the
            // settings and bill queries, is skipped.
            if (dt.Rows.Count == 0)
                return;
            // Print settings come from the first tbl_print_setting row, and Rows[0] throws if the
            // table is empty.
            DataTable dtprint = db.pSelect("select * from tbl_print_setting");
            byte[] logoByte = dtprint.Rows[0]["logo"] as byte[];
            // A null or non-binary logo becomes an empty string; otherwise the bytes are passed to
            // the report as Base64 text.
            string logo = logoByte == null ? "" : Convert.ToBase64String(logoByte);
            string company = Convert.ToString(dtprint.Rows[0]["company"]);
            string phone1 = Convert.ToString(dtprint.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dtprint.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(dtprint.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(dtprint.Rows[0]["mobile2"]);
            string fax = Convert.ToString(dtprint.Rows[0]["fax"]);
            string address = Convert.ToString(dtprint.Rows[0]["address"]);
            string notice = Convert.ToString(dtprint.Rows[0]["notice"]);
            string segelt = Convert.ToString(dtprint.Rows[0]["segelt"]);
            string segels = Convert.ToString(dtprint.Rows[0]["segels"]);
            string phone = "";
            // billsize chooses both the report layout (0, 1, or other) and, at 2, the shorter
            // contact block.
            int size = Convert.ToInt32(dtprint.Rows[0]["billsize"]);
            // Two numbers are joined with a dash and one is used alone. Example: "111" and "222"
            // give "111-222", while "111" and "" give "111".
            if (!String.IsNullOrEmpty(phone1) && !String.IsNullOrEmpty(phone2))
            {
                phone = phone1 + "-" + phone2;
            }
            else
            {
                phone = phone1 + phone2;
            }
            string mobile = "";
            if (!String.IsNullOrEmpty(mobile1) && !String.IsNullOrEmpty(mobile2))
            {
                mobile = mobile1 + "-" + mobile2;
            }
            else
            {
                mobile = mobile1 + mobile2;
            }
            // The two registration values get their Arabic prefixes only when present, so empty
            // ones stay empty and are skipped below.
            if (!String.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" + segelt;
            }
            if (!String.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;
            }
            string info = "";
            // Every size except 2 gets address, joined phones, joined mobiles and both
            // registration values on separate parts of the block.
            if (size != 2)
            {
                info = address;
                if (!String.IsNullOrEmpty(address))
                {
                    info += Environment.NewLine;
                }
                if (!String.IsNullOrEmpty(phone)) info += "Tel:" + phone;
                if (!String.IsNullOrEmpty(mobile)) info += "   Mob:" + mobile;
                if (!String.IsNullOrEmpty(segels)) info += Environment.NewLine + segels;
                if (!String.IsNullOrEmpty(segelt)) info += "   " + segelt;
            }
            else
            {
                // Size 2 keeps the address but shows at most one phone and one mobile, the first
                // non-empty of each pair, and leaves out the registration values.
                info = address;
                if (!String.IsNullOrEmpty(address))
                {
                    info += Environment.NewLine;
                }
                if (!String.IsNullOrEmpty(phone1)) info += "Tel:" + phone1;
                else if (!String.IsNullOrEmpty(phone2)) info += "Tel:" + phone2;
                if (!String.IsNullOrEmpty(mobile1)) info += "   Mob:" + mobile1;
                else if (!String.IsNullOrEmpty(mobile2)) info += "   Mob:" + mobile2;
            }
            // The client, table and hall ids each come from a separate query on the same tbl_bills
            // row. Each Rows[0] throws if the bill id has no row.
            int f_client_id = Convert.ToInt32(db.pSelect("select f_client_id from tbl_bills where id=@id", new object[] { "@id", f_bill_id }).Rows[0][0]);
            int f_table_id = Convert.ToInt32(db.pSelect("select f_table_id from tbl_bills where id=@id", new object[] { "@id", f_bill_id }).Rows[0][0]);
            int f_hole_id = Convert.ToInt32(db.pSelect("select f_hole_id from tbl_bills where id=@id", new object[] { "@id", f_bill_id }).Rows[0][0]);
            Client_class s1 = new Client_class(); s1.db = db;
            Table_class s2 = new Table_class(); s2.db = db;
            string table_name = s2.getTableName(f_table_id);
            string client_name = s1.getClientName(f_client_id);

            // Seventeen report parameters are filled below, at indexes 0 to 16, and must match the
            // names the .rdlc layouts expect.
            ReportParameter[] par = new ReportParameter[17];
            string title = "فاتورة الطاولة " + table_name;
            // Bill number, date and money fields are read one query each from tbl_bills, in no
            // required order.
            string billno = Convert.ToString(db.pSelect("select f_bill_number from tbl_bills where id=@id", new object[] { "@id", f_bill_id }).Rows[0][0]);
            DateTime billdate = Convert.ToDateTime(db.pSelect("select f_bill_date from tbl_bills where id=@id", new object[] { "@id", f_bill_id }).Rows[0][0]);
            double billdiscount = Convert.ToDouble(db.pSelect("select f_bill_discount from tbl_bills where id=@id", new object[] { "@id", f_bill_id }).Rows[0][0]);
            double billextra = Convert.ToDouble(db.pSelect("select f_bill_extra from tbl_bills where id=@id", new object[] { "@id", f_bill_id }).Rows[0][0]);
            double billsafi = Convert.ToDouble(db.pSelect("select f_bill_safi from tbl_bills where id=@id", new object[] { "@id", f_bill_id }).Rows[0][0]);
            double pendiscount = Convert.ToDouble(db.pSelect("select sum(f_discount) from tbl_bills_detail where f_bill_id=@id", new object[] { "@id", f_bill_id }).Rows[0][0]);
            double penextra = Convert.ToDouble(db.pSelect("select sum(f_extra) from tbl_bills_detail where f_bill_id=@id", new object[] { "@id", f_bill_id }).Rows[0][0]);
            double billtotal = Convert.ToDouble(db.pSelect("select f_bill_total from tbl_bills where id=@id", new object[] { "@id", f_bill_id }).Rows[0][0]);
            int f_curr_id = Convert.ToInt32(db.pSelect("select f_curr_id from tbl_bills where id=@id", new object[] { "@id", f_bill_id }).Rows[0][0]);
            Currency_Class s3 = new Currency_Class();
            s3.db = db;
            string currencyname = s3.getCurrencyname(f_curr_id);
            // currencyindex picks from the five-entry list built next, so it is only usable from 0
            // to 4.
            int currencyindex = s3.getCurrencyindex(currencyname);
            // The list order (Iraq, USA, Europe, UAE, SaudiArabia) is what currencyindex indexes
            // into.
            List<CurrencyInfo> ci = new List<CurrencyInfo>();
            string strarabic = "";
            ci.Add(new CurrencyInfo(CurrencyInfo.Currencies.Iraq));
            ci.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            ci.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            ci.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            ci.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            // Any failure, including an index outside the list or a conversion error, leaves the
            // amount-in-words parameter empty instead of stopping the print.
            try
            {
                // The net bill value (f_bill_safi) is converted to Arabic words in the chosen
                // currency.
                ToWord toword = new ToWord(Convert.ToDecimal(billsafi), ci[currencyindex]);
                strarabic = toword.ConvertToArabic();
            }
            catch (Exception)
            {
                strarabic = string.Empty;
            }
            par[0] = new ReportParameter("title", title);
            par[1] = new ReportParameter("company", company);
            par[2] = new ReportParameter("info", info);
            par[3] = new ReportParameter("notice", notice);
            par[4] = new ReportParameter("billno", "رقم الفاتورة : " + billno);
            par[5] = new ReportParameter("billdate", "تاريخ الفاتورة : " + billdate.ToShortDateString());
            par[6] = new ReportParameter("pendiscount", "خصم الأقلام : " + pendiscount.ToString());
            par[7] = new ReportParameter("penextra", "إضافي الأقلام : " + penextra.ToString());
            par[8] = new ReportParameter("billdiscount", "خصم الفاتورة : " + billdiscount.ToString());
            par[9] = new ReportParameter("billextra", "إضافي الفاتورة: " + billextra.ToString());
            par[10] = new ReportParameter("billvalue", billsafi.ToString());
            par[11] = new ReportParameter("arabic", strarabic);
            par[12] = new ReportParameter("logo", logo);
            par[13] = new ReportParameter("user", "المستخدم : " + frm_login.user_name);
            // Printed totals add the line-level and bill-level values. Example: a line discount
            // sum of 2 and a bill discount of 3 print as 5.
            double totaldiscount = pendiscount + billdiscount;
            par[14] = new ReportParameter("totaldiscount", totaldiscount.ToString());
            double totalentra = penextra + billextra;
            par[15] = new ReportParameter("totalextra", totalentra.ToString());
            par[16] = new ReportParameter("totalbill", billtotal.ToString());


            // The viewer form is built around dt and used only to host the LocalReport; it is
            // never shown here.
            reportviewerbills ss = new reportviewerbills(dt);
            // billsize 0 selects the A4 layout and 1 the A5 layout. Any other value, including 2,
            // uses Reportbills8.
            if (size == 0)
            {
                ss.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillsA4.rdlc";
            }
            else if (size == 1)
            {
                ss.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillsA5.rdlc";
            }
            else
            {
                ss.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.Reportbills8.rdlc";
            }
            // Parameters are set after the layout resource is chosen, because they are checked
            // against that layout's definitions.
            ss.reportViewer1.LocalReport.SetParameters(par);
            ss.DataTable1BindingSource.DataSource = dt;
            // The printer name comes from the bill's hall row in tbl_hole. An empty value is
            // passed to AutoPrint as it is.
            DataTable dt1 = db.pSelect("select * from tbl_hole where id =@id", new object[] { "@id", f_hole_id });
            string printname = Convert.ToString(dt1.Rows[0]["default_printer"]);
            
            // Prints the report directly to that printer, with no preview.
            AutoPrint.Print(ss.reportViewer1.LocalReport, printname);          
        }


        /// <summary>
        /// Prints the saved bill and marks the table as printed. When the restaurant setting asks
        /// for it, it then also closes the table through the same checks a close would need.
        /// </summary>
        private void shadi_Round_Button4_Click_1(object sender, EventArgs e)
        {
            Users_class User = new Users_class();
            User.db = db;
            if (!User.is_active("frm_table_order_btn_print", frm_login.user_id))
            {
                message d = new message("ليس لديك صلاحية الوصول ");
                d.ShowDialog();
                return;
            }
            int f_bill_id = Convert.ToInt32(txtbillId.Button_Text);

            // The same unsaved guard as closing: a bill id of 0 or a pending edit shows the
            // tooltip and prints nothing.
            if (f_bill_id == 0 || is_update)
            {
                toolTipmessage.Show("لم يتم الحفظ", btn_save, 0);
                toolTipmessage.Show("لم يتم الحفظ", btn_save, 5000);
                return;
            }
            else
            {
                // print returns early for a bill without printable lines, but the table is still
                // marked as printed afterwards.
                print(f_bill_id);

                Table_class tb = new Table_class();
                tb.db = db;
                // f_table_id here is the form's field, not a value derived from the bill id.
                tb.update_table_state_print(f_table_id, true);
                // Reads the close-on-print flag from the first tbl_rest_setting row.
                bool close_when_print = Convert.ToBoolean(db.pSelect("select is_close_when_print from tbl_rest_setting").Rows[0][0]);
                if (close_when_print)
                {
                    // Without the close permission the print stands and the close is silently
                    // skipped; no dialog is shown here.
                    if (!User.is_active("frm_table_order_btn_close_table", frm_login.user_id))
                    {
                        return;
                    }
                    // check() can veto the close; the print and the printed state are already done
                    // at this point.
                    if (!check())
                        return;
                    // checkAlarm collects warnings. If there are any, the user must confirm with
                    // Yes before the bill is saved; No leaves the table open.
                    StringBuilder sb = checkAlarm();
                    if (!string.IsNullOrEmpty(sb.ToString()))
                    {
                        sb.Append(Environment.NewLine + Environment.NewLine);
                        sb.Append("هل تريد المتابعة؟");
                        DialogResult answer = MessageBox.Show(this, sb.ToString(), "تنبيه",
                             MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (answer == DialogResult.No)
                            return;
                    }
                    // Saves the bill through the same save_bill(true) call the close button uses.
                    save_bill(true);
                }
            }
        }
        /// <summary>
        /// Empty tick handler; the timer does nothing on its own.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty handler; the notice text is only read when button 7 is clicked.
        /// </summary>
        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the typed notice on every tbl_order_matbakh row for this table and bill number,
        /// then clears the box.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            Table_class tc = new Table_class();
            tc.db = db;
            // The table id is looked up from the table and hall button texts, not from the form's
            // f_table_id field.
            int f_table_id = tc.getTableId(lblTable.Button_Text, lblHole.Button_Text);
            // Convert.ToInt32 throws on a non-numeric bill number before the update runs.
            string update = "update tbl_order_matbakh set f_notice=@notice where f_table_id=" + f_table_id.ToString() +
                " and f_bill_number=" + Convert.ToInt32(txtBillNo.Button_Text).ToString();
            db.noneResult(update, "notice", richTextBox1.Text);
            // The box is cleared after the update call, so the same notice is not sent twice by a
            // second click.
            richTextBox1.Clear();
        }
    }
}
