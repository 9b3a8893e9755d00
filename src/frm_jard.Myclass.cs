/*
 * Bundles one string and three integers as a nested data holder inside the form frm_jard. The
 * constructor sets all four at once, and each public property afterwards reads or replaces its own
 * private field.
 */
using ShadiControlLibrary;
using System.Data.SqlClient;

using System.Resources;
using System.Windows.Forms;

namespace Melrero
{
public partial class frm_jard : Form
	{
        public class Myclass
        {
            private string resConValue;
            private int indexValue;
            private int indexPeriodValue;
            private int typeIndexValue;
            public string res_con
            {
                get => resConValue;
                set => resConValue = value;
            }
            public int index
            {
                get => indexValue;
                set => indexValue = value;
            }
            public int index_period
            {
                get => indexPeriodValue;
                set => indexPeriodValue = value;
            }
            public int type_index
            {
                get => typeIndexValue;
                set => typeIndexValue = value;
            }
            /// <summary>
            /// Each argument is assigned through its property, which stores it in the matching
            /// field unchanged. No checks are made, so a null string or negative integers are kept
            /// as given.
            /// </summary>
            public Myclass(string res_con, int index, int index_period, int type_index)
            {
                this.res_con = res_con;
                this.index = index;
                this.index_period = index_period;
                this.type_index = type_index;
            }
        }
    }
}
