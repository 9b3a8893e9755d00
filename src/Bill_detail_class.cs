/*
 * Holds one line of a bill as plain data: item and unit ids, quantities, prices, discounts and
 * extras, batch expiry and serial, and descriptive text. The long constructor fills every numeric
 * field and sets two defaults. The second constructor takes a single quantity, chains to the long
 * one, then overwrites the expiry and fills the text fields. No member computes one value from
 * another: totals, discounts and prices are stored exactly as passed, so keeping them consistent
 * is up to whoever builds or edits the line.
 */
using System;

namespace Melrero
{
    public class Bill_detail_class
    {
        /// <summary>
        /// Backing fields for the properties below; the numeric fields start at zero until a
        /// constructor assigns them.
        /// </summary>
        private int _f_item_id;
        private int _f_item_unit_id;
        private double _f_unit_rate;
        private double _f_count;
        private double _f_w_ka;
        private double _f_w_safi;
        private double _f_item_price;
        /// <summary>
        /// f_total is stored as given; nothing here multiplies f_count by f_item_price or applies
        /// f_discount and f_extra, so changing a quantity or price through a setter leaves it stale
        /// until the caller sets it again.
        /// </summary>
        private double _f_total;
        private double _f_w_discount;
        private double _f_discount_percent;
        private double _f_discount;
        private double _f_extra_percent;
        private double _f_extra;
        private double _f_safi;
        private double _f_safi_price;
        private double _f_prize;
        private double _f_ave_price;
        private int _f_item_merge_id;
        private int _f_id_row;
        private double _f_item_value;
        private DateTime _f_expire;
        private string _f_serial;
        private string _f_raf;
        private string _f_w;
        private string _f_degree;
        private string _f_tarkeeb;
        private string _f_style;

        /// <summary>
        /// Each property reads and writes its backing field directly, with no checks, rounding or
        /// change notification.
        /// </summary>
        public int f_item_id { get => _f_item_id; set => _f_item_id = value; }
        public int f_item_unit_id { get => _f_item_unit_id; set => _f_item_unit_id = value; }
        public double f_unit_rate { get => _f_unit_rate; set => _f_unit_rate = value; }
        public double f_count { get => _f_count; set => _f_count = value; }
        public double f_w_ka { get => _f_w_ka; set => _f_w_ka = value; }
        public double f_w_safi { get => _f_w_safi; set => _f_w_safi = value; }
        public double f_item_price { get => _f_item_price; set => _f_item_price = value; }
        public double f_total { get => _f_total; set => _f_total = value; }
        public double f_w_discount { get => _f_w_discount; set => _f_w_discount = value; }
        public double f_discount_percent { get => _f_discount_percent; set => _f_discount_percent = value; }
        public double f_discount { get => _f_discount; set => _f_discount = value; }
        public double f_extra_percent { get => _f_extra_percent; set => _f_extra_percent = value; }
        public double f_extra { get => _f_extra; set => _f_extra = value; }
        public double f_safi { get => _f_safi; set => _f_safi = value; }
        public double f_safi_price { get => _f_safi_price; set => _f_safi_price = value; }
        public double f_prize { get => _f_prize; set => _f_prize = value; }
        public double f_ave_price { get => _f_ave_price; set => _f_ave_price = value; }
        public int f_item_merge_id { get => _f_item_merge_id; set => _f_item_merge_id = value; }
        public int f_id_row { get => _f_id_row; set => _f_id_row = value; }
        /// <summary>
        /// The quantity as the cash-sale screens count it; the view reads it in place of f_w_safi.
        /// </summary>
        public double f_item_value { get => _f_item_value; set => _f_item_value = value; }
        /// <summary>
        /// 1753-01-01 (DateTimePicker.MinimumDateTime, the smallest SQL datetime) means no expiry.
        /// </summary>
        public DateTime f_expire { get => _f_expire; set => _f_expire = value; }
        /// <summary>
        /// Only the second constructor sets f_serial and the text fields after it; a line built
        /// with the first constructor keeps them null.
        /// </summary>
        public string f_serial { get => _f_serial; set => _f_serial = value; }
        /// <summary>
        /// The item's shelf, weight, degree, composition and style as the line was sold.
        /// </summary>
        public string f_raf { get => _f_raf; set => _f_raf = value; }
        public string f_w { get => _f_w; set => _f_w = value; }
        public string f_degree { get => _f_degree; set => _f_degree = value; }
        public string f_tarkeeb { get => _f_tarkeeb; set => _f_tarkeeb = value; }
        public string f_style { get => _f_style; set => _f_style = value; }

