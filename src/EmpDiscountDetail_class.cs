/*
 * Holds one discount instalment in memory behind pass-through properties. The single constructor
 * takes every field, so a caller must pass an id even for an instalment that has no stored id yet.
 */
using System;

namespace Melrero
{
    /// <summary>
    /// One instalment of an employee's discount (tbl_emp_discount_detail).
    /// </summary>
    public class EmpDiscountDetail_class
    {
        private int _id;
        private int _id_emp_discount;
        private double _payment;
        private int _num_payment;
        /// <summary>
        /// A DateTime is a value type, so this is never null; when default is passed it holds
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _paymentdate;
        private bool _is_calculate;
        private string _bian;

        public int id { get => _id; set => _id = value; }
        public int id_emp_discount { get => _id_emp_discount; set => _id_emp_discount = value; }
        public double payment { get => _payment; set => _payment = value; }
        public int num_payment { get => _num_payment; set => _num_payment = value; }
        public DateTime paymentdate { get => _paymentdate; set => _paymentdate = value; }
        public bool is_calculate { get => _is_calculate; set => _is_calculate = value; }
        public string bian { get => _bian; set => _bian = value; }

        /// <summary>
        /// id comes fifth, after paymentdate, not first as in the other row classes here, so
        /// positional calls must follow this order.
        /// </summary>
        public EmpDiscountDetail_class(int id_emp_discount, double payment, int num_payment, DateTime paymentdate, int id, bool is_calculate, string bian)
        {
            this._id_emp_discount = id_emp_discount;
            this._payment = payment;
            this._num_payment = num_payment;
            this._paymentdate = paymentdate;
            this._id = id;
            this._is_calculate = is_calculate;
            this._bian = bian;
        }
    }
}
