/*
 * Holds one record of four values set together through the constructor: a text value, two integer
 * indexes and a double, each exposed as a settable property.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_move_items : Form
    {
		public class Myclass
		{
			public string res_con { get; set; }
			public int index { get; set; }
			public int index_period { get; set; }
			public double curr_value_to { get; set; }
			public Myclass(string res_con, int index, int index_period , double curr_value_to)
			{
				this.res_con = res_con;
				this.index = index;
				this.index_period = index_period;
				this.curr_value_to = curr_value_to;
			}

		}
	}
}
