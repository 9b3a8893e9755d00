/*
 * Nested inside the bills form, a mutable holder bundles seven values: two strings, a double, a
 * bool and three ints. The constructor fills them all, and the public setters allow later changes.
 */
namespace Melrero
{
    using System.Windows.Forms;

    public partial class frm_bills_win : Form
    {

        public class Myclass
        {
            public string res_con { get; set; }
            public string bill_type_con { get; set; }
            public double curr_value_to { get; set; }
            public bool is_show_detail { get; set; }
            public int index_price { get; set; }
            public int f_curr_id_to { get; set; }
            public int index_ta { get; set; }

            /// <summary>
            /// Positional arguments follow this order, not the property order: index_price and
            /// f_curr_id_to come before curr_value_to.
            /// </summary>
            public Myclass(string res_con, string bill_type_con, int index_price, int f_curr_id_to, double curr_value_to, bool is_show_detail, int index_ta) : base()
            {
                this.res_con = res_con;
                this.bill_type_con = bill_type_con;
                this.index_price = index_price;
                this.f_curr_id_to = f_curr_id_to;
                this.curr_value_to = curr_value_to;
                this.is_show_detail = is_show_detail;
                this.index_ta = index_ta;
            }
        }
    }
}
