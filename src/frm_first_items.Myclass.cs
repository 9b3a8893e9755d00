/*
 * Bundles one string, three ints and one double into a mutable holder nested in the form, set by
 * the constructor and changeable later through plain properties.
 */
using System.Windows.Forms;
using ShadiControlLibrary;
using Microsoft.PointOfService;
namespace Melrero
{
    public partial class frm_first_items : Form
    {
        public class Myclass
        {
            /// <summary>
            /// None of the setters validates, so null strings and negative or zero numbers are
            /// stored as given.
            /// </summary>
            string _res_con;
            public string res_con
            {
                get { return _res_con; }
                set { _res_con = value; }
            }
            int _index;
            public int index
            {
                get { return _index; }
                set { _index = value; }
            }
            int _index_period;
            public int index_period
            {
                get { return _index_period; }
                set { _index_period = value; }
            }
            double _curr_value_to;
            public double curr_value_to
            {
                get { return _curr_value_to; }
                set { _curr_value_to = value; }
            }
            int _index_price;
            public int index_price
            {
                get { return _index_price; }
                set { _index_price = value; }
            }
            /// <summary>
            /// Parameter order puts index_price before curr_value_to, unlike the properties above;
            /// because an int converts to double, swapped integer arguments still compile silently.
            /// </summary>
            public Myclass(string res_con, int index, int index_period,int index_price, double curr_value_to)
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
