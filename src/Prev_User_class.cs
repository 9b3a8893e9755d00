namespace Melrero
{
    /// <summary>
    /// A user's privilege row (tbl_prev_user). is_prev_active is kept as the text read from the
    /// bit column ('True' or 'False').
    /// </summary>
    public class Prev_User_class
    {
        private int _id;
        private int _id_prev;
        private int _id_user;
        private string _is_prev_active;

        public int id { get => _id; set => _id = value; }
        public int id_prev { get => _id_prev; set => _id_prev = value; }
        public int id_user { get => _id_user; set => _id_user = value; }
        public string is_prev_active { get => _is_prev_active; set => _is_prev_active = value; }

        public Prev_User_class(int id, int id_prev, int id_user, string is_prev_active)
        {
            this._id = id;
            this._id_prev = id_prev;
            this._id_user = id_user;
            this._is_prev_active = is_prev_active;
        }
    }
}
