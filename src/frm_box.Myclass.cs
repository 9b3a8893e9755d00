/*
 * Holds eight values, two grouped by its comments as stock and three as charges, in a class nested
 * in frm_box. A caller fills every value in one constructor call and can then read or change each
 * through a public property.
 */
using System.Windows.Forms;

namespace Melrero
{
   public partial class frm_box: Form
    {
       public class Myclass
       {
           private string _res_con;
           private string _bill_type_con;
           private string _sanad_type_con;
           //stock
           private int _f_curr_id_to;
           private double _f_curr_value_to;

           //charges
           private int _index_ta;
           private int _index_period;
           private bool _is_show_last;
       
           public string res_con { get => _res_con; set => _res_con = value; }
           public string bill_type_con { get => _bill_type_con; set => _bill_type_con = value; }
           //stock
           public string sanad_type_con { get => _sanad_type_con; set => _sanad_type_con = value; }
           public  int f_curr_id_to { get => _f_curr_id_to; set => _f_curr_id_to = value; }
           public double f_curr_value_to { get => _f_curr_value_to; set => _f_curr_value_to = value; }
         
           //charges
           public int index_ta { get => _index_ta; set => _index_ta = value; }
           public int index_period { get => _index_period; set => _index_period = value; }
           public bool is_show_last { get => _is_show_last; set => _is_show_last = value; }

           /// <summary>
           /// Assigns through the properties rather than the fields. Each setter only stores its
           /// value, so the result is the same. No argument is checked, so null strings and any
           /// numbers are kept exactly as given.
           /// </summary>
           public Myclass(string res_con, string bill_type_con, string sanad_type_con, int f_curr_id_to, double f_curr_value_to, int index_ta, int index_period, bool is_show_last)
           {
               this.res_con = res_con;
               this.bill_type_con = bill_type_con;
               this.sanad_type_con = sanad_type_con;
               this.f_curr_id_to = f_curr_id_to;
               this.f_curr_value_to = f_curr_value_to;
               this.index_ta = index_ta;
               this.index_period = index_period ;
               this.is_show_last = is_show_last;
           }
       }

    }
}
