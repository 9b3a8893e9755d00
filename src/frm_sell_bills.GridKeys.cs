/*
 * Handles keyboard and mouse input for a bill form's item grid and its store and client pickers.
 * Pressing Enter in the item name cell resolves the typed item and a default unit, then looks up a
 * price and discount and fills the row's amounts. Pressing Enter in the unit cell reprices the row
 * for the chosen unit. Focus then moves to the next visible column, or to column 2 of the next
 * row. The client handlers write a price-type index into lblIndexPrice, which the grid handler
 * later reads to pick the price column. All handlers share the form's db, id, f_bill_type and the
 * static frm_login values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class frm_sell_bills : Form
    {
        /// <summary>
        /// Returns the column index after the named column. It starts from getRealColIndex(name),
        /// scans later grid positions for the first visible column, and passes that column's name
        /// back through getRealColIndex. It returns -1 when no visible column follows. The caller
        /// relies on that -1 to make the grid indexer throw, which sends focus to the next row.
        /// </summary>
        int getnextcol(string name)
        {
            int index = getRealColIndex(name);
            for (int i = index + 1; i < dg_items.Columns.Count; i++)
            {
                if (dg_items.Columns[i].Visible == true)
                {
                    return getRealColIndex(dg_items.Columns[i].Name);
                }
            }
            return -1;
        }
        /// <summary>
        /// Handles Enter in the item grid. It branches on the current column (item name or unit),
        /// updates that row's cells, then moves focus and recalculates. Other keys reach only the
        /// currency lookup and the id check.
        /// </summary>
        private void dg_items_KeyDown(object sender, KeyEventArgs e)
        {
            // Exchange rate for the currency chosen in cboCurrency. It is passed to get_ras and
            // get_discount below, and it stays 1 only if the lookup below fails, in which case the
            // handler returns anyway.
            double currency = 1;
            // Runs on every key press. If the currency name has no row, Rows[0] throws and the
            // handler returns before SuppressKeyPress is set, so the grid's own Enter handling
            // runs instead.
            try { currency = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString()); } catch (Exception ex) { return; }
            // Enter is handled only while id is zero or greater. Negative values leave the key to
            // the grid.
            if (id >= 0)
            {
                #region "الزر أنتر"


                if (e.KeyCode == Keys.Return)
                {

                    Bill_class bill = new Bill_class();
                    bill.db = db;
                    List<string> l = new List<string>();
                    Store_Class s = new Store_Class();
                    Units_class unit_c = new Units_class();
                    unit_c.db = db;
                    Client_class c = new Client_class();
                    c.db = db;
                    Currency_Class c1 = new Currency_Class();
                    c1.db = db;
                    s.db = db;
                    // Only l[0] and l[1] are used, as the two f_default values that mark an item's
                    // default unit in tbl_units.
                    l.Add("مبيع_شراء");
                    l.Add("مبيع");
                    l.Add("شراء");

                    int f_store = s.getStoretId(txtStore.Text);
                    string branch = txtBranch.Text;
                    Branch_Class b = new Branch_Class();
                    b.db = db;
                    int f_branch = 0;
                    // An empty branch box falls back to the logged-in user's branch, so f_branch
                    // is always set before get_ras uses it.
                    if (string.IsNullOrEmpty(branch))
                    {
                        f_branch = frm_login.branch_id;
                    }
                    else
                    {
                        f_branch = b.getbranchtId(branch);
                    }
                    // Stops the grid from acting on Enter itself, so the manual focus move at the
                    // end of this block is the only navigation.
                    e.SuppressKeyPress = true;
                    // The row index is saved now because later steps change CurrentCell and may
                    // add rows.
                    int iRow = dg_items.CurrentCell.RowIndex;
                    Items_class i1 = new Items_class();
                    i1.db = db;
                    if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_name"))
                    {
                        string full_name = "";
                        // get_items resolves the typed text for this bill type. It returns the
                        // match as text and may fill full_name with a unit name through the ref
                        // argument.
                        string name = i1.get_items(Convert.ToString(dg_items.CurrentCell.Value),f_bill_type, false, ref full_name);
                        // No match clears the cell and returns before any focus move or
                        // recalculation, so the user stays on the same cell.
                        if (string.IsNullOrEmpty(name))
                        {
                            dg_items.CurrentCell.Value = "";
                            return;
                        }
                        // Only results with a dash are applied. A result without one skips the row
                        // fill and goes straight to insertRow.
                        if (name.Contains('-'))
                        {
                              // The part before the first dash is the symbol and the next part is
                              // the item name. For example, "A1-Bolt" gives symbol "A1" and item_w
                              // "Bolt". Text after a second dash is not used.
                              string[] split = name.Split('-');
                              string symbol = split[0];
                              string item_w = split[1];
                              int item_id = 0;

                              // If the name lookup throws, item_id stays 0 and the unit and price
                              // queries below run with item 0.
                              try { item_id = i1.getItemtId(item_w); } catch (Exception ex) { }

                              string new_unit = "";
                              // A unit name returned through full_name takes priority. Otherwise
                              // the item's default unit is read from tbl_units.
                              if (string.IsNullOrEmpty(full_name))
                              {

                                  try
                                  {
                                      // Rows[0] throws when no unit is flagged with either default
                                      // value, which sends control to the catch below.
                                      new_unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and( f_default=N'" + l[0] + "' or f_default=N'" + l[1] + "')").Rows[0][0].ToString();
                                  }
                                  catch (Exception ex)
                                  {

                                      // Second choice is the unit whose f_unit_rate is 1. If there
                                      // is no such unit either, the handler returns and leaves the
                                      // row unchanged.
                                      DataTable base_units = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and f_unit_rate=1");
                                      if (base_units.Rows.Count == 0)
                                      {
                                          return;
                                      }
                                      new_unit = base_units.Rows[0][0].ToString();
                                  }


                              }
                              else new_unit = full_name;
                              // The rate computed here is not used below. The row fill calls
                              // get_unit_Rate again at the prize step.
                              double new_rate = unit_c.get_unit_Rate(new_unit, item_id);
                              // lblIndexPrice holds the price-type index written by the client
                              // handlers at the end of this file, or set elsewhere on the form.
                              int price_type_id = Convert.ToInt32(lblIndexPrice.Button_Text);
                              string price = "";
                              int customer_id = c.getClienttId(txtClient.Text);
                              // Currency id for the same cboCurrency name used for the rate above.
                              // get_ras needs both the id and the rate.
                              int f_currency = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());
                              try
                              {
                                  // Maps price indexes 0 to 14 to a price column name that
                                  // get_discount receives. Any other index, such as 15, leaves
                                  // price as an empty string.
                                  switch (price_type_id)
                                  {
                                      case 0:
                                          price = "f_avg_price";
                                          break;
                                      case 1:
                                          price = "f_sell_price";
                                          break;
                                      case 2:
                                          price = "f_buy_price";
                                          break;
                                      case 3:
                                          price = "f_ngmla_price";
                                          break;
                                      case 4:
                                          price = "f_gmla_price";
                                          break;
                                      case 5:
                                          price = "f_export_price";
                                          break;
                                      case 6:
                                          price = "f_moaz_price";
                                          break;
                                      case 7:
                                          price = "f_last_price_buy";
                                          break;
                                      case 8:
                                          price = "f_last_price_buy_safi";
                                          break;
                                      case 9:
                                          price = "f_max_price_buy";
                                          break;
                                      case 10:
                                          price = "f_min_price_buy";
                                          break;
                                      case 11:
                                          price = "f_last_price_sell";
                                          break;
                                      case 12:
                                          price = "f_last_price_sell_safi";
                                          break;
                                      case 13:
                                          price = "f_max_price_sell";
                                          break;
                                      case 14:
                                          price = "f_min_price_sell";
                                          break;
                                  }
                              }
                              catch (Exception ex)
                              {
                              }
                              double ras = 0;

                              bool is_active = false;
                              bool isPoint = false;
                              try
                              {
                                  // A missing tbl_customize_range row makes Rows[0] throw, which
                                  // leaves is_active false. Then ras stays 0 and get_discount
                                  // receives is_active false.
                                  is_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                              }
                              catch (Exception ex)
                              { }
                              try
                              {
                                  // Read separately from is_active. It only changes the result
                                  // when is_active is true, because it is passed to get_ras.
                                  isPoint = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                              }
                              catch (Exception ex)
                              { }
                              if (is_active)
                              {
                                  ras = bill.get_ras(isPoint, customer_id, f_branch, f_currency, currency);
                              }
                              int new_unit_type = unit_c.get_unit_id(new_unit, item_id);
                              double new_price = 0;
                              double discount_percent = 0;
                              // get_discount returns both the unit price and the discount
                              // percentage through ref. Both start at 0, so they stay 0 if the
                              // call does not set them.
                              bill.get_discount(ras, item_id, customer_id, frm_login.user_id, new_unit_type, currency, is_active, price, ref new_price, ref discount_percent);
                              // The row is filled only when the resolved name differs from what
                              // the cell holds, or when the unit cell is still empty. Pressing
                              // Enter again on an item already shown with a unit keeps the entered
                              // quantities and price.
                              if (!item_w.Equals(Convert.ToString(dg_items.CurrentCell.Value)) || string.IsNullOrEmpty(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value)))
                              {

                                  {
                                      dg_items.CurrentRow.Cells["cl_item_unit"].Value = new_unit;
                                      dg_items.CurrentRow.Cells["cl_item_symbol"].Value = symbol;
                                      dg_items.CurrentRow.Cells["cl_price"].Value = new_price;
                                      // A fresh row starts with quantities cl_w_safi, cl_count and
                                      // cl_w_ka all at 1, and cl_w_safi is the multiplier for
                                      // cl_total below.
                                      dg_items.CurrentRow.Cells["cl_w_safi"].Value = 1;
                                      dg_items.CurrentRow.Cells["cl_count"].Value = 1;
                                      dg_items.CurrentRow.Cells["cl_w_ka"].Value = 1;
                                      dg_items.CurrentRow.Cells["cl_total"].Value = new_price;
                                      dg_items.CurrentRow.Cells["cl_safi_price"].Value = new_price;
                                      dg_items.CurrentRow.Cells["cl_discount_percent"].Value = discount_percent;
                                      // The first discount is computed on the unit price. With
                                      // price 250 and 10 percent it becomes 25, and cl_safi
                                      // becomes 225. Both are overwritten by the recomputation at
                                      // the end of this block.
                                      dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round(new_price * discount_percent / 100);
                                      dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round((new_price - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString())));
                                      double rate_for_item = unit_c.get_unit_Rate(new_unit, item_id);
                                      // The prize comes from quantity 1, the item id and the unit
                                      // rate, matching the quantities of 1 set above.
                                      double prize = bill.calculate_prize(1, item_id, rate_for_item);
                                      //ka_w=1,w_saf=1
                                      dg_items.CurrentRow.Cells["cl_prize"].Value = prize;
                                      dg_items.CurrentRow.Cells["cl_w_discount"].Value = 0;
                                      try
                                      {
                                          // The parse blocks below read values back from the cells
                                          // just written. A null cell makes ToString throw and
                                          // keeps the default, for example cl_extra_percent on a
                                          // new row, which leaves extra at 0.
                                          new_price = double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString());
                                      }
                                      catch (Exception ex)
                                      {

                                      }
                                      double discount = 0;
                                      try
                                      {
                                          discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                                      }
                                      catch (Exception ex)
                                      {

                                      }
                                      double extra = 0;
                                      try
                                      {
                                          extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                                      }
                                      catch (Exception ex)
                                      {

                                      }
                                      double w_safi = 0;
                                      try
                                      {
                                          w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                                      }
                                      catch (Exception ex)
                                      {

                                      }
                                      try
                                      {
                                          discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                                      }
                                      catch (Exception ex)
                                      {

                                      }
                                      try
                                      {
                                          extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                                      }
                                      catch (Exception ex)
                                      {

                                      }
                                      // Recomputes the row from the cells. total = round(price ×
                                      // w_safi), discount and extra are percentages of total, and
                                      // safi = total + extra − discount. Math.Round rounds halves
                                      // to even: a 12.5 discount becomes 12.
                                      dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * w_safi);
                                      dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (discount)) / 100);
                                      dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (extra)) / 100);
                                      // cl_extra must be written (above) before this line, because
                                      // net reads it back from the cell rather than from the local
                                      // variable.
                                      dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));

                                  }
                              }
                              // Replaces the typed text with the bare item name without the
                              // symbol. The next Enter on this cell compares against this value at
                              // the check above.
                              dg_items.CurrentCell.Value = item_w;
                          }
                          // Called after the item name branch whether or not the result had a
                          // dash.
                          insertRow();
                      }
                      else if (dg_items.CurrentCell.OwningColumn.Name.Equals("cl_item_unit"))
                      {
                          int item_id = 0;
                          try
                          {
                              // The unit branch finds the item from the name cell of the same row.
                              // If the name cannot be resolved, the exception is caught below and
                              // the unit cell is left as typed.
                              item_id = i1.getItemtId(Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value));
                              DataTable d = db.pSelect("select * from tbl_units where f_item_id=" + item_id);
                              string name = "";
                              // With more than one unit for the item, get_units receives an empty
                              // first argument. With one unit or none, it receives the typed text
                              // in both arguments.
                              if (d.Rows.Count > 1)
                              {
                                  name = unit_c.get_units("", Convert.ToString(dg_items.CurrentCell.Value), item_id);
                              }
                              else name = unit_c.get_units(Convert.ToString(dg_items.CurrentCell.Value), Convert.ToString(dg_items.CurrentCell.Value), item_id);
                              // Repricing happens only when get_units returns a unit different
                              // from the typed text. An exact match leaves the price and totals
                              // unchanged.
                              if (!name.Equals(Convert.ToString(dg_items.CurrentCell.Value)))
                              {
                                  double rate_for_item = unit_c.get_unit_Rate(name, item_id);
                                  // The prize uses the row's current cl_w_safi and the new unit's
                                  // rate. A blank or non-numeric quantity throws here, and the
                                  // catch skips the rest of the branch, including the cell update.
                                  dg_items.CurrentRow.Cells["cl_prize"].Value = bill.calculate_prize(double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString()), item_id, rate_for_item);
                                  int price_type_id = Convert.ToInt32(lblIndexPrice.Button_Text);
                                  string price = "";
                                  int customer_id = c.getClienttId(txtClient.Text);
                                  int f_currency = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false).Rows[0][0].ToString());
                                  try
                                  {
                                      // Same mapping from index to price column as in the item
                                      // name branch. An index outside 0 to 14 leaves price empty.
                                      switch (price_type_id)
                                      {
                                          case 0:
                                              price = "f_avg_price";
                                              break;
                                          case 1:
                                              price = "f_sell_price";
                                              break;
                                          case 2:
                                              price = "f_buy_price";
                                              break;
                                          case 3:
                                              price = "f_ngmla_price";
                                              break;
                                          case 4:
                                              price = "f_gmla_price";
                                              break;
                                          case 5:
                                              price = "f_export_price";
                                              break;
                                          case 6:
                                              price = "f_moaz_price";
                                              break;
                                          case 7:
                                              price = "f_last_price_buy";
                                              break;
                                          case 8:
                                              price = "f_last_price_buy_safi";
                                              break;
                                          case 9:
                                              price = "f_max_price_buy";
                                              break;
                                          case 10:
                                              price = "f_min_price_buy";
                                              break;
                                          case 11:
                                              price = "f_last_price_sell";
                                              break;
                                          case 12:
                                              price = "f_last_price_sell_safi";
                                              break;
                                          case 13:
                                              price = "f_max_price_sell";
                                              break;
                                          case 14:
                                              price = "f_min_price_sell";
                                              break;
                                      }
                                  }
                                  catch (Exception ex)
                                  {

                                  }
                                  double ras = 0;

                                  bool is_active = false;
                                  bool isPoint = false;
                                  try
                                  {
                                      is_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                                  }
                                  catch (Exception ex)
                                  { }
                                  try
                                  {
                                      isPoint = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                                  }
                                  catch (Exception ex)
                                  { }
                                  if (is_active)
                                  {
                                      ras = bill.get_ras(isPoint, customer_id, f_branch, f_currency, currency);
                                  }
                                  int new_unit_type = unit_c.get_unit_id(name, item_id);
                                  double new_price = 0;
                                  double discount_percent = 0;
                                  // Only new_price is written back. The discount_percent returned
                                  // here is not applied, so the row keeps the discount percentage
                                  // already in its cell.
                                  bill.get_discount(ras, item_id, customer_id, frm_login.user_id, new_unit_type, currency, is_active, price, ref new_price, ref discount_percent);

                                  dg_items.CurrentRow.Cells["cl_price"].Value = new_price;
                                  double w_safi = 0.0;
                                  try
                                  {
                                      w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                                  }
                                  catch (Exception ex)
                                  {
                                  }
                                  double discount = 0;
                                  try
                                  {
                                      discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                                  }
                                  catch (Exception ex)
                                  {

                                  }
                                  double extra = 0;
                                  try
                                  {
                                      extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                                  }
                                  catch (Exception ex)
                                  {

                                  }
                                  double total = 0;
                                  try
                                  {
                                      total = double.Parse(dg_items.CurrentRow.Cells["cl_prize"].Value.ToString());
                                  }
                                  catch (Exception ex)
                                  {

                                  }
                                  try
                                  {
                                      w_safi = double.Parse(dg_items.CurrentRow.Cells["cl_w_safi"].Value.ToString());
                                  }
                                  catch (Exception ex)
                                  {

                                  }
                                  try
                                  {
                                      discount = double.Parse(dg_items.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
                                  }
                                  catch (Exception ex)
                                  {

                                  }
                                  try
                                  {
                                      extra = double.Parse(dg_items.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
                                  }
                                  catch (Exception ex)
                                  {

                                  }
                                  // Same formula as in the item name branch. For example, price
                                  // 40, w_safi 3 and 5 percent discount give total 120, discount 6
                                  // and safi 114.
                                  dg_items.CurrentRow.Cells["cl_total"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_price"].Value.ToString()) * w_safi);
                                  dg_items.CurrentRow.Cells["cl_discount"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (discount)) / 100);
                                  dg_items.CurrentRow.Cells["cl_extra"].Value = Math.Round((double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) * (extra)) / 100);
                                  dg_items.CurrentRow.Cells["cl_safi"].Value = Math.Round(double.Parse(dg_items.CurrentRow.Cells["cl_total"].Value.ToString()) + double.Parse(dg_items.CurrentRow.Cells["cl_extra"].Value.ToString()) - double.Parse(dg_items.CurrentRow.Cells["cl_discount"].Value.ToString()));
                              }
                              // Writes back the resolved unit name. This runs even when no
                              // repricing happened, because the names matched.
                              dg_items.CurrentCell.Value = name;
                          }
                          catch (Exception ex)
                          {

                          }


                      }
                      //Go to next cell
                      try
                      {
                          // Moves to the next visible column of the same row. At the last visible
                          // column getnextcol returns -1 and the indexer throws, which leads to
                          // the catch.
                          dg_items.CurrentCell = dg_items[getnextcol(dg_items.CurrentCell.OwningColumn.Name), iRow];
                      }
                      catch (Exception ex)
                      {

                          // From the grid's last row, one row is added first, so column 2 of the
                          // row below always exists before focus moves there.
                          if (dg_items.Rows.Count - 1 == iRow)
                          {
                              dg_items.Rows.Add(1);
                              dg_items.CurrentCell = dg_items[2, iRow + 1];
                          }
                          else dg_items.CurrentCell = dg_items[2, iRow + 1];

                      }


                      // numeric_rows and calculate run after every handled Enter, including when
                      // the row was left unchanged.
                      numeric_rows();
                      calculate();
                      double bill_discount1 = double.Parse(txtBillDiscount.Button_Text);
                      double bill_extra1 = double.Parse(txtBillExtra.Button_Text);
                      double pen_discount1 = double.Parse(txtPenDiscount.Button_Text);
                      double pen_extra1 = double.Parse(txtPenExtra.Button_Text);
                      double pen_sum1 = double.Parse(txtPenSum.Button_Text);
                      Task t = Task.Factory.StartNew(() =>
                      {
                      });
                      t.Wait();

                  }
                #endregion زر أنتر
            }

        }
        /// <summary>
        /// A right-click on a grid cell opens menu_items at the mouse position. Which entries show
        /// depends on id and on the clicked row.
        /// </summary>
        private void dg_items_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // With id of zero or more, "del" is shown. "multiselcet" appears only when the
                // click is on the grid's last row. A negative id hides both entries.
                if (id > -1)
                {
                    menu_items.Items["del"].Visible = true;
                    if (e.RowIndex == dg_items.Rows.Count - 1)
                    {
                        menu_items.Items["multiselcet"].Visible = true;
                    }
                    else
                    {
                        menu_items.Items["multiselcet"].Visible = false;
                    }
                }
                else
                {
                    menu_items.Items["del"].Visible = false;
                    menu_items.Items["multiselcet"].Visible = false;
                }

                // The menu opens at the pointer's screen position, not at the clicked cell.
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }

        }
        /// <summary>
        /// Opens the store picker filtered to the current branch and copies the chosen name into
        /// txtStore after the dialog closes. The dialog result is not checked.
        /// </summary>
        private void btn_store_Click(object sender, EventArgs e)
        {
            Branch_Class b = new Branch_Class();
            b.db = db;
            string branch = txtBranch.Text;
            // The starting value 1 is always replaced: by the login branch when the branch box is
            // empty, or by the looked-up id otherwise.
            int f_branch = 1;
            if (string.IsNullOrEmpty(branch))
            {
                f_branch = frm_login.branch_id;
            }
            else f_branch = b.getbranchtId(branch);
            select_store_frm s = new select_store_frm(txtStore.Text, f_branch);
            s.ShowDialog();
            txtStore.Text = s.f_store_name;
        }

        /// <summary>
        /// On Enter, resolves the typed store text within the current branch through get_stories
        /// and replaces the box text with the result.
        /// </summary>
        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class b = new Branch_Class();
                b.db = db;
                string branch = txtBranch.Text;
                int f_branch = 1;
                if (string.IsNullOrEmpty(branch))
                {
                    f_branch = frm_login.branch_id;
                }
                else f_branch = b.getbranchtId(branch);
                Store_Class s = new Store_Class();
                s.db = db;
                string name = s.get_stories(txtStore.Text, f_branch);
                txtStore.Text = name;
            }
        }

        /// <summary>
        /// Opens the client picker, copies the chosen name, then sets the price-type label and
        /// index for that client. The grid handler later reads this index.
        /// </summary>
        private void btn_client_Click(object sender, EventArgs e)
        {
            select_client_frm c = new select_client_frm(txtClient.Text, 3);
            c.ShowDialog();
            txtClient.Text = c.client_name;
            Client_class c1 = new Client_class();
            c1.db = db;
            int client = c1.getClienttId(txtClient.Text);
            // The price settings are updated only for a client id above 0. Otherwise the labels
            // keep their previous values.
            if (client > 0)
            {
                int index = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id=" + client).Rows[0][0]);
                // A client index other than 15 uses the client's own price type and index. An
                // index of 15 uses the defaults stored for this bill type in tbl_bills_set.
                if (index != 15)
                {
                    lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_client where id=" + client).Rows[0][0]);
                    lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_client where id=" + client).Rows[0][0]);
                }
                else
                {
                    lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
                    lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
                }
            }
            // calculate_discount runs only when id is 0, and it runs even when the client id found
            // was not above 0.
            if (id == 0)
            {
                calculate_discount(client);
            }

        }

        /// <summary>
        /// Enter resolves the typed client text through get_clients with mode 2 (the picker button
        /// passes 3), then applies the same price-type and discount steps as btn_client_Click.
        /// </summary>
        private void txtClient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Client_class c = new Client_class(txt_search.Text, "", "", "", "", "", "", "", "", "", "", 0, 0, false, 15, "غير محدد");
                c.db = db;
                string name = c.get_clients(txtClient.Text, 2);
                txtClient.Text = name;
                // The id is looked up from the resolved name that was just written to the box, not
                // from the text originally typed.
                int client = c.getClienttId(txtClient.Text);
                if (client > 0)
                {
                    int index = Convert.ToInt32(db.pSelect("select index_price from tbl_client where id=" + client).Rows[0][0]);
                    // Same rule as in btn_client_Click: index 15 takes the price type from
                    // tbl_bills_set for f_bill_type, and any other index takes it from the client
                    // row.
                    if (index != 15)
                    {
                        lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_client where id=" + client).Rows[0][0]);
                        lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_client where id=" + client).Rows[0][0]);
                    }
                    else
                    {
                        lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
                        lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
                    }
                }

                // As in the button handler, the discount is recalculated only when id is 0.
                if (id == 0)
                {
                    calculate_discount(client);
                }
            }
        }
    }
}
