/*
 * Holds one record for a client, made of two strings and five double values; each is kept in a
 * private field and read or written through a matching public property that does no checking or
 * conversion.
 */
using System;

namespace Melrero
{
    public class DenGrid
    {
        private string clientName;
        private string clientType;
        private Double madValue;
        private Double daValue;
        private Double rasValue;
        private Double maxDenValue;
        private Double thanMaxValue;
        public string client_name { get => clientName; set => clientName = value; }
        public string client_type { get => clientType; set => clientType = value; }
        public Double mad { get => madValue; set => madValue = value; }
        public Double da { get => daValue; set => daValue = value; }
        public Double ras { get => rasValue; set => rasValue = value; }
        public Double max_den { get => maxDenValue; set => maxDenValue = value; }
        public Double than_max { get => thanMaxValue; set => thanMaxValue = value; }
        /// <summary>
        /// Sets every value through its property setter, so null names, NaN or negative numbers are
        /// stored exactly as passed.
        /// </summary>
        public DenGrid(string client_name, string client_type, Double mad, Double da,Double ras,Double max_den,Double than_max)
        {
            this.client_name = client_name;
            this.client_type = client_type;
            this.mad = mad;
            this.da = da;
            this.ras = ras;
            this.max_den = max_den;
            this.than_max = than_max;
        }
    }
}
