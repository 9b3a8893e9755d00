/*
 * Holds one expiry record for an item as plain settable properties: text fields for item, group,
 * unit and store, an expiry date, and four numeric amounts. Nothing is computed or checked here,
 * so callers supply every figure, including the total and the day count.
 */
using System;

namespace Melrero
{
    public class Expire
    {
        public string f_item_name { get; set; }
        public string f_item_symbol { get; set; }
        public string f_group_name { get; set; }
        public string f_unit_name { get; set; }
        public string f_store_name { get; set; }
        public DateTime date_expire { get; set; }
        public double f_value { get; set; }
        public double f_price { get; set; }
        public double f_total { get; set; }
        public double days { get; set; }
        /// <summary>
        /// Copies each argument into its same-named property unvalidated, so null strings and any
        /// double, even NaN, are stored as given.
        /// </summary>
        public Expire(string f_item_name, string f_item_symbol, string f_group_name, string f_unit_name, string f_store_name,
            DateTime date_expire, double f_value, double f_price, double f_total, double days)
        {
            this.f_item_name = f_item_name;
            this.f_item_symbol = f_item_symbol;
            this.f_group_name = f_group_name;
            this.f_unit_name = f_unit_name;
            this.f_store_name = f_store_name;
            this.date_expire = date_expire;
            this.days = days;
            this.f_value = f_value;
            this.f_price = f_price;
            this.f_total = f_total;
        }
    }
}