        /// <summary>
        /// Fills every numeric field from its argument, then sets the two values this signature
        /// does not take: item value and expiry.
        /// </summary>
        public Bill_detail_class(int f_item_id, int f_item_unit_id, double f_unit_rate, double f_count,
       double f_w_ka, double f_w_safi, double f_item_price, double f_total, double f_w_discount,
       double f_discount_percent, double f_discount, double f_extra_percent, double f_extra, double f_safi,
       double f_safi_price, double f_prize, double f_ave_price, int f_item_merge_id, int f_id_row)
        {
            this.f_item_id = f_item_id;
            this.f_item_unit_id = f_item_unit_id;
            this.f_unit_rate = f_unit_rate;
            this.f_w_ka = f_w_ka;
            this.f_w_safi = f_w_safi;
            this.f_count = f_count;
            this.f_item_price = f_item_price;
            this.f_total = f_total;
            this.f_w_discount = f_w_discount;
            this.f_discount_percent = f_discount_percent;
            this.f_discount = f_discount;
            this.f_extra_percent = f_extra_percent;
            this.f_extra = f_extra;
            this.f_safi = f_safi;
            this.f_safi_price = f_safi_price;
            this.f_prize = f_prize;
            this.f_ave_price = f_ave_price;
            this.f_item_merge_id = f_item_merge_id;
            this.f_id_row = f_id_row;
            // f_item_value mirrors f_w_safi so both report the same quantity for lines built here;
            // a later change to either property does not update the other.
            this.f_item_value = f_w_safi;
            // Gives lines from this constructor the no-expiry date rather than DateTime's default
            // of 0001-01-01, which lies outside the SQL datetime range.
            this.f_expire = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
        }

        /// <summary>
        /// The line of the cash-sale and point-of-sale screens and the stock count: one quantity
        /// (item_value, also stored as count and both weights), the expiry and serial of the batch,
        /// and the item's descriptive values.
        /// </summary>
        public Bill_detail_class(int f_item_id, int f_item_unit_id, double f_unit_rate, double f_item_value, double f_item_price,
            double f_total, double f_discount_percent, double f_discount, double f_extra_percent, double f_extra, double f_safi,
            double f_safi_price, double f_prize, DateTime f_expire, string f_serial, string f_raf, string f_w, string f_degree,
            string f_tarkeeb, string f_style, double f_ave_price, int f_item_merge_id, int f_id_row)
            : this(f_item_id, f_item_unit_id, f_unit_rate, f_item_value, f_item_value, f_item_value, f_item_price, f_total, 0,
                  f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi, f_safi_price, f_prize, f_ave_price, f_item_merge_id, f_id_row)
        {
            // The chained constructor has already run, so this replaces its default expiry. At
            // this point f_count, f_w_ka, f_w_safi and f_item_value all hold the one quantity and
            // f_w_discount is 0; for example, f_item_value 2.5 leaves all four at 2.5.
            this.f_expire = f_expire;
            // Strings are stored as passed, including null or empty values.
            this.f_serial = f_serial;
            this.f_raf = f_raf;
            this.f_w = f_w;
            this.f_degree = f_degree;
            this.f_tarkeeb = f_tarkeeb;
            this.f_style = f_style;
        }
    }
}
