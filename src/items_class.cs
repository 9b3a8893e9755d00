/*
 * Holds one stock item's fields together with its unit, merge, max/min and barcode rows, and
 * writes them to tbl_items and its child tables in SQL Server, one transaction per write. add and
 * add_with_item_id insert the item row first, read back its id through OUTPUT Inserted.f_item_id,
 * and then insert each child list under that id; update reconciles or replaces the child rows of
 * an existing id; del removes the item and its child rows. Each write records a RegisterMove_class
 * entry before it commits. The lookup methods turn a typed key into a "symbol-name" string or a
 * list of SelectItems, trying exact matches before partial matches and Windows Forms pick dialogs,
 * and generate_item_symbol derives the next numbered symbol within a group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using System.Data.SqlClient;
using System.Web;
using System.Windows.Forms;
using System.Net.Http;


namespace Melrero
{
    /// <summary>
    /// Instances are built empty, with all fields and child lists for a new item, or with an id and
    /// fields but no lists; the write methods read whatever the properties hold at call time, so
    /// every list a method loops over must be assigned before the call.
    /// </summary>
    class Items_class
    {
       /// <summary>
       /// Gives the connection string for every write and runs every read through pSelect; the same
       /// instance is handed to each RegisterMove_class created here.
       /// </summary>
       public database db;

       #region value
       /// <summary>
       /// Only add_with_item_id and the 22-argument constructor use this; add takes its id from the
       /// database and does not store it back here.
       /// </summary>
       private int _f_item_id;
       public int  f_item_id
       {
           get { return _f_item_id; }
           set { _f_item_id = value; }
       }

       private int _f_item_no;
       public int f_item_no
       {
           get { return _f_item_no; }
           set { _f_item_no = value; }
       }

       /// <summary>
       /// Written by add and add_with_item_id but not by update, so a stored group symbol keeps its
       /// first value after edits.
       /// </summary>
       private string _f_group_symbol;
       public string f_group_symbol
       {
           get { return _f_group_symbol; }
           set { _f_group_symbol = value; }
       }

       /// <summary>
       /// Trimmed before insert in both add methods, so it must be non-null there.
       /// </summary>
       private string _f_item_symbol;
       public string f_item_symbol
       {
           get { return _f_item_symbol; }
           set { _f_item_symbol = value; }
       }

       /// <summary>
       /// getItemtId and the exact-name searches match on this column, and the log messages for add
       /// and update are built from it.
       /// </summary>
       private string _f_item_name;
       public string f_item_name
       {
           get { return _f_item_name; }
           set { _f_item_name = value; }
       }

       private string _f_item_weight;
       public string f_item_weight
       {
           get { return _f_item_weight; }
           set { _f_item_weight = value; }
       }

       private string _f_item_raf;
       public string f_item_raf
       {
           get { return _f_item_raf; }
           set { _f_item_raf = value; }
       }

       private string _f_item_degree;
       public string f_item_degree
       {
           get { return _f_item_degree; }
           set { _f_item_degree = value; }
       }

       private string _f_item_tarkeeb;
       public string f_item_tarkeeb
       {
           get { return _f_item_tarkeeb; }
           set { _f_item_tarkeeb = value; }
       }

       private string _f_item_style;
       public string f_item_style
       {
           get { return _f_item_style; }
           set { _f_item_style = value; }
       }

       /// <summary>
       /// The bool flags, including f_is_tas, are concatenated into the SQL as quoted 'True' or
       /// 'False' text rather than bound as parameters.
       /// </summary>
       private bool _f_has_serial;
       public bool f_has_serial
       {
           get { return _f_has_serial; }
           set { _f_has_serial = value; }
       }

       private bool _f_has_expire;
       public bool f_has_expire
       {
           get { return _f_has_expire; }
           set { _f_has_expire = value; }
       }

       /// <summary>
       /// The lookup methods include or exclude items by this flag according to bill_type.
       /// </summary>
       private bool _f_is_service;
       public bool f_is_service
       {
           get { return _f_is_service; }
           set { _f_is_service = value; }
       }

       private float _f_bouns1;
       public float f_bouns1
       {
           get { return _f_bouns1; }
           set { _f_bouns1 = value; }
       }

       private float _f_bouns2;
       public float f_bouns2
       {
           get { return _f_bouns2; }
           set { _f_bouns2 = value; }
       }

       /// <summary>
       /// Bonus and points values are concatenated into the SQL with their default ToString
       /// formatting.
       /// </summary>
       private double _f_points;
       public double f_points
       {
           get { return _f_points; }
           set { _f_points = value; }
       }

       private double _f_points_value;
       public double f_points_value
       {
           get { return _f_points_value; }
           set { _f_points_value = value; }
       }

       /// <summary>
       /// Items with this set are left out of every lookup unless show_frozen is passed as true.
       /// </summary>
       private bool _f_is_frozen;
       public bool f_is_frozen
       {
           get { return _f_is_frozen; }
           set { _f_is_frozen = value; }
       }

       /// <summary>
       /// Currency, group and company ids are concatenated as integers; f_group_id is also the
       /// column generate_item_symbol filters on.
       /// </summary>
       private int _f_currency_id;
       public int f_currency_id
       {
           get { return _f_currency_id; }
           set { _f_currency_id = value; }
       }

       private int _f_group_id;
       public int f_group_id
       {
           get { return _f_group_id; }
           set { _f_group_id = value; }
       }

       private int _f_company_id;
       public int f_company_id
       {
           get { return _f_company_id; }
           set { _f_company_id = value; }
       }

       private bool _f_is_tas;
       public bool f_is_tas
       {
           get { return _f_is_tas; }
           set { _f_is_tas = value; }
       }

       /// <summary>
       /// add inserts every entry as a new row; in update, an entry whose f_unit_id is already
       /// stored for the item is updated, and any other entry is inserted.
       /// </summary>
       private List<Units_class> _unit_list;
       public List<Units_class> unit_list
       {
           get { return _unit_list; }
           set { _unit_list = value; }
       }

       /// <summary>
       /// In update an entry counts as existing when its f_item_id_in already appears among the
       /// item's stored merge rows, and it is then updated by its own f_merge_id.
       /// </summary>
       private List<Merge_class> _merge_list;
       public List<Merge_class> merge_list
       {
           get { return _merge_list; }
           set { _merge_list = value; }
       }

       /// <summary>
       /// Replaced wholesale on update: the stored rows for the item are deleted and this list is
       /// inserted again.
       /// </summary>
       private List<MaxMin_class> _maxmin_list;
       public List<MaxMin_class> maxmin_list
       {
           get { return _maxmin_list; }
           set { _maxmin_list = value; }
       }

       /// <summary>
       /// Also replaced wholesale on update, by deleting the item's barcode rows and inserting this
       /// list.
       /// </summary>
       private List<Barcodes_item> _barcode_list;

       public List<Barcodes_item> barcode_list
       {
         get { return _barcode_list; }
         set { _barcode_list = value; }
       }
       

       /// <summary>
       /// f_merge_id values that update deletes after it processes merge_list; the add methods do
       /// not read it.
       /// </summary>
       private List<int> _merge_del;
       public List<int> merge_del
       {
           get { return _merge_del; }
           set { _merge_del = value; }
       }

       /// <summary>
       /// f_unit_id values that update deletes after it processes unit_list; the add methods do not
       /// read it.
       /// </summary>
       private List<int> _unit_del;
       public List<int> unit_del
       {
           get { return _unit_del; }
           set { _unit_del = value; }
       }
       #endregion

       /// <summary>
       /// Leaves every list null, so the write methods cannot run until the lists are assigned; the
       /// lookup methods and get_item only need db.
       /// </summary>
       public Items_class()
       {
           db = new database();
       }

       /// <summary>
       /// Captures all fields and child lists for an item not yet stored; f_item_id stays 0 because
       /// add takes the id from the database.
       /// </summary>
       public Items_class(int f_item_no, string f_group_symbol,string f_item_symbol,string f_item_name
           ,string f_item_weight, string f_item_raf, string f_item_degree, string f_item_tarkeeb,string f_item_style
           , bool f_has_serial, bool f_has_expire, bool f_is_service, float f_bouns1, float f_bouns2, double f_points, double f_points_value
           , bool f_is_frozen, int f_currency_id, int f_group_id, int f_company_id, bool f_is_tas, List<Units_class> unit_list
           ,List<Merge_class> merge_list,List<MaxMin_class> maxmin_list,List<Barcodes_item> barcode_list,List<int> merge_del,List<int> unit_del)
       {
           db = new database();
            
            this.f_is_tas = f_is_tas;
            this.f_item_no = f_item_no;
            this.f_group_symbol=f_group_symbol;
            this.f_item_symbol = f_item_symbol;
            this.f_item_name = f_item_name;
            this.f_item_weight = f_item_weight;
            this.f_item_raf = f_item_raf;
            this.f_item_degree = f_item_degree;
            this.f_item_tarkeeb = f_item_tarkeeb;
            this.f_item_style = f_item_style;
            this.f_has_serial = f_has_serial;
            this.f_has_expire = f_has_expire;
            this.f_is_service = f_is_service;
            this.f_bouns1 = f_bouns1;
            this.f_bouns2 = f_bouns2;
            this.f_points = f_points;
            this.f_points_value = f_points_value;
            this.f_is_frozen = f_is_frozen;
            this.f_currency_id = f_currency_id;
            this.f_group_id = f_group_id;
            this.f_company_id = f_company_id;
            this.unit_list = unit_list;
            this.merge_list = merge_list;
            this.maxmin_list = maxmin_list;
            this.barcode_list = barcode_list;
            this.merge_del = merge_del;
            this.unit_del = unit_del;
       }    

       /// <summary>
       /// Sets the id and the scalar fields but no lists, so calling update or either add method on
       /// such an instance needs the lists assigned afterwards.
       /// </summary>
       public Items_class(int f_item_id, int f_item_no, string f_group_symbol, string f_item_symbol, string f_item_name
           , string f_item_weight, string f_item_raf, string f_item_degree, string f_item_tarkeeb, string f_item_style
           , bool f_has_serial, bool f_has_expire, bool f_is_service, float f_bouns1, float f_bouns2, double f_points, double f_points_value
           , bool f_is_frozen, int f_currency_id, int f_group_id, int f_company_id,bool f_is_tas)
       {
           db = new database();
            
            this.f_item_id = f_item_id;
            this.f_is_tas = f_is_tas;
            this.f_item_no = f_item_no;
            this.f_group_symbol=f_group_symbol;
            this.f_item_symbol = f_item_symbol;
            this.f_item_name = f_item_name;
            this.f_item_weight = f_item_weight;
            this.f_item_raf = f_item_raf;
            this.f_item_degree = f_item_degree;
            this.f_item_tarkeeb = f_item_tarkeeb;
            this.f_item_style = f_item_style;
            this.f_has_serial = f_has_serial;
            this.f_has_expire = f_has_expire;
            this.f_is_service = f_is_service;
            this.f_bouns1 = f_bouns1;
            this.f_bouns2 = f_bouns2;
            this.f_points = f_points;
            this.f_points_value = f_points_value;
            this.f_is_frozen = f_is_frozen;
            this.f_currency_id = f_currency_id;
            this.f_group_id = f_group_id;
            this.f_company_id = f_company_id;
       }
        
       /// <summary>
       /// Inserts the item row, then its barcodes, units, merge rows and max/min rows under the new
       /// id, then the log entry, inside one transaction committed last; if any statement throws,
       /// the transaction is disposed uncommitted, which rolls back every row written so far.
       /// </summary>
       public void add()
       {
           // Text columns are bound as @a0 to @a8 while numbers and flags are concatenated; OUTPUT
           // Inserted.f_item_id makes the insert return the identity value it generated, which
           // ExecuteScalar reads below.
           string sql = "insert into tbl_items(f_item_no,f_group_symbol,f_item_symbol,f_item_name,f_item_weight,f_item_raf,f_item_degree,f_item_tarkeeb,f_item_style"
               +",f_has_serial,f_has_expire,f_is_service,f_bouns1,f_bouns2,f_points,f_points_value,f_is_frozen,f_currency_id,f_group_id,f_company_id,f_is_tas) OUTPUT Inserted.f_item_id values("
               + f_item_no+",@a0,@a1,@a3,@a4,@a5,@a6,@a7,@a8,'"+f_has_serial+"','"+f_has_expire+"','"+f_is_service+"',"+f_bouns1+","+
               f_bouns2+","+f_points+","+f_points_value+",'"+f_is_frozen+"',"+f_currency_id+","+f_group_id+","+f_company_id+",'"+f_is_tas+"')";

           // The command and the transaction share this connection, and every child insert runs on
           // the same command so it stays inside the transaction.
           SqlConnection conn = new SqlConnection(db.builder.ConnectionString);
           conn.Open();
           using (SqlTransaction transaction = conn.BeginTransaction())
           {
               using (SqlCommand cmd = new SqlCommand(sql, conn, transaction))
               {
                   cmd.Parameters.AddWithValue("a0", f_group_symbol);
                   // Trim is called on symbol and name, so both must be non-null or the call
                   // throws before anything is written.
                   cmd.Parameters.AddWithValue("a1", f_item_symbol.Trim());
                   cmd.Parameters.AddWithValue("a3", f_item_name.Trim());
                   cmd.Parameters.AddWithValue("a4", f_item_weight);
                   cmd.Parameters.AddWithValue("a5", f_item_raf);
                   cmd.Parameters.AddWithValue("a6", f_item_degree);
                   cmd.Parameters.AddWithValue("a7", f_item_tarkeeb);
                   cmd.Parameters.AddWithValue("a8", f_item_style);
                   // The generated id, e.g. 57, becomes the f_item_id of every child row below, so
                   // the children can only be inserted after this point.
                   int item_id = Convert.ToInt32(cmd.ExecuteScalar());

                   int i;
                   string sql_barcode;
                   // The command is reused for every statement and its Parameters collection keeps
                   // every value added so far, so each barcode gets its own name from the loop
                   // index plus 22: the first is @barcode_g22, the second @barcode_g23.
                   for (i = 0; i < barcode_list.Count; i++)
                   {
                       sql_barcode = "insert into tbl_barcode(f_item_id,f_barcode) values(" + item_id + ",@barcode_g" + (i + 22) + ")";

                       cmd.Parameters.AddWithValue("barcode_g" + (i + 22), barcode_list[i].barcode);

                       cmd.CommandText = sql_barcode;
                       cmd.ExecuteNonQuery();

                   }
                   string sql4;
                   // Unit name, barcode and default flag are bound with the index plus 1, so the
                   // first unit uses @unit_name1, @barcode1 and @unit_default1; the rate and the
                   // prices are concatenated.
                   for (i=0;i<unit_list.Count;i++)
                   {
                       sql4 = "insert into tbl_units(f_unit_name,f_unit_rate,f_sell_price,f_ngmla_price,f_gmla_price,f_export_price,f_moaz_price,f_buy_price,f_barcode,f_default,f_item_id) values(@unit_name" +
                           (i+1) + "," + unit_list[i].f_unit_rate + "," + unit_list[i].f_sell_price + "," + unit_list[i].f_ngmla_price + "," + unit_list[i].f_gmla_price + "," +
                           unit_list[i].f_export_price + "," + unit_list[i].f_moaz_price + "," + unit_list[i].f_buy_price + ",@barcode" + (i+1) + ",@unit_default" + (i+1) + "," + item_id + ")";
                       cmd.Parameters.AddWithValue("unit_name" + (i + 1), unit_list[i].f_unit_name);
                       cmd.Parameters.AddWithValue("barcode" + (i + 1), unit_list[i].f_barcode);
                       cmd.Parameters.AddWithValue("unit_default"+(i+1),unit_list[i].f_default);
                       cmd.CommandText = sql4;
                       cmd.ExecuteNonQuery();
                   }
                   // Every value here is concatenated; each row links the new item to f_item_id_in
                   // with the unit f_unit_id_in and the amount f_value_in.
                   for (i = 0; i < merge_list.Count; i++)
                   {
                       string sql5 = "insert into tbl_merge(f_item_id,f_item_in_id,f_unit_in_id,f_value_in) values(" +
                         item_id + "," + merge_list[i].f_item_id_in + "," + merge_list[i].f_unit_id_in +  ","+ merge_list[i].f_value_in + "" + ")";
                       cmd.CommandText = sql5;
                       cmd.ExecuteNonQuery();
                   }
                   // One row per store with its f_max and f_min limits.
                   for (i = 0; i < maxmin_list.Count; i++)
                   {
                       string sql6 = "insert into tbl_items_max_min(f_item_id,f_store_id,f_max,f_min) values(" +
                         item_id + "," + maxmin_list[i].f_store_id + "," + maxmin_list[i].f_max + "," + maxmin_list[i].f_min + ")";
                       cmd.CommandText = sql6;
                       cmd.ExecuteNonQuery();
                   }
                   // Logged with type 0, while del passes 1 and update passes 2; the message text
                   // is built from f_item_name.
                   RegisterMove_class oRegisterMove_class = new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now, "اضافة المادة " + f_item_name, "بطاقة مادة") { db = db };
                   oRegisterMove_class.add();

                   // Commit runs only after the log call, so the item rows are still uncommitted
                   // while the log entry is written.
                   transaction.Commit();
                   conn.Close();
               }
           }
       }

      /// <summary>
      /// Same flow as add, except the item row is inserted with the caller's f_item_id instead of a
      /// generated one.
      /// </summary>
      public void add_with_item_id()
       {
           // tbl_items only accepts an explicit f_item_id while IDENTITY_INSERT is ON, and the
           // batch switches it back OFF right after the insert; SQL Server allows this setting on
           // one table per session at a time.
           string set_identify_sql = " SET IDENTITY_INSERT dbo.tbl_items ON;";
          
           string sql = set_identify_sql + " insert into tbl_items(f_item_id,f_item_no,f_group_symbol,f_item_symbol,f_item_name,f_item_weight,f_item_raf,f_item_degree,f_item_tarkeeb,f_item_style"
               +",f_has_serial,f_has_expire,f_is_service,f_bouns1,f_bouns2,f_points,f_points_value,f_is_frozen,f_currency_id,f_group_id,f_company_id,f_is_tas) OUTPUT Inserted.f_item_id values(@item_id,"
               + f_item_no+",@a0,@a1,@a3,@a4,@a5,@a6,@a7,@a8,'"+f_has_serial+"','"+f_has_expire+"','"+f_is_service+"',"+f_bouns1+","+
               f_bouns2+","+f_points+","+f_points_value+",'"+f_is_frozen+"',"+f_currency_id+","+f_group_id+","+f_company_id+",'"+f_is_tas+"'); SET IDENTITY_INSERT dbo.tbl_items OFF;";

           SqlConnection conn = new SqlConnection(db.builder.ConnectionString);
           conn.Open();
           using (SqlTransaction transaction = conn.BeginTransaction())
           {
               using (SqlCommand cmd = new SqlCommand(sql, conn, transaction))
               {
                   // @item_id carries f_item_id, and OUTPUT returns that same value, so item_id
                   // below equals f_item_id when the insert succeeds.
                   cmd.Parameters.AddWithValue("item_id", f_item_id);
                   cmd.Parameters.AddWithValue("a0", f_group_symbol);
                   cmd.Parameters.AddWithValue("a1", f_item_symbol.Trim());
                   cmd.Parameters.AddWithValue("a3", f_item_name.Trim());
                   cmd.Parameters.AddWithValue("a4", f_item_weight);
                   cmd.Parameters.AddWithValue("a5", f_item_raf);
                   cmd.Parameters.AddWithValue("a6", f_item_degree);
                   cmd.Parameters.AddWithValue("a7", f_item_tarkeeb);
                   cmd.Parameters.AddWithValue("a8", f_item_style);
                   int item_id = Convert.ToInt32(cmd.ExecuteScalar());


                   int i;
                   string sql_barcode;
                   // Barcode parameters use the same index-plus-22 names as in add, keeping each
                   // name unique on the shared command.
                   for (i = 0; i < barcode_list.Count; i++)
                   {
                       sql_barcode = "insert into tbl_barcode(f_item_id,f_barcode) values(" + item_id + ",@barcode_g" + (i + 22) + ")";

                       cmd.Parameters.AddWithValue("barcode_g" + (i + 22), barcode_list[i].barcode);

                       cmd.CommandText = sql_barcode;
                       cmd.ExecuteNonQuery();

                   }

                   string sql4;
                   for (i = 0; i < unit_list.Count; i++)
                   {
                       sql4 = "insert into tbl_units(f_unit_name,f_unit_rate,f_sell_price,f_ngmla_price,f_gmla_price,f_export_price,f_moaz_price,f_buy_price,f_barcode,f_default,f_item_id) values(@unit_name" +
                           (i + 1) + "," + unit_list[i].f_unit_rate + "," + unit_list[i].f_sell_price + "," + unit_list[i].f_ngmla_price + "," + unit_list[i].f_gmla_price + "," +
                           unit_list[i].f_export_price + "," + unit_list[i].f_moaz_price + "," + unit_list[i].f_buy_price + ",@barcode" + (i + 1) + ",@unit_default" + (i + 1) + "," + item_id + ")";
                       cmd.Parameters.AddWithValue("unit_name" + (i + 1), unit_list[i].f_unit_name);
                       cmd.Parameters.AddWithValue("barcode" + (i + 1), unit_list[i].f_barcode);
                       cmd.Parameters.AddWithValue("unit_default" + (i + 1), unit_list[i].f_default);
                       cmd.CommandText = sql4;
                       cmd.ExecuteNonQuery();
                   }
                   for (i = 0; i < merge_list.Count; i++)
                   {
                       string sql5 = "insert into tbl_merge(f_item_id,f_item_in_id,f_unit_in_id,f_value_in) values(" +
                         item_id + "," + merge_list[i].f_item_id_in + "," + merge_list[i].f_unit_id_in + "," + merge_list[i].f_value_in + "" + ")";
                       cmd.CommandText = sql5;
                       cmd.ExecuteNonQuery();
                   }
                   for (i = 0; i < maxmin_list.Count; i++)
                   {
                       string sql6 = "insert into tbl_items_max_min(f_item_id,f_store_id,f_max,f_min) values(" +
                         item_id + "," + maxmin_list[i].f_store_id + "," + maxmin_list[i].f_max + "," + maxmin_list[i].f_min + ")";
                       cmd.CommandText = sql6;
                       cmd.ExecuteNonQuery();
                   }
                   // Logged with the same type 0 and message as a normal add.
                   RegisterMove_class oRegisterMove_class = new RegisterMove_class(frm_login.branch_id, 0, DateTime.Now, "اضافة المادة " + f_item_name, "بطاقة مادة") { db = db };
                   oRegisterMove_class.add();

                   transaction.Commit();
                   conn.Close();
               }
           }
       }

       /// <summary>
       /// Deletes the item and its merge, unit, max/min and barcode rows in one transaction, then
       /// logs the removal before committing.
       /// </summary>
       public void del(int f_item_id)
       {
           // The symbol-name text is read before anything is deleted because the log message after
           // the deletes needs it; get_item returns an empty string for an id below 1 or one with
           // no row.
           string item= get_item(f_item_id);

           // All five statements match on f_item_id; a statement that deletes zero rows raises no
           // error, so an unknown id still logs and commits.
           string sql = "delete from tbl_items where f_item_id=" + f_item_id;
           string sql2 = "delete from tbl_merge where f_item_id=" + f_item_id;
           string sql3 = "delete from tbl_units where f_item_id=" + f_item_id;
           string sql4 = "delete from tbl_items_max_min where f_item_id=" + f_item_id;
           string sql5="delete from tbl_barcode where f_item_id="+f_item_id;

           SqlConnection conn = new SqlConnection(db.builder.ConnectionString);
           conn.Open();

           using (SqlTransaction transaction = conn.BeginTransaction())
           {
               using (SqlCommand cmd = new SqlCommand(sql, conn,transaction))
               {
                   cmd.ExecuteNonQuery();
                   cmd.CommandText=sql2;
                   cmd.ExecuteNonQuery();
                   cmd.CommandText=sql3;
                   cmd.ExecuteNonQuery();
                   cmd.CommandText=sql4;
                   cmd.ExecuteNonQuery();
                    cmd.CommandText = sql5;
                    cmd.ExecuteNonQuery();
                   // Logged with type 1, using the text read before the deletes.
                   RegisterMove_class oRegisterMove_class = new RegisterMove_class(frm_login.branch_id, 1, DateTime.Now, "حذف المادة " + item, "بطاقة مادة") { db = db };
                   oRegisterMove_class.add();

                   transaction.Commit();
                   conn.Close();
               }
           }
       }

        /// <summary>
        /// Linear scan of the stored merge rows, returning true on the first row whose f_item_in_id
        /// equals f_item_in_id; with stored in-ids 12 and 15, an argument of 15 gives true and 20
        /// gives false.
        /// </summary>
        private bool check_if_found_in_merge_table(int f_item_id , int f_item_in_id,DataTable dt_merge)
        {
            for(int i=0;i<dt_merge.Rows.Count;i++)
            {
                int id_in=Convert.ToInt32(dt_merge.Rows[i]["f_item_in_id"].ToString());
                if(f_item_in_id==id_in)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same scan over the stored f_unit_id values; a unit added on screen and not yet stored
        /// carries an id absent from dt_unit, such as 0, so update inserts it.
        /// </summary>
        private bool check_if_found_in_unit_table(int f_item_id, int f_unit_id, DataTable dt_unit)
        {
            for (int i = 0; i < dt_unit.Rows.Count; i++)
            {
                int id_in = Convert.ToInt32(dt_unit.Rows[i]["f_unit_id"].ToString());
                if (f_unit_id == id_in)
                {
                    return true;
                }
            }
            return false;
        }

       /// <summary>
       /// Rewrites the item row, reconciles merge and unit rows against what is stored, deletes the
       /// ids in merge_del and unit_del, and replaces the max/min and barcode rows outright, all in
       /// one transaction committed after the log entry.
       /// </summary>
       public void update(int f_item_id)
       {
           // Unlike add, symbol and name are bound without Trim, and f_group_symbol is not set, so
           // the stored group symbol stays as it was.
           string sql = "update tbl_items set f_item_no="+f_item_no+", f_item_symbol=@a1,f_item_name=@a3,f_item_weight=@a4,f_item_raf=@a5,f_item_degree=@a6,f_item_tarkeeb=@a7,f_item_style=@a8"+
               ",f_has_serial='"+f_has_serial+"',f_has_expire='"+f_has_expire+"',f_is_service='"+f_is_service+"',f_bouns1="+f_bouns1+",f_bouns2="+
               f_bouns2+",f_points="+f_points+",f_points_value="+f_points_value+",f_is_frozen='"+f_is_frozen+"',f_currency_id="+
               f_currency_id+",f_group_id="+f_group_id+",f_company_id="+f_company_id+",f_is_tas='"+f_is_tas+"' where f_item_id="+f_item_id;

           SqlConnection conn = new SqlConnection(db.builder.ConnectionString);
           conn.Open();
           using (SqlTransaction transaction = conn.BeginTransaction())
           {
               using (SqlCommand cmd = new SqlCommand(sql, conn, transaction))
               {
                   cmd.Parameters.AddWithValue("a1", f_item_symbol);
                   cmd.Parameters.AddWithValue("a3", f_item_name);
                   cmd.Parameters.AddWithValue("a4", f_item_weight);
                   cmd.Parameters.AddWithValue("a5", f_item_raf);
                   cmd.Parameters.AddWithValue("a6", f_item_degree);
                   cmd.Parameters.AddWithValue("a7", f_item_tarkeeb);
                   cmd.Parameters.AddWithValue("a8", f_item_style);
                   // An f_item_id that matches no row updates nothing, and the method still goes
                   // on to write the child rows.
                   cmd.ExecuteNonQuery();
                   string sql_merge = "";
                   // The stored in-ids are read through db.pSelect, not through cmd, and this
                   // snapshot decides update or insert for every merge_list entry below.
                   DataTable dt_merge = db.pSelect("select f_item_in_id from tbl_merge where f_item_id=" + f_item_id);
                   //try to update old rows
                   int i;
                   // Example: stored rows link in-ids 12 and 15, and the list holds 15 and 20; the
                   // 15 row is updated by its f_merge_id, a new row is inserted for 20, and the 12
                   // row stays unless its f_merge_id is in merge_del.
                   for (i = 0; i < merge_list.Count; i++)
                   {
                       bool found_in_db= check_if_found_in_merge_table(f_item_id,merge_list[i].f_item_id_in,dt_merge);
                       if (found_in_db == true)
                       {
                           sql_merge = "update tbl_merge set f_item_id=" + f_item_id + ",f_item_in_id=" + merge_list[i].f_item_id_in + ",f_unit_in_id=" + merge_list[i].f_unit_id_in + ",f_value_in=" + merge_list[i].f_value_in
                         + " where f_merge_id=" + merge_list[i].f_merge_id;
                       }
                       else
                       {
                           sql_merge = "insert into tbl_merge(f_item_id,f_item_in_id,f_unit_in_id,f_value_in) values(" + f_item_id + "," + merge_list[i].f_item_id_in + "," + merge_list[i].f_unit_id_in + "," + merge_list[i].f_value_in
                         + ")";
                       }
                       cmd.CommandText = sql_merge;
                       cmd.ExecuteNonQuery();
                   }
                   //delete merge row
                   for (i = 0; i < merge_del.Count; i++)
                   {
                       // Deletion runs after the updates and inserts and matches f_merge_id; an id
                       // that no longer exists deletes nothing.
                       sql_merge = "delete from tbl_merge where f_merge_id=" + merge_del[i];
                       cmd.CommandText = sql_merge;
                       cmd.ExecuteNonQuery();
                   }

                    string sql_unit = "";
                    DataTable dt_unit = new DataTable();
                    // Ids of the units stored for the item, read before any unit statement below
                    // runs.
                    dt_unit = db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id);
                    //try to update old rows
                    for (i = 0; i < unit_list.Count; i++)
                    {
                        // Example: stored units 5 and 6, unit_list entries with ids 5 and 0, and
                        // unit_del holding 6: unit 5 is updated, the entry with id 0 is inserted
                        // as a new row, and unit 6 is removed by the delete loop.
                        bool found_in_db = check_if_found_in_unit_table(f_item_id, unit_list[i].f_unit_id, dt_unit);
                        if (found_in_db == true)
                        {
                            sql_unit = "update tbl_units set f_unit_name=@unit_name" + (i + 1) + ",f_unit_rate=" + unit_list[i].f_unit_rate + ",f_sell_price=" + unit_list[i].f_sell_price + ",f_ngmla_price=" + unit_list[i].f_ngmla_price + ",f_gmla_price=" + unit_list[i].f_gmla_price + ","
                            + "f_export_price=" + unit_list[i].f_export_price + ",f_moaz_price=" + unit_list[i].f_moaz_price + ",f_buy_price=" + unit_list[i].f_buy_price + ",f_barcode=@barcode" + (i + 1) + ",f_default=@unit_default" + (i + 1) + ",f_item_id=" + f_item_id
                          + " where f_unit_id=" + unit_list[i].f_unit_id;
                        }
                        else
                        {
                            sql_unit = "insert into tbl_units(f_unit_name,f_unit_rate,f_sell_price,f_ngmla_price,f_gmla_price,f_export_price,f_moaz_price,f_buy_price,f_barcode,f_default,f_item_id) values(@unit_name" +
                                (i + 1) + "," + unit_list[i].f_unit_rate + "," + unit_list[i].f_sell_price + "," + unit_list[i].f_ngmla_price + "," + unit_list[i].f_gmla_price + "," +
                                unit_list[i].f_export_price + "," + unit_list[i].f_moaz_price + "," + unit_list[i].f_buy_price + ",@barcode" + (i + 1) + ",@unit_default" + (i + 1) + "," + f_item_id+")";
                        }
                        // Parameters are added after the SQL text is chosen and use the same index
                        // suffix in both branches, so entry N refers to @unit_nameN, @barcodeN and
                        // @unit_defaultN whichever statement runs.
                        cmd.Parameters.AddWithValue("unit_name" + (i + 1), unit_list[i].f_unit_name);
                        cmd.Parameters.AddWithValue("barcode" + (i + 1), unit_list[i].f_barcode);
                        cmd.Parameters.AddWithValue("unit_default" + (i + 1), unit_list[i].f_default);
                        cmd.CommandText = sql_unit;
                        cmd.ExecuteNonQuery();
                    }
                    //delete removed units
                    for (i = 0; i < unit_del.Count; i++)
                    {
                        // Removes units by f_unit_id after the updates and inserts have run.
                        sql_unit = "delete from tbl_units where f_unit_id=" + unit_del[i];
                        cmd.CommandText = sql_unit;
                        cmd.ExecuteNonQuery();
                    }

                    //delete maxmin
                    string sql_maxmin = "delete from tbl_items_max_min where f_item_id=" + f_item_id;
                    // Deleting every stored row first means stores missing from maxmin_list lose
                    // their limits, and an empty list leaves the item with none.
                    cmd.CommandText = sql_maxmin;
                    cmd.ExecuteNonQuery();
                   for (i = 0; i < maxmin_list.Count; i++)
                   {
                       string sql6 = "insert into tbl_items_max_min(f_item_id,f_store_id,f_max,f_min) values(" +
                         f_item_id + "," + maxmin_list[i].f_store_id + "," + maxmin_list[i].f_max + "," + maxmin_list[i].f_min + ")";
                       cmd.CommandText = sql6;
                       cmd.ExecuteNonQuery();
                   }

                    #region barcode
                    // Barcodes are also replaced by delete then insert; these parameters are named
                    // with the index plus 100, so the first is @barcode_g100.
                    string delete_last_barcode = "delete from tbl_barcode where f_item_id=" + f_item_id;
                    cmd.CommandText = delete_last_barcode;
                    cmd.ExecuteNonQuery();

                   for (i = 0; i < barcode_list.Count; i++)
                   {
                       string barcode_query = "insert into tbl_barcode(f_item_id,f_barcode) values(" + f_item_id + ",@barcode_g" + (i + 100) + ")";

                       cmd.Parameters.AddWithValue("barcode_g" + (i + 100), barcode_list[i].barcode);

                       cmd.CommandText = barcode_query;
                       cmd.ExecuteNonQuery();

                   }
                    #endregion

                   // Logged with type 2, using the current f_item_name.
                   RegisterMove_class oRegisterMove_class = new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now, "تعديل بيانات المادة " + f_item_name, "بطاقة مادة") { db = db };
                   oRegisterMove_class.add();

                   // Without this commit, disposing the transaction at the end of the using block
                   // rolls back the item update and every child change.
                   transaction.Commit();
                   conn.Close();
               }
           }
       }

       /// <summary>
       /// Returns "symbol-name" for the id, e.g. A01-Bolt, the format the lookups and getItemtId
       /// split on '-'. Ids below 1 return an empty string without a query, and a missing row makes
       /// Rows[0] throw, which the catch also turns into an empty string, as it does any other
       /// exception from the read.
       /// </summary>
       public string get_item(int id)
       {
           try
           {
               if (id < 1)
               {
                   return "";
               }
               // select * reads every column, but only symbol and name are used.
               DataTable dt = db.pSelect("select * from tbl_items where f_item_id=" + id);
               string symbol = Convert.ToString(dt.Rows[0]["f_item_symbol"]);
               string name = Convert.ToString(dt.Rows[0]["f_item_name"]);
               string item = symbol + "-" + name;
               return item;
           }
           catch (Exception)
           {
               return "";
           }
       }

        /// <summary>
        /// Looks up an id by exact item name. A "symbol-name" input keeps only the second '-'
        /// piece, so A01-Bolt searches for Bolt and A-B-C for B; an input without '-' is used
        /// whole. Returns -11 when no row matches, and the first row's id when several items share
        /// the name.
        /// </summary>
        public int getItemtId(string name)
        {
            string itemName = "";
            
            if (name.Contains('-'))
            {
                string[] name_split;
                name_split = name.Split('-');              
                itemName = name_split[1];              
            }
            else
                itemName = name;

            // itemName is bound as @a, with the same false flag the exact-match searches in
            // get_items pass.
            DataTable dt = db.pSelect("select f_item_id from tbl_items where f_item_name=@a", "@a", itemName, false);
            if (dt.Rows.Count == 0)
                return -11;
            return Convert.ToInt32(dt.Rows[0]["f_item_id"].ToString());
        }


       /// <summary>
       /// Resolves a typed key to one item as "symbol-name", or an empty string when nothing is
       /// chosen; unit_name is written only when the key matches a unit barcode, and keeps the
       /// caller's value otherwise.
       /// </summary>
       public string get_items(string key, int bill_type, bool show_frozen, ref string unit_name)
       {
           string key1 = "";
           string symbol;
           // key must be non-null since Contains runs before the IsNullOrEmpty check below; with a
           // '-', only the piece after the first '-' is searched, so A01-Bolt searches Bolt and a
           // key ending in '-' searches an empty string.
           if (key.Contains('-'))
           {
               string[] key_spilt;
               key_spilt = key.Split('-');
               symbol = key_spilt[0];
               key1 = key_spilt[1];
           }
           else
               key1 = key;
           string cond = "";
           string cond2 = "";
           // bill_type 2, 3, 5 and 7 restrict the search to non-service items, -1 to service
           // items, and any other value allows both; cond starts with "and" to follow an existing
           // where clause, while cond2 is the same filter standing alone as a full where
           // condition.
           if (bill_type == 2 || bill_type == 3 || bill_type == 5 || bill_type == 7)
           {
               cond = " and f_is_service='false'";
               cond2 = "  f_is_service='false'";
           }
           else if (bill_type == -1 )
           {
               cond = "and f_is_service='true'";
               cond2 = " f_is_service='true'";
           }else
           {
               cond = " and (f_is_service='true' or f_is_service='false')";
               cond2 = "  (f_is_service='true' or f_is_service='false')";
           }

            // Frozen items are included only when show_frozen is true.
            if (show_frozen)
            {
                cond += " and (f_is_frozen='false' or f_is_frozen='true')";
                cond2 += " and (f_is_frozen='false' or f_is_frozen='true')";
            }
            else
            {
                cond += " and (f_is_frozen='false' )";
                cond2 += " and (f_is_frozen='false')";
            }
           String sql_unit_exact = "select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name =@a " + cond;
           String sql_symbol_exact = "select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_symbol=@a " + cond;
           // barcode_view must expose f_barcode, f_is_service and f_is_frozen as well as the item
           // columns, because cond is appended to this query.
           String sql_barcode_exact = "select f_item_id,f_item_symbol,f_item_name from barcode_view where f_barcode=@a " + cond;
           String q = "select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name LIKE @a " + cond;
           String q2 = "select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_symbol LIKE @a " + cond;
           // Matches a unit's own f_barcode and keeps only units whose item passes the cond2
           // filter.
           String q8 = "select f_item_id,f_unit_name from tbl_units where f_barcode=@a  and f_item_id in(select f_item_id from tbl_items where "+cond2+")";
           String q6 = "select f_item_id,f_item_symbol,f_item_name from tbl_items where   " + cond2 ;


           // All seven queries run before any branch is chosen, even for an empty key; the last
           // pSelect argument is true for the two LIKE searches and false for the exact ones.
           DataTable dt = db.pSelect(q, "@a", key1, true);
           DataTable dt1 = db.pSelect(q2, "@a", key1, true);
           DataTable dt2 = db.pSelect(sql_unit_exact, "@a", key1, false);
           DataTable dt4 = db.pSelect(sql_symbol_exact, "@a", key1, false);
           DataTable dt44 = db.pSelect(sql_barcode_exact, "@a", key1, false);
           DataTable dt5 = db.pSelect(q8, "@a", key1, false);
           DataTable dt6 = db.pSelect(q6);

           string item = "";
           // Branch order sets priority: an empty key opens the full list, then come a unit
           // barcode, a barcode_view barcode, exact symbol and exact name, then partial symbol and
           // partial name through a pick dialog; only the first non-empty result is used.
           if (string.IsNullOrEmpty(key))
           {
               select_item_frm frm = new select_item_frm(dt6, "");
               switch (frm.ShowDialog())
               {
                   case DialogResult.Yes:
                       // The dialog hands back its choice through static fields, which are cleared
                       // right after reading so a later dialog does not return a stale selection.
                       item = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
                       select_item_frm.f_item_symbol = "";
                       select_item_frm.f_item_name = "";
                       select_item_frm.f_item_id = 0;
                       break;
                   case DialogResult.No:
                       break;
               }
             
           }
           else if (dt5.Rows.Count>0)
           {
               // q8 returns only the id and the unit name, so the item text is fetched again by id
               // through get_item.
               int item_id=Convert.ToInt32(dt5.Rows[0]["f_item_id"].ToString());
               item = get_item(item_id);
               unit_name = Convert.ToString(dt5.Rows[0]["f_unit_name"].ToString());
           }
            else if (dt44.Rows.Count > 0)
           {
               // When a barcode matches several rows, only the first row is used, as with the
               // exact symbol and name matches below.
               item = dt44.Rows[0]["f_item_symbol"].ToString() + "-" + dt44.Rows[0]["f_item_name"].ToString(); ;
           }
           else if (dt4.Rows.Count > 0)
           {
               item = dt4.Rows[0]["f_item_symbol"].ToString() + "-" + dt4.Rows[0]["f_item_name"].ToString();
           }
           else if (dt2.Rows.Count > 0)
           {
               item = dt2.Rows[0]["f_item_symbol"].ToString() + "-" + dt2.Rows[0]["f_item_name"].ToString();
           }
           else if (dt1.Rows.Count > 0)
           {
               // A partial symbol match takes precedence over a partial name match, and the dialog
               // is given the original key rather than key1.
               select_item_frm frm = new select_item_frm(dt1, key);
               switch (frm.ShowDialog())
               {
                   case DialogResult.Yes:
                       item = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
                       select_item_frm.f_item_symbol = "";
                       select_item_frm.f_item_name = "";
                       select_item_frm.f_item_id = 0;
                       break;
                   case DialogResult.No:
                       break;
               }
           }
           else if (dt.Rows.Count > 0)
           {
               select_item_frm frm = new select_item_frm(dt, key);
               switch (frm.ShowDialog())
               {
                   case DialogResult.Yes:
                       item = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
                       select_item_frm.f_item_symbol = "";
                       select_item_frm.f_item_name = "";
                       select_item_frm.f_item_id = 0;
                       break;
                   case DialogResult.No:
                       break;
               }
           }
           else
           {
               // When nothing matches, the user may create the item; Frm_Items is opened with
               // key1, and its symbol and name form the result only if it closes with Yes.
               MyDialogResult_frm dialog = new MyDialogResult_frm("هذه المادة غير موجودة .هل تريد اضافتها؟");
               switch (dialog.ShowDialog())
               {
                   case DialogResult.Yes:
                       Frm_Items is_fm = new Frm_Items(0, key1, "");
                       switch (is_fm.ShowDialog())
                       {
                           case DialogResult.Yes:
                               item = is_fm.f_item_symbol + "-" + is_fm.f_item_name;
                               break;
                           case DialogResult.No:
                               break;
                       }
                       break;
                   case DialogResult.No:
                       break;
               }
           }

           // Empty when the user cancels any dialog or declines to create the item.
           return item;
       }

        /// <summary>
        /// Same search and priority as get_items but returns SelectItems entries: a pick dialog can
        /// return several, each direct match yields exactly one, and cancelling leaves the list
        /// empty.
        /// </summary>
        public List<SelectItems> get_items_multi(string key, int bill_type, bool show_frozen, ref string unit_name)
        {
            List<SelectItems> items_list=new List<SelectItems>();
            string key1 = "";
            string symbol;
            if (key.Contains('-'))
            {
                string[] key_spilt;
                key_spilt = key.Split('-');
                symbol = key_spilt[0];
                key1 = key_spilt[1];
            }
            else
                key1 = key;
            string cond = "";
            string cond2 = "";
            if (bill_type == 2 || bill_type == 3 || bill_type == 5 || bill_type == 7)
            {
                cond = " and f_is_service='false'";
                cond2 = "  f_is_service='false'";
            }
            else if (bill_type == -1)
            {
                cond = "and f_is_service='true'";
                cond2 = " f_is_service='true'";
            }else
            {
                cond = " and (f_is_service='true' or f_is_service='false')";
                cond2 = "  (f_is_service='true' or f_is_service='false')";
            }

            if (show_frozen)
            {
                cond += " and (f_is_frozen='false' or f_is_frozen='true')";
                cond2 += " and (f_is_frozen='false' or f_is_frozen='true')";
            }
            else
            {
                cond += " and (f_is_frozen='false' )";
                cond2 += " and (f_is_frozen='false')";
            }

            String sql_unit_exact = "select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name =@a " + cond;
            String sql_symbol_exact = "select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_symbol=@a " + cond;
            String sql_barcode_exact = "select f_item_id,f_item_symbol,f_item_name from barcode_view where f_barcode=@a " + cond;
            String q = "select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name LIKE @a " + cond;
            String q2 = "select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_symbol LIKE @a " + cond;
            // This version joins tbl_items so symbol and name arrive with the unit barcode match,
            // and no second lookup by id is needed.
            String q8 = "select u.f_item_id,u.f_unit_name,it.f_item_symbol,it.f_item_name from tbl_units u inner join tbl_items it on it.f_item_id=u.f_item_id where u.f_barcode=@a  and u.f_item_id in(select f_item_id from tbl_items where " + cond2 + ")";
            String q6 = "select f_item_id,f_item_symbol,f_item_name from tbl_items where   " + cond2;


            DataTable dt = db.pSelect(q, "@a", key1, true);
            DataTable dt1 = db.pSelect(q2, "@a", key1, true);
            DataTable dt2 = db.pSelect(sql_unit_exact, "@a", key1, false);
            DataTable dt4 = db.pSelect(sql_symbol_exact, "@a", key1, false);
            DataTable dt44 = db.pSelect(sql_barcode_exact, "@a", key1, false);
            DataTable dt5 = db.pSelect(q8, "@a", key1, false);
            DataTable dt6 = db.pSelect(q6);

            
            if (string.IsNullOrEmpty(key))
            {
                select_item_multi_frm frm = new select_item_multi_frm(dt6, "");
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        // The list is replaced by the dialog's own listItems rather than copied
                        // into the one created above.
                        items_list=frm.listItems;
                        break;
                    case DialogResult.No:
                        break;
                }

            }
            else if (dt5.Rows.Count > 0)
            {
                int item_id = Convert.ToInt32(dt5.Rows[0]["f_item_id"].ToString());
                string item_name = Convert.ToString(dt5.Rows[0]["f_item_name"].ToString());
                string item_symbol = Convert.ToString(dt5.Rows[0]["f_item_symbol"].ToString());
                items_list.Add(new SelectItems(item_symbol, item_name, item_id));
                
                unit_name = Convert.ToString(dt5.Rows[0]["f_unit_name"].ToString());
            }
            else if (dt44.Rows.Count > 0)
            {
                items_list.Add(new SelectItems(dt44.Rows[0]["f_item_symbol"].ToString(), dt44.Rows[0]["f_item_name"].ToString(), Convert.ToInt32(dt44.Rows[0]["f_item_id"])));
            }
            else if (dt4.Rows.Count > 0)
            {
                items_list.Add(new SelectItems(dt4.Rows[0]["f_item_symbol"].ToString(), dt4.Rows[0]["f_item_name"].ToString(), Convert.ToInt32(dt4.Rows[0]["f_item_id"])));
            }
            else if (dt2.Rows.Count > 0)
            {
                items_list.Add(new SelectItems(dt2.Rows[0]["f_item_symbol"].ToString(), dt2.Rows[0]["f_item_name"].ToString(), Convert.ToInt32(dt2.Rows[0]["f_item_id"])));
            }
            else if (dt1.Rows.Count > 0)
            {
                select_item_multi_frm frm = new select_item_multi_frm(dt1, key);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        items_list = frm.listItems;
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            else if (dt.Rows.Count > 0)
            {
                select_item_multi_frm frm = new select_item_multi_frm(dt, key);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        items_list = frm.listItems;
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            else
            {
                MyDialogResult_frm dialog = new MyDialogResult_frm("هذه المادة غير موجودة .هل تريد اضافتها؟");
                switch (dialog.ShowDialog())
                {
                    case DialogResult.Yes:
                        Frm_Items is_fm = new Frm_Items(0, key1, "");
                        switch (is_fm.ShowDialog())
                        {
                            case DialogResult.Yes:
                                // Frm_Items supplies symbol and name but not the new id here, so
                                // the id is looked up by name; getItemtId returns -11 if that
                                // lookup finds nothing.
                                int item_id = getItemtId(is_fm.f_item_name);
                                items_list.Add(new SelectItems(is_fm.f_item_symbol, is_fm.f_item_name, item_id));
                                break;
                            case DialogResult.No:
                                break;
                        }
                        break;
                    case DialogResult.No:
                        break;
                }
            }

            return items_list;
        }

        /// <summary>
        /// Same search and priority as get_items, except that a key matching nothing returns an
        /// empty string without offering to create the item.
        /// </summary>
        public string get_items_point(string key, int bill_type, bool show_frozen, ref string unit_name)
        {
            string key1 = "";
            string symbol;
            if (key.Contains('-'))
            {
                string[] key_spilt;
                key_spilt = key.Split('-');
                symbol = key_spilt[0];
                key1 = key_spilt[1];
            }
            else
                key1 = key;
            string cond = "";
            string cond2 = "";
            if (bill_type == 2 || bill_type == 3 || bill_type == 5 || bill_type == 7)
            {
                cond = " and f_is_service='false'";
                cond2 = "  f_is_service='false'";
            }
            else if (bill_type == -1)
            {
                cond = "and f_is_service='true'";
                cond2 = " f_is_service='true'";
            }else
            {
                cond = " and (f_is_service='true' or f_is_service='false')";
                cond2 = "  (f_is_service='true' or f_is_service='false')";
            }
            if (show_frozen)
            {
                cond += " and (f_is_frozen='false' or f_is_frozen='true')";
                cond2 += " and (f_is_frozen='false' or f_is_frozen='true')";
            }
            else {
                cond += " and (f_is_frozen='false' )";
                cond2 += " and (f_is_frozen='false')";
            }
            String sql_unit_exact = "select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name =@a " + cond;
            String sql_symbol_exact = "select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_symbol=@a " + cond;
            String sql_barcode_exact = "select f_item_id,f_item_symbol,f_item_name from barcode_view where f_barcode=@a " + cond;
            String q = "select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name LIKE @a " + cond;
            String q2 = "select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_symbol LIKE @a " + cond;
            String q8 = "select f_item_id,f_unit_name from tbl_units where f_barcode=@a  and f_item_id in(select f_item_id from tbl_items where " + cond2 + ")";
            String q6 = "select f_item_id,f_item_symbol,f_item_name from tbl_items where   " + cond2;


            DataTable dt = db.pSelect(q, "@a", key1, true);
            DataTable dt1 = db.pSelect(q2, "@a", key1, true);
            DataTable dt2 = db.pSelect(sql_unit_exact, "@a", key1, false);
            DataTable dt4 = db.pSelect(sql_symbol_exact, "@a", key1, false);
            DataTable dt44 = db.pSelect(sql_barcode_exact, "@a", key1, false);
            DataTable dt5 = db.pSelect(q8, "@a", key1, false);
            DataTable dt6 = db.pSelect(q6);

            string item = "";
            if (string.IsNullOrEmpty(key))
            {
                select_item_frm frm = new select_item_frm(dt6, String.Empty);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        item = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
                        select_item_frm.f_item_symbol = "";
                        select_item_frm.f_item_name = "";
                        select_item_frm.f_item_id = 0;
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            else if (dt5.Rows.Count > 0)
            {
                int item_id = Convert.ToInt32(dt5.Rows[0]["f_item_id"].ToString());
                item = get_item(item_id);
                unit_name = Convert.ToString(dt5.Rows[0]["f_unit_name"].ToString());
            }
            else if (dt44.Rows.Count > 0)
            {
                item = dt44.Rows[0]["f_item_symbol"].ToString() + "-" + dt44.Rows[0]["f_item_name"].ToString(); ;
            }
            else if (dt4.Rows.Count > 0)
            {
                item = dt4.Rows[0]["f_item_symbol"].ToString() + "-" + dt4.Rows[0]["f_item_name"].ToString();
            }
            else if (dt2.Rows.Count > 0)
            {
                item = dt2.Rows[0]["f_item_symbol"].ToString() + "-" + dt2.Rows[0]["f_item_name"].ToString();
            }
            else if (dt1.Rows.Count > 0)
            {
                select_item_frm frm = new select_item_frm(dt1, key);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        item = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
                        select_item_frm.f_item_symbol = "";
                        select_item_frm.f_item_name = "";
                        select_item_frm.f_item_id = 0;
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            else if (dt.Rows.Count > 0)
            {
                select_item_frm frm = new select_item_frm(dt, key);
                switch (frm.ShowDialog())
                {
                    case DialogResult.Yes:
                        item = select_item_frm.f_item_symbol + "-" + select_item_frm.f_item_name;
                        select_item_frm.f_item_symbol = "";
                        select_item_frm.f_item_name = "";
                        select_item_frm.f_item_id = 0;
                        break;
                    case DialogResult.No:
                        break;
                }
            }
            else
            {
                item = "";
            }

            return item;
        }
        
  
        
        /// <summary>
        /// Builds the next symbol for group g_id: for each item in that group, the stored group
        /// symbol prefix is stripped from its symbol, the rest is parsed as a number, and the
        /// largest is increased by one. With g_symbol A and stored symbols A01, A07 and A12, the
        /// numbers are 1, 7 and 12 and the result is A13.
        /// </summary>
        public string generate_item_symbol(int g_id,string g_symbol)
        {
            List<int> items = new List<int>();
            // Only items whose f_group_id equals g_id are considered, whatever group symbol they
            // store.
            DataTable dt=db.pSelect("select f_group_symbol,f_item_symbol  from tbl_items where f_group_id="+g_id);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string group_symbol = Convert.ToString(dt.Rows[i][0]);
                string item_symbol = Convert.ToString(dt.Rows[i][1]);

                // The prefix removed is each row's own f_group_symbol, not g_symbol; a symbol that
                // does not start with it is parsed whole.
                if (item_symbol.StartsWith(group_symbol))
                {
                    item_symbol = item_symbol.Substring(group_symbol.Length);
                }
                // Remainders that are not whole numbers, such as 01X, are skipped by the empty
                // catch and do not affect the maximum.
                try
                {
                    int order = Convert.ToInt32(item_symbol);
                    
                    items.Add(order);
                }
                catch (Exception ex) { }
            }

            int maxValue=0;
            try
            {
                 // Max throws on an empty list and the catch keeps maxValue at 0, so a group with
                 // no numeric symbols gets 1, giving A01.
                 maxValue= items.Max(); 
            }
            catch (Exception ex) { }
            int newOrder = maxValue + 1; 

            string symbol;
            // Numbers below 10 get one leading zero: 9 gives A09, 10 gives A10 and 100 gives A100,
            // so the numeric width is fixed only up to 99.
            if (newOrder < 10)
            {
               symbol = g_symbol + "0" + newOrder;
            }
            else

            {
                symbol = g_symbol + newOrder;
            }
            return symbol;
        }
    }
}
