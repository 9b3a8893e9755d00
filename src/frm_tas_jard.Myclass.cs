/*
 * Nests a plain record of five values inside the form, with one constructor that copies each
 * argument into the property of the same name and no other logic.
 */
using Microsoft.Reporting.WinForms;
using ShadiControlLibrary;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Reflection.Emit;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Messaging;
using System.Security.Policy;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_tas_jard : Form
    {
        public class Myclass
        {
            public string res_con { get; set; }
            public int index { get; set; }
            public double curr_value_to { get; set; }
            public int index_price { get; set; }
            public int group_index { get; set; }

            /// <summary>
            /// Arguments are stored as given without checks, so a null res_con or negative index
            /// values are kept, and every property stays publicly settable after construction.
            /// </summary>
            public Myclass(string res_con, int index, double curr_value_to, int index_price, int group_index)
            {
                this.res_con = res_con;
                this.index = index;
                this.curr_value_to = curr_value_to;
                this.index_price = index_price;
                this.group_index = group_index;
            }
        }
    }
}
