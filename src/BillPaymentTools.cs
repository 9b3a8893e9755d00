using System.Data.SqlClient;

namespace Melrero
{
    /// <summary>
    /// The options of the bill payments list (tbl_bill_payment_tools, a single row): the currency
    /// and the bill type shown. The values are held until save().
    /// </summary>
    public class BillPaymentTools
    {
        public database db;
        public BillPaymentTools(int curr_id, int bill_type_index)
        {
            db = new database();
            this.curr_id = curr_id;
            this.bill_type_index = bill_type_index;
        }
        public int curr_id { get; set; }
        public int bill_type_index { get; set; }
        public void save()
        {
            // The table holds one row, so the update has no WHERE clause.
            string sql = "update tbl_bill_payment_tools set curr_id=@curr_id,bill_type_index=@bill_type_index";
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@curr_id", curr_id);
                cmd.Parameters.AddWithValue("@bill_type_index", bill_type_index);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
