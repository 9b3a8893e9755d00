/*
 * Plain data holder that keeps a type, a client, a payment amount and date, a currency name, id
 * and value, and a record id. The constructor assigns every field through its property with no
 * validation or conversion, so callers read back exactly what they passed in.
 */
using System;

namespace Melrero
{
    public class TakMos
    {
        string _type;
        string _client;
        double _payment;
        DateTime _date;
        string _curr_name;
        int _curr_id;
        double _curr_value;
        int _id;

        public string type { get => _type; set => _type = value; }
        public string client { get => _client; set => _client = value; }
        public double payment { get => _payment; set => _payment = value; }
        public DateTime date { get => _date; set => _date = value; }
        public string curr_name { get => _curr_name; set => _curr_name = value; }
        public int curr_id { get => _curr_id; set => _curr_id = value; }
        public double curr_value { get => _curr_value; set => _curr_value = value; }
        public int id { get => _id; set => _id = value; }

        public TakMos(string type, string client, double payment, DateTime date, string curr_name, int curr_id, double curr_value, int id)
        {
            this.type = type;
            this.client = client;
            this.payment = payment;
            this.date = date;
            this.curr_name = curr_name;
            this.curr_id = curr_id;
            this.curr_value = curr_value;
            this.id = id;
        }

       
    }
}
