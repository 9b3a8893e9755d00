/*
 * Recomputes the money fields of a sales bill grid: per-row price, discount, extra, total and net,
 * then the bill's running sums, tax and final total, and a per-unit net price for each row.
 * calculate_discount refreshes every row and then runs calculate, Fill_safi_price and numeric_rows
 * in that order. The two keypad buttons each check a permission key before taking a bill-level
 * value, then run calculate and Fill_safi_price. These methods share state only through the grid
 * cells and the text of the pen and bill fields. Each reads values that an earlier one wrote
 * there.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_sell_cash_table : Form
    {
        /// <summary>
        /// Takes a bill-level discount behind the permission key. Yes stores the keypad value and
        /// recomputes. No, or any other dialog result, falls through the switch and changes
        /// nothing.
        /// </summary>
        private void shadi_Round_Button13_Click(object sender, EventArgs e) { Users_class u = new Users_class(); u.db = db; if (!u.is_active("frm_sell_bills19_btn_discount_bill", frm_login.user_id)) { message ms = new message("ليس لديك صلاحية الوصول "); ms.ShowDialog(); } else { frm_keypad kp = new frm_keypad(txtBillDiscount.Button_Text, "الرجاء أدخل خصم الفاتورة", true); switch (kp.ShowDialog()) { case DialogResult.Yes: txtBillDiscount.Button_Text = kp.value; calculate(); Fill_safi_price(); txtKey.Focus(); break; case DialogResult.No: break; } } }
        /// <summary>
        /// Returns 0 when the first settings row turns tax off. Otherwise it sums every tax row. A
        /// percent row adds that percent of txtPenSum. A fixed row adds its value after
        /// convertCurrency, rounded to a whole number. Example: pen sum 200 with percent rows of 5
        /// and 2.5 gives 10 + 5 = 15. Both the percent and value columns are converted on every
        /// row, so each row needs both to be convertible. A missing settings or currency row makes
        /// Rows[0] throw here, and nothing in this method catches it.
        /// </summary>
        private double calculate_tax() { DataTable dt = db.pSelect("select * from tbl_rest_setting"); bool is_active_tax = Convert.ToBoolean(dt.Rows[0]["is_active_tax"]); if (is_active_tax == false) return 0; DataTable tax = db.pSelect("select * from tbl_tax"); double sum = Convert.ToDouble(txtPenSum.Button_Text); double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@curr", "@curr", txtCurrency.Button_Text, false).Rows[0][0]); Currency_Class c = new Currency_Class(); c.db = db; double taxes = 0; for (int i = 0; i < tax.Rows.Count; i++) { bool is_percent = Convert.ToBoolean(tax.Rows[i]["is_percent"]); double tax_percent = Convert.ToDouble(tax.Rows[i]["tax_percent"]); double tax_value = Math.Round(c.convertCurrency(Convert.ToDouble(tax.Rows[i]["tax_value"]), 1, curr_value)); if (is_percent) { taxes = taxes + tax_percent * sum / 100; } else { taxes = taxes + tax_value; } } return taxes; }
        /// <summary>
        /// Recomputes every row for the given client. The range flags stay false if the settings
        /// row is missing or unreadable, and an empty branch falls back to the login branch. The
        /// price level label selects the price column; an unknown label leaves it empty. Per row,
        /// the discount and the extra are both taken on the total. Example: price 12, quantity 3,
        /// discount 10%, extra 5% gives total 36, discount 3.6, extra 1.8, safi 34.2. calculate
        /// must run before Fill_safi_price, because the latter reads the pen totals.
        /// </summary>
        private void calculate_discount(int client_id) { Bill_class bl = new Bill_class(); bl.db = db; Items_class i = new Items_class(); i.db = db; Units_class u = new Units_class(); u.db = db; string branch_name = txtBranch.Button_Text; int branch_id; Branch_Class b = new Branch_Class(); b.db = db; double otherValue = 0; bool is_ras = false; bool ras_is_point = false; try { is_ras = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]); } catch (Exception) { } try { ras_is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]); } catch (Exception) { } if (string.IsNullOrEmpty(branch_name)) { branch_id = frm_login.branch_id; } else { branch_id = b.getbranchtId(branch_name); } int curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString()); double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString()); if (is_ras && !string.IsNullOrEmpty(txtClient.Button_Text)) { otherValue = bl.get_ras(ras_is_point, client_id, branch_id, curr_id, curr_value); txtPoinNum.Button_Text = otherValue.ToString(); } string price_type = lbl_price_type.Button_Text; string col = ""; switch (price_type) { case "سعر المبيع": col = "f_sell_price"; break; case "سعر الشراء": col = "f_buy_price"; break; case "سعر ن جملة": col = "f_ngmla_price"; break; case "سعر جملة": col = "f_gmla_price"; break; case "سعر التصدير": col = "f_export_price"; break; case "سعر الموزع": col = "f_moaz_price"; break; } for (int a = 0; a < dg_point.Rows.Count; a++) { double price = 0; double discount_percent = 0; string item_name = Convert.ToString(dg_point.Rows[a].Cells["cl_item_name"].Value); int item_id = 0; try { item_id = i.getItemtId(item_name); } catch (Exception) { } int unit_id = u.get_unit_id(Convert.ToString(dg_point.Rows[a].Cells["cl_item_unit"].Value), item_id); bl.get_discount(otherValue, item_id, client_id, frm_login.user_id, unit_id, curr_value, is_ras, col, ref price, ref discount_percent); double dg_extra_percent = 0; try { dg_extra_percent = double.Parse(dg_point.Rows[a].Cells["cl_extra_percent"].Value.ToString()); } catch (Exception) { } double dg_item_value = 0; try { dg_item_value = double.Parse(dg_point.Rows[a].Cells["cl_item_value"].Value.ToString()); } catch (Exception) { } dg_point.Rows[a].Cells["cl_price"].Value = price; dg_point.Rows[a].Cells["cl_discount_percent"].Value = discount_percent; dg_point.Rows[a].Cells["cl_total"].Value = Math.Round((double.Parse(dg_point.Rows[a].Cells["cl_price"].Value.ToString()) * dg_item_value), 2); dg_point.Rows[a].Cells["cl_discount"].Value = Math.Round(((Convert.ToDouble(dg_point.Rows[a].Cells["cl_total"].Value)) * (Convert.ToDouble(dg_point.Rows[a].Cells["cl_discount_percent"].Value)) / 100), 2); dg_point.Rows[a].Cells["cl_extra"].Value = Math.Round(((double.Parse(dg_point.Rows[a].Cells["cl_total"].Value.ToString()) * dg_extra_percent) / 100), 2); dg_point.Rows[a].Cells["cl_safi"].Value = Math.Round((double.Parse(dg_point.Rows[a].Cells["cl_total"].Value.ToString()) + double.Parse(dg_point.Rows[a].Cells["cl_extra"].Value.ToString()) - double.Parse(dg_point.Rows[a].Cells["cl_discount"].Value.ToString())), 2); } calculate(); Fill_safi_price(); numeric_rows(); }
        /// <summary>
        /// Each cell sits in its own try, so an empty or unparsable cell adds 0 instead of stopping
        /// the sum. The pen fields must be written before calculate_tax runs, because it reads
        /// txtPenSum. txtBillExtra is then set from the tax result. Bill total is pen sum − bill
        /// discount + bill extra − pen discount + pen extra. Example: 100 − 4 + 6 − 10 + 5 = 97.
        /// </summary>
        private void calculate() { double discount = 0, extra = 0, total = 0; for (int a = 0; a < dg_point.Rows.Count; a++) { try { try { discount = discount + double.Parse(dg_point.Rows[a].Cells["cl_discount"].Value.ToString()); } catch (Exception) { } try { extra = extra + double.Parse(dg_point.Rows[a].Cells["cl_extra"].Value.ToString()); } catch (Exception) { } try { total = total + double.Parse(dg_point.Rows[a].Cells["cl_total"].Value.ToString()); } catch (Exception) { } } catch (Exception) { } } txtPenDiscount.Button_Text = discount.ToString(); txtPenExtra.Button_Text = extra.ToString(); txtPenSum.Button_Text = total.ToString(); txtBillExtra.Button_Text = calculate_tax().ToString(); double txtBillDiscount_number = 0; try { txtBillDiscount_number = double.Parse(txtBillDiscount.Button_Text); } catch (Exception) { } double txtBillExtra_number = 0; try { txtBillExtra_number = double.Parse(txtBillExtra.Button_Text); } catch (Exception) { } txtBillSum.Button_Text = Convert.ToString(double.Parse(txtPenSum.Button_Text) - txtBillDiscount_number + txtBillExtra_number - double.Parse(txtPenDiscount.Button_Text) + double.Parse(txtPenExtra.Button_Text)); }
        /// <summary>
        /// Gives each row's net per unit, counting prize units as quantity. It then shares out the
        /// bill discount and bill extra in proportion to the net sum. With p = safi / (quantity +
        /// prize) and sum = pen sum − pen discount + pen extra, the result is p −
        /// p·billDiscount/sum + p·billExtra/sum. Example: safi 34.2, quantity 3, prize 0 gives p =
        /// 11.4. With sum 100 and bill discount 10, the result is 11.4 − 1.14 = 10.26. A zero sum
        /// gives 0. If safi or any bill or pen field fails to parse, the row's outer catch skips it
        /// and its old value stays.
        /// </summary>
        private void Fill_safi_price() { for (int a = 0; a < dg_point.Rows.Count; a++) { try { double item_value = 0; try { item_value = double.Parse(dg_point.Rows[a].Cells["cl_item_value"].Value.ToString()); } catch (Exception) { } double item_prize = 0; try { item_prize = double.Parse(dg_point.Rows[a].Cells["cl_prize"].Value.ToString()); } catch (Exception) { } double items_final_value = item_value + item_prize; double dg_safi = double.Parse(dg_point.Rows[a].Cells["cl_safi"].Value.ToString()); double txtBillDiscount_double = double.Parse(txtBillDiscount.Button_Text); double txtBillExtra_double = double.Parse(txtBillExtra.Button_Text); double txtPenDiscount_double = double.Parse(txtPenDiscount.Button_Text); double txtPenExtra_double = double.Parse(txtPenExtra.Button_Text); double txtPenSum_double = double.Parse(txtPenSum.Button_Text); double sum = txtPenSum_double - txtPenDiscount_double + txtPenExtra_double; double result; if (sum != 0) result = (dg_safi / items_final_value) - (((dg_safi / items_final_value) * (txtBillDiscount_double)) / sum) + (((dg_safi / items_final_value) * (txtBillExtra_double)) / sum); else result = 0; dg_point.Rows[a].Cells["cl_safi_price"].Value = Math.Round(result, 2); } catch (Exception) { } } }
        /// <summary>
        /// Writes 1-based positions into cl_n, so numbering follows the current row order after any
        /// change.
        /// </summary>
        private void numeric_rows() { for (int a = 0; a < dg_point.Rows.Count; a++) { try { dg_point.Rows[a].Cells["cl_n"].Value = (a + 1); } catch (Exception) { } } }
        /// <summary>
        /// Same flow as the discount button, but with its own permission key, prompt and target
        /// field.
        /// </summary>
        private void shadi_Round_Button38_Click(object sender, EventArgs e) { Users_class u = new Users_class(); u.db = db; if (!u.is_active("frm_sell_bills19_btn_extra_bill", frm_login.user_id)) { message ms = new message("ليس لديك صلاحية الوصول "); ms.ShowDialog(); } else { frm_keypad kp = new frm_keypad(txtBillExtra.Button_Text, "الرجاء أدخل اضافي الفاتورة", true); switch (kp.ShowDialog()) { case DialogResult.Yes: { txtBillExtra.Button_Text = kp.value; calculate(); Fill_safi_price(); txtKey.Focus(); break; } case DialogResult.No: break; } } }
        /// <summary>
        /// Shows stopscreen modally and returns when it closes. No bill field or grid cell is
        /// touched.
        /// </summary>
        private void shadi_Round_Button23_Click(object sender, EventArgs e) { stopscreen s = new stopscreen(); s.ShowDialog(); }
    }
}
