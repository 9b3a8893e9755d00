/*
 * Computes how much of an item is on hand in a store and branch, and turns the sale grid into a
 * bill dialog. The three get_count_*_now methods differ only in the match: by serial, by expiry,
 * or by both. Each runs two sums over bills_view, one for bill types 2, 3, 4 and 7 and one for
 * types 1, 5, 6, 8 and 19, and returns the first minus the second. go_bill copies dg_point into a
 * DataTable, adding a customer price per row, then opens frm_bill. If that dialog answers Yes, it
 * resets the sale state. Ctrl+S on the form routes to a button click handler.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_sell_cash : Form
    {
        /// <summary>
        /// Each bill line adds (f_item_value+f_prize)*f_unit_rate, so 3 units plus 1 prize at rate
        /// 12 adds 48. If the first group sums to 60 and the second to 48, the method returns 12.
        /// </summary>
        public double get_count_by_serial_now(int f_item_id, int f_store_id, string serial, int f_branch_id, int f_mandob_id)
        {

            double a = 0;
            double b = 0;
            string where = "";

            // A positive f_mandob_id keeps only that id's rows. Zero or negative keeps every row
            // whose f_mandob_id is not -1.
            if (f_mandob_id > 0)
                where = "  f_mandob_id=" + f_mandob_id;
            else where = " f_mandob_id<>-1";

            try
            {

                // The date bounds are DateTimePicker's minimum and maximum, so only dates outside
                // the picker's range are excluded.
                b = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + where + " and f_serial=@serial and f_bill_date BETWEEN  @firstdate and @enddate ", "@serial", serial,
         "@firstdate", DateTimePicker.MinimumDateTime,
         "@enddate", DateTimePicker.MaximumDateTime

         ).Rows[0][0]);
            }
            catch (Exception ex) { }
            double s = 0;
            // The same zero fallback applies to s, so a missing side counts as 0 rather than
            // failing the whole count.
            try
            {
                s = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and  f_branch_id=" + f_branch_id + " and " + where + " and f_serial=@serial and f_bill_date BETWEEN  @firstdate and @enddate",
                    "@serial", serial,
                    "@firstdate", DateTimePicker.MinimumDateTime,
         "@enddate", DateTimePicker.MaximumDateTime
                    ).Rows[0][0]);

            }
            catch (Exception ex) { }


            // The result can be negative when the second group outweighs the first. Callers get
            // that value unchanged.
            a = b - s;






            return a;
        }
        /// <summary>
        /// Same two-sum calculation as the serial version, but rows must match f_expire exactly,
        /// using whatever time part the expire parameter carries.
        /// </summary>
        public double get_count_by_expire_now(int f_item_id, int f_store_id, DateTime expire, int f_branch_id, int f_mandob_id)
        {

            double a = 0;
            double b = 0;
            string where = "";

            if (f_mandob_id > 0)
                where = "  f_mandob_id=" + f_mandob_id;
            else where = " f_mandob_id<>-1";

            try
            {
                b = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + where + " and f_expire=@expire and f_bill_date BETWEEN  @firstdate and @enddate", "@expire", expire,
           "@firstdate", DateTimePicker.MinimumDateTime,
         "@enddate", DateTimePicker.MaximumDateTime
           ).Rows[0][0]);
            }
            catch (Exception ex) { }
            double s = 0;
            try
            {
                s = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + where + " and f_expire=@expire and f_bill_date BETWEEN  @firstdate and @enddate", "@expire", expire,
          "@firstdate", DateTimePicker.MinimumDateTime,
         "@enddate", DateTimePicker.MaximumDateTime
          ).Rows[0][0]);

            }
            catch (Exception ex) { }


            a = b - s;






            return a;
        }
        /// <summary>
        /// Rows must match both the serial and the expiry, so this count is never larger than
        /// either single-key count built from the same filters.
        /// </summary>
        public double get_count_by_serial_expire_now(int f_item_id, int f_store_id, string serial, DateTime expire, int f_branch_id, int f_mandob_id)
        {

            double a = 0;
            double b = 0;
            string where = "";

            if (f_mandob_id > 0)
                where = "  f_mandob_id=" + f_mandob_id;
            else where = " f_mandob_id<>-1";


            try
            {

                b = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + where + " and f_serial=@serial and f_expire=@expire and f_bill_date BETWEEN  @firstdate and @enddate", "@serial", serial,
         "@expire", expire,
               "@firstdate", DateTimePicker.MinimumDateTime,
         "@enddate", DateTimePicker.MaximumDateTime
         ).Rows[0][0]);
            }
            catch (Exception ex) { }
            double s = 0;
            try
            {
                s = Convert.ToDouble(db.pSelect("select round(sum((f_item_value+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id + " and " + where + " and f_serial=@serial and f_expire=@expire and f_bill_date BETWEEN  @firstdate and @enddate", "@serial", serial,
                    "@expire", expire,
  "@firstdate", DateTimePicker.MinimumDateTime,
         "@enddate", DateTimePicker.MaximumDateTime
                    ).Rows[0][0]);

            }
            catch (Exception ex) { }


            a = b - s;



            return a;
        }


        private void go_bill(bool is_cash)
        {







            // An empty grid opens no bill and changes no state.
            if (dg_point.Rows.Count == 0)
            {
                return;
            }

            int mandoob_id = 0;
            string mandoob = "";


            Mandob_class mc = new Mandob_class();

            mc.db = db;





            // mandoob is assigned only at its declaration here, so this branch leaves mandoob_id
            // at 0.
            if (string.IsNullOrEmpty(mandoob))
            { mandoob_id = 0; }
            else
            {
                mandoob_id = mc.getmandobtId(mandoob);
            }


            double percent = 0;
            // With no tbl_mandob row for the id, Rows[0] throws. The catch then keeps percent at
            // 0.
            try
            {
                percent = Convert.ToDouble(db.pSelect("select mandob_percent from tbl_mandob where id=" + mandoob_id).Rows[0][0]);
            }
            catch (Exception ex) { }



            frm_bill frb = null;

            // Columns are filled by position from the grid below, so grid column i lands in table
            // column i. The grid must have no more than these 23 columns.
            DataTable dt = new DataTable();
            dt.TableName = "xx";

            dt.Columns.Add("id");
            dt.Columns.Add("n");
            dt.Columns.Add("item");
            dt.Columns.Add("symbol");
            dt.Columns.Add("unit");
            dt.Columns.Add("value");
            dt.Columns.Add("price"); dt.Columns.Add("total");
            dt.Columns.Add("discountpercent"); dt.Columns.Add("discount");
            dt.Columns.Add("extarpercent");
            dt.Columns.Add("extra");
            dt.Columns.Add("safi");
            dt.Columns.Add("safiprice");
            dt.Columns.Add("prize");
            dt.Columns.Add("date"); dt.Columns.Add("serial"); dt.Columns.Add("x1"); dt.Columns.Add("x2"); dt.Columns.Add("x3"); dt.Columns.Add("x4"); dt.Columns.Add("x5");
            dt.Columns.Add("price_customer");

            // This lookup has no catch, so a currency name with no tbl_curr row throws out of
            // go_bill before any bill is built.
            double curr = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0]);






            Items_class items = new Items_class();

            items.db = db;

            Units_class units = new Units_class();
            units.db = db;


            // Every grid row, including one whose cells are all empty, becomes a table row.
            foreach (DataGridViewRow dr in dg_point.Rows)
            {

                DataRow roww = dt.NewRow();

            
                foreach (DataGridViewCell cell in dr.Cells)
                {
                    roww[cell.ColumnIndex] = cell.Value;
                    // Grid column 2 holds the item name. From it the item id, the rate of the
                    // row's unit and the f_sell_price for that unit in the current currency are
                    // looked up into price_customer.
                    if (cell.ColumnIndex == 2)
                    {
                        // A null item cell makes ToString throw here, since the value is used
                        // without a check.
                        int item_id = items.getItemtId(cell.Value.ToString());
                        string unit_name = dr.Cells[cl_item_unit.Index].Value.ToString();
                        double unit_rate = units.get_unit_Rate(unit_name, item_id);
                        double price_customer = units.get_one_prices(unit_name, item_id,curr, "f_sell_price", unit_rate);
                        roww["price_customer"] = price_customer;
                    }
                }

                dt.Rows.Add(roww);
            }


            var bill_rows = fill_list();
            // A row that can't be read was shown by fill_list; no bill is opened without it.
            if (bill_rows == null) return;
            // list is replaced only after fill_list succeeds, so a failed read leaves the previous
            // list in place.
            list = bill_rows;
            listD = fill_listD();


            // The table, the percent and the cash flag travel into frm_bill alongside list and
            // listD.
            frb = new frm_bill(
                list,
                listD,
                is_cash,
                19,
                percent, dt,"");

            switch (frb.ShowDialog())
            {
                // Yes empties both lists, refills listD through fill_D, clears the grid and resets
                // row to 0, so the next sale starts empty.
                case DialogResult.Yes:

                    list.Clear();
                    listD.Clear();
                    fill_D(listD);



                    dg_point.Rows.Clear();
                    row = 0;



                    break;
                // No keeps the grid and lists as they are, so the sale can be edited and billed
                // again.
                case DialogResult.No:


                    break;

            }

        }

        private void frm_sell_cash_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must equal Control+S exactly, so adding Shift or Alt does not trigger it.
            if (e.KeyData == (Keys.S | Keys.Control))
            {
                // The handler is called with null sender and arguments, so it must not rely on
                // either.
                shadi_Round_Button33_Click(null, null);
                return;
            }
        }
    }
}
