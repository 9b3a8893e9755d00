/*
 * Defines simple record classes for item serials, item service rows, lost records, serial counts
 * and dated prices, plus Sanad, which writes and removes rows of tbl_sand. A caller fills a Sanad
 * through a constructor or its properties and then calls add, update, updatesandef or del. add,
 * update and del each share the instance's db with the name-lookup helper classes, run their SQL,
 * and then write an entry through RegisterMove_class with action code 0, 2 or 1. Voucher numbers
 * come from a max over tbl_sand, scoped by a flag read from tbl_general_setting on each add or
 * update.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Melrero {

/// <summary>
/// Plain data holder with no logic; the constructor copies all eight values through the properties,
/// with no validation, so null strings are stored as given.
/// </summary>
public class ItemSerial
{
    private int _n;
    private string _item_name;
    private string _item_symbol;
    private string _item_group;
    private string _store;
    private string _serial;
    private string _bill;
    private DateTime _bill_date;

    public int n
    {
        get => this._n;
        set => this._n = value;
    }

    public string item_name
    {
        get => this._item_name;
        set => this._item_name = value;
    }

    public string item_symbol
    {
        get => this._item_symbol;
        set => this._item_symbol = value;
    }

    public string item_group
    {
        get => this._item_group;
        set => this._item_group = value;
    }

    public string store
    {
        get => this._store;
        set => this._store = value;
    }

    public string serial
    {
        get => this._serial;
        set => this._serial = value;
    }

    public string bill
    {
        get => this._bill;
        set => this._bill = value;
    }

    public DateTime bill_date
    {
        get => this._bill_date;
        set => this._bill_date = value;
    }

    public ItemSerial(
        int n,
        string item_name,
        string item_symbol,
        string item_group,
        string store,
        string serial,
        string bill,
        DateTime bill_date)
    {
        this.n = n;
        this.item_name = item_name;
        this.item_symbol = item_symbol;
        this.item_group = item_group;
        this.store = store;
        this.serial = serial;
        this.bill = bill;
        this.bill_date = bill_date;
    }
}
/// <summary>
/// Plain data holder for one item row; nothing here computes diff or percent from coast and
/// sell_price, so each of the ten values holds exactly what the caller passed.
/// </summary>
public class Items_service
{
    private string _item_name;
    private string _item_name_in;
    private string _item_symbol;
    private string _item_group;
    private string _item_unit;
    private double _value;
    private double _coast;
    private double _sell_price;
    /// <summary>
    /// Stored as given, like percent below; a caller that changes coast or sell_price must
    /// recompute these itself.
    /// </summary>
    private double _diff;
    private double _percent;

    public string item_name
    {
        get => this._item_name;
        set => this._item_name = value;
    }

    public string item_name_in
    {
        get => this._item_name_in;
        set => this._item_name_in = value;
    }

    public string item_symbol
    {
        get => this._item_symbol;
        set => this._item_symbol = value;
    }

    public string item_group
    {
        get => this._item_group;
        set => this._item_group = value;
    }

    public string item_unit
    {
        get => this._item_unit;
        set => this._item_unit = value;
    }

    public double value
    {
        get => this._value;
        set => this._value = value;
    }

    public double coast
    {
        get => this._coast;
        set => this._coast = value;
    }

    public double sell_price
    {
        get => this._sell_price;
        set => this._sell_price = value;
    }

    public double diff
    {
        get => this._diff;
        set => this._diff = value;
    }

    public double percent
    {
        get => this._percent;
        set => this._percent = value;
    }

    public Items_service(
        string item_name,
        string item_name_in,
        string item_symbol,
        string item_group,
        string item_unit,
        double value,
        double coast,
        double sell_price,
        double diff,
        double percent)
    {
        this.item_name = item_name;
        this.item_name_in = item_name_in;
        this.item_symbol = item_symbol;
        this.item_group = item_group;
        this.item_unit = item_unit;
        this.value = value;
        this.coast = coast;
        this.sell_price = sell_price;
        this.diff = diff;
        this.percent = percent;
    }
}
/// <summary>
/// Plain holder pairing a type string with a number and a year; the constructor assigns the three
/// values with no checks.
/// </summary>
public class LostRecord
{
    private string _type;
    private int _no;
    private int _year;

    public string type
    {
        get => this._type;
        set => this._type = value;
    }

    public int no
    {
        get => this._no;
        set => this._no = value;
    }

    public int year
    {
        get => this._year;
        set => this._year = value;
    }

    public LostRecord(string type, int no, int year)
    {
        this.type = type;
        this.no = no;
        this.year = year;
    }
}
/// <summary>
/// One tbl_sand row, plus the database operations on it; add and update read the instance's fields,
/// while updatesandef and del take everything from their arguments.
/// </summary>
public class Sanad
{
    /// <summary>
    /// Handed to every helper class and to RegisterMove_class inside add, update and del, so
    /// replacing it before a call redirects all of that call's queries.
    /// </summary>
    public database db = new database();
    private DateTime _f_sanad_date;
    private int _f_curr_id;
    private float _f_curr_value;
    private double _f_mad;
    private double _f_da;
    private int _f_client_id;
    private string _f_notice;
    private int _f_sanad_type;
    private int _f_branch_id;
    private string _f_iso;
    private int _f_tak_detail_id;
    /// <summary>
    /// Set only by the full constructor; add computes its own number and ignores this field, and
    /// update writes it only indirectly when the branch changes.
    /// </summary>
    private int _f_sand_id;
    /// <summary>
    /// Never written to the table by add or update, which both store frm_login.user_id instead.
    /// </summary>
    private int _f_user_id;
    /// <summary>
    /// Concatenated into the SQL as a quoted string, so the column receives 'True' or 'False'.
    /// </summary>
    private bool _f_is_mad;
    /// <summary>
    /// Written only by add; del reads the stored value back from the row to decide the linked
    /// bill's status.
    /// </summary>
    private int _f_bill_id;

    public DateTime f_sanad_date
    {
        get => this._f_sanad_date;
        set => this._f_sanad_date = value;
    }

    public int f_curr_id
    {
        get => this._f_curr_id;
        set => this._f_curr_id = value;
    }

    public float f_curr_value
    {
        get => this._f_curr_value;
        set => this._f_curr_value = value;
    }

    public double f_mad
    {
        get => this._f_mad;
        set => this._f_mad = value;
    }

    public double f_da
    {
        get => this._f_da;
        set => this._f_da = value;
    }

    public int f_client_id
    {
        get => this._f_client_id;
        set => this._f_client_id = value;
    }

    public string f_notice
    {
        get => this._f_notice;
        set => this._f_notice = value;
    }

    public int f_sanad_type
    {
        get => this._f_sanad_type;
        set => this._f_sanad_type = value;
    }

    public int f_branch_id
    {
        get => this._f_branch_id;
        set => this._f_branch_id = value;
    }

    public string f_iso
    {
        get => this._f_iso;
        set => this._f_iso = value;
    }

    public int f_tak_detail_id
    {
        get => this._f_tak_detail_id;
        set => this._f_tak_detail_id = value;
    }

    public int f_sand_id
    {
        get => this._f_sand_id;
        set => this._f_sand_id = value;
    }

    public int f_user_id
    {
        get => this._f_user_id;
        set => this._f_user_id = value;
    }

    public bool f_is_mad
    {
        get => this._f_is_mad;
        set => this._f_is_mad = value;
    }

    public int f_bill_id
    {
        get => this._f_bill_id;
        set => this._f_bill_id = value;
    }

    /// <summary>
    /// Leaves every field at its default (zero ids, null strings, DateTime.MinValue) until the
    /// caller sets the properties.
    /// </summary>
    public Sanad()
    {
    }

    /// <summary>
    /// Builds a voucher that has not been saved yet; f_sand_id and f_user_id stay 0, and the three
    /// trailing optional values default to 0, false and 0.
    /// </summary>
    public Sanad(
        DateTime f_sanad_date,
        int f_curr_id,
        float f_curr_value,
        double f_mad,
        double f_da,
        int f_client_id,
        string f_notice,
        int f_sanad_type,
        int f_branch_id,
        string f_iso,
        int f_tak_detail_id = 0,
        bool f_is_mad = false,
        int f_bill_id = 0)
    {
        this.f_sanad_date = f_sanad_date;
        this.f_curr_id = f_curr_id;
        this.f_curr_value = f_curr_value;
        this.f_mad = f_mad;
        this.f_da = f_da;
        this.f_client_id = f_client_id;
        this.f_notice = f_notice;
        this.f_sanad_type = f_sanad_type;
        this.f_branch_id = f_branch_id;
        this.f_iso = f_iso;
        this.f_tak_detail_id = f_tak_detail_id;
        this.f_is_mad = f_is_mad;
        this.f_bill_id = f_bill_id;
    }

    /// <summary>
    /// Takes every field, including f_sand_id and f_user_id, which the other constructor leaves at
    /// 0.
    /// </summary>
    public Sanad(
        int f_sand_id,
        DateTime f_sanad_date,
        int f_curr_id,
        float f_curr_value,
        double f_mad,
        double f_da,
        int f_client_id,
        string f_notice,
        int f_sanad_type,
        int f_branch_id,
        string f_iso,
        int f_tak_detail_id,
        int f_user_id,
        bool f_is_mad,
        int f_bill_id)
    {
        this.f_sand_id = f_sand_id;
        this.f_sanad_date = f_sanad_date;
        this.f_curr_id = f_curr_id;
        this.f_curr_value = f_curr_value;
        this.f_mad = f_mad;
        this.f_da = f_da;
        this.f_client_id = f_client_id;
        this.f_notice = f_notice;
        this.f_sanad_type = f_sanad_type;
        this.f_branch_id = f_branch_id;
        this.f_iso = f_iso;
        this.f_tak_detail_id = f_tak_detail_id;
        this.f_user_id = f_user_id;
        this.f_is_mad = f_is_mad;
        this.f_bill_id = f_bill_id;
    }

    /// <summary>
    /// Inserts the row with a freshly computed number, then logs the insert; the number is assigned
    /// here, so any value in f_sand_id is ignored.
    /// </summary>
    public void add()
    {
        // These helpers are used only after the insert, to look up the party name for the log
        // text.
        Client_class client_class = new Client_class();
        Partner_class partner_class = new Partner_class();
        Mandob_class mandob_class = new Mandob_class();
        Emp_class emp_class = new Emp_class();
        emp_class.db = this.db;
        client_class.db = this.db;
        partner_class.db = this.db;
        mandob_class.db = this.db;
        SqlConnection connection = new SqlConnection(this.db.builder.ConnectionString);
        // Reads row 0, column 0 of the setting table, so an empty tbl_general_setting makes
        // Rows[0] throw before anything is inserted.
        bool is_branch_numbering = Convert.ToBoolean(this.db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting").Rows[0][0]);
        int sanad_number = 1;
        try
        {
            // When the setting is true, numbering is counted per branch as well as per type and
            // year; otherwise it is counted only per type and year. The year is taken from
            // f_sanad_date, so a voucher dated in another year gets a number from that year's
            // sequence.
            int max_sanad_id = is_branch_numbering ? Convert.ToInt32(this.db.pSelect("select max(f_sanad_id) from tbl_sand where  YEAR(f_sanad_date)=" + this.f_sanad_date.Year + " and  f_sanad_type=" + this.f_sanad_type + " and f_branch_id=" + this.f_branch_id).Rows[0][0]) : Convert.ToInt32(this.db.pSelect("select max(f_sanad_id) from tbl_sand where  YEAR(f_sanad_date)=" + this.f_sanad_date.Year + " and  f_sanad_type=" + this.f_sanad_type).Rows[0][0]);
            // On the first voucher of a year, max() returns NULL and Convert.ToInt32 throws. The
            // empty catch then leaves sanad_number at 1, so each sequence starts at 1. For example, if the
            // max is 41, the next number is 42.
            sanad_number = max_sanad_id + 1;
        }
        catch (Exception)
        {
        }
        // Only the date, notice and iso travel as parameters; the computed number and the numeric
        // fields are concatenated as literals. f_tak_detail_id and f_bill_id are stored here and
        // are not touched by update.
        string cmdText = "insert into  tbl_sand (f_sanad_id,f_sanad_date,f_curr_id,f_curr_value,f_mad,f_da,f_client_id,f_notice,f_sanad_type,f_branch_id,f_iso,f_tak_detail_id,f_user_id,f_is_mad,f_bill_id)values(" + sanad_number + ",@f_sanad_date," + this.f_curr_id + "," + this.f_curr_value + "," + this.f_mad + "," + this.f_da + "," + this.f_client_id + ",@f_notice," + this.f_sanad_type + "," + this.f_branch_id + ",@f_iso," + this.f_tak_detail_id + "," + frm_login.user_id + ",'" + this.f_is_mad + "'," + this.f_bill_id + ")";
        SqlCommand sqlCommand = new SqlCommand(cmdText, connection);
        try
        {
            connection.Open();
            // The parameters are bound after the connection opens but before the command runs,
            // which is the only point that matters for ExecuteNonQuery.
            sqlCommand.Parameters.AddWithValue("@f_sanad_date", this.f_sanad_date);
            SqlParameter sqlParameter2 = sqlCommand.Parameters.AddWithValue("@f_notice", this.f_notice);
            SqlParameter sqlParameter3 = sqlCommand.Parameters.AddWithValue("@f_iso", this.f_iso);
            // ADO.NET treats a parameter whose Value is null as not supplied, so a null notice or
            // iso is swapped for DBNull.Value to store SQL NULL.
            if (this.f_notice == null)
                sqlParameter2.Value = DBNull.Value;
            if (this.f_iso == null)
                sqlParameter3.Value = DBNull.Value;
            sqlCommand.ExecuteNonQuery();
            // A voucher type outside 9–18 matches no case, so both parts stay empty and the log
            // text is just the number.
            string log_action = "";
            string log_party = "";
            switch (this.f_sanad_type)
            {
                // f_client_id holds the id of whichever party the type implies: types 9–12 look it
                // up as a client, 13–14 as a partner, 16 as a mandob and 17–18 as an employee,
                // while 15 uses no party.
                case 9:
                    log_action = " اضافة سند قبض رقم ";
                    log_party = "للعميل " + client_class.getClientName(this.f_client_id);
                    break;
                case 10:
                    log_action = " اضافة سند دفع رقم ";
                    log_party = "للعميل " + client_class.getClientName(this.f_client_id);
                    break;
                case 11:
                    log_action = " اضافة مبلغ افتتاحي رقم ";
                    log_party = "للعميل " + client_class.getClientName(this.f_client_id);
                    break;
                case 12:
                    log_action = " اضافة  مبلغ معدوم رقم ";
                    log_party = "للعميل " + client_class.getClientName(this.f_client_id);
                    break;
                case 13:
                    log_action = " اضافة سند ايداع رقم ";
                    log_party = "للشريك  " + partner_class.getpartnerName(this.f_client_id);
                    break;
                case 14:
                    log_action = " اضافة سند سحب رقم ";
                    log_party = "للشريك  " + partner_class.getpartnerName(this.f_client_id);
                    break;
                case 15:
                    log_action = " اضافة مدفوعات ومفبوضات رقم ";
                    log_party = "";
                    break;
                case 16:
                    log_action = " اضافة دفعة لمندوب رقم ";
                    log_party = "للمندوب  " + mandob_class.getmandobName(this.f_client_id);
                    break;
                case 17:
                    log_action = " استرداد مبلغ بالسند رقم ";
                    log_party = "للموظف  " + emp_class.getEmpName(this.f_client_id);
                    break;
                case 18:
                    log_action = " تسديد راتب بالسند رقم ";
                    log_party = "للموظف  " + emp_class.getEmpName(this.f_client_id);
                    break;
            }
            // Action code 0 marks an addition; the log runs only after ExecuteNonQuery succeeds,
            // and it uses the same computed number that was inserted. For example, it gives the
            // type text, then 42, then the party text.
            new RegisterMove_class(this.f_branch_id, 0, DateTime.Now, log_action + sanad_number + log_party, "السندات")
            {
                db = this.db
            }.add();
            connection.Close();
        }
        finally
        {
            sqlCommand?.Dispose();
        }
    }

    /// <summary>
    /// Rewrites the editable columns of row id, renumbering only when per-branch numbering is on
    /// and the branch has changed.
    /// </summary>
    public void update(int id)
    {
        Client_class client_class = new Client_class();
        Partner_class partner_class = new Partner_class();
        Mandob_class mandob_class = new Mandob_class();
        Emp_class emp_class = new Emp_class();
        emp_class.db = this.db;
        client_class.db = this.db;
        partner_class.db = this.db;
        mandob_class.db = this.db;
        SqlConnection connection = new SqlConnection(this.db.builder.ConnectionString);
        bool is_branch_numbering = Convert.ToBoolean(this.db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting").Rows[0][0]);
        // Read before the update overwrites it; if no row has this id, Rows[0] throws and nothing
        // is changed.
        int old_branch_id = Convert.ToInt32(this.db.pSelect("select f_branch_id from tbl_sand where id=" + id).Rows[0][0]);
        int sanad_number = 1;
        string sql = string.Empty;
        // A voucher moved to another branch under per-branch numbering takes the next number in
        // the new branch's sequence for the voucher's year. If the new branch has no vouchers of
        // this type that year, max() is NULL and the voucher is numbered 1.
        if (is_branch_numbering && old_branch_id != this.f_branch_id)
        {
            object maxId = this.db.pSelect("select max(f_sanad_id) from tbl_sand where  YEAR(f_sanad_date)=" + this.f_sanad_date.Year + " and  f_sanad_type=" + this.f_sanad_type + " and f_branch_id=" + this.f_branch_id).Rows[0][0];
            // Unlike add, the NULL from an empty sequence is checked explicitly rather than
            // caught. For example, a NULL max gives 0 + 1 = 1, and a max of 7 gives 8.
            sanad_number = (maxId == DBNull.Value ? 0 : Convert.ToInt32(maxId)) + 1;
            // Both statements set the same columns except f_sanad_id. f_sanad_type,
            // f_tak_detail_id and f_bill_id are never updated, so they keep their stored values.
            sql = "update  tbl_sand set f_sanad_id=" + sanad_number + ", f_sanad_date=@f_sanad_date,f_curr_id=" + this.f_curr_id + ",f_curr_value=" + this.f_curr_value + ",f_mad=" + this.f_mad + ",f_da=" + this.f_da + ",f_client_id=" + this.f_client_id + ",f_notice=@f_notice,f_branch_id=" + this.f_branch_id + ",f_iso=@f_iso,f_user_id=" + frm_login.user_id + ",f_is_mad='" + this.f_is_mad + "' where id=" + id;
        }
        else
            sql = "update  tbl_sand set f_sanad_date=@f_sanad_date,f_curr_id=" + this.f_curr_id + ",f_curr_value=" + this.f_curr_value + ",f_mad=" + this.f_mad + ",f_da=" + this.f_da + ",f_client_id=" + this.f_client_id + ",f_notice=@f_notice,f_branch_id=" + this.f_branch_id + ",f_iso=@f_iso,f_user_id=" + frm_login.user_id + ",f_is_mad='" + this.f_is_mad + "' where id=" + id;
        SqlCommand sqlCommand = new SqlCommand(sql, connection);
        try
        {
            connection.Open();
            sqlCommand.Parameters.AddWithValue("@f_sanad_date", this.f_sanad_date);
            SqlParameter sqlParameter2 = sqlCommand.Parameters.AddWithValue("@f_notice", this.f_notice);
            SqlParameter sqlParameter3 = sqlCommand.Parameters.AddWithValue("@f_iso", this.f_iso);
            // As in add, null strings become DBNull.Value so that the column is set to NULL.
            if (this.f_notice == null)
                sqlParameter2.Value = DBNull.Value;
            if (this.f_iso == null)
                sqlParameter3.Value = DBNull.Value;
            sqlCommand.ExecuteNonQuery();
            string log_action = "";
            string log_party = "";
            // The same type-to-party mapping as in add; the texts differ, and the number is left
            // out of the message.
            switch (this.f_sanad_type)
            {
                case 9:
                    log_action = " تعديل سند قبض  ";
                    log_party = "للعميل " + client_class.getClientName(this.f_client_id);
                    break;
                case 10:
                    log_action = " تعديل سند دفع  ";
                    log_party = "للعميل " + client_class.getClientName(this.f_client_id);
                    break;
                case 11:
                    log_action = " تعديل مبلغ افتتاحي  ";
                    log_party = "للعميل " + client_class.getClientName(this.f_client_id);
                    break;
                case 12:
                    log_action = " تعديل مبلغ معدوم  ";
                    log_party = "للعميل " + client_class.getClientName(this.f_client_id);
                    break;
                case 13:
                    log_action = " تعديل سند ايداع  ";
                    log_party = "للشريك  " + partner_class.getpartnerName(this.f_client_id);
                    break;
                case 14:
                    log_action = " تعديل سند سحب  ";
                    log_party = "للشريك  " + partner_class.getpartnerName(this.f_client_id);
                    break;
                case 15:
                    log_action = " تعديل مدفوعات ومفبوضات  ";
                    log_party = "";
                    break;
                case 16:
                    log_action = " تعديل دفعة لمندوب  ";
                    log_party = "للمندوب  " + mandob_class.getmandobName(this.f_client_id);
                    break;
                case 17:
                    log_action = " تعديل مبلغ مسترد بالسند  ";
                    log_party = "للموظف  " + emp_class.getEmpName(this.f_client_id);
                    break;
                case 18:
                    log_action = " تعديل راتب مسدد بالسند  ";
                    log_party = "للموظف  " + emp_class.getEmpName(this.f_client_id);
                    break;
            }
            // Action code 2 marks an edit; the log text has no voucher number, only the action and
            // the party.
            new RegisterMove_class(this.f_branch_id, 2, DateTime.Now, log_action + log_party, "السندات")
            {
                db = this.db
            }.add();
            connection.Close();
        }
        finally
        {
            sqlCommand?.Dispose();
        }
    }

    /// <summary>
    /// Changes one amount column of row id and nothing else: is_kab true writes f_mad, false writes
    /// f_da. For example, (7, 250, true) sets f_mad=250 where id=7. No log entry is written.
    /// </summary>
    public void updatesandef(int id, double new_value, bool is_kab)
    {
        SqlConnection connection = new SqlConnection(this.db.builder.ConnectionString);
        // The value is concatenated as a literal, so the double's string form goes directly into
        // the SQL.
        string cmdText = !is_kab ? "update tbl_sand set f_da=" + new_value + " where id=" + id : "update tbl_sand set f_mad=" + new_value + " where id=" + id;
        SqlCommand sqlCommand = new SqlCommand(cmdText, connection);
        try
        {
            connection.Open();
            sqlCommand.ExecuteNonQuery();
            connection.Close();
        }
        finally
        {
            sqlCommand?.Dispose();
        }
    }

    /// <summary>
    /// Deletes row id, then resets the linked bill's status and logs the deletion. The party,
    /// number, branch and type in the log come from the arguments, not from the deleted row.
    /// </summary>
    public void del(
        int id,
        int f_client_id,
        int f_sanad_id,
        int f_branch_id,
        int f_sanad_type)
    {
        int bill_id = 0;
        // The bill link has to be read before the row is deleted. If the row is missing or
        // f_bill_id is NULL, the empty catch leaves bill_id at 0 and the bill status is left alone.
        try
        {
            bill_id = Convert.ToInt32(this.db.pSelect("select f_bill_id from tbl_sand where id=" + id).Rows[0][0]);
        }
        catch
        {
        }
        Client_class client_class = new Client_class();
        Partner_class partner_class = new Partner_class();
        Mandob_class mandob_class = new Mandob_class();
        Emp_class emp_class = new Emp_class();
        emp_class.db = this.db;
        client_class.db = this.db;
        partner_class.db = this.db;
        mandob_class.db = this.db;
        // The delete runs before the remaining-voucher check, so the count below no longer
        // includes this row.
        this.db.noneResult("delete from tbl_sand where id=" + id);
        if (bill_id > 0)
        {
            // If any other voucher still points at the bill, its status becomes 2; otherwise it
            // becomes 1. For example, deleting one of two linked vouchers leaves one, so the
            // status is 2; deleting the last one gives 1.
            DataTable remaining = this.db.pSelect("select * from tbl_sand where f_bill_id=" + bill_id);
            if (remaining.Rows.Count > 0)
                this.db.noneResult("update tbl_bills set f_tasdeed_type=2  where id=" + bill_id);
            else
                this.db.noneResult("update tbl_bills set f_tasdeed_type=1 where id=" + bill_id);
        }
        string log_action = "";
        string log_party = "";
        // Switches on the argument rather than a field, so del works on a Sanad built with the
        // parameterless constructor.
        switch (f_sanad_type)
        {
            case 9:
                log_action = " حذف سند قبض رقم ";
                log_party = "للعميل " + client_class.getClientName(f_client_id);
                break;
            case 10:
                log_action = " حذف سند دفع رقم ";
                log_party = "للعميل " + client_class.getClientName(f_client_id);
                break;
            case 11:
                log_action = " حذف مبلغ افتتاحي رقم ";
                log_party = "للعميل " + client_class.getClientName(f_client_id);
                break;
            case 12:
                log_action = " حذف مبلغ معدوم رقم ";
                log_party = "للعميل " + client_class.getClientName(f_client_id);
                break;
            case 13:
                log_action = " حذف سند ايداع رقم ";
                log_party = "للشريك  " + partner_class.getpartnerName(f_client_id);
                break;
            case 14:
                log_action = " حذف سند سحب رقم ";
                log_party = "للشريك  " + partner_class.getpartnerName(f_client_id);
                break;
            case 15:
                log_action = " حذف مدفوعات ومفبوضات رقم ";
                log_party = "";
                break;
            case 16:
                log_action = " حذف دفعة لمندوب رقم ";
                log_party = "للمندوب  " + mandob_class.getmandobName(f_client_id);
                break;
            case 17:
                log_action = " حذف مبلغ مسترد  رقم ";
                log_party = "للموظف  " + emp_class.getEmpName(f_client_id);
                break;
            case 18:
                log_action = " حذف راتب مسدد  رقم ";
                log_party = "للموظف  " + emp_class.getEmpName(f_client_id);
                break;
        }
        // Action code 1 marks a deletion; the number logged is the caller's f_sanad_id argument.
        new RegisterMove_class(f_branch_id, 1, DateTime.Now, log_action + f_sanad_id + log_party, "السندات")
        {
            db = this.db
        }.add();
    }
}
/// <summary>
/// Plain holder pairing a serial string with a count; the count is a double, so fractional counts
/// are possible.
/// </summary>
public class MySerial
{
    private string _serial;
    private double _count;

    public string serial
    {
        get => this._serial;
        set => this._serial = value;
    }

    public double count
    {
        get => this._count;
        set => this._count = value;
    }

    public MySerial(string serial, double count)
    {
        this.serial = serial;
        this.count = count;
    }
}
/// <summary>
/// Internal holder for a date, a price and a unit name; the constructor assigns all three with no
/// checks.
/// </summary>
internal class Date_Items
{
    private DateTime _date;
    private double _price;
    private string _unit_name;

    public DateTime date
    {
        get => this._date;
        set => this._date = value;
    }

    public double price
    {
        get => this._price;
        set => this._price = value;
    }

    public string unit_name
    {
        get => this._unit_name;
        set => this._unit_name = value;
    }

    public Date_Items(DateTime date, double price, string unit_name)
    {
        this.date = date;
        this.price = price;
        this.unit_name = unit_name;
    }
}
}
