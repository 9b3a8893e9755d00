using System;

namespace Melrero
{
    /// <summary>
    /// A bill's move (a row of tbl_bill_mov without its bill): who did what to the bill and when.
    /// The bill classes insert it with the bill's id.
    /// </summary>
    public class move_bill_class
    {
        private int _f_user_id;
        private int _f_move_type;
        private DateTime _f_date;

        public int f_user_id { get => _f_user_id; set => _f_user_id = value; }
        public int f_move_type { get => _f_move_type; set => _f_move_type = value; }
        public DateTime f_date { get => _f_date; set => _f_date = value; }

        public move_bill_class(int f_user_id, int f_move_type, DateTime f_date)
        {
            this._f_user_id = f_user_id;
            this._f_move_type = f_move_type;
            this._f_date = f_date;
        }
    }
}
