/*
 * Carries one report row as plain data: twenty-two values set by the constructor and exposed
 * through read-write properties over private fields. Nothing here queries the database or derives
 * a value. raseed and value are stored exactly as passed and are not computed from count,
 * input_value or output_value. The setters allow any field to change after construction, so a
 * caller that edits one value must keep the related ones consistent itself.
 */
using System;

namespace Melrero
{
    /// <summary>
    /// A line of the item movement report: the bill, the item, the quantities in and out, the
    /// running balance and its value.
    /// </summary>
    public class Move_items_Class
    {
        /// <summary>
        /// One backing field per property, declared in the same order as the constructor
        /// parameters.
        /// </summary>
        private int _id;
        private string _bill_number;
        private string _bill_type;
        private DateTime _bill_date;
        private string _item_name;
        private string _item_symbol;
        private string _item_unit;
        private string _group_name;
        private string _store_name;
        /// <summary>
        /// Ten doubles in a row, from prize to value; prize and price are separate fields and
        /// nothing here copies one into the other.
        /// </summary>
        private double _prize;
        private double _count;
        private double _countbox;
        private double _input_value;
        private double _output_value;
        private double _raseed;
        private double _input_price;
        private double _output_price;
        private double _price;
        private double _value;
        private string _client_name;
        private string _branch_name;
        private string _mandob_name;

        public int id { get => _id; set => _id = value; }
        public string bill_number { get => _bill_number; set => _bill_number = value; }
        public string bill_type { get => _bill_type; set => _bill_type = value; }
        public DateTime bill_date { get => _bill_date; set => _bill_date = value; }
        public string item_name { get => _item_name; set => _item_name = value; }
        public string item_symbol { get => _item_symbol; set => _item_symbol = value; }
        public string item_unit { get => _item_unit; set => _item_unit = value; }
        public string group_name { get => _group_name; set => _group_name = value; }
        public string store_name { get => _store_name; set => _store_name = value; }
        public double prize { get => _prize; set => _prize = value; }
        public double count { get => _count; set => _count = value; }
        public double countbox { get => _countbox; set => _countbox = value; }
        public double input_value { get => _input_value; set => _input_value = value; }
        public double output_value { get => _output_value; set => _output_value = value; }
        public double raseed { get => _raseed; set => _raseed = value; }
        public double input_price { get => _input_price; set => _input_price = value; }
        public double output_price { get => _output_price; set => _output_price = value; }
        public double price { get => _price; set => _price = value; }
        public double value { get => _value; set => _value = value; }
        public string client_name { get => _client_name; set => _client_name = value; }
        public string branch_name { get => _branch_name; set => _branch_name = value; }
        public string mandob_name { get => _mandob_name; set => _mandob_name = value; }

        /// <summary>
        /// Arguments are assigned by position with no checks. Ten consecutive parameters are double
        /// and several others are string, so swapping two of them still compiles and silently puts,
        /// say, an input quantity into output_value. Null strings are kept as null.
        /// </summary>
        public Move_items_Class(int id, string bill_number, string bill_type, DateTime bill_date, string item_name, string item_symbol, string item_unit, string group_name, string store_name, double prize, double count, double countbox, double input_value, double output_value, double raseed, double input_price, double output_price, double price, double value, string client_name, string branch_name, string mandob_name)
        {
            this._id = id;
            this._bill_number = bill_number;
            this._bill_type = bill_type;
            // The DateTime is kept as given, including its time part; no default is applied here.
            this._bill_date = bill_date;
            this._item_name = item_name;
            this._item_symbol = item_symbol;
            this._item_unit = item_unit;
            this._group_name = group_name;
            this._store_name = store_name;
            this._prize = prize;
            this._count = count;
            this._countbox = countbox;
            this._input_value = input_value;
            this._output_value = output_value;
            this._raseed = raseed;
            this._input_price = input_price;
            this._output_price = output_price;
            this._price = price;
            this._value = value;
            this._client_name = client_name;
            this._branch_name = branch_name;
            this._mandob_name = mandob_name;
        }
    }
}
