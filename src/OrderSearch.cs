using System;
namespace Melrero
{
    /// <summary>
    /// One row of an order search result; order_value and is_complete are typed, unlike the string
    /// fields of My.
    /// </summary>
    public class OrderSearch
    {

        public string id { get; set; }
        public string order_num { get; set; }
        public string order_type { get; set; }
        public DateTime order_date { get; set; }
        public DateTime order_tas { get; set; }
        public string client { get; set; }
        public double order_value { get; set; }
        public bool is_complete { get; set; }
        public string bian { get; set; }
        /// <summary>
        /// Both DateTime values must be supplied; there is no nullable form for an unset date.
        /// </summary>
        public OrderSearch(string id, string order_num, string order_type, DateTime order_date,
            DateTime order_tas, string client, double order_value, bool is_complete, string bian)
        {
            this.id = id;
            this.order_num = order_num;
            this.order_type = order_type;
            this.order_date = order_date;
            this.order_tas = order_tas;
            this.client = client;
            this.order_value = order_value;
            this.is_complete = is_complete;
            this.bian = bian;
        }
    }
}
