/*
 * Holds one tak detail row: its own id, the parent tak id, a payment, a date and a bian text.
 * Tak_class reads payment, date and bian when it writes rows, and uses id to pick the row in
 * update_no_del. The four-argument constructor leaves tak_id at 0; Tak_class never reads tak_id
 * and writes the parent id from its own value instead.
 */
using System;
using System.Data.SqlClient;


namespace Melrero
{
    class Tak_detail_class
    {

        int _id;

        int f_tak_id;

        double f_payment;

        DateTime f_date;

        string f_bian;



        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public int tak_id
        {
            get { return f_tak_id; }
            set { f_tak_id = value; }
        }
        public double payment
        {
            get { return f_payment; }
            set { f_payment = value; }
        }
        public DateTime date
        {
            get { return f_date; }
            set { f_date = value; }
        }
        public string bian
        {
            get { return f_bian; }
            set { f_bian = value; }
        }

        public Tak_detail_class(int id, double payment, DateTime date, string bian)
        {
            this.id = id;
            this.payment = payment;
            this.date = date;
            this.bian = bian;
        }

        public Tak_detail_class(int id, int tak_id, double payment, DateTime date, string bian)
        {
            this.id = id;
            this.tak_id = tak_id;
            this.payment = payment;
            this.date = date;
            this.bian = bian;
        }
    }


}
