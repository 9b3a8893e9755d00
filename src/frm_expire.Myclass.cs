/*
 * Defines a data holder nested in the frm_expire form with five public values, all set by the
 * constructor and still writable through their setters afterwards.
 */
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_expire : System.Windows.Forms.Form
    {
        public class Myclass
        {
            public string res_con { get; set; }
            public int index { get; set; }
            public int index_period { get; set; }
            public double curr_value_to { get; set; }
            public int index_price { get; set; }
            /// <summary>
            /// The argument order differs from the property order: index_price comes fourth and
            /// curr_value_to last, so callers must pass them in that order.
            /// </summary>
            public Myclass(string res_con, int index, int index_period, int index_price, double curr_value_to)
            {
                this.res_con = res_con;
                this.index = index;
                this.index_period = index_period;
                this.index_price = index_price;
                this.curr_value_to = curr_value_to;
            }
        }

    }
}
