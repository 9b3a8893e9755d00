/*
 * Carries one record as plain data, with every value except date held as a string, including id,
 * input and output, so no parsing or arithmetic happens here. The constructor copies each argument
 * into its matching property.
 */
namespace Melrero
{
    public class Box
    {
        private string _id;
        private string _sanad_no;
        private string _type;
        private string _iso;
        /// <summary>
        /// date is the only typed value; time is kept separately as text, so combining the two is
        /// left to the caller.
        /// </summary>
        private System.DateTime _date;
        public string id { get => _id; set => _id = value; }
        public string sanad_no { get => _sanad_no; set => _sanad_no = value; }
        public string type { get => _type; set => _type = value; }
        public string iso { get => _iso; set => _iso = value; }
        public System.DateTime date { get => _date; set => _date = value; }
        private string _time;
        public string time { get => _time; set => _time = value; }
        private string _output;
        public string output { get => _output; set => _output = value; }
        private string _input;
        public string input { get => _input; set => _input = value; }
        private string _ras;
        public string ras { get => _ras; set => _ras = value; }
        private string _bian;
        public string bian { get => _bian; set => _bian = value; }
        private string _branch;
        public string branch { get => _branch; set => _branch = value; }
        private string _user;
        public string user { get => _user; set => _user = value; }
        private string _who;
        public string who { get => _who; set => _who = value; }


        /// <summary>
        /// Parameters list input before output, the reverse of the field declarations, so callers
        /// passing values by position must follow this order or the two amounts swap without any
        /// error.
        /// </summary>
        public Box(string id, string sanad_no, string type, string iso, System.DateTime date,
            string time, string input, string output, string ras, string bian,string branch,string user,string who)
        {
            this.id = id;
            this.sanad_no = sanad_no;
            this.type = type;
            this.iso = iso;
            this.date = date;
            this.time = time;
            this.input = input;
            this.output = output;
            this.ras = ras;
            this.bian = bian;
            this.branch = branch;
            this.user = user;
            this.who = who;
        }
    }
}
