using System;

namespace Melrero
{
    /// <summary>
    /// Mutable holder for one bill row, with identifiers, date, two amounts and text fields;
    /// nothing in it computes or validates, so callers get back exactly what they stored.
    /// </summary>
    public class DailyReportBill
    {
        private String _id, _no, _type;
        private DateTime _date;
        private Double _input, _output;
        private String _type_pay, _bian, _branch;

        public string id { get => _id; set => _id = value; }
        public string no { get => _no; set => _no = value; }
        public string type { get => _type; set => _type = value; }
        public DateTime date { get => _date; set => _date = value; }
        /// <summary>
        /// The two amounts are kept separately; no net value is derived from them here, so any
        /// balance (for example input 100 minus output 40 giving 60) must be computed by the
        /// caller.
        /// </summary>
        public double input { get => _input; set => _input = value; }
        public double output { get => _output; set => _output = value; }
        public string type_pay { get => _type_pay; set => _type_pay = value; }
        public string bian { get => _bian; set => _bian = value; }
        public string branch { get => _branch; set => _branch = value; }

        /// <summary>
        /// Takes all nine values in field order and assigns them through the properties, which only
        /// write their backing fields; nulls, empty strings, negative or NaN amounts are stored
        /// unchanged.
        /// </summary>
        public DailyReportBill(String id, String no, String type, DateTime date, Double input, Double output, String type_pay, String bian, String branch)
        {
            this.id = id;
            this.no = no;
            this.type = type;
            this.date = date;
            this.input = input;
            this.output = output;
            this.type_pay = type_pay;
            this.bian = bian;
            this.branch = branch;
        }
    }

    /// <summary>
    /// Holds one item's total quantity together with its symbol, store, unit and branch as plain
    /// settable values.
    /// </summary>
    public class DailyReportItems
    {
        private String _item, _symbol, _store;
        private Double _total;
        private String _unit, _branch;

        public string item { get => _item; set => _item = value; }
        public string symbol { get => _symbol; set => _symbol = value; }
        public string store { get => _store; set => _store = value; }
        public double total { get => _total; set => _total = value; }
        public string unit { get => _unit; set => _unit = value; }
        public string branch { get => _branch; set => _branch = value; }

        /// <summary>
        /// Assignment order (store before symbol) has no effect because each property only writes
        /// its own field; any value, including null, is kept as passed.
        /// </summary>
        public DailyReportItems(String item, String symbol, String store, Double total, String unit, String branch)
        {
            this.item = item;
            this.store = store;
            this.symbol = symbol;
            this.total = total;
            this.unit = unit;
            this.branch = branch;
        }
    }

    /// <summary>
    /// Same shape as DailyReportBill, but carries the amounts da and mad and a notice instead of
    /// the payment fields.
    /// </summary>
    public class DailyReportSanad
    {
        private String _id, _no, _type;
        private DateTime _date;
        private Double _da, _mad;
        private String _notice, _branch;

        public string id { get => _id; set => _id = value; }
        public string no { get => _no; set => _no = value; }
        public string type { get => _type; set => _type = value; }
        public DateTime date { get => _date; set => _date = value; }
        public double da { get => _da; set => _da = value; }
        public double mad { get => _mad; set => _mad = value; }
        public string notice { get => _notice; set => _notice = value; }
        public string branch { get => _branch; set => _branch = value; }

        /// <summary>
        /// Every argument is copied straight into its property with no validation, so the object
        /// reflects the caller's values exactly.
        /// </summary>
        public DailyReportSanad(String id, String no, String type, DateTime date, Double da, Double mad, String notice, String branch)
        {
            this.id = id;
            this.no = no;
            this.type = type;
            this.date = date;
            this.da = da;
            this.mad = mad;
            this.notice = notice;
            this.branch = branch;
        }
    }
}
