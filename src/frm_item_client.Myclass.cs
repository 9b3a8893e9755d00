/*
 * Bundles seven values, an int id, two strings, three int indexes and a double, into one object
 * that is nested in the form; each value sits in its own private field behind a public read/write
 * property, and nothing is checked or computed.
 */
using System.Data.Odbc;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_item_client : Form
    {
        public class Myclass
        {
            /// <summary>
            /// Copies each argument through its property setter, so all seven backing fields are
            /// filled once this returns; the setters don't depend on each other, so the order of
            /// the assignments doesn't matter.
            /// </summary>
            public Myclass(int f_tajer_id, string res_con, string res_con_without_item, int index,
         int index_period, int index_price, double curr_value_to)
            {
                this.f_tajer_id = f_tajer_id;
                this.res_con = res_con;
                this.res_con_without_item = res_con_without_item;
                this.index = index;
                this.index_period = index_period;
                this.index_price = index_price;
                this.curr_value_to = curr_value_to;
            }

            /// <summary>
            /// Each property reads and writes its matching field with the trailing 1 directly, so
            /// values can be changed freely after construction.
            /// </summary>
            int f_tajer_id1;
            public int f_tajer_id
            {
                get
                {
                    return f_tajer_id1;
                }
                set
                {
                    f_tajer_id1 = value;
                }
            }
            string res_con1;

            /// <summary>
            /// Nothing rejects null or empty strings here, so either string property may hold null
            /// if the caller passes it.
            /// </summary>
            public string res_con
            {
                get
                {
                    return res_con1;
                }
                set
                {
                    res_con1 = value;
                }
            }
            string res_con_without_item1;

            public string res_con_without_item
            {
                get
                {
                    return res_con_without_item1;
                }
                set
                {
                    res_con_without_item1 = value;
                }
            }

            int index1;
            public int index
            {
                get
                {
                    return index1;
                }
                set
                {
                    index1 = value;
                }
            }

            int index_period1;
            public int index_period
            {
                get
                {
                    return index_period1;
                }
                set
                {
                    index_period1 = value;
                }
            }

            int index_price1;
            public int index_price
            {
                get
                {
                    return index_price1;
                }
                set
                {
                    index_price1 = value;
                }
            }

            /// <summary>
            /// Stored as a double with no rounding or range check, so the value read back is
            /// exactly the one that was set.
            /// </summary>
            double curr_value_to1;
            public double curr_value_to
            {
                get
                {
                    return curr_value_to1;
                }
                set
                {
                    curr_value_to1 = value;
                }
            }
        }
    }
}
