namespace Melrero
{
    partial class frm_client_history
    {
        public class Myclass {
            public string res_con { get; set; }
            public string bill_type_con { get; set; }
            public string sanad_type_con { get; set; }
            public int f_curr_id_to { get; set; }
            public double f_curr_value_to { get; set; }
            public int index_ta { get; set; }
            public bool is_show_detail { get; set; }
            public bool is_from_last_tar { get; set; }
            public Myclass(string res_con, string bill_type_con,string sanad_type_con,int f_curr_id_to,double f_curr_value_to,int index_ta,bool is_show_detail,bool is_from_last_tar)
            {
                this.res_con = res_con;
                this.bill_type_con= bill_type_con;
                this.sanad_type_con = sanad_type_con;
                this.f_curr_id_to= f_curr_id_to;
                this.f_curr_value_to= f_curr_value_to;
                this.index_ta = index_ta;
                this.is_show_detail = is_show_detail;
                this.is_from_last_tar= is_from_last_tar;
            }
        }
    }
}
