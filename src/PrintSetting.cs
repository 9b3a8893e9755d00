/*
 * Holds print settings as plain values: a logo as raw bytes, contact and identity strings, three
 * integer sizes, an autoprint switch, notice and address texts, and num_print. All properties are
 * bare get/set over their fields, with no validation. The two constructors take the same 16 values
 * in the same order, with id first in the second one. The first constructor leaves id at 0.
 */
namespace Melrero
{
    class PrintSetting
    {
        /// <summary>
        /// Only the array reference is stored, so the caller's array is not copied. Later writes
        /// into that array show up through bufferlogo, and null is accepted as is.
        /// </summary>
        private byte[] _bufferlogo;

        public byte[] bufferlogo
        {
            get { return _bufferlogo; }
            set { _bufferlogo = value; }
        }
        /// <summary>
        /// company and the phone, mobile and fax strings accept null or empty values, and nothing
        /// here formats or checks them.
        /// </summary>
        private string _company;

        public string company
        {
            get { return _company; }
            set { _company = value; }
        }
        private string _phone1;

        public string phone1
        {
            get { return _phone1; }
            set { _phone1 = value; }
        }
        private string _phone2;

        public string phone2
        {
            get { return _phone2; }
            set { _phone2 = value; }
        }

        
        private string _mobile1;

        public string mobile1
        {
            get { return _mobile1; }
            set { _mobile1 = value; }
        }
        private string _mobile2;

        public string mobile2
        {
            get { return _mobile2; }
            set { _mobile2 = value; }
        }

        private string _fax;

        public string fax
        {
            get { return _fax; }
            set { _fax = value; }
        }
        /// <summary>
        /// segelT and segelS are kept as free strings with no length or format check.
        /// </summary>
        private string _segelT;

        public string segelT
        {
            get { return _segelT; }
            set { _segelT = value; }
        }
        private string _segelS;

        public string segelS
        {
            get { return _segelS; }
            set { _segelS = value; }
        }

        
        /// <summary>
        /// billsize, sanadsize and defaultsize are independent ints. Nothing requires defaultsize
        /// to equal either of the other two, or any of them to be positive.
        /// </summary>
        private int _billsize;

        public int billsize
        {
            get { return _billsize; }
            set { _billsize = value; }
        }

        private int _sanadsize;

        public int sanadsize
        {
            get { return _sanadsize; }
            set { _sanadsize = value; }
        }
        private int _defaultsize;

        public int defaultsize
        {
            get { return _defaultsize; }
            set { _defaultsize = value; }
        }

        private bool _autoprint;

        public bool autoprint
        {
            get { return _autoprint; }
            set { _autoprint = value; }
        }

        private string _notice;

        public string notice
        {
            get { return _notice; }
            set { _notice = value; }
        }
        private string _address;

        public string address
        {
            get { return _address; }
            set { _address = value; }
        }

        /// <summary>
        /// num_print is stored as given, so 0 or a negative value reaches any caller that uses it
        /// unchanged.
        /// </summary>
        private int _num_print;

        public int num_print
        {
            get { return _num_print; }
            set { _num_print = value; }
        }
        /// <summary>
        /// id is declared last but comes first in the second constructor's parameter list.
        /// Arguments therefore match by position in the list, not by declaration order.
        /// </summary>
        private int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The parameter order differs from the field order. fax comes before segelT and segelS,
        /// and the three sizes come before autoprint, notice, address and num_print. A call that
        /// follows the declaration order instead would put values into the wrong members wherever
        /// the types happen to match.
        /// </summary>
        public PrintSetting(byte[] bufferlogo, string company, string phone1, string phone2, string mobile1, string mobile2,string fax,
             string segelT, string segelS, int billsize, int sanadsize, int defaultsize, bool autoprint, string notice,string address,int num_print)
        {
            this.bufferlogo = bufferlogo;
            this.company = company;
            this.phone1 = phone1;
            this.phone2 = phone2;
            this.mobile1 = mobile1;
            this.mobile2 = mobile2;
            this.fax = fax;
            this.segelT = segelT;
            this.segelS = segelS;
            this.billsize = billsize;
            this.sanadsize = sanadsize;
            this.defaultsize = defaultsize;
            this.autoprint = autoprint;
            this.notice = notice;
            this.address=address;
            this.num_print = num_print;
        }
        public PrintSetting(int id,byte[] bufferlogo, string company, string phone1, string phone2, string mobile1, string mobile2, string fax,
            string segelT, string segelS, int billsize, int sanadsize, int defaultsize, bool autoprint, string notice, string address,int num_print)
        {
            this.id = id;
            this.bufferlogo = bufferlogo;
            this.company = company;
            this.phone1 = phone1;
            this.phone2 = phone2;
            this.mobile1 = mobile1;
            this.mobile2 = mobile2;
            this.fax = fax;
            this.segelT = segelT;
            this.segelS = segelS;
            this.billsize = billsize;
            this.sanadsize = sanadsize;
            this.defaultsize = defaultsize;
            this.autoprint = autoprint;
            this.notice = notice;
            this.address = address;
            this.num_print = num_print;
        }
    }
}
