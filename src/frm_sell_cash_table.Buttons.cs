/*
 * Button handlers for a cash-sale-at-table form, all working on the dg_point grid and the form's
 * shared db connection, which is assigned to each helper object's db field before use. The
 * quantity button checks the user's permission and raises the current line's quantity. For items
 * tracked by expiry, serial or both, it then asks Bill_class to split that quantity into lots from
 * the chosen store and branch: the first lot goes into the current line and further lines are
 * inserted below it. It then recomputes line money and runs numeric_rows, calculate and
 * Fill_safi_price, in that order. The client button picks a client and refreshes the price-type
 * label and discount, and fill_listD packs the form's header fields into a single My record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_sell_cash_table : Form
    {
        private void shadi_Round_Button22_Click(object sender, EventArgs e)
        {
            // Users_class runs the permission lookup through the form's db, so it has to be
            // assigned before is_active is called.
            Users_class users = new Users_class();
            users.db = db;

            // Permission is asked for "frm_sell_bills19_value" and the logged-in user's id. When
            // it is refused, only the message is shown and the grid is left untouched.
            if (!users.is_active("frm_sell_bills19_value", frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
            }
            else
            {
                // These four are declared outside the try so the catch can use them for rollback.
                // rows_before records the grid's row count before any lot rows are inserted, and
                // raised_row stays null until the first cell write.
                DataGridViewRow raised_row = null;
                object old_value = null;
                object old_prize = null;
                int rows_before = dg_point.Rows.Count;
                try
                {

                    Items_class item = new Items_class();
                    item.db = db;
                    Units_class un = new Units_class();
                    un.db = db;
                    Bill_class bill = new Bill_class();
                    bill.db = db;

                    Store_Class store_class = new Store_Class();
                    store_class.db = db;
                    // The store id comes from the store box text. The branch falls back to the
                    // login branch when the branch box is empty, so the lot lookups below always
                    // have a branch id.
                    int f_store_id = store_class.getStoretId(txtStore.Button_Text);
                    string branch = txtBranch.Button_Text;
                    int f_branch_id;
                    Branch_Class b = new Branch_Class();
                    b.db = db;
                    if (string.IsNullOrEmpty(branch))
                    {
                        f_branch_id = frm_login.branch_id;
                    }
                    else
                    {
                        f_branch_id = b.getbranchtId(branch);
                    }

                    int f_item_id = 0;

                    // If the name cell is null or the lookup throws, f_item_id stays 0 and the
                    // handler carries on. The later tbl_items reads then run with id 0, and when
                    // they return no row, Rows[0] throws into the outer catch.
                    try
                    {
                        f_item_id = item.getItemtId(dg_point.CurrentRow.Cells["cl_item_name"].Value.ToString());

                    }
                    catch (Exception)
                    {
                    }


                    double unit_rate;

                    // This unit_rate, taken from the current row's unit, is used for the prize
                    // calculation and for converting every lot count written to the current row
                    // and the lot rows below.
                    unit_rate = un.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), f_item_id);
                    int index = dg_point.CurrentRow.Index;


                    double unit_value = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                    double prize = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_prize"].Value);

                    double number = 0;
                    // An empty txtKey adds 1; otherwise its number is added, so a quantity of 2
                    // with txtKey "3" becomes 5. Non-numeric text throws here, before any cell is
                    // written, so the catch has nothing to restore.
                    if (String.IsNullOrEmpty(txtKey.Text))

                        number = 1;
                    else
                        number = Convert.ToDouble(txtKey.Text);

                    // The row and its two old cell values are captured just before the first
                    // write, so the catch can put them back.
                    raised_row = dg_point.CurrentRow;
                    old_value = raised_row.Cells["cl_item_value"].Value;
                    old_prize = raised_row.Cells["cl_prize"].Value;
                    dg_point.CurrentRow.Cells["cl_item_value"].Value = unit_value + number;
                    // The prize is recomputed from the quantity just written, through
                    // calculate_prize with the item id and unit rate.
                    dg_point.CurrentRow.Cells["cl_prize"].Value = bill.calculate_prize(double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), f_item_id, unit_rate);

                    // The price and both percents are read once here and reused for every inserted
                    // lot row. An empty or unparsable cell leaves 0, so that row's total or
                    // adjustment comes out 0.
                    double bill_price = 0;
                    try
                    {
                        bill_price = double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString());
                    }
                    catch (Exception)
                    {
                    }

                    double pen_discount_percent = 0;
                    try
                    {
                        pen_discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception)
                    {
                    }
                    double pen_extra_percent = 0;
                    try
                    {
                        pen_extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception)
                    {
                    }

                    // These two flags choose the branch: expiry only, serial only, or both. When
                    // neither is set, no split happens and the row keeps its raised quantity and
                    // recalculated prize.
                    bool has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + f_item_id).Rows[0][0]);
                    bool has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + f_item_id).Rows[0][0]);

                    // The where text limits lot lookups to this item in the chosen store and
                    // branch, and is handed unchanged to get_expire, get_serial or
                    // get_expire_serial.
                    string where = "where f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id;
                    // These item details are copied onto every inserted row, so split rows carry
                    // the same raf, weight, degree, tarkeeb and style as the item.
                    DataTable dtx = db.pSelect("select * from tbl_items where f_item_id=" + f_item_id);
                    string item_raf = dtx.Rows[0]["f_item_raf"].ToString();
                    string item_weight = dtx.Rows[0]["f_item_weight"].ToString();
                    string item_degree = dtx.Rows[0]["f_item_degree"].ToString();
                    string item_tarkeeb = dtx.Rows[0]["f_item_tarkeeb"].ToString();
                    string item_style = dtx.Rows[0]["f_item_style"].ToString();

                    // The raised quantity goes to get_expire, which returns the lots in m and
                    // fills _me through ref. m[0] is written into the current row, m[1..] become
                    // new rows, and _me entries follow them.
                    if (has_expire && !has_serial)
                    {
                        double count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                        double prize_per1_unit = bill.calculate_prize(count, f_item_id, unit_rate);
                        List<MyExpire> _me = new List<MyExpire>();
                        List<MyExpire> m = bill.get_expire(where, count, prize_per1_unit, unit_rate, ref _me);

                        // The current row's quantity becomes the first lot's count converted with
                        // unit_rate, which can be less than the raised quantity. Its prize is set
                        // to "0" in this branch.
                        dg_point.CurrentRow.Cells["cl_item_value"].Value = un.convertUnits(m[0].count, 1, unit_rate);

                        dg_point.CurrentRow.Cells["cl_expire"].Value = m[0].expire;
                        dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                        dg_point.CurrentRow.Cells["cl_prize"].Value = "0";


                        // Each further lot is inserted right below the current row. Rows.Insert
                        // pushes later rows down while the current row stays at index, so with
                        // index 4 and three lots, the new rows land at 5 and 6.
                        for (int i = 1; i < m.Count; i++)
                        {
                            dg_point.Rows.Insert(index + i, 1);
                            dg_point.Rows[index + i].Cells["cl_item_name"].Value = dg_point.Rows[index].Cells["cl_item_name"].Value;
                            dg_point.Rows[index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[index].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[index + i].Cells["cl_item_unit"].Value = dg_point.Rows[index].Cells["cl_item_unit"].Value;
                            dg_point.Rows[index + i].Cells["cl_price"].Value = bill_price;

                            dg_point.Rows[index + i].Cells["cl_item_value"].Value = un.convertUnits(m[i].count, 1, unit_rate);
                            dg_point.Rows[index + i].Cells["cl_expire"].Value = m[i].expire;
                            dg_point.Rows[index + i].Cells["cl_serial"].Value = "";
                            // Each lot row gets total = quantity × price rounded to 2, discount
                            // and extra as percents of that total, and safi = total + extra −
                            // discount. For example, quantity 2 at price 7.5 with 10% discount
                            // gives total 15, discount 1.5 and safi 13.5.
                            dg_point.Rows[index + i].Cells["cl_total"].Value = Math.Round((double.Parse(dg_point.Rows[index + i].Cells["cl_item_value"].Value.ToString()) * bill_price), 2);

                            dg_point.Rows[index + i].Cells["cl_discount"].Value = Math.Round((double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) * pen_discount_percent / 100), 2);
                            dg_point.Rows[index + i].Cells["cl_extra"].Value = Math.Round((double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) * pen_extra_percent / 100), 2);
                            dg_point.Rows[index + i].Cells["cl_safi"].Value = Math.Round((double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[index + i].Cells["cl_discount"].Value.ToString())), 2);
                            dg_point.Rows[index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[index].Cells["cl_discount_percent"].Value;
                            dg_point.Rows[index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[index].Cells["cl_extra_percent"].Value;
                            dg_point.Rows[index + i].Cells["cl_raf"].Value = item_raf;
                            dg_point.Rows[index + i].Cells["cl_item_weight"].Value = item_weight;
                            dg_point.Rows[index + i].Cells["cl_item_degree"].Value = item_degree;
                            dg_point.Rows[index + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                            dg_point.Rows[index + i].Cells["cl_item_style"].Value = item_style;
                            dg_point.Rows[index + i].Cells["cl_prize"].Value = "0";
                            // The form's row field is raised once for every row this handler
                            // inserts, in every branch.
                            row += 1;

                        }
                        // _me rows go after the last lot, at m.Count + index + j. With index 4,
                        // three lots and two _me entries, they land at 7 and 8. Their quantity and
                        // money cells are 0, and only cl_prize carries a count.
                        for (int j = 0; j < _me.Count; j++)
                        {

                            dg_point.Rows.Insert(m.Count + index + j, 1);
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_name"].Value = dg_point.Rows[index].Cells["cl_item_name"].Value;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_symbol"].Value = dg_point.Rows[index].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_unit"].Value = dg_point.Rows[index].Cells["cl_item_unit"].Value;
                            dg_point.Rows[m.Count + index + j].Cells["cl_price"].Value = bill_price;

                            dg_point.Rows[m.Count + index + j].Cells["cl_item_value"].Value = 0;
                            dg_point.Rows[m.Count + index + j].Cells["cl_expire"].Value = _me[j].expire;
                            dg_point.Rows[m.Count + index + j].Cells["cl_serial"].Value = "";
                            dg_point.Rows[m.Count + index + j].Cells["cl_total"].Value = 0;

                            dg_point.Rows[m.Count + index + j].Cells["cl_discount"].Value = 0;
                            dg_point.Rows[m.Count + index + j].Cells["cl_extra"].Value = 0;
                            dg_point.Rows[m.Count + index + j].Cells["cl_safi"].Value = 0;


                            dg_point.Rows[m.Count + index + j].Cells["cl_raf"].Value = item_raf;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_weight"].Value = item_weight;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_degree"].Value = item_degree;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_style"].Value = item_style;


                            // The unit is read back from the cell copied just above, so
                            // row_unit_rate uses the same unit as the current row.
                            string item_unit = Convert.ToString(dg_point.Rows[m.Count + index + j].Cells["cl_item_unit"].Value);
                            double row_unit_rate = un.get_unit_Rate(item_unit, f_item_id);
                            // cl_prize gets the _me entry's count converted with this rate, while
                            // cl_item_value stays 0.
                            dg_point.Rows[m.Count + index + j].Cells["cl_prize"].Value = un.convertUnits(_me[j].count, 1, row_unit_rate);
                            row += 1;
                        }
                    }
                    else if (!has_expire && has_serial)
                    {
                        double count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                        double prize_per1_unit = bill.calculate_prize(count, f_item_id, unit_rate);
                        List<MySerial> _me = new List<MySerial>();
                        List<MySerial> m = bill.get_serial(where, count, prize_per1_unit, unit_rate, ref _me);
                        // As in the expiry branch, the current row takes the first lot's converted
                        // count and serial, and its prize becomes "0".
                        dg_point.CurrentRow.Cells["cl_item_value"].Value = un.convertUnits(m[0].count, 1, unit_rate);
                        dg_point.CurrentRow.Cells["cl_serial"].Value = m[0].serial;
                        dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                        dg_point.CurrentRow.Cells["cl_prize"].Value = "0";



                        // Further serial lots are inserted below the current row, with totals,
                        // discount, extra and safi worked out by the same rounding rules as the
                        // expiry lots.
                        for (int i = 1; i < m.Count; i++)
                        {
                            dg_point.Rows.Insert(index + i, 1);
                            dg_point.Rows[index + i].Cells["cl_item_name"].Value = dg_point.Rows[index].Cells["cl_item_name"].Value;
                            dg_point.Rows[index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[index].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[index + i].Cells["cl_item_unit"].Value = dg_point.Rows[index].Cells["cl_item_unit"].Value;
                            dg_point.Rows[index + i].Cells["cl_price"].Value = bill_price;

                            dg_point.Rows[index + i].Cells["cl_item_value"].Value = un.convertUnits(m[i].count, 1, unit_rate);
                            dg_point.Rows[index + i].Cells["cl_expire"].Value = "";
                            dg_point.Rows[index + i].Cells["cl_serial"].Value = m[i].serial;
                            dg_point.Rows[index + i].Cells["cl_total"].Value = Math.Round((double.Parse(dg_point.Rows[index + i].Cells["cl_item_value"].Value.ToString()) * bill_price), 2);

                            dg_point.Rows[index + i].Cells["cl_discount"].Value = Math.Round((double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) * pen_discount_percent / 100), 2);
                            dg_point.Rows[index + i].Cells["cl_extra"].Value = Math.Round((double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) * pen_extra_percent / 100), 2);
                            dg_point.Rows[index + i].Cells["cl_safi"].Value = Math.Round((double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[index + i].Cells["cl_discount"].Value.ToString())), 2);
                            dg_point.Rows[index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[index].Cells["cl_discount_percent"].Value;
                            dg_point.Rows[index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[index].Cells["cl_extra_percent"].Value;
                            dg_point.Rows[index + i].Cells["cl_raf"].Value = item_raf;
                            dg_point.Rows[index + i].Cells["cl_item_weight"].Value = item_weight;
                            dg_point.Rows[index + i].Cells["cl_item_degree"].Value = item_degree;
                            dg_point.Rows[index + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                            dg_point.Rows[index + i].Cells["cl_item_style"].Value = item_style;

                            string item_unit = Convert.ToString(dg_point.Rows[index + i].Cells["cl_item_unit"].Value);
                            double row_unit_rate = un.get_unit_Rate(item_unit, f_item_id);



                            dg_point.Rows[index + i].Cells["cl_prize"].Value = "0";
                            row += 1;
                        }

                        // Serial _me rows follow the last lot with zero quantity and money, and
                        // carry the converted count in cl_prize.
                        for (int j = 0; j < _me.Count; j++)
                        {

                            dg_point.Rows.Insert(m.Count + index + j, 1);
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_name"].Value = dg_point.Rows[index].Cells["cl_item_name"].Value;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_symbol"].Value = dg_point.Rows[index].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_unit"].Value = dg_point.Rows[index].Cells["cl_item_unit"].Value;
                            dg_point.Rows[m.Count + index + j].Cells["cl_price"].Value = bill_price;

                            dg_point.Rows[m.Count + index + j].Cells["cl_total"].Value = 0;

                            dg_point.Rows[m.Count + index + j].Cells["cl_discount"].Value = 0;
                            dg_point.Rows[m.Count + index + j].Cells["cl_extra"].Value = 0;
                            dg_point.Rows[m.Count + index + j].Cells["cl_safi"].Value = 0;

                            dg_point.Rows[m.Count + index + j].Cells["cl_expire"].Value = "";
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_value"].Value = 0;
                            dg_point.Rows[m.Count + index + j].Cells["cl_serial"].Value = _me[j].serial;

                            dg_point.Rows[m.Count + index + j].Cells["cl_raf"].Value = item_raf;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_weight"].Value = item_weight;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_degree"].Value = item_degree;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_style"].Value = item_style;

                            string item_unit = Convert.ToString(dg_point.Rows[m.Count + index + j].Cells["cl_item_unit"].Value);
                            double row_unit_rate = un.get_unit_Rate(item_unit, f_item_id);
                            dg_point.Rows[m.Count + index + j].Cells["cl_prize"].Value = un.convertUnits(_me[j].count, 1, row_unit_rate);
                            row += 1;
                        }
                    }
                    else if (has_expire && has_serial)
                    {
                        double count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);
                        double prize_per1_unit = bill.calculate_prize(count, f_item_id, unit_rate);
                        List<MyExpireSerial> _me = new List<MyExpireSerial>();
                        List<MyExpireSerial> m = bill.get_expire_serial(where, count, prize_per1_unit, unit_rate, ref _me);

                        // The current row takes the first lot's converted count, expiry and
                        // serial, and its prize is cleared.
                        dg_point.CurrentRow.Cells["cl_item_value"].Value = un.convertUnits(m[0].count, 1, unit_rate);
                        dg_point.CurrentRow.Cells["cl_expire"].Value = m[0].expire;
                        dg_point.CurrentRow.Cells["cl_serial"].Value = m[0].serial;
                        dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                        for (int i = 1; i < m.Count; i++)
                        {
                            dg_point.Rows.Insert(index + i, 1);
                            dg_point.Rows[index + i].Cells["cl_item_name"].Value = dg_point.Rows[index].Cells["cl_item_name"].Value;
                            dg_point.Rows[index + i].Cells["cl_item_symbol"].Value = dg_point.Rows[index].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[index + i].Cells["cl_item_unit"].Value = dg_point.Rows[index].Cells["cl_item_unit"].Value;
                            dg_point.Rows[index + i].Cells["cl_price"].Value = bill_price;

                            dg_point.Rows[index + i].Cells["cl_item_value"].Value = un.convertUnits(m[i].count, 1, unit_rate);
                            dg_point.Rows[index + i].Cells["cl_expire"].Value = m[i].expire;
                            dg_point.Rows[index + i].Cells["cl_serial"].Value = m[i].serial;
                            dg_point.Rows[index + i].Cells["cl_total"].Value = Math.Round((double.Parse(dg_point.Rows[index + i].Cells["cl_item_value"].Value.ToString()) * bill_price), 2);
                            dg_point.Rows[index + i].Cells["cl_discount"].Value = Math.Round((double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) * pen_discount_percent / 100), 2);
                            dg_point.Rows[index + i].Cells["cl_extra"].Value = Math.Round((double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) * pen_extra_percent / 100), 2);
                            dg_point.Rows[index + i].Cells["cl_safi"].Value = Math.Round((double.Parse(dg_point.Rows[index + i].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[index + i].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[index + i].Cells["cl_discount"].Value.ToString())), 2);
                            dg_point.Rows[index + i].Cells["cl_discount_percent"].Value = dg_point.Rows[index].Cells["cl_discount_percent"].Value;
                            dg_point.Rows[index + i].Cells["cl_extra_percent"].Value = dg_point.Rows[index].Cells["cl_extra_percent"].Value;
                            dg_point.Rows[index + i].Cells["cl_raf"].Value = item_raf;
                            dg_point.Rows[index + i].Cells["cl_item_weight"].Value = item_weight;
                            dg_point.Rows[index + i].Cells["cl_item_degree"].Value = item_degree;
                            dg_point.Rows[index + i].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                            dg_point.Rows[index + i].Cells["cl_item_style"].Value = item_style;

                            string item_unit = Convert.ToString(dg_point.Rows[index + i].Cells["cl_item_unit"].Value);
                            double row_unit_rate = un.get_unit_Rate(item_unit, f_item_id);
                            dg_point.Rows[index + i].Cells["cl_prize"].Value = 0;
                            row += 1;
                        }

                        // _me rows start at m.Count + index, just after the last lot row inserted
                        // above.
                        for (int j = 0; j < _me.Count; j++)
                        {

                            dg_point.Rows.Insert(m.Count + index + j, 1);
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_name"].Value = dg_point.Rows[index].Cells["cl_item_name"].Value;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_symbol"].Value = dg_point.Rows[index].Cells["cl_item_symbol"].Value;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_unit"].Value = dg_point.Rows[index].Cells["cl_item_unit"].Value;
                            dg_point.Rows[m.Count + index + j].Cells["cl_price"].Value = bill_price;

                            dg_point.Rows[m.Count + index + j].Cells["cl_item_value"].Value = 0;
                            dg_point.Rows[m.Count + index + j].Cells["cl_expire"].Value = _me[j].expire;
                            dg_point.Rows[m.Count + index + j].Cells["cl_serial"].Value = _me[j].serial;
                            dg_point.Rows[m.Count + index + j].Cells["cl_total"].Value = 0;

                            dg_point.Rows[m.Count + index + j].Cells["cl_discount"].Value = 0;
                            dg_point.Rows[m.Count + index + j].Cells["cl_extra"].Value = 0;
                            dg_point.Rows[m.Count + index + j].Cells["cl_safi"].Value = 0;


                            dg_point.Rows[m.Count + index + j].Cells["cl_raf"].Value = item_raf;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_weight"].Value = item_weight;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_degree"].Value = item_degree;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_tarkeeb"].Value = item_tarkeeb;
                            dg_point.Rows[m.Count + index + j].Cells["cl_item_style"].Value = item_style;

                            string item_unit = Convert.ToString(dg_point.Rows[m.Count + index + j].Cells["cl_item_unit"].Value);
                            double row_unit_rate = un.get_unit_Rate(item_unit, f_item_id);
                            dg_point.Rows[m.Count + index + j].Cells["cl_prize"].Value = un.convertUnits(_me[j].count, 1, row_unit_rate);
                            row += 1;
                        }
                    }
                    // The current row's quantity is read back here because a split may have
                    // replaced the raised quantity with the first lot's count. A failed parse
                    // leaves 0, which makes every money cell 0.
                    double count1 = 0;
                    try
                    {
                        count1 = double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
                    }
                    catch (Exception)
                    {
                    }


                    // Both percents are read again from the current row before its own money cells
                    // are rebuilt. A failed parse keeps the value read earlier.
                    try
                    {
                        pen_discount_percent = double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        pen_extra_percent = double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                    }
                    catch (Exception)
                    {
                    }

                    // cl_price was read into bill_price above. An empty price cell gives 0, as on
                    // the split rows.
                    dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round((bill_price * count1), 2);
                    // Current row, worked: price 10 and quantity 3 give total 30; with 5% discount
                    // and 0% extra, discount is 1.5, extra 0 and safi 28.5.
                    dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * pen_discount_percent / 100), 2);
                    dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) * pen_extra_percent / 100), 2);
                    dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round((double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString())), 2);



                    // Clearing raised_row before the form-wide steps means a failure in
                    // numeric_rows, calculate or Fill_safi_price no longer restores the row's
                    // cells.
                    raised_row = null;
                    // These three run only after every row has been written, in this order.
                    numeric_rows();
                    calculate();

                    Fill_safi_price();
                }
                catch (Exception ex)
                {
                    // Any failure ends the handler with a message. When no row was inserted yet,
                    // the edited row gets back its quantity and prize.
                    if (raised_row != null && dg_point.Rows.Count == rows_before)
                    {
                        raised_row.Cells["cl_item_value"].Value = old_value;
                        raised_row.Cells["cl_prize"].Value = old_prize;
                    }
                    // The exception text is shown to the user, and the handler returns without
                    // running any of the recalculation.
                    message msg = new message(ex.Message);
                    msg.ShowDialog();
                    return;

                }



            }
        }

        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
        }

        private void shadi_Round_Button36_Click(object sender, EventArgs e)
        {
            // The picker opens with an empty first argument and really_clients.client.
            select_client_frm add = new select_client_frm("", really_clients.client);
            // Only Yes changes anything. No and any other dialog result leave the client, price
            // type and discount as they were.
            switch (add.ShowDialog())
            {
                case DialogResult.Yes:
                    // Picking the client already shown returns early, so neither the price type
                    // nor calculate_discount runs again.
                    if (txtClient.Button_Text.Equals(add.client_name)) return;
                    txtClient.Button_Text = (add.client_name);
                    Client_class client_class = new Client_class();
                    client_class.db = db;
                    // The id is looked up by the chosen name. Only an id above 0 reads tbl_client
                    // for the price settings.
                    int id = client_class.getClienttId(add.client_name);
                    if (id > 0)
                    {
                        // When index_price is 15, the label takes price_type_name from the
                        // tbl_bills_set row with f_bill_type=19. Otherwise it takes the client's
                        // own price_type_name. Both reads use Rows[0], so each query must return a
                        // row.
                        int price_index = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id=" + id).Rows[0][0]);

                        if (price_index != 15)
                        {
                            lbl_price_type.Button_Text = Convert.ToString(db.pSelect("select price_type_name from tbl_client where id=" + id).Rows[0][0]);
                        }
                        else
                        {
                            lbl_price_type.Button_Text = Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=19").Rows[0][0]);

                        }
                    }

                    // calculate_discount gets the looked-up id even when it is 0 or below, since
                    // it sits outside the id check.
                    calculate_discount(id);

                    break;
                case DialogResult.No:

                    break;


            }
        }
        /// <summary>
        /// fill_listD returns a one-element list whose My is built from the form's current box
        /// texts. The arguments are positional, so their order, including the empty strings at
        /// fixed slots, must match the My constructor. The description slot is a fixed Arabic
        /// phrase followed by the table label, "/" and the hole label.
        /// </summary>
        private List<My> fill_listD()
        {
            List<My> _List = new List<My>();
            _List.Add(new My(lbl_price_type.Button_Text, txtUser.Button_Text, txtBranch.Button_Text, txtStore.Button_Text, txtCurrency.Button_Text, txtBillNo.Button_Text, txtPenDiscount.Button_Text, txtPenExtra.Button_Text, txtBillDiscount.Button_Text, txtBillExtra.Button_Text, txtPenSum.Button_Text, txtBillSum.Button_Text, "", txtClient.Button_Text, "", txtPoinNum.Button_Text, "فاتورة مزلدة عن الطاولة " + lblTable.Button_Text + "/" + lblHole.Button_Text, "", ""));
            return _List;
        }
    }




}
