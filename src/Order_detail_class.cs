/*
 * Carries one order line to Order_class, whose add and update write its thirteen values to
 * tbl_order_detail in the same column order as the properties below.
 */
namespace Melrero
{
    public class Order_detail_class
    {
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
        /// <summary>
        /// Both values are set here when the line is created, and can later be changed per row
        /// through Order_class.update_mos_remain.
        /// </summary>
        public double f_value_mos { get; set; }
        public double f_value_remain { get; set; }
        /// <summary>
        /// The parameters follow the property and column order. Since most are double, a swapped
        /// argument compiles and silently lands in the wrong column.
        /// </summary>
        public Order_detail_class(
        int f_item_id,
        int f_item_unit_id,
        double f_unit_rate,
        double f_item_value,
        double f_item_price,
        double f_total,
        double f_discount_percent,
        double f_discount,
        double f_extra_percent,
        double f_extra,
        double f_safi,
        double f_value_mos,
        double f_value_remain)
        {
            this.f_item_id = f_item_id;
            this.f_item_unit_id = f_item_unit_id;
            this.f_unit_rate = f_unit_rate;
            this.f_item_value = f_item_value;
            this.f_item_price = f_item_price;
            this.f_total = f_total;
            this.f_discount_percent = f_discount_percent;
            this.f_discount = f_discount;
            this.f_extra_percent = f_extra_percent;
            this.f_extra = f_extra;
            this.f_safi = f_safi;
            this.f_value_mos = f_value_mos;
            this.f_value_remain = f_value_remain;
        }
    }
}
