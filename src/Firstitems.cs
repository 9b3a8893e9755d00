/*
 * Holds one row of item data as plain settable properties: text for the item, its group, unit,
 * store and branch, and four numeric figures, all filled by the constructor except the branch
 * name.
 */
using System;

namespace Melrero
{
    public class Firstitems
    {
        public String f_item_name { get; set; }

        public String f_item_symbol { get; set; }

        public String f_group_name { get; set; }

        public String f_unit_name { get; set; }

        public String f_store_name { get; set; }

        public Double f_count { get; set; }

        public Double f_value { get; set; }

        public Double f_price { get; set; }

        public Double f_total { get; set; }

        /// <summary>
        /// The constructor leaves this null, so it holds a value only once it is assigned through
        /// the property.
        /// </summary>
        public String f_branch_name { get; set; }

        public Firstitems(String f_item_name, String f_item_symbol, String f_group_name, String f_unit_name, String f_store_name,
               Double f_count, Double f_value, Double f_price, Double f_total)
        {
            this.f_item_name = f_item_name;
            this.f_item_symbol = f_item_symbol;
            this.f_group_name = f_group_name;
            this.f_unit_name = f_unit_name;
            this.f_store_name = f_store_name;
            this.f_value = f_value;
            this.f_count = f_count;
            this.f_price = f_price;
            // The total is stored as passed in; nothing here computes it from count, value or
            // price.
            this.f_total = f_total;
        }
    }
}
