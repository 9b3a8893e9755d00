/*
 * Carries one open debt row as plain data, set by the constructor and changeable through the
 * setters; nothing here reads or writes the database.
 */
using System;

namespace Melrero
{
    /// <summary>
    /// An open debt of a client: a bill (f_type_id 1) or an opening voucher (2), with its total,
    /// what is paid and what remains.
    /// </summary>
    public class SandBill
    {
        private int _f_id;
        private int _f_num;
        private int _f_type_id;
        private string _f_type;
        private DateTime _f_date;
        private double _f_safi;
        private double _f_payment;
        private double _f_remain;

        public int f_id { get => _f_id; set => _f_id = value; }
        public int f_num { get => _f_num; set => _f_num = value; }
        public int f_type_id { get => _f_type_id; set => _f_type_id = value; }
        public string f_type { get => _f_type; set => _f_type = value; }
        public DateTime f_date { get => _f_date; set => _f_date = value; }
        public double f_safi { get => _f_safi; set => _f_safi = value; }
        public double f_payment { get => _f_payment; set => _f_payment = value; }
        public double f_remain { get => _f_remain; set => _f_remain = value; }

        /// <summary>
        /// f_remain is stored as passed, not derived: with f_safi 100 and f_payment 30 the object
        /// holds whatever f_remain was given, so callers must keep the three consistent. f_type is
        /// a separate string alongside f_type_id and is never checked against it.
        /// </summary>
        public SandBill(int f_id, int f_num, int f_type_id, string f_type, DateTime f_date, double f_safi, double f_payment, double f_remain)
        {
            this._f_id = f_id;
            this._f_num = f_num;
            this._f_type_id = f_type_id;
            this._f_type = f_type;
            this._f_date = f_date;
            this._f_safi = f_safi;
            this._f_payment = f_payment;
            this._f_remain = f_remain;
        }
    }
}
