/*
 * A plain record that stores one history entry, with no logic of its own. Its constructor copies
 * each of its twenty-one arguments into the property of the same name, without checking or
 * converting them. Most values are kept as strings, so nothing here ties total, discount or safi
 * to price or value.
 */
using System;

namespace Melrero
{
    public class MandobHistory
    {
        public string id { get; set; }
        public string sanad_no { get; set; }
        public string type { get; set; }
        public int f_sanad_type { get; set; }
        public string iso { get; set; }
        /// <summary>
        /// Stored exactly as given; its DateTimeKind is not changed.
        /// </summary>
        public DateTime date { get; set; }
        public string payment { get; set; }
        public string mandob_discount_percent { get; set; }
        public string mandob_discount { get; set; }
        public string bian { get; set; }
        public string value { get; set; }
        public string unit { get; set; }
        public string price { get; set; }
        public string total { get; set; }
        public string discount_percent { get; set; }
        public string discount { get; set; }
        public string extra_percent { get; set; }
        public string extra { get; set; }
        public string safi { get; set; }
        public string expire { get; set; }
        public string serial { get; set; }
        /// <summary>
        /// Nearly all the parameters are strings, so swapping two of them still compiles and
        /// silently fills the wrong properties. Callers must keep this exact order.
        /// </summary>
        public MandobHistory(string id, string sanad_no, string type, int f_sanad_type, string iso, DateTime date, string payment, string mandob_discount_percent, string mandob_discount, string bian, string value, string unit, string price, string total, string discount_percent, string discount, string extra_percent, string extra, string safi, string expire, string serial)
        {
            // Null or empty arguments are stored as they are, and every setter stays public after
            // construction.
            this.id = id;
            this.sanad_no = sanad_no;
            this.type = type;
            this.f_sanad_type = f_sanad_type;
            this.iso = iso;
            this.date = date;
            this.payment = payment;
            this.mandob_discount_percent = mandob_discount_percent;
            this.mandob_discount = mandob_discount;
            this.bian = bian;
            this.value = value;
            this.unit = unit;
            this.price = price;
            this.total = total;
            this.discount_percent = discount_percent;
            this.discount = discount;
            this.extra_percent = extra_percent;
            this.extra = extra;
            this.safi = safi;
            this.expire = expire;
            this.serial = serial;
        }
    }
}
