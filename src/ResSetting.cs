/*
 * Holds one settings row as plain data for other code to read or write; nothing here touches the
 * database. Two constructors take the same twenty values in the same order: one has a leading id,
 * and the other leaves id at 0. Each int value sits next to its bool switch, and the two are
 * stored independently, so a value is kept even when its switch is off.
 */
namespace Melrero
{
    /// <summary>
    /// The restaurant settings row (tbl_rest_setting): order alarms, reservations, the five
    /// service items and the size of the table buttons.
    /// </summary>
    public class ResSetting
    {
        /// <summary>
        /// Set only by the second constructor or by the id setter.
        /// </summary>
        private int _id;
        /// <summary>
        /// first_order and second_order get no range check, so zero or negative values pass through
        /// unchanged.
        /// </summary>
        private bool _is_alarm_first_order;
        private int _first_order;
        private bool _is_alarm_second_order;
        private int _second_order;
        private bool _is_close_when_print;
        private bool _is_print_when_close;
        private bool _is_show_empty_hole;
        /// <summary>
        /// is_remove_haj and remove_haj are kept apart like the order alarms; changing one never
        /// alters the other.
        /// </summary>
        private bool _is_remove_haj;
        private int _remove_haj;
        private bool _is_dis_by_group;
        /// <summary>
        /// Five fixed item slots rather than a list. Nothing here marks a slot as unused, so what
        /// counts as empty is left to the code that reads them.
        /// </summary>
        private int _f_item_id1;
        private int _f_item_id2;
        private int _f_item_id3;
        private int _f_item_id4;
        private int _f_item_id5;
        private bool _is_print_items;
        /// <summary>
        /// Button width, height and font size are plain ints with no minimum; 0 or negative values
        /// are stored as given.
        /// </summary>
        private int _table_w;
        private int _table_h;
        private int _table_font;
        private bool _is_active_tax;

        public int id { get => _id; set => _id = value; }
        public bool is_alarm_first_order { get => _is_alarm_first_order; set => _is_alarm_first_order = value; }
        public int first_order { get => _first_order; set => _first_order = value; }
        public bool is_alarm_second_order { get => _is_alarm_second_order; set => _is_alarm_second_order = value; }
        public int second_order { get => _second_order; set => _second_order = value; }
        public bool is_close_when_print { get => _is_close_when_print; set => _is_close_when_print = value; }
        public bool is_print_when_close { get => _is_print_when_close; set => _is_print_when_close = value; }
        public bool is_show_empty_hole { get => _is_show_empty_hole; set => _is_show_empty_hole = value; }
        public bool is_remove_haj { get => _is_remove_haj; set => _is_remove_haj = value; }
        public int remove_haj { get => _remove_haj; set => _remove_haj = value; }
        public bool is_dis_by_group { get => _is_dis_by_group; set => _is_dis_by_group = value; }
        public int f_item_id1 { get => _f_item_id1; set => _f_item_id1 = value; }
        public int f_item_id2 { get => _f_item_id2; set => _f_item_id2 = value; }
        public int f_item_id3 { get => _f_item_id3; set => _f_item_id3 = value; }
        public int f_item_id4 { get => _f_item_id4; set => _f_item_id4 = value; }
        public int f_item_id5 { get => _f_item_id5; set => _f_item_id5 = value; }
        public bool is_print_items { get => _is_print_items; set => _is_print_items = value; }
        public int table_w { get => _table_w; set => _table_w = value; }
        public int table_h { get => _table_h; set => _table_h = value; }
        public int table_font { get => _table_font; set => _table_font = value; }
        public bool is_active_tax { get => _is_active_tax; set => _is_active_tax = value; }

        /// <summary>
        /// Leaves id at 0. Most parameters are bool or int, so a swapped pair still compiles; for
        /// example, exchanging table_w and table_h gives buttons with their sides reversed.
        /// </summary>
        public ResSetting(bool is_alarm_first_order, int first_order, bool is_alarm_second_order, int second_order, bool is_close_when_print, bool is_print_when_close, bool is_show_empty_hole, bool is_remove_haj, int remove_haj, bool is_dis_by_group, int f_item_id1, int f_item_id2, int f_item_id3, int f_item_id4, int f_item_id5, bool is_print_items, int table_w, int table_h, int table_font, bool is_active_tax)
        {
            this._is_alarm_first_order = is_alarm_first_order;
            this._first_order = first_order;
            this._is_alarm_second_order = is_alarm_second_order;
            this._second_order = second_order;
            this._is_close_when_print = is_close_when_print;
            this._is_print_when_close = is_print_when_close;
            this._is_show_empty_hole = is_show_empty_hole;
            this._is_remove_haj = is_remove_haj;
            this._remove_haj = remove_haj;
            this._is_dis_by_group = is_dis_by_group;
            this._f_item_id1 = f_item_id1;
            this._f_item_id2 = f_item_id2;
            this._f_item_id3 = f_item_id3;
            this._f_item_id4 = f_item_id4;
            this._f_item_id5 = f_item_id5;
            this._is_print_items = is_print_items;
            this._table_w = table_w;
            this._table_h = table_h;
            this._table_font = table_font;
            this._is_active_tax = is_active_tax;
        }

        /// <summary>
        /// Assigns the same twenty values as the first constructor plus id, in separate code, so a
        /// field added to one constructor must also be added to the other.
        /// </summary>
        public ResSetting(int id, bool is_alarm_first_order, int first_order, bool is_alarm_second_order, int second_order, bool is_close_when_print, bool is_print_when_close, bool is_show_empty_hole, bool is_remove_haj, int remove_haj, bool is_dis_by_group, int f_item_id1, int f_item_id2, int f_item_id3, int f_item_id4, int f_item_id5, bool is_print_items, int table_w, int table_h, int table_font, bool is_active_tax)
        {
            this._id = id;
            this._is_alarm_first_order = is_alarm_first_order;
            this._first_order = first_order;
            this._is_alarm_second_order = is_alarm_second_order;
            this._second_order = second_order;
            this._is_close_when_print = is_close_when_print;
            this._is_print_when_close = is_print_when_close;
            this._is_show_empty_hole = is_show_empty_hole;
            this._is_remove_haj = is_remove_haj;
            this._remove_haj = remove_haj;
            this._is_dis_by_group = is_dis_by_group;
            this._f_item_id1 = f_item_id1;
            this._f_item_id2 = f_item_id2;
            this._f_item_id3 = f_item_id3;
            this._f_item_id4 = f_item_id4;
            this._f_item_id5 = f_item_id5;
            this._is_print_items = is_print_items;
            this._table_w = table_w;
            this._table_h = table_h;
            this._table_font = table_font;
            this._is_active_tax = is_active_tax;
        }
    }
}
