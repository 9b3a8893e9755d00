/*
 * Defines a plain data holder nested in the form: one string, three ints and one double, each kept
 * in a private field behind a get/set property with no checks, and all five set by the
 * constructor.
 */
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_first_items2 : Form
    {
        public class Myclass
        {
            string resConValue;

            /// <summary>
            /// The setter accepts any value, including null, and the getter returns it unchanged.
            /// </summary>
            public string res_con
            {
                get { return resConValue; }
                set { resConValue = value; }
            }
            int indexValue;

            public int index
            {
                get { return indexValue; }
                set { indexValue = value; }
            }
            int indexPeriodValue;

            public int index_period
            {
                get { return indexPeriodValue; }
                set { indexPeriodValue = value; }
            }
            double currValueToValue;

            public double curr_value_to
            {
                get { return currValueToValue; }
                set { currValueToValue = value; }
            }
            int indexPriceValue;

            public int index_price
            {
                get { return indexPriceValue; }
                set { indexPriceValue = value; }
            }
            /// <summary>
            /// The parameter order differs from the order of the properties: index_price comes
            /// before curr_value_to, so positional callers must follow this order.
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
