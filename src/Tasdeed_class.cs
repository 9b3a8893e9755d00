/*
 * Defines two plain data holders whose constructors copy each argument into a property and do
 * nothing else. Tasdeed_class keeps every value as a string, including amounts and dates, so
 * callers pass them already formatted. TasJard keeps its descriptions as strings and its amounts
 * as doubles. Neither class reads the database or computes anything, so derived figures such as
 * diff and f_total are whatever the caller passes in.
 */
namespace Melrero
{
    /// <summary>
    /// All thirteen properties are plain get/set pairs over string fields. None of them validates
    /// or parses its value, so an amount such as f_value holds text, and comparing two of them as
    /// strings puts "100" before "20".
    /// </summary>
    public class Tasdeed_class
    {
        string __ID;


        string __f_sand_no;

        string __f_bill_type;

        string __f_type;

        string __f_client;


        string __f_branch;

        string __f_mandob;

        string __f_user;

        string __f_date;

        string __f_value;

        string __f_mosdad_value;

        string __f_remain_value;

        /// <summary>
        /// Stored as text like every other field; nothing here computes it from f_date.
        /// </summary>
        string __days;
        public string id
        {
            get { return __ID; }
            set { __ID = value; }
        }

        public string f_sand_no
        {
            get { return __f_sand_no; }
            set { __f_sand_no = value; }
        }
        public string f_bill_type
        {
            get { return __f_bill_type; }
            set { __f_bill_type = value; }
        }
        public string f_type
        {
            get { return __f_type; }
            set { __f_type = value; }
        }
        public string f_client
        {
            get { return __f_client; }
            set { __f_client = value; }
        }
        public string f_branch
        {
            get { return __f_branch; }
            set { __f_branch = value; }
        }
        public string f_mandob
        {
            get { return __f_mandob; }
            set { __f_mandob = value; }
        }
        public string f_user
        {
            get { return __f_user; }
            set { __f_user = value; }
        }
        public string f_date
        {
            get { return __f_date; }
            set { __f_date = value; }
        }
        public string f_value
        {
            get { return __f_value; }
            set { __f_value = value; }
        }
        public string f_mosdad_value
        {
            get { return __f_mosdad_value; }
            set { __f_mosdad_value = value; }
        }
        public string f_remain_value
        {
            get { return __f_remain_value; }
            set { __f_remain_value = value; }
        }

        public string days
        {
            get { return __days; }
            set { __days = value; }
        }

        /// <summary>
        /// The argument order differs from the field order: f_branch comes fifth and f_client
        /// sixth, so a caller who lists values in declaration order would swap branch and client.
        /// f_remain_value is stored as given and is not derived from f_value and f_mosdad_value.
        /// </summary>
        public Tasdeed_class(string id,
            string f_sand_no, string f_bill_type, string f_type, string f_branch, string f_client, string f_mandob, string f_user,
            string f_date, string f_value,string f_mosdad_value,string f_remain_value , string days)
        {
            this.id = id;


            this.f_sand_no = f_sand_no;

            this.f_bill_type = f_bill_type;

            this.f_type = f_type;

            this.f_branch = f_branch;
            this.f_client = f_client;
            this.f_mandob = f_mandob;
            this.f_user = f_user;
            this.f_date = f_date;
            this.f_value = f_value;
            this.f_mosdad_value = f_mosdad_value;
            this.f_remain_value = f_remain_value;

            this.days = days;
        }
    }

   /// <summary>
   /// All thirteen properties are get/set pairs. The eight descriptive ones, including date_expire
   /// and f_serial, are strings and the five amounts are doubles, so date_expire keeps whatever
   /// text the caller formatted.
   /// </summary>
   public   class TasJard
    {
        string __f_item_name;

        string __f_item_symbol;

        string __f_group_name;

        string __f_unit_name;

        string __f_store_name;

        string __date_expire;

        string __f_serial;

        double __f_value;

        double __f_value_now;

        double __diff;

        double __f_price;

        double __f_total;

        string __raf;

        public string f_item_name 
        {
            get { return __f_item_name; }
            set { __f_item_name = value; }
        }

        public string f_item_symbol
        {
            get { return __f_item_symbol; }
            set { __f_item_symbol = value; }
        }


        public string f_group_name
        {
            get { return __f_group_name; }
            set { __f_group_name = value; }
        }

        public string f_unit_name 
        {
            get { return __f_unit_name; }
            set { __f_unit_name = value; }
        }

        public string f_store_name 
        {
            get { return __f_store_name; }
            set { __f_store_name = value; }
        }
        public string date_expire 
        {
            get { return __date_expire; }
            set { __date_expire = value; }
        }
        public string f_serial
        {
            get { return __f_serial; }
            set { __f_serial = value; }
        }
        public double f_value
        {
            get { return __f_value; }
            set { __f_value = value; }
        }
        public double f_value_now
        {
            get { return __f_value_now; }
            set { __f_value_now = value; }
        }
        /// <summary>
        /// Changed only through the constructor or this setter; changing f_value or f_value_now
        /// later does not update it.
        /// </summary>
        public double diff 
        {
            get { return __diff; }
            set { __diff = value; }
        }
        public double f_price 
        {
            get { return __f_price; }
            set { __f_price = value; }
        }
        public double f_total 
        {
            get { return __f_total; }
            set { __f_total = value; }
        }
        public string raf
        {
            get { return __raf; }
            set { __raf = value; }
        }
        /// <summary>
        /// The arguments follow the property order exactly. diff and f_total are stored as passed,
        /// so the caller must compute them before construction to keep them consistent with the
        /// other amounts.
        /// </summary>
        public TasJard (string f_item_name , string f_item_symbol , string f_group_name , string f_unit_name ,
string f_store_name , string date_expire , string f_serial , double f_value , 
double f_value_now , double diff , double f_price , double f_total,string raf)
        {
            this.f_item_name = f_item_name;

            this.f_item_symbol = f_item_symbol;


            this.f_group_name = f_group_name;

            this.f_unit_name = f_unit_name;

            this.f_store_name = f_store_name;
            this.date_expire = date_expire;
            this.f_serial = f_serial;
            this.f_value = f_value;
            this.f_value_now = f_value_now;
            this.diff = diff;
            this.f_price = f_price;
            this.f_total = f_total;
            this.raf = raf;
        }
    }
}
