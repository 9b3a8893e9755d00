/*
 * A plain data holder nested in the form, grouping two strings, two integer indexes and a double,
 * filled by one constructor call and publicly settable afterwards.
 */
namespace Melrero
{
    public partial class frm_items_win : System.Windows.Forms.Form
    {
        public class Myclass
        {
            public string res_con { get; set; }
            public string res_con_without_item { get; set; }
            public int index_period { get; set; }
            public double curr_value_to { get; set; }
            public int index_price { get; set; }

            /// <summary>
            /// The parameter order differs from the property order: index_price comes before
            /// curr_value_to, so positional calls must follow this signature.
            /// </summary>
            public Myclass(string res_con, string res_con_without_item, int index_period, int index_price, double curr_value_to)
            {
                this.res_con = res_con;
                this.res_con_without_item = res_con_without_item;
                this.index_period = index_period;
                this.index_price = index_price;
                this.curr_value_to = curr_value_to;
            }
        }
    }
}
