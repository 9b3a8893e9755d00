/*
 * Three plain record classes hold the values of one movement row each: MoveDen, MoveMadMak and
 * PartnerMove. Each class keeps its values in private backing fields, exposes them through public
 * get/set properties, and has one constructor that sets every property. Nothing is validated or
 * converted: amounts are kept as strings, and any value, including null, is stored exactly as
 * passed. MoveDen and MoveMadMak keep the date as a DateTime, while PartnerMove keeps it as a
 * string, so a caller formats or parses it.
 */
using System;

namespace Melrero
{
    /// <summary>
    /// Movement row with client, win and lose fields; all properties can be changed after
    /// construction.
    /// </summary>
    public class MoveDen
    {
        private string _id;
        private string _sanad_no;
        private string _client;
        private string _bian;
        private string _win;
        private string _lose;
        /// <summary>
        /// The only field typed as DateTime; it defaults to DateTime.MinValue until the constructor
        /// sets it.
        /// </summary>
        private DateTime _date;
        private string _branch;
        private string _user;
        private string _notice;

        public string id { get { return _id; } set { _id = value; } }
        public string sanad_no { get { return _sanad_no; } set { _sanad_no = value; } }
        public string client { get { return _client; } set { _client = value; } }
        public string bian { get { return _bian; } set { _bian = value; } }
        public string win { get { return _win; } set { _win = value; } }
        public string lose { get { return _lose; } set { _lose = value; } }
        public DateTime date { get { return _date; } set { _date = value; } }
        public string branch { get { return _branch; } set { _branch = value; } }
        public string user { get { return _user; } set { _user = value; } }
        public string notice { get { return _notice; } set { _notice = value; } }

        /// <summary>
        /// Parameters follow the same order as the fields, and each one is assigned through its
        /// property setter.
        /// </summary>
        public MoveDen(string id, string sanad_no, string client, string bian, string win, string lose, DateTime date, string branch, string user, string notice)
        {
            this.id = id;
            this.sanad_no = sanad_no;
            this.client = client;
            this.bian = bian;
            this.win = win;
            this.lose = lose;
            this.date = date;
            this.branch = branch;
            this.user = user;
            this.notice = notice;
        }
    }//end Klas

    /// <summary>
    /// Has the same shape and field order as MoveDen, but with type, mad and mak in place of
    /// client, win and lose.
    /// </summary>
    public class MoveMadMak
    {
        private string _id;
        private string _sanad_no;
        private string _type;
        private string _bian;
        private string _mad;
        private string _mak;
        private DateTime _date;
        private string _branch;
        private string _user;
        private string _notice;

        public string id { get { return _id; } set { _id = value; } }
        public string sanad_no { get { return _sanad_no; } set { _sanad_no = value; } }
        public string type { get { return _type; } set { _type = value; } }
        public string bian { get { return _bian; } set { _bian = value; } }
        public string mad { get { return _mad; } set { _mad = value; } }
        public string mak { get { return _mak; } set { _mak = value; } }
        public DateTime date { get { return _date; } set { _date = value; } }
        public string branch { get { return _branch; } set { _branch = value; } }
        public string user { get { return _user; } set { _user = value; } }
        public string notice { get { return _notice; } set { _notice = value; } }

        /// <summary>
        /// Parameter order matches the field order, so the sixth argument is mak and the fifth is
        /// mad.
        /// </summary>
        public MoveMadMak(string id, string sanad_no, string type, string bian, string mad, string mak, DateTime date,
            string branch, string user, string notice)
        {
            this.id = id;
            this.sanad_no = sanad_no;
            this.type = type;
            this.bian = bian;
            this.mad = mad;
            this.mak = mak;
            this.date = date;
            this.branch = branch;
            this.user = user;
            this.notice = notice;
        }
    }//end Klas

    /// <summary>
    /// Unlike the other two classes, it is internal, so only this assembly can use it, and every
    /// field, including the date, is a string.
    /// </summary>
    internal class PartnerMove
    {
        private string _sand_number;
        private string _type;
        /// <summary>
        /// Stored as text with no parsing, so the format is whatever the caller supplies.
        /// </summary>
        private string _date;
        private string _iso;
        private string _mad;
        private string _da;
        private string _branch;
        private string _notice;
        private string _id;

        public string sand_number { get { return _sand_number; } set { _sand_number = value; } }
        public string type { get { return _type; } set { _type = value; } }
        public string date { get { return _date; } set { _date = value; } }
        public string iso { get { return _iso; } set { _iso = value; } }
        public string mad { get { return _mad; } set { _mad = value; } }
        public string da { get { return _da; } set { _da = value; } }
        public string branch { get { return _branch; } set { _branch = value; } }
        public string notice { get { return _notice; } set { _notice = value; } }
        public string id { get { return _id; } set { _id = value; } }

        /// <summary>
        /// The argument order differs from the other two constructors: sand_number comes first and
        /// id comes last, so callers must not reuse their argument order.
        /// </summary>
        public PartnerMove(string sand_number, string type, string date, string iso,
            string mad, string da, string branch, string notice, string id)
        {
            this.sand_number = sand_number;
            // The setters are independent of each other, so assigning date before type has no
            // effect on the result.
            this.date = date;
            this.type = type;
            this.iso = iso;
            this.mad = mad;
            this.da = da;
            this.branch = branch;
            this.notice = notice;
            this.id = id;
        }
    }//end Class
}
