/*
 * Groups a string, two integers and a double into one mutable object nested inside
 * frm_move_groups, filled by a single constructor and read back through plain properties.
 */
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_move_groups : Form
    {
        /// <summary>
        /// No value is checked, and every property has a public setter, so any field can change
        /// after construction.
        /// </summary>
        public class Myclass
        {
            string resCon;
            int rowIndex;
            int periodIndex;
            double currValueTo;

            public string res_con
            {
                get { return resCon; }
                set { resCon = value; }
            }

            public int index
            {
                get
                {
                    return rowIndex;
                }

                set
                {
                    rowIndex = value;
                }
            }

            public int index_period
            {
                get
                {
                    return periodIndex;
                }

                set
                {
                    periodIndex = value;
                }
            }

            public double curr_value_to
            {
                get
                {
                    return currValueTo;
                }

                set
                {
                    currValueTo = value;
                }
            }

            /// <summary>
            /// The constructor assigns through the properties, and a null string is stored
            /// unchanged; new Myclass("a", 3, 1, 2.5) gives index 3, index_period 1 and
            /// curr_value_to 2.5.
            /// </summary>
            public Myclass(string res_con, int index, int index_period, double curr_value_to)
            {
                this.res_con = res_con;
                this.index = index;
                this.index_period = index_period;
                this.curr_value_to = curr_value_to;
            }
        }

    }
}
