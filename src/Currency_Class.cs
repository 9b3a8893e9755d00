/*
 * Holds one currency record (name, symbol, value, index) and reads and writes it in the table
 * tbl_curr through a database object that every constructor creates. The add and update methods
 * each open their own SqlConnection from db.builder's connection string and run a parameterized
 * command. After that they log a movement through RegisterMove_class, which shares the same db.
 * The del method goes through the db helpers instead. The movement codes are 0 for add, 2 for
 * update and 1 for delete, each tagged with frm_login.branch_id.
 */
using System;
using System.Data.SqlClient;
using System.Linq;

namespace Melrero
{
   class Currency_Class
    {
        /// <summary>
        /// Only the five-argument constructor sets this; add does not insert it, and update and del
        /// take the id as an argument rather than reading it.
        /// </summary>
        int _curr_id;
        string _curr_name;
        string _curr_symbol;
       //التحكم في السعر وايضا باستخدام الظملات في ضرب السعر بالعملة
        float _curr_value;
        int _curr_index;
        /// <summary>
        /// A fresh database is created per instance and handed to each RegisterMove_class, so the
        /// movement log goes through the same object.
        /// </summary>
        public database db;

        public int curr_id
        {
            get
            {
                return _curr_id;
            }

            set
            {
                _curr_id = value;
            }
        }

        public string curr_name
        {
            get
            {
                return _curr_name;
            }

            set
            {
                _curr_name = value;
            }
        }

        public string curr_symbol
        {
            get
            {
                return _curr_symbol;
            }

            set
            {
                _curr_symbol = value;
            }
        }

        public float curr_value
        {
            get
            {
                return _curr_value;
            }

            set
            {
                _curr_value = value;
            }
        }

        public int curr_index
        {
            get
            {
                return _curr_index;
            }

            set
            {
                _curr_index = value;
            }
        }

        /// <summary>
        /// Builds a record with no id, the shape add expects.
        /// </summary>
        public Currency_Class(string curr_name,string curr_symbol,float curr_value, int curr_index)
        {
            this.curr_name = curr_name;
            
            this.curr_symbol = curr_symbol;
            
            this.curr_value = curr_value;
            this.curr_index = curr_index;
            db = new database();
        }

        /// <summary>
        /// Builds a record that carries its table id.
        /// </summary>
        public Currency_Class(int curr_id, string curr_name, string curr_symbol, float curr_value, int curr_index)
        {
            this.curr_id = curr_id;
            this.curr_name = curr_name;

            this.curr_symbol = curr_symbol;

            this.curr_value = curr_value;
            this.curr_index = curr_index;
            db = new database();
        }

        public Currency_Class()
        {
            db = new database();
        }
        /// <summary>
        /// The movement is logged only after ExecuteNonQuery returns, so a failed insert leaves no
        /// log entry.
        /// </summary>
        public void add()
        {
            string sql = "insert into tbl_curr(curr_name,curr_symbol,curr_value,curr_index)values(@a1,@a2,@a3,@a4)";
            SqlConnection connection = new SqlConnection(db.builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, connection))
            {
                connection.Open();
                cmd.Parameters.AddWithValue("a1", this.curr_name);
                cmd.Parameters.AddWithValue("a2", this.curr_symbol);
                cmd.Parameters.AddWithValue("a3", this.curr_value);
                cmd.Parameters.AddWithValue("a4", this.curr_index);
                cmd.ExecuteNonQuery();


                //حركة عملة
                RegisterMove_class RMC = new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now, "اضافة عملة " + this.curr_name, "بطاقة عملة");
                // Shares this instance's database object with the logger before add is called.
                RMC.db = db;
                RMC.add();

                connection.Close();
            }

        }
        /// <summary>
        /// Writes all four fields to the row whose curr_id equals id, not this.curr_id. If no row
        /// matches, nothing changes, but the movement is still logged.
        /// </summary>
        public void update(int id)
        {
            string sql = "update   tbl_curr set curr_name=@a1,curr_symbol=@a2,curr_value=@a3,curr_index=@a4 where curr_id=@a5";
            SqlConnection connection = new SqlConnection(db.builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, connection))
            {
                connection.Open();
                cmd.Parameters.AddWithValue("@a1", this.curr_name);
                cmd.Parameters.AddWithValue("@a2", this.curr_symbol);
                cmd.Parameters.AddWithValue("@a3", this.curr_value);
                cmd.Parameters.AddWithValue("@a4", this.curr_index);
                cmd.Parameters.AddWithValue("@a5", id);

                cmd.ExecuteNonQuery();


                //حركة عملة
                RegisterMove_class RMC = new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now, "تعديل بيانات عملة " + this.curr_name, "بطاقة عملة");
                RMC.db = db;
                RMC.add();

                connection.Close();
            }
        }
        /// <summary>
        /// The name is read before the delete so the log entry can still name the removed currency.
        /// Rows[0] throws when no row has this id, and it does so before anything is deleted.
        /// </summary>
        public void del(int id)
        {
            string oldname = Convert.ToString( db.pSelect("select curr_name from tbl_curr where curr_id=" + id).Rows[0][0]);
            string sql = "delete from tbl_curr where curr_id=" + id;
            db.noneResult(sql);

            //حركة عملة
            RegisterMove_class RMC = new RegisterMove_class(frm_login.branch_id, 1, DateTime.Now, "حذف عملة " + oldname, "بطاقة عملة");
            RMC.db = db;
            RMC.add();
        }
        /// <summary>
        /// Returns the curr_id of the first row matching the name, or 0 when none matches.
        /// </summary>
        public int getCurrencyId(string currency_name)
        {
            System.Data.DataTable dt = db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", currency_name, false);
            if (dt.Rows.Count == 0)
                return 0;
            else
                return Convert.ToInt32(dt.Rows[0]["curr_id"].ToString());
        }

        /// <summary>
        /// Returns the stored name for id, or an empty string when no row matches.
        /// </summary>
        public string getCurrencyname(int id)
        {
            System.Data.DataTable dt = db.pSelect("select curr_name from tbl_curr where curr_id=" + id);
            if (dt.Rows.Count == 0)
                return "";
            else
                return Convert.ToString(dt.Rows[0]["curr_name"].ToString());
        }

        /// <summary>
        /// Returns curr_index for the first row matching the name, or 0 when none matches.
        /// </summary>
        public int getCurrencyindex(string currency_name)
        {
            System.Data.DataTable dt = db.pSelect("select curr_index from tbl_curr where curr_name=@curr_name", "@curr_name", currency_name, false);
            if (dt.Rows.Count == 0)
                return 0;
            else
                return Convert.ToInt32( dt.Rows[0]["curr_index"].ToString());
        }

        /// <summary>
        /// Scales by the ratio of the two currency values. For example, 100 with from = 1.5 and to
        /// = 3 gives 100 × 0.5 = 50. A zero curr_value_to makes the double division yield infinity
        /// or NaN rather than throwing.
        /// </summary>
        public double convertCurrency(double valueConverted,double curr_value_from,double curr_value_to)
        {
           
            double newvalue = valueConverted * (curr_value_from / curr_value_to);

            return newvalue;
        }

    }
}
