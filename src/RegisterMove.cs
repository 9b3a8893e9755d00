/*
 * Holds one record of nine values: a DateTime date and eight strings, including time. The single
 * constructor sets all of them, and plain properties expose them. date and time are stored
 * separately, and nothing here derives one from the other or checks that they agree.
 */
using System;

namespace Melrero
{
    class RegisterMove
    {
        /// <summary>
        /// All nine fields are written only through the constructor or the setters. Any field left
        /// unassigned stays null, or DateTime.MinValue for date.
        /// </summary>
        private string _branch;
        private string _type_move;
        private DateTime _date;
        private string _time;
        private string _bian;
        private string _windows_name;
        private string _user;
        private string _computer;
        private string _mac;

        public string branch
        {
            get { return _branch; }
            set { _branch = value; }
        }
        public string type_move
        {
            get { return _type_move; }
            set { _type_move = value; }
        }

        public DateTime date
        {
            get { return _date; }
            set { _date = value; }
        }
        public string time
        {
            get { return _time; }
            set { _time = value; }
        }
        public string bian
        {
            get { return _bian; }
            set { _bian = value; }
        }
        public string windows_name
        {
            get { return _windows_name; }
            set { _windows_name = value; }
        }
        public string user
        {
            get { return _user; }
            set { _user = value; }
        }
        public string computer
        {
            get { return _computer; }
            set { _computer = value; }
        }
        public string mac
        {
            get { return _mac; }
            set { _mac = value; }
        }

        /// <summary>
        /// All nine arguments are required and are stored as given. Null strings stay null, and an
        /// empty time string is kept even when date carries a time of day.
        /// </summary>
        public RegisterMove(string branch, string type_move, DateTime date, string time, string bian, string windows_name,
            string user, string computer, string mac)
        {
            this.branch = branch;
            this.type_move = type_move;
            this.date = date;
            this.time = time;
            this.bian = bian;
            this.windows_name = windows_name;
            this.user = user;
            this.computer = computer;
            this.mac = mac;

        }
    }
}
