/*
 * A data holder nested in the form that groups a company id, two strings, three integer indexes
 * and a double; the constructor fills them, and the public setters leave them changeable
 * afterwards.
 */
using System.Windows.Forms;

namespace Melrero {
    public partial class frm_item_company : Form {
        public class Myclass {
            public int f_company_id { get; set; }
            public string res_con { get; set; }
            public string res_con_without_item { get; set; }
            public int index { get; set; }
            public int index_period { get; set; }
            public int index_price { get; set; }
            public double curr_value_to { get; set; }
            /// <summary>
            /// Each parameter has the same name as its property, so the assignments need "this." to
            /// reach the property; without it each parameter would be assigned to itself.
            /// </summary>
            public Myclass(int f_company_id, string res_con, string res_con_without_item, int index, int index_period, int index_price, double curr_value_to) {
                this.f_company_id = f_company_id;
                this.res_con = res_con;
                this.res_con_without_item = res_con_without_item;
                this.index = index;
                this.index_period = index_period;
                this.index_price = index_price;
                this.curr_value_to = curr_value_to;
            }
        }
    }
}
