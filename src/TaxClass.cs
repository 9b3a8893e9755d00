/*
 * Holds one tax row as plain data; no tax amount is computed here.
 */
namespace Melrero
{
    /// <summary>
    /// A tax row (tbl_tax): a percentage or a fixed value.
    /// </summary>
    public class TaxClass
    {
        private int _id;
        private string _tax_name;
        private bool _is_percent;
        private float _tax_percent;
        private float _tax_value;

        public int id { get => _id; set => _id = value; }
        public string tax_name { get => _tax_name; set => _tax_name = value; }
        public bool is_percent { get => _is_percent; set => _is_percent = value; }
        public float tax_percent { get => _tax_percent; set => _tax_percent = value; }
        public float tax_value { get => _tax_value; set => _tax_value = value; }

        /// <summary>
        /// tax_percent and tax_value are both stored whatever is_percent says, so a reader must
        /// pick one by the flag. As floats they keep about seven significant digits, so a rate like
        /// 14.3 is held as the nearest float, not exactly.
        /// </summary>
        public TaxClass(int id, string tax_name, bool is_percent, float tax_percent, float tax_value)
        {
            this._id = id;
            this._tax_name = tax_name;
            this._is_percent = is_percent;
            this._tax_percent = tax_percent;
            this._tax_value = tax_value;
        }
    }
}
