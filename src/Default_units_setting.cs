/*
 * Holds one default unit's name and its rate as a double. It has no database or UI code of its
 * own.
 */
namespace Melrero
{
    /// <summary>
    /// One default unit (tbl_default_units_setting) offered to new items, with its rate.
    /// </summary>
    public class Default_units_setting
    {
        private int _id;
        private string _f_unit_name;
        private double _f_unit_rate;

        public int id { get => _id; set => _id = value; }
        public string f_unit_name { get => _f_unit_name; set => _f_unit_name = value; }
        public double f_unit_rate { get => _f_unit_rate; set => _f_unit_rate = value; }

        /// <summary>
        /// Leaves id at 0; the other constructor sets it too. The rate is not checked, so 0 or a
        /// negative value is kept as given.
        /// </summary>
        public Default_units_setting(string f_unit_name, double f_unit_rate)
        {
            this._f_unit_name = f_unit_name;
            this._f_unit_rate = f_unit_rate;
        }

        public Default_units_setting(int id, string f_unit_name, double f_unit_rate)
        {
            this._id = id;
            this._f_unit_name = f_unit_name;
            this._f_unit_rate = f_unit_rate;
        }
    }
}
