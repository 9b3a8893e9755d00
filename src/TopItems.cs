namespace Melrero
{
    /// <summary>
    /// A line of the most moved items report: the item and its quantities in and out.
    /// </summary>
    public class TopItems
    {
        private string _item_name;
        private string _symbol;
        private string _group;
        private double _bill_in;
        private double _bill_out;

        public string item_name { get => _item_name; set => _item_name = value; }
        public string symbol { get => _symbol; set => _symbol = value; }
        public string group { get => _group; set => _group = value; }
        public double bill_in { get => _bill_in; set => _bill_in = value; }
        public double bill_out { get => _bill_out; set => _bill_out = value; }
    }
}
