/*
 * Turns the counted-versus-recorded differences in the dg_price grid into inventory settlement
 * bills, and also handles printing, column visibility and a few lookup helpers for the same form.
 * The save button maps the two type combos to bill type codes, asks for confirmation, then calls
 * fill_list. fill_list splits the grid rows by the sign of cl_diff into an input list and an
 * output list, and expands service items into their tbl_merge components. insert_bill is then
 * called once per non-empty list to write a numbered bill, and a background worker passes the bill
 * date to update_bill_after. The print handler copies the grid into a DataTable, reads
 * tbl_print_setting and shows an RDLC report chosen by the saved page size.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;


namespace Melrero
{
    public partial class frm_tas_jard : Form
    {

        #region insert_bill
        /// <summary>
        /// Builds and saves one bill of type f_bill_type from the prepared detail lines, with
        /// f_bill_total as its total. Header values come from the form's text boxes and combos. It
        /// is called at most twice per save, once for the input list and once for the output list,
        /// and each call computes its own next bill number.
        /// </summary>
        void insert_bill(int f_bill_type, List<Bill_detail_class> list, double f_bill_total)
        {
            Items_class items_class = new Items_class();
            items_class.db = db;
            Units_class units_class = new Units_class();
            units_class.db = db;
            Client_class client_class = new Client_class();
            client_class.db = db;
            Store_Class store_Class = new Store_Class();
            store_Class.db = db;
            Currency_Class currency_Class = new Currency_Class();
            currency_Class.db = db;
            List<move_bill_class> list_move_bill = new List<move_bill_class>();

            // Expects the logged-in user name to exist in tbl_users; Rows[0] is read without a
            // check, so an unknown name throws before anything is saved.
            string employ_name = frm_login.user_name;
            int employ_name_id = Convert.ToInt32(db.pSelect("select id from tbl_users where user_name=@a", "@a", employ_name, false).Rows[0][0].ToString());
            int mode = 0;

            // The bill carries one move record: the user's id, mode 0 and the current time, which
            // is the moment of saving rather than the bill date.
            list_move_bill.Add(new move_bill_class(employ_name_id, mode, DateTime.Now));

            // Bill numbers restart each year and run separately per bill type. The year here is
            // the year picked in dateTimePicker1, which is the bill's date.
            DataTable d_max = db.pSelect("select max(f_bill_number) from tbl_bills where YEAR(f_bill_date)=" + dateTimePicker1.Value.Year.ToString() + " and f_bill_type=" + f_bill_type.ToString());
            // When no bill of this type exists in that year, max returns NULL and the conversion
            // fails. The empty catch then leaves 0, so numbering starts at 1.
            int bill_id_max = 0;

            try
            {
                bill_id_max = Convert.ToInt32(d_max.Rows[0][0].ToString());
            }
            catch (Exception)
            {

            }

            // Example: if the highest type-2 number dated in the chosen year is 14, this bill gets
            // 15.
            int bill_number = bill_id_max + 1;


            // A settlement bill has no delivery or other charges and is always saved as cash.
            double f_bill_delv = 0;
            double f_bill_others = 0;
            bool f_bill_cash = true;

            DateTime f_bill_date = dateTimePicker1.Value;
            int f_client_id = client_class.getClienttId(txtTajer.Text);
            int f_currency_id = currency_Class.getCurrencyId(cboCurrency.Text);
            // txtCurValue must hold a parseable number here; unlike the mandob percent, this parse
            // is not guarded and an empty box throws.
            double f_currency_value = double.Parse(txtCurValue.Text);
            int f_store_id = 0;
            // A store name that resolves to 0 or below falls back to the store with the smallest
            // id in tbl_store, so the bill always carries some store.
            f_store_id = store_Class.getStoretId(txtStore.Text);
            if (f_store_id <= 0)
                f_store_id = Convert.ToInt32(db.pSelect("select min(id) from tbl_store").Rows[0][0].ToString());
            double f_bill_wage = 0;
            double f_bill_discount = 0;
            string f_bill_notice = "";
            // An empty statement box gets a default notice made of a fixed label and the bill date
            // in short-date form.
            if (string.IsNullOrEmpty(txtBian.Text))
            {
                f_bill_notice = "تسوية جردية " + dateTimePicker1.Value.ToShortDateString();
            }
            else f_bill_notice = txtBian.Text;
            int f_branch_id = 0;

            string branch_name = txtBranch.Text;
            Branch_Class branch_Class = new Branch_Class();
            branch_Class.db = db;
            // An empty branch box means the branch the user logged in under.
            if (string.IsNullOrEmpty(branch_name))
            {
                f_branch_id = frm_login.branch_id;
            }
            else
            {
                f_branch_id = branch_Class.getbranchtId(branch_name);
            }

            int f_mandob_id = 0;

            string mandob = txtMandob.Text;
            Mandob_class mandob_class = new Mandob_class();
            mandob_class.db = db;

            // With no mandob typed, the id stays 0; otherwise the typed name is looked up.
            if (string.IsNullOrEmpty(mandob))
            {
                f_mandob_id = 0;
            }
            else
            {
                f_mandob_id = mandob_class.getmandobtId(mandob);
            }

            double f_mandob_percent = 0;
            // A missing or non-numeric percent leaves f_mandob_percent at 0 instead of failing the
            // save.
            try
            {
                f_mandob_percent = Convert.ToDouble(txtMandobPercent.Text);
            }
            catch (Exception)
            {


            }

            // The constructor is positional: the total, the store id and the bill date are each
            // passed twice, and the remaining zeros are fields this bill leaves empty. Changing
            // the order of any argument changes what is stored.
            Bill_class bill = new Bill_class(bill_number, f_bill_type, f_bill_total, f_bill_delv, f_bill_others, f_bill_total, f_bill_cash, f_bill_date, f_bill_notice, "", f_client_id, f_currency_id, f_currency_value, f_store_id, f_store_id, f_bill_wage, f_bill_discount, f_mandob_id, f_branch_id, 0, 0, f_mandob_percent, 0, 0, 0, 0, f_bill_date, list, list_move_bill);

            bill.db = db;

            // Writing to the database happens only here; everything before it only gathers values.
            bill.add();
        }
        #endregion
        /// <summary>
        /// Walks every grid row and fills two detail lists. Rows with a negative cl_diff go to
        /// list_input, rows with a positive one go to list_output, and rows with a zero difference
        /// are left out. The absolute cl_total of each row is also added to the matching running
        /// total.
        /// </summary>
        void fill_list(ref double f_bill_total_input,ref double f_bill_total_output, ref List<Bill_detail_class> list_input, ref List<Bill_detail_class> list_output)
        {
            Items_class items_class = new Items_class();
            items_class.db = db;
            Units_class units_class = new Units_class();
            units_class.db = db;

            // Both lists are replaced with new empty ones. The totals are not reset, so they add
            // onto whatever the caller passed in, which is 0 from the save button.
            list_input = new List<Bill_detail_class>();
            list_output = new List<Bill_detail_class>();

            // A row that throws during parsing or lookup is skipped by the catch at the end of the
            // loop body, which takes back its lines and totals; the remaining rows still go through.
            for (int i = 0; i < dg_price.Rows.Count; i++)
            {
                // Snapshots the list sizes and totals so the catch below can undo exactly what
                // this row added.
                int input_count_before = list_input.Count;
                int output_count_before = list_output.Count;
                double total_input_before = f_bill_total_input;
                double total_output_before = f_bill_total_output;
                try
                {
                    
                    int item_id = items_class.getItemtId(Convert.ToString(dg_price.Rows[i].Cells["cl_item_name"].Value));
                    int f_unit_id = units_class.get_unit_id(Convert.ToString(dg_price.Rows[i].Cells["cl_item_unit"].Value), item_id);
                    double f_item_amount_unit = units_class.get_unit_Rate(dg_price.Rows[i].Cells["cl_item_unit"].Value.ToString(), item_id);
                    // Quantities and totals are stored as positive values; the sign of cl_diff
                    // only chooses which list and which total the row goes to.
                    double f_item_amount=Math.Abs( double.Parse(Convert.ToString(dg_price.Rows[i].Cells["cl_diff"].Value)));
                    double f_oil_price = double.Parse(Convert.ToString(dg_price.Rows[i].Cells["cl_price"].Value));
                    double f_item_total = Math.Abs(Convert.ToDouble(Convert.ToString(dg_price.Rows[i].Cells["cl_total"].Value)));

                    // Example: a row with cl_diff -2 and cl_total -30 adds 30 to the input total.
                    // With cl_diff +2 it would add 30 to the output total.
                    if (double.Parse(Convert.ToString(dg_price.Rows[i].Cells["cl_diff"].Value)) < 0)
                        f_bill_total_input = f_bill_total_input + f_item_total;
                    if (double.Parse(Convert.ToString(dg_price.Rows[i].Cells["cl_diff"].Value)) > 0)
                        f_bill_total_output = f_bill_total_output + f_item_total;

                    // Settlement lines carry no expenses, discount or VAT, so the "nav" total and
                    // price equal the plain ones.
                    double f_item_value_expenses = 0;
                    double f_item_discount = 0;
                    double f_item_vat_value = 0;
                    double f_item_vat_percent = 0;
                    double f_item_total_nav = f_item_total;
                    double f_oil_price_nav = f_oil_price;

                    double f_item_report_value = 0;
                    // An empty or unparseable expiry cell keeps the DateTimePicker minimum date as
                    // a "no expiry" marker.
                    DateTime f_expire_date = DateTimePicker.MinimumDateTime;
                    try
                    {
                        f_expire_date = Convert.ToDateTime(Convert.ToString(dg_price.Rows[i].Cells["cl_expire_date"].Value));
                    }
                    catch (Exception)
                    {

                    }
                    string f_serial = Convert.ToString(dg_price.Rows[i].Cells["cl_serial"].Value);

                    // The item must exist in tbl_items; its shelf, weight, degree, composition and
                    // style values are copied onto every line this row produces, component lines
                    // included.
                    DataTable dt_temp = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());

                    string f_item_raf = Convert.ToString(dt_temp.Rows[0]["f_item_raf"]);
                    string f_item_weight = Convert.ToString(dt_temp.Rows[0]["f_item_weight"]);
                    string f_item_degree = Convert.ToString(dt_temp.Rows[0]["f_item_degree"]);
                    string f_item_tarkeeb = Convert.ToString(dt_temp.Rows[0]["f_item_tarkeeb"]);
                    string f_item_style = Convert.ToString(dt_temp.Rows[0]["f_item_style"]);

                    double total_c = 0;
                    double rep_value = 0;
                    double f_input = 0;
                    double f_input_value = 0;

                    string item_name = Convert.ToString(dg_price.Rows[i].Cells["cl_item_name"].Value);

                    // Sums over this row and all earlier rows with the same item name. Which sums
                    // grow is decided by the sign of row i, while each earlier row adds its own
                    // absolute total and its absolute diff times its own unit rate. Example: row 0
                    // is item A, box unit with rate 12, diff -2, total 24; row 1 is item A, piece
                    // unit with rate 1, diff -3, total 3. At i = 1 this gives total_c = 27 and
                    // rep_value = 2*12 + 3*1 = 27.
                    for (int j = 0; j <= i; j++)
                    {
                        if (item_name.Equals(Convert.ToString(dg_price.Rows[j].Cells["cl_item_name"].Value)))
                        {
                            if (double.Parse(Convert.ToString(dg_price.Rows[i].Cells["cl_diff"].Value)) < 0)
                            {
                                total_c += Math.Abs(Convert.ToDouble(Convert.ToString(dg_price.Rows[j].Cells["cl_total"].Value)));
                                rep_value += Math.Abs(double.Parse(Convert.ToString(dg_price.Rows[j].Cells["cl_diff"].Value))) * units_class.get_unit_Rate(dg_price.Rows[j].Cells["cl_item_unit"].Value.ToString(), item_id);
                            }
                            if (double.Parse(Convert.ToString(dg_price.Rows[i].Cells["cl_diff"].Value)) > 0)
                            {
                                f_input_value += Math.Abs(Convert.ToDouble(Convert.ToString(dg_price.Rows[j].Cells["cl_total"].Value)));
                                f_input += Math.Abs(double.Parse(Convert.ToString(dg_price.Rows[j].Cells["cl_diff"].Value))) * units_class.get_unit_Rate(dg_price.Rows[j].Cells["cl_item_unit"].Value.ToString(), item_id);
                            }
                        }
                    }
                    // The exchange rate is read fresh from tbl_curr by the currency name in
                    // cboCurrency, not from txtCurValue. A name with no row throws, and the catch
                    // below drops the row.
                    double currency = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a","@a", cboCurrency.Text,false).Rows[0][0].ToString());
                    // The average buy price is computed for every row, but only the input lines
                    // store it.
                    double avg = units_class.get_average_buy_prices(Convert.ToString(dg_price.Rows[i].Cells["cl_item_unit"].Value),  dateTimePicker1.Value, item_id, currency, rep_value, total_c, total_c);

                   // Positive difference: the row becomes an output line.
                   if (double.Parse(Convert.ToString(dg_price.Rows[i].Cells["cl_diff"].Value)) > 0)
                   {
                        
                        // A service item is written as its own line, followed by one or more lines
                        // for each of its components listed in tbl_merge.
                        bool bool_service = Convert.ToBoolean(dt_temp.Rows[0]["f_is_service"]);
                        if (bool_service)
                        {
                            DataTable dt_merge = db.pSelect("select * from tbl_merge where f_item_id=" + item_id.ToString());

                            // The service line itself keeps the row's price and total; its
                            // component lines below get zero price and total.
                            list_output.Add(new Bill_detail_class(item_id, f_unit_id, f_item_amount_unit, f_item_amount, f_oil_price, f_item_total, f_item_value_expenses, f_item_discount, f_item_vat_value, f_item_vat_percent, f_item_total_nav, f_oil_price_nav, f_item_report_value, f_expire_date, f_serial, f_item_raf, f_item_weight, f_item_degree, f_item_tarkeeb, f_item_style, 0, 0, 0));


                            // Each tbl_merge row is one component: an item, a unit and f_value_in,
                            // the quantity of that component per unit of the service.
                            for (int j = 0; j < dt_merge.Rows.Count; j++)
                            {
                                int f_item_in_id = Convert.ToInt32(dt_merge.Rows[j]["f_item_in_id"]);
                                int f_unit_in_id = Convert.ToInt32(dt_merge.Rows[j]["f_unit_in_id"]);

                                string f_unit_in_name = units_class.get_unit_name(f_unit_in_id);
                                double f_amount_unit_in = units_class.get_unit_Rate(f_unit_in_name, f_item_in_id);
                                double f_value_in = Convert.ToDouble(dt_merge.Rows[j]["f_value_in"]);
                                // The component quantity is f_value_in times the row amount, after
                                // convertUnits converts that amount from the row unit's rate to
                                // rate 1. f_item_report_value is 0 here, so only the amount
                                // counts.
                                double f_amount_in = f_value_in * units_class.convertUnits(f_item_amount + f_item_report_value, f_item_amount_unit, 1);

                                // Components that track expiry are split into one line per expiry
                                // batch; the others get a single line.
                                bool bool_expire=Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id="+ f_item_in_id.ToString()).Rows[0][0]);
                                if (bool_expire)
                                {
                                    Bill_class b_c = new Bill_class();
                                    b_c.db = db;
                                    Store_Class store_Class_temp = new Store_Class();
                                    store_Class_temp.db = db;

                                    int f_store_id_temp = store_Class_temp.getStoretId(txtStore.Text);
                                    string branch_name_temp = txtBranch.Text;
                                    int f_branch_id_temp;
                                    Branch_Class branch_Class = new Branch_Class();
                                    branch_Class.db = db;
                                    if (string.IsNullOrEmpty(branch_name_temp))
                                    {
                                        f_branch_id_temp = frm_login.branch_id;
                                    }
                                    else
                                    {
                                        f_branch_id_temp = branch_Class.getbranchtId(branch_name_temp);
                                    }

                                    
                                    // Batches are looked up for the store and branch typed on the
                                    // form, with an empty branch falling back to the login branch,
                                    // the same rule insert_bill uses.
                                    string where = "where f_item_id=" + f_item_in_id.ToString() + " and f_store_id=" + f_store_id_temp.ToString() + " and f_branch_id=" + f_branch_id_temp.ToString();
                                    // get_expire receives the needed amount and the component's
                                    // unit rate and returns the batches to use, each with an
                                    // expiry date and a count.
                                    List<MyExpire> expirelist = b_c.get_expire(where, f_amount_in, f_amount_unit_in);
                                    for (int k=0;k<expirelist.Count;k++)
                                    {
                                        DateTime expire = expirelist[k].expire;
                                        // Each batch count is converted from rate 1 back to the
                                        // component unit's rate, so the line quantity is in the
                                        // component unit.
                                        double div = units_class.convertUnits(expirelist[k].count, 1, f_amount_unit_in);
                                        list_output.Add(new Bill_detail_class(f_item_in_id, f_unit_in_id, f_amount_unit_in, div, 0, 0, 0, 0, 0, 0, 0, 0, 0, expire, f_serial, f_item_raf, f_item_weight, f_item_degree, f_item_tarkeeb, f_item_style, 0, item_id,0));

                                    }

                                }
                                else
                                {
                                    // A single line with the full component quantity and the row's
                                    // expiry cell value. The parent item_id is stored in the same
                                    // position as on batch lines.
                                    list_output.Add(new Bill_detail_class(f_item_in_id, f_unit_in_id, f_amount_unit_in, f_amount_in, 0, 0, 0, 0, 0, 0, 0, 0, 0, f_expire_date, f_serial, f_item_raf, f_item_weight, f_item_degree, f_item_tarkeeb, f_item_style, 0, item_id,0));
                                }
                                
                            }
                        }
                        else
                            list_output.Add(new Bill_detail_class(item_id, f_unit_id, f_item_amount_unit, f_item_amount, f_oil_price, f_item_total, f_item_value_expenses, f_item_discount, f_item_vat_value, f_item_vat_percent, f_item_total_nav, f_oil_price_nav, f_item_report_value, f_expire_date, f_serial, f_item_raf, f_item_weight, f_item_degree, f_item_tarkeeb, f_item_style, 0, 0, 0));
                        
                    }
                    
                    // Negative difference: the same expansion as above, but into list_input, and
                    // the parent and plain lines also carry avg as their cost.
                    if (double.Parse(Convert.ToString(dg_price.Rows[i].Cells["cl_diff"].Value)) < 0)
                    {
                        bool bool_service = Convert.ToBoolean(dt_temp.Rows[0]["f_is_service"]);
                        if (bool_service)
                        {
                            DataTable dt_merge = db.pSelect("select * from tbl_merge where f_item_id=" + item_id.ToString());
                            list_input.Add(new Bill_detail_class(item_id, f_unit_id, f_item_amount_unit, f_item_amount, f_oil_price, f_item_total, f_item_value_expenses, f_item_discount, f_item_vat_value, f_item_vat_percent, f_item_total_nav, f_oil_price_nav, f_item_report_value, f_expire_date, f_serial, f_item_raf, f_item_weight, f_item_degree, f_item_tarkeeb, f_item_style, avg, 0, 0));

                            for (int j = 0; j < dt_merge.Rows.Count; j++)
                            {
                                int f_item_in_id = Convert.ToInt32(dt_merge.Rows[j]["f_item_in_id"]);
                                int f_unit_in_id = Convert.ToInt32(dt_merge.Rows[j]["f_unit_in_id"]);
                                string f_unit_in_name = units_class.get_unit_name(f_unit_in_id);
                                double f_amount_unit_in = units_class.get_unit_Rate(f_unit_in_name, f_item_in_id);
                                double f_value_in = Convert.ToDouble(dt_merge.Rows[j]["f_value_in"]);
                                double f_amount_in = f_value_in * units_class.convertUnits(f_item_amount + f_item_report_value, f_item_amount_unit, 1);

                                bool bool_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + f_item_in_id.ToString()).Rows[0][0]);
                                if (bool_expire)
                                {
                                    Bill_class b_c = new Bill_class();
                                    b_c.db = db;
                                    Store_Class store_Class_temp = new Store_Class();
                                    store_Class_temp.db = db;

                                    int f_store_id_temp = store_Class_temp.getStoretId(txtStore.Text);
                                    string branch_name_temp = txtBranch.Text;
                                    int f_branch_id_temp;
                                    Branch_Class branch_Class = new Branch_Class();
                                    branch_Class.db = db;
                                    if (string.IsNullOrEmpty(branch_name_temp))
                                    {
                                        f_branch_id_temp = frm_login.branch_id;
                                    }
                                    else
                                    {
                                        f_branch_id_temp = branch_Class.getbranchtId(branch_name_temp);
                                    }


                                    string where = "where f_item_id=" + f_item_in_id.ToString() + " and f_store_id=" + f_store_id_temp.ToString() + " and f_branch_id=" + f_branch_id_temp.ToString();
                                    List<MyExpire> expirelist = b_c.get_expire(where, f_amount_in, f_amount_unit_in);
                                    for (int k = 0; k < expirelist.Count; k++)
                                    {
                                        DateTime expire = expirelist[k].expire;
                                        double div = units_class.convertUnits(expirelist[k].count, 1, f_amount_unit_in);
                                        list_input.Add(new Bill_detail_class(f_item_in_id, f_unit_in_id, f_amount_unit_in, div, 0, 0, 0, 0, 0, 0, 0, 0, 0, expire, f_serial, f_item_raf, f_item_weight, f_item_degree, f_item_tarkeeb, f_item_style, 0, item_id,0));

                                    }

                                }
                                else
                                {
                                    list_input.Add(new Bill_detail_class(f_item_in_id, f_unit_in_id, f_amount_unit_in, f_amount_in, 0, 0, 0, 0, 0, 0, 0, 0, 0, f_expire_date, f_serial, f_item_raf, f_item_weight, f_item_degree, f_item_tarkeeb, f_item_style, 0, item_id, 0));
                                }
                            }
                        }
                        else list_input.Add(new Bill_detail_class(item_id, f_unit_id, f_item_amount_unit, f_item_amount, f_oil_price, f_item_total, f_item_value_expenses, f_item_discount, f_item_vat_value, f_item_vat_percent, f_item_total_nav, f_oil_price_nav, f_item_report_value, f_expire_date, f_serial, f_item_raf, f_item_weight, f_item_degree, f_item_tarkeeb, f_item_style, avg, 0, 0));
                    }
                    
                }
                catch (Exception)
                {
                    list_input.RemoveRange(input_count_before, list_input.Count - input_count_before);
                    list_output.RemoveRange(output_count_before, list_output.Count - output_count_before);
                    f_bill_total_input = total_input_before;
                    f_bill_total_output = total_output_before;
                }
            }
        }

        /// <summary>
        /// Runs off the UI thread. It recalculates bills from the given date onward through
        /// update_bill_after after the input bill is saved.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            Bill_class bill_class = new Bill_class();
            bill_class.db = db;
            bill_class.update_bill_after(Convert.ToDateTime(e.Argument));
        }

        /// <summary>
        /// Saves the settlement. A user without permission for this form's btn_control gets a
        /// message and nothing is written.
        /// </summary>
        private void shadi_Round_Button8_Click(object sender, EventArgs e)
        {
            Users_class users_info_Class = new Users_class();
            users_info_Class.db = db;
            if (!users_info_Class.is_active(this.Name + "_" + btn_control.Name, frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
                return;
            }
            // Commits a cell still being edited so fill_list reads the value the user just typed,
            // not the old one.
            if (dg_price.IsCurrentCellDirty)
            {
                dg_price.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dg_price.EndEdit();
            }
            int index_of_type_input = cboinput.SelectedIndex;
            int index_of_type_output = cbooutput.SelectedIndex;
            int bill_type_input = 0;
            int bill_type_output = 0;

            // Maps cboinput positions 0 to 3 to bill types 2, 3, 4 and 7. With no selection the
            // type stays 0.
            switch (index_of_type_input)
            {
                case 0:
                    bill_type_input = 2;
                    break;
                case 1:
                    bill_type_input = 3;
                    break;
                case 2:
                    bill_type_input = 4;
                    break;
                case 3:
                    bill_type_input = 7;
                    break;

                default:
                    break;
            }
           
            // Maps cbooutput positions 0 to 2 to bill types 1, 5 and 6; any other index leaves 0.
            switch (index_of_type_output)
            {
                case 0:
                    bill_type_output = 1;
                    break;
                case 1:
                    bill_type_output = 5;
                    break;
                case 2:
                    bill_type_output = 6;
                    break;

                default:
                    break;
            }

  
            // Only the Yes answer saves; No or closing the dialog does nothing.
            MyDialogResult_frm mess = new MyDialogResult_frm("تقوم بضبط الكميات .هل تريد المتابعة؟");
            switch (mess.ShowDialog())
            {
                case DialogResult.Yes:
                    double f_bill_total_input = 0;
                    double f_bill_total_output = 0;

                    List<Bill_detail_class> list_input = new List<Bill_detail_class>();
                    List<Bill_detail_class> list_output = new List<Bill_detail_class>();
                    // The totals start at 0 here because fill_list adds onto them.
                    fill_list(ref f_bill_total_input, ref f_bill_total_output, ref list_input, ref list_output);
                    // A bill is written only for a direction that has lines, so a count with only
                    // shortages produces just the input bill.
                    if (list_input.Count>0)
                    {
                        insert_bill(bill_type_input, list_input, f_bill_total_input);
                        // A separate worker for each bill lets both recalculations start in the
                        // same click, since RunWorkerAsync throws while its own worker is still
                        // busy.
                        backgroundWorker2.RunWorkerAsync(dateTimePicker1.Value);
                    }
                    if (list_output.Count > 0)
                    {
                        insert_bill(bill_type_output, list_output, f_bill_total_output);
                        backgroundWorker3.RunWorkerAsync(dateTimePicker1.Value);
                        
                    }
                    
                    // Shown after Yes even when neither list had lines and no bill was written.
                    message message1 = new message("تم ضبط الكميات بنجاح");
                    message1.ShowDialog();
                    break;

                case DialogResult.No:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same recalculation as backgroundWorker2, started after the output bill is saved.
        /// </summary>
        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            Bill_class bill_class = new Bill_class();
            bill_class.db = db;
            bill_class.update_bill_after(Convert.ToDateTime(e.Argument));
        }

        /// <summary>
        /// Opens the mandob picker with the current text, then fills the name and its percent from
        /// the choice.
        /// </summary>
        private void shadi_Round_Button4_Click_1(object sender, EventArgs e)
        {
            select_mandob_frm select_mandob_Frm = new select_mandob_frm(txtMandob.Text);
            select_mandob_Frm.ShowDialog();
            txtMandob.Text = select_mandob_Frm.mandob_name;
            Mandob_class mandob_class = new Mandob_class();
            mandob_class.db = db;
            txtMandobPercent.Text = mandob_class.getmandobtDiscount(select_mandob_Frm.mandob_name).ToString();
        }

        /// <summary>
        /// Enter resolves the typed text to a mandob name through get_mandobs and refreshes the
        /// percent for that name.
        /// </summary>
        private void txtMandob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mandob_class mandob_class = new Mandob_class();
                mandob_class.db = db;
                string f_mandob_name = mandob_class.get_mandobs(txtMandob.Text);
                txtMandob.Text = f_mandob_name;
                txtMandobPercent.Text = mandob_class.getmandobtDiscount(f_mandob_name).ToString();
            }
        }

        /// <summary>
        /// Opens the branch picker and puts the chosen branch name in txtBranch.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            select_branch_frm select_branch_Frm = new select_branch_frm(txtBranch.Text);
            select_branch_Frm.ShowDialog();
            txtBranch.Text = select_branch_Frm.f_branch_name;
        }

        /// <summary>
        /// Enter resolves the typed branch text through get_branches.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class branch_Class = new Branch_Class();
                branch_Class.db = db;
                string f_branch_name = branch_Class.get_branches(txtBranch.Text);
                txtBranch.Text = f_branch_name;
            }
        }

        /// <summary>
        /// Opens the item card for the selected row, gated by the Frm_Items permission.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class users_info_Class = new Users_class();
            users_info_Class.db = db;
            if (!users_info_Class.is_active("Frm_Items", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
                return;
            }
            // SelectedRows[0] relies on a selected row; the context menu that calls this handler
            // only opens when one exists.
            string item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            if (string.IsNullOrEmpty(item_name))
                return;

            Items_class items_class = new Items_class();
            items_class.db = db;
            int item_id = items_class.getItemtId(item_name);

            // Shown modeless, so the settlement form stays usable.
            Frm_Items frm_items_info_screen = new Frm_Items(item_id, "", "");
            frm_items_info_screen.Show();
        }

        /// <summary>
        /// Opens the item movement screen for the selected row's item and store, gated by the
        /// frm_move_items permission.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class users_info_Class = new Users_class();
            users_info_Class.db = db;
            if (!users_info_Class.is_active("frm_move_items", frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
                return;
            }
            string item_name = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_item_symbol"].Value);
            string store_name_out = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_store"].Value);
            string branch_name_out = "";

            if (!string.IsNullOrEmpty(txtBranch.Text))
                branch_name_out = txtBranch.Text;
            else
                branch_name_out = frm_login.branch_name;

            if (string.IsNullOrEmpty(item_name))
                return;

            // frm_move_items takes the item as "symbol-name"; for example, symbol 101 and name Oil
            // give "101-Oil".
            string item = item_symbol + "-" + item_name;

            frm_move_items frm_Move_Items_screen = new frm_move_items(item, branch_name_out, store_name_out);
            frm_Move_Items_screen.Show();
        }

        /// <summary>
        /// Shows the item context menu at the pointer only on a right click with a selected row, so
        /// the menu handlers always have SelectedRows[0].
        /// </summary>
        private void dg_price_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if(e.Button==System.Windows.Forms.MouseButtons.Right && dg_price.SelectedRows.Count > 0)
            {
                menu_items.Show(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
            }
        }

        /// <summary>
        /// On a right click, moves the current cell and selection to the clicked row, so the menu
        /// acts on the row under the pointer.
        /// </summary>
        private void dg_price_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    // Header clicks report an index of -1, which makes Rows[...] throw; the empty
                    // catch leaves the selection unchanged.
                    dg_price.CurrentCell = dg_price.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_price.Rows[e.RowIndex].Selected = true;
                    dg_price.Focus();
                }
                catch (Exception )
                {


                }
                
            }
        }

        /// <summary>
        /// Escape closes the form, Ctrl+S runs preview and Ctrl+P runs print. The handlers are
        /// called directly with null arguments.
        /// </summary>
        private void frm_tas_jard_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_preview_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "P")
            {
                btn_print_Click(null, null);
            }
        }

        /// <summary>
        /// Each column checkbox shows or hides its grid column and saves that state for this form
        /// through Col_Form_class.update, keyed by the column index.
        /// </summary>
        private void check_col1_CheckedChanged(object sender, EventArgs e)
        {

            if (check_col1.Checked)
                dg_price.Columns[1].Visible = true;
            else
                dg_price.Columns[1].Visible = false;
            Col_Form_class col_Form_Class = new Col_Form_class();
            // The saved state is written on every change, including changes made from code.
            col_Form_Class.update(check_col1.Checked, this.Name, 1);

        }

        private void check_col2_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col2.Checked)
                dg_price.Columns[2].Visible = true;
            else
                dg_price.Columns[2].Visible = false;
            Col_Form_class col_Form_Class = new Col_Form_class();
            col_Form_Class.update(check_col2.Checked, this.Name, 2);
        }

        private void check_col3_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col3.Checked)
                dg_price.Columns[3].Visible = true;
            else
                dg_price.Columns[3].Visible = false;
            Col_Form_class col_Form_Class = new Col_Form_class();
            col_Form_Class.update(check_col3.Checked, this.Name, 3);
        }

        private void check_col4_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col4.Checked)
                dg_price.Columns[4].Visible = true;
            else
                dg_price.Columns[4].Visible = false;
            Col_Form_class col_Form_Class = new Col_Form_class();
            col_Form_Class.update(check_col4.Checked, this.Name, 4);
        }

        private void check_col5_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col5.Checked)
                dg_price.Columns[5].Visible = true;
            else
                dg_price.Columns[5].Visible = false;
            Col_Form_class col_Form_Class = new Col_Form_class();
            col_Form_Class.update(check_col5.Checked, this.Name, 5);
        }

        private void check_col6_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col6.Checked)
                dg_price.Columns[6].Visible = true;
            else
                dg_price.Columns[6].Visible = false;
            Col_Form_class col_Form_Class = new Col_Form_class();
            col_Form_Class.update(check_col6.Checked, this.Name, 6);
        }

        private void check_col7_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col7.Checked)
                dg_price.Columns[7].Visible = true;
            else
                dg_price.Columns[7].Visible = false;
            Col_Form_class col_Form_Class = new Col_Form_class();
            col_Form_Class.update(check_col7.Checked, this.Name, 7);
        }

        /// <summary>
        /// Same toggle for column 11, with an enabled check first.
        /// </summary>
        private void check_col11_CheckedChanged(object sender, EventArgs e)
        {
            // While the box is disabled, changes to it neither touch the grid nor save a setting.
            if (!check_col11.Enabled)
                return;
            if (check_col11.Checked)
                dg_price.Columns[11].Visible = true;
            else
                dg_price.Columns[11].Visible = false;
            Col_Form_class col_Form_Class = new Col_Form_class();
            col_Form_Class.update(check_col11.Checked, this.Name, 11);
        }

        private void check_col12_CheckedChanged(object sender, EventArgs e)
        {
            if (!check_col12.Enabled)
                return;
            if (check_col12.Checked)
                dg_price.Columns[12].Visible = true;
            else
                dg_price.Columns[12].Visible = false;
            Col_Form_class col_Form_Class = new Col_Form_class();
            col_Form_Class.update(check_col12.Checked, this.Name, 12);
        }

        /// <summary>
        /// Toggles the settings panel. When shown, the panel is placed so its right edge meets the
        /// icon's left edge, at half the icon's height.
        /// </summary>
        private void pic_set_Click(object sender, EventArgs e)
        {

            if (panelV.Visible)
                panelV.Visible = false;
            else
            {
                panelV.Visible = true;
                panelV.Left = pic_set.Left - panelV.Width;
                panelV.Top = pic_set.Top + pic_set.Height / 2;

            }

            // Reads the settings once on the UI thread; the result is not kept.
            col_visible();

            // Refreshes listcoltools in the background unless a refresh is already running, so
            // repeated clicks do not throw.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }
        }

        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }

        /// <summary>
        /// Reads this form's rows from tbl_form_setting and turns each into a Col_Form_class
        /// holding the saved visibility of columns 1 to 7 and 11 to 13. All other flags are false.
        /// No rows give an empty list.
        /// </summary>
        List<Col_Form_class> col_visible()
        {
            DataTable d = db.pSelect("select * from tbl_form_setting where type_name=@a", "@a", this.Name, false);
            List<Col_Form_class> list=new List<Col_Form_class>();
            for (int i = 0; i < d.Rows.Count; i++)
            {
                bool b1 = Convert.ToBoolean(d.Rows[i]["is_col_visible1"]);
                bool b2 = Convert.ToBoolean(d.Rows[i]["is_col_visible2"]);
                bool b3 = Convert.ToBoolean(d.Rows[i]["is_col_visible3"]);
                bool b4 = Convert.ToBoolean(d.Rows[i]["is_col_visible4"]);
                bool b5 = Convert.ToBoolean(d.Rows[i]["is_col_visible5"]);
                bool b6 = Convert.ToBoolean(d.Rows[i]["is_col_visible6"]);
                bool b7 = Convert.ToBoolean(d.Rows[i]["is_col_visible7"]);
                bool b11 = Convert.ToBoolean(d.Rows[i]["is_col_visible11"]);
                bool b12 = Convert.ToBoolean(d.Rows[i]["is_col_visible12"]);
                bool b13 = Convert.ToBoolean(d.Rows[i]["is_col_visible13"]);

                // Argument positions match column numbers: the three falses after b7 are columns 8
                // to 10, and the trailing falses are columns with no saved flag.
                list.Add(new Col_Form_class("", b1, b2, b3, b4, b5, b6, b7, false, false, false, b11, b12, b13, false, false, false, false, false, false, false, false, false, false));
            }

            return list;

        }

        /// <summary>
        /// Prints the grid as an inventory settlement report, gated by permission for btn_print.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class users_info_Class = new Users_class();
            users_info_Class.db = db;
            if (!users_info_Class.is_active(this.Name + "_" + btn_print.Name, frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();
                return;
            }

            // The DataTable columns are filled by grid column index, so the grid must not have
            // more than these 14 columns, and their order must match the report fields.
            DataTable d = new DataTable();
            d.TableName = "xx";
            d.Columns.Add("n");
            d.Columns.Add("f_item_name");
            d.Columns.Add("f_item_symbol");
            d.Columns.Add("f_group_name");
            d.Columns.Add("f_unit_name");
            d.Columns.Add("f_store_name");
            d.Columns.Add("date_expire");
            d.Columns.Add("f_serial");
            d.Columns.Add("f_value");
            d.Columns.Add("f_value_now");
            d.Columns.Add("diff");
            d.Columns.Add("f_price");
            d.Columns.Add("f_total");
            d.Columns.Add("raf");

            foreach (DataGridViewRow r in dg_price.Rows)
            {
                DataRow re = d.NewRow();
                // Hidden grid columns still take their slot but print as "---", which keeps the
                // report columns aligned.
                foreach (DataGridViewCell c in r.Cells)
                {
                    if (c.Visible)
                        re[c.ColumnIndex] = c.Value;
                    else
                        re[c.ColumnIndex] = "---";
                }
                d.Rows.Add(re);
            }
            // An empty grid prints nothing.
            if (d.Rows.Count == 0)
                return;


            DataTable dl = db.pSelect("select * from tbl_print_setting");
            // Assumes tbl_print_setting has a row. The report receives the logo as Base64 text,
            // empty when no logo is saved.
            byte[] img = dl.Rows[0]["logo"] as byte[];
            string imageBase64Data = img == null ? "" : Convert.ToBase64String(img);


            string company = Convert.ToString(dl.Rows[0]["company"]);
            string phone1 = Convert.ToString(dl.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dl.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(dl.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(dl.Rows[0]["mobile2"]);
            string fax = Convert.ToString(dl.Rows[0]["fax"]);
            string address = Convert.ToString(dl.Rows[0]["address"]);
            string notice = Convert.ToString(dl.Rows[0]["notice"]);
            string segelt = Convert.ToString(dl.Rows[0]["segelt"]);
            string segels = Convert.ToString(dl.Rows[0]["segels"]);

            int type = Convert.ToInt32(dl.Rows[0]["defaultsize"]);

            string phoneAll = "";

            // Two numbers are joined with "-"; if one is empty, the other is used alone. For
            // example "111" and "" give "111".
            if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
            {
                phoneAll = phone1 + "-" + phone2;
            }
            else
            {
                phoneAll = phone1 + phone2;
            }

            string mobileAll = "";

            if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
            {
                mobileAll = mobile1 + "-" + mobile2;
            }
            else
            {
                mobileAll = mobile1 + mobile2;
            }

            // The two registration labels get their prefixes only when a value exists, so an empty
            // setting prints as blank.
            if (!string.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" + segelt;

            }
            if (!string.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;

            }

            // The parameter names must match those in the RDLC files, and both layouts receive the
            // same 13 parameters.
            ReportParameter[] parameters = new ReportParameter[13];
            parameters[0] = new ReportParameter("title", "تسوية جردية");
            parameters[1] = new ReportParameter("branch", "الفرع:" + txtBranch.Text);
            parameters[2] = new ReportParameter("company", company);
            parameters[3] = new ReportParameter("phone", phoneAll);
            parameters[4] = new ReportParameter("mobile", mobileAll);
            parameters[5] = new ReportParameter("fax", fax);
            parameters[6] = new ReportParameter("segelt", segelt);
            parameters[7] = new ReportParameter("segels", segels);
            parameters[8] = new ReportParameter("address", address);
            parameters[9] = new ReportParameter("notice", notice);
            parameters[10] = new ReportParameter("logo", imageBase64Data);
            parameters[11] = new ReportParameter("subtitle", "بتاريخ " + dateTimePicker1.Value.ToShortDateString());
            parameters[12] = new ReportParameter("pricetype", "نمط التسعير:" + cbopriceType.Text);

            reportviewertas Rpt_temp = new reportviewertas(d);
            // defaultsize 0 selects the A4 layout and 1 the A5 layout; any other value sets no
            // report resource here.
            if (type == 0)
            {
                Rpt_temp.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReporttasA4.rdlc";

            }
            else if (type == 1)
            {
                Rpt_temp.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReporttasA5.rdlc";
            }

            // Parameters are set after the report resource is chosen, then the viewer is shown
            // modally.
            Rpt_temp.reportViewer1.LocalReport.SetParameters(parameters);
            Rpt_temp.ShowDialog();
        }
    }
}
