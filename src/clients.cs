/*
 * Defines two plain record classes that each hold one row of client data: ClientCompare with nine
 * values and ClientHistory with twenty-three. Each value sits in a private field behind a get/set
 * property. Each class's only constructor takes every value and stores it through those
 * properties, so a caller must supply all of them at once. Nothing here validates, converts or
 * computes, so values, including null strings, are kept exactly as passed.
 */
using System;

namespace Melrero
{
    public class ClientCompare
    {

        #region getters & setters
        /// <summary>
        /// Backing fields are read and written only through the matching properties below, and the
        /// property setters store the value unchanged.
        /// </summary>
        private string _id;
        private string _client;
        private string _client_type;
        private string _bill_no;
        private string _bill_type;
        /// <summary>
        /// bill_date is the only non-string value in this class; as a DateTime value type it can
        /// never be null, unlike the eight string fields.
        /// </summary>
        private DateTime _bill_date;
        private string _input;
        private string _output;
        private string _ras;
        public string id { get => _id; set => _id = value; }
        public string client { get => _client; set => _client = value; }
        public string client_type { get => _client_type; set => _client_type = value; }
        public string bill_no { get => _bill_no; set => _bill_no = value; }
        public string bill_type { get => _bill_type; set => _bill_type = value; }
        public DateTime bill_date { get => _bill_date; set => _bill_date = value; }
        public string input { get => _input; set => _input = value; }
        public string output { get => _output; set => _output = value; }
        public string ras { get => _ras; set => _ras = value; }

        #endregion

        /// <summary>
        /// Parameters are assigned in declaration order through the public setters, which do no
        /// checking. For example, passing null for ras leaves ras null, and any later reader must
        /// handle that.
        /// </summary>
        public ClientCompare(string id,
                string client,
                string client_type,
                string bill_no,
                string bill_type,
                DateTime bill_date,
                string input,
                string output,
                string ras)
        {
            this.id = id;
            this.client = client;
            this.client_type = client_type;
            this.bill_no = bill_no;
            this.bill_type = bill_type;
            this.bill_date = bill_date;
            this.input = input;
            this.output = output;
            this.ras = ras;
        
        }
      
    }


    public class ClientHistory
    {

        #region getters & setters
        /// <summary>
        /// All but three values are strings: is_sand is a bool, f_type an int and date a DateTime.
        /// Even count, price, total and discount are stored as text, so nothing here checks that
        /// total matches count times price or that discounts are consistent.
        /// </summary>
        private bool _is_sand;
        private string _id;
        private string _type_client;
        private string _sanad_no;
        private string _type;
        private DateTime _date;
        private string _mad;
        private string _da;
        private string _ras;
        private string _bian;
        private string _count;
        private string _w_ka;
        private string _w_safi;
        private string _unit;
        private string _price;
        private string _total;
        private string _discount_percent;
        private string _discount;
        private string _extra_percent;
        private string _extra;
        private string _safi;
        private int _f_type;
        private string _iso;




        /// <summary>
        /// The property order here differs from the field order above, with f_type and iso placed
        /// after type. Neither order affects behaviour, because each property reads and writes only
        /// its own field.
        /// </summary>
        public bool is_sand { get => _is_sand; set => _is_sand = value; }
        public string id { get => _id; set => _id = value; }
        public string type_client { get => _type_client; set => _type_client = value; }
        public string sanad_no { get => _sanad_no; set => _sanad_no = value; }
        public string type { get => _type; set => _type = value; }
        public int f_type { get => _f_type; set => _f_type = value; }
        public string iso { get => _iso; set => _iso = value; }
        public DateTime date { get => _date; set => _date = value; }
        public string mad { get => _mad; set => _mad = value; }
        public string da { get => _da; set => _da = value; }
        public string ras { get => _ras; set => _ras = value; }
        public string bian { get => _bian; set => _bian = value; }
        public string count { get => _count; set => _count = value; }
        public string w_ka { get => _w_ka; set => _w_ka = value; }
        public string w_safi { get => _w_safi; set => _w_safi = value; }
        public string unit { get => _unit; set => _unit = value; }
        public string price { get => _price; set => _price = value; }
        public string total { get => _total; set => _total = value; }
        public string discount_percent { get => _discount_percent; set => _discount_percent = value; }
        public string discount { get => _discount; set => _discount = value; }

        public string extra_percent { get => _extra_percent; set => _extra_percent = value; }
        public string extra { get => _extra; set => _extra = value; }
        public string safi { get => _safi; set => _safi = value; }

        #endregion

        /// <summary>
        /// Positional callers must follow this parameter order, where f_type and iso come right
        /// after type, not the field declaration order. Since most parameters are strings, swapping
        /// two adjacent ones still compiles and silently stores values in the wrong properties.
        /// </summary>
        public ClientHistory(bool is_sand,
            string id, 
            string type_client, 
            string sanad_no,
            string type, 
            int f_type,
          string iso,
            DateTime date, 
            string mad, 
            string da,
            string ras,
            string bian, 
            string count,
            string w_ka,
            string w_safi,
            string unit, 
            string price, 
            string total, 
            string discount_percent, 
            string discount, 
            string extra_percent, 
            string extra, 
            string safi )
        {
            // Assignments run in a different order than the parameters (w_safi before w_ka before
            // count). That is harmless only because every setter is an independent store with no
            // cross-field logic.
            this.id = id;
            this.is_sand = is_sand;
            this.type_client = type_client;
            this.sanad_no = sanad_no;
            this.type = type;
            this.f_type = f_type;
            this.iso = iso;
            this.date = date;
            this.mad = mad;
            this.da = da;
            this.ras = ras;
            this.bian = bian;
            this.w_safi = w_safi;
            this.w_ka = w_ka;
            this.count = count;
            this.unit = unit;
            this.price = price;
            this.total = total;
            this.discount_percent = discount_percent;
            this.discount = discount;
            this.extra_percent = extra_percent;
            this.extra = extra;
            this.safi = safi;
        }

    }

}
