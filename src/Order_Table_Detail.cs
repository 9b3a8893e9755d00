/*
 * Holds one order detail line as a mutable record. The constructor copies 23 positional arguments
 * into same-named public properties, with no validation or computation, and every property can be
 * reassigned afterwards.
 */
using System;

namespace Melrero
{
    public class Order_table_detail
    {
        /// <summary>
        /// This is the only constructor, so each instance needs all 23 values in this order. Many
        /// neighbouring parameters share a type, so swapping two of them still compiles but stores
        /// the values in the wrong properties.
        /// </summary>
        public Order_table_detail(int f_item_id, int f_item_unit_id, double f_unit_rate, double f_item_value, double f_item_price, double f_total, double f_discount_percent, double f_discount, double f_extra_percent, double f_extra, double f_safi, double f_safi_price, double f_prize, DateTime f_expire, string f_serial, string f_raf, string f_w, string f_degree, string f_tarkeeb, string f_style, double f_ave_price, int f_item_merge_id, DateTime f_date_detail)
        {
            // The this. prefix is required because each parameter shadows its property. Without
            // it, the parameter would be assigned to itself and the property would keep its
            // default.
            this.f_item_id = f_item_id;
            this.f_item_unit_id = f_item_unit_id;
            this.f_unit_rate = f_unit_rate;
            this.f_item_value = f_item_value;
            this.f_item_price = f_item_price;
            // Totals, discounts and extras are stored exactly as passed. Nothing here recomputes
            // them from the price or percentage fields, even when those are set again.
            this.f_total = f_total;
            this.f_discount_percent = f_discount_percent;
            this.f_discount = f_discount;
            this.f_extra_percent = f_extra_percent;
            this.f_extra = f_extra;
            this.f_safi = f_safi;
            this.f_safi_price = f_safi_price;
            this.f_prize = f_prize;
            this.f_expire = f_expire;
            this.f_serial = f_serial;
            this.f_raf = f_raf;
            this.f_w = f_w;
            this.f_degree = f_degree;
            this.f_tarkeeb = f_tarkeeb;
            this.f_style = f_style;
            this.f_ave_price = f_ave_price;
            this.f_item_merge_id = f_item_merge_id;
            this.f_date_detail = f_date_detail;
        }

        public int f_item_id { get; set; }
        public int f_item_unit_id { get; set; }
        public double f_unit_rate { get; set; }
        public double f_item_value { get; set; }
        public double f_item_price { get; set; }
        public double f_total { get; set; }
        public double f_discount_percent { get; set; }
        public double f_discount { get; set; }
        public double f_extra_percent { get; set; }
        public double f_extra { get; set; }
        public double f_safi { get; set; }
        public double f_safi_price { get; set; }
        public double f_prize { get; set; }
        public DateTime f_expire { get; set; }
        /// <summary>
        /// The string properties accept null, since nothing checks them.
        /// </summary>
        public string f_serial { get; set; }
        public string f_raf { get; set; }
        public string f_w { get; set; }
        public string f_degree { get; set; }
        public string f_tarkeeb { get; set; }
        public string f_style { get; set; }
        public double f_ave_price { get; set; }
        public int f_item_merge_id { get; set; }
        public DateTime f_date_detail { get; set; }
    }
}
