/*
 * Turns rows of tbl_order into display records. find runs one parameterised select with a where
 * clause supplied by the caller, sorts by f_order_date, and builds one OrderSearch per row. For
 * each row it looks up the client name through Client_class and converts the order value through
 * Currency_Class, and both helpers share the database object that ran the query.
 */
using System;
using System.Collections.Generic;
using System.Data;
namespace Melrero
{
    public class OrderSearch
    {

        public string id { get; set; }
        public string order_num { get; set; }
        public string order_type { get; set; }
        public DateTime order_date { get; set; }
        public DateTime order_tas { get; set; }
        public string client { get; set; }
        public double order_value { get; set; }
        public bool is_complete { get; set; }
        public string bian { get; set; }
        /// <summary>
        /// order_type arrives here already as a display label, not as the numeric code stored in
        /// the table.
        /// </summary>
        public OrderSearch(string id, string order_num, string order_type, DateTime order_date,
            DateTime order_tas, string client, double order_value, bool is_complete, string bian)
        {
            this.id = id;
            this.order_num = order_num;
            this.order_type = order_type;
            this.order_date = order_date;
            this.order_tas = order_tas;
            this.client = client;
            this.order_value = order_value;
            this.is_complete = is_complete;
            this.bian = bian;
        }

        /// <summary>
        /// The orders of tbl_order that the where clause res_con picks, with their values in the
        /// currency of rate curr_value_to. res_con is built as frm_main's due-orders check builds
        /// it (client, branch, order type, completeness, number) and may use @first_date and
        /// @end_date for the order date.
        /// </summary>
        public static List<OrderSearch> find(database db, string res_con, DateTime first_date, DateTime end_date, double curr_value_to)
        {
            Client_class cl = new Client_class();
            cl.db = db;
            Currency_Class curr = new Currency_Class();
            curr.db = db;
            List<OrderSearch> list = new List<OrderSearch>();
            // res_con is pasted into the SQL text, so it must carry its own where keyword or be
            // empty, in which case every order is returned; both date parameters are always sent,
            // whether or not the clause uses them.
            DataTable dt = db.pSelect("select * from tbl_order " + res_con + " order by f_order_date", "@first_date", first_date, "@end_date", end_date);
            foreach (DataRow r in dt.Rows)
            {
                // An f_order_type of 0 gives the purchase label and any other value gives the sale
                // label. f_order_safi is converted from the row's own f_curr_value to
                // curr_value_to. A DBNull in a numeric, date or bool column makes Convert throw
                // and ends the whole search.
                list.Add(new OrderSearch(Convert.ToString(r["id"]), Convert.ToString(r["f_order_number"]),
                    Convert.ToInt32(r["f_order_type"]) == 0 ? "طلبية شراء" : "طلبية مبيع",
                    Convert.ToDateTime(r["f_order_date"]), Convert.ToDateTime(r["f_order_tas"]),
                    cl.getClientName(Convert.ToInt32(r["f_client_id"])),
                    curr.convertCurrency(Convert.ToDouble(r["f_order_safi"]), Convert.ToDouble(r["f_curr_value"]), curr_value_to),
                    Convert.ToBoolean(r["f_is_complete"]), Convert.ToString(r["f_order_bian"])));
            }
            return list;
        }
    }
}
