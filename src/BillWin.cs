/*
 * A plain data holder for one report line. Every value, numbers and the date included, is held as
 * a string, so the type does no parsing or arithmetic; only f_bill_type is an int. It has no
 * database or UI code.
 */
namespace Melrero
{
    /// <summary>
    /// A line of the bills profit report, as text: a bill header, an item of the bill or a total.
    /// </summary>
    public class BillWin
    {
        /// <summary>
        /// _id is a string here, unlike the int ids of the other row classes.
        /// </summary>
        private string _id;
        private string _bill_no;
        private string _type;
        private string _bill_Date;
        private string _client;
        private string _item_name;
        private string _item_symbol;
        private string _item_group;
        private string _item_unit;
        private string _item_value;
        private string _price;
        private string _discount;
        private string _extra;
        private string _coast;
        private string _total_coast;
        private string _win;
        private int _f_bill_type;

        public string id { get => _id; set => _id = value; }
        public string bill_no { get => _bill_no; set => _bill_no = value; }
        public string type { get => _type; set => _type = value; }
        public string bill_Date { get => _bill_Date; set => _bill_Date = value; }
        public string client { get => _client; set => _client = value; }
        public string item_name { get => _item_name; set => _item_name = value; }
        public string item_symbol { get => _item_symbol; set => _item_symbol = value; }
        public string item_group { get => _item_group; set => _item_group = value; }
        public string item_unit { get => _item_unit; set => _item_unit = value; }
        public string item_value { get => _item_value; set => _item_value = value; }
        public string price { get => _price; set => _price = value; }
        public string discount { get => _discount; set => _discount = value; }
        public string extra { get => _extra; set => _extra = value; }
        public string coast { get => _coast; set => _coast = value; }
        public string total_coast { get => _total_coast; set => _total_coast = value; }
        public string win { get => _win; set => _win = value; }
        /// <summary>
        /// The only non-string property, so comparisons on it need no parsing.
        /// </summary>
        public int f_bill_type { get => _f_bill_type; set => _f_bill_type = value; }

        /// <summary>
        /// Takes every field in declaration order, and all but the last are strings. Two swapped
        /// text arguments still compile without warning. Example: passing price and discount in
        /// reverse builds fine and silently exchanges the two values on the line.
        /// </summary>
        public BillWin(string id, string bill_no, string type, string bill_Date, string client, string item_name, string item_symbol, string item_group, string item_unit, string item_value, string price, string discount, string extra, string coast, string total_coast, string win, int f_bill_type)
        {
            this._id = id;
            this._bill_no = bill_no;
            this._type = type;
            this._bill_Date = bill_Date;
            this._client = client;
            this._item_name = item_name;
            this._item_symbol = item_symbol;
            this._item_group = item_group;
            this._item_unit = item_unit;
            this._item_value = item_value;
            this._price = price;
            this._discount = discount;
            this._extra = extra;
            this._coast = coast;
            this._total_coast = total_coast;
            this._win = win;
            this._f_bill_type = f_bill_type;
        }
    }
}
