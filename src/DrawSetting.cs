/*
 * Holds one cash drawer settings record in memory, with a pass-through property for each field.
 * Two constructors fill it: one leaves id at its default of 0, the other takes an explicit id.
 */
namespace Melrero
{
    /// <summary>
    /// The cash drawer settings row (tbl_draw_setting): how the drawer is connected, its port
    /// and its printer.
    /// </summary>
    public class DrawSetting
    {
        private int _id;
        private int _connection_index;
        private string _com_name;
        private string _printer_name;

        public int id { get => _id; set => _id = value; }
        public int connection_index { get => _connection_index; set => _connection_index = value; }
        public string com_name { get => _com_name; set => _com_name = value; }
        public string printer_name { get => _printer_name; set => _printer_name = value; }

        /// <summary>
        /// id stays 0 here until the id property is assigned.
        /// </summary>
        public DrawSetting(int connection_index, string com_name, string printer_name)
        {
            this._connection_index = connection_index;
            this._com_name = com_name;
            this._printer_name = printer_name;
        }

        /// <summary>
        /// Sets all four fields, id included, in the order they are declared.
        /// </summary>
        public DrawSetting(int id, int connection_index, string com_name, string printer_name)
        {
            this._id = id;
            this._connection_index = connection_index;
            this._com_name = com_name;
            this._printer_name = printer_name;
        }
    }
}
