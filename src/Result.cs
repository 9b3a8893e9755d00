namespace Melrero
{
    /// <summary>
    /// A line of the minimum / maximum stock report. f_min holds the limit the stock is
    /// compared with (the maximum in the maximum report).
    /// </summary>
    public class Result
    {
        private string _f_item_name;
        private string _f_item_symbol;
        private string _f_group_name;
        private string _f_unit_name;
        private double _f_count_now;
        private double _f_min;
        private string _f_store_name;

        public string f_item_name { get => _f_item_name; set => _f_item_name = value; }
        public string f_item_symbol { get => _f_item_symbol; set => _f_item_symbol = value; }
        public string f_group_name { get => _f_group_name; set => _f_group_name = value; }
        public string f_unit_name { get => _f_unit_name; set => _f_unit_name = value; }
        public double f_count_now { get => _f_count_now; set => _f_count_now = value; }
        public double f_min { get => _f_min; set => _f_min = value; }
        public string f_store_name { get => _f_store_name; set => _f_store_name = value; }
    }
}
