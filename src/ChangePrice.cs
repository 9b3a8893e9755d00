    /*
     * Plain data record for one item-and-unit pair, with its name, symbol and six price figures,
     * each assigned one-to-one by the constructor.
     */
    namespace Melrero
    {
        public class ChangePrice
        {
            public int item_id { get; set; }
            public int unit_id { get; set; }
            public string item_name { get; set; }
            public string unit_name { get; set; }
            public string item_symbol { get; set; }
        public double sell { get; set; }
            public double buy { get; set; }
            public double ng { get; set; }
            public double g { get; set; }
            public double export { get; set; }
            public double moz { get; set; }

        /// <summary>
        /// unit_name comes before item_symbol in the parameter list, so callers must pass them in
        /// that order, even though the body assigns item_symbol first.
        /// </summary>
        public ChangePrice(int item_id,int unit_id,string item_name,string unit_name,string item_symbol,double sell,double buy,double ng,double g,double export,double moz)
            {
                this.item_id = item_id;
                this.unit_id = unit_id;
                this.item_name = item_name;
                this.item_symbol = item_symbol;
                this.unit_name = unit_name;
                this.sell = sell;
                this.buy = buy;
                this.ng = ng;
                this.g = g;
                this.export = export;
                this.moz = moz;
            }
        }
    }
