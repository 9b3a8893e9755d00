using System;

namespace Melrero
{
    /// <summary>
    /// A salary due to an employee, from a calculation row (id is tbl_calculate.id), as the
    /// salary voucher takes it.
    /// </summary>
    public class SalaryMos
    {
        private int _id;
        private string _emp;
        private double _curr_value;
        private string _curr_name;
        private DateTime _date;
        private double _payment;
        private string _branch;

        public int id { get => _id; set => _id = value; }
        public string emp { get => _emp; set => _emp = value; }
        public double curr_value { get => _curr_value; set => _curr_value = value; }
        public string curr_name { get => _curr_name; set => _curr_name = value; }
        public DateTime date { get => _date; set => _date = value; }
        public double payment { get => _payment; set => _payment = value; }
        public string branch { get => _branch; set => _branch = value; }
    }
}
