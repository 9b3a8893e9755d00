/*
 * Holds one backup settings row in memory: two backup paths and two switches, one for backing up
 * on close and one for asking first. It does no database work itself. Callers fill it through one
 * of the two constructors and read it back through the properties.
 */
namespace Melrero
{
    /// <summary>
    /// The backup settings row (tbl_backup_setting). ask_when_close is stored in the column
    /// ask_when_back.
    /// </summary>
    public class Back_setting
    {
        private int _id;
        private string _back_path1;
        private string _back_path2;
        private bool _back_when_close;
        private bool _ask_when_close;

        public int id { get => _id; set => _id = value; }
        public string back_path1 { get => _back_path1; set => _back_path1 = value; }
        public string back_path2 { get => _back_path2; set => _back_path2 = value; }
        public bool back_when_close { get => _back_when_close; set => _back_when_close = value; }
        public bool ask_when_close { get => _ask_when_close; set => _ask_when_close = value; }

        /// <summary>
        /// Leaves id at its default of 0. The other constructor takes the row id as well.
        /// </summary>
        public Back_setting(string back_path1, string back_path2, bool back_when_close, bool ask_when_close)
        {
            this._back_path1 = back_path1;
            this._back_path2 = back_path2;
            this._back_when_close = back_when_close;
            this._ask_when_close = ask_when_close;
        }

        public Back_setting(int id, string back_path1, string back_path2, bool back_when_close, bool ask_when_close)
        {
            this._id = id;
            this._back_path1 = back_path1;
            this._back_path2 = back_path2;
            this._back_when_close = back_when_close;
            this._ask_when_close = ask_when_close;
        }
    }
}
