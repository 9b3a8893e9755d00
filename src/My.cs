
/*
 * Carries nineteen values, all held as strings and set together by one constructor that copies
 * each argument into the property of the same name; the properties stay settable afterwards.
 * Because every value is text, any parsing into numbers is left to the code that reads them.
 */
namespace Melrero
{
    public class My
    {
        public string price_type { get; set; }
        public string user { get; set; }
        public string branch { get; set; }
        public string store { get; set; }
        public string curr { get; set; }
        public string bill_no { get; set; }
        public string penDis { get; set; }
        public string penExtra { get; set; }
        public string billDis { get; set; }
        public string billExtra { get; set; }
        public string sumPen { get; set; }
        public string sumSafi { get; set; }
        public string currArabic { get; set; }
        public string client { get; set; }
        public string mandob { get; set; }
        public string point_num { get; set; }
        public string bian { get; set; }
        public string numpen { get; set; }
        public string sumvalue { get; set; }
        /// <summary>
        /// Arguments are matched only by position and all nineteen are strings, so swapping two of
        /// them still compiles; each is stored as given, with no check for null or empty text.
        /// </summary>
        public My(string price_type, string user, string branch, string store,
            string curr, string bill_no, string penDis, string penExtra, string billDis, string billExtra
            , string sumPen, string sumSafi, string currArabic, string client, string mandob, string point_num,string bian, string numpen, string sumvalue)
        {
            this.price_type = price_type;
            this.user = user;
            this.branch = branch;
            this.store = store;
            this.curr = curr;
            this.bill_no = bill_no;
            this.penDis = penDis;
            this.penExtra = penExtra;
            this.billDis = billDis;
            this.billExtra = billExtra;
            this.sumPen = sumPen;
            this.sumSafi = sumSafi;
            this.currArabic = currArabic;
            this.client = client;
            this.mandob = mandob;
            this.point_num = point_num;
            this.bian = bian;
            this.numpen = numpen;
            this.sumvalue = sumvalue;

        }


    }
}
