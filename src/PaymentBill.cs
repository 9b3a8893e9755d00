/*
 * Holds one allocation of a payment as plain data: which bill by id and number, how much is paid,
 * what remains, and the type.
 */
namespace Melrero
{
    /// <summary>
    /// The part of a voucher that pays one open bill (type_id 1) or opening voucher.
    /// </summary>
    public class PaymentBill
    {
        private int _bill_id;
        private int _bill_num;
        private double _payment;
        private double _remain;
        private int _type_id;

        public int bill_id { get => _bill_id; set => _bill_id = value; }
        public int bill_num { get => _bill_num; set => _bill_num = value; }
        public double payment { get => _payment; set => _payment = value; }
        public double remain { get => _remain; set => _remain = value; }
        public int type_id { get => _type_id; set => _type_id = value; }

        /// <summary>
        /// Values are stored as given. Nothing here checks that payment stays within remain or that
        /// type_id is a known type; for example, payment 50 with remain 20 is accepted.
        /// </summary>
        public PaymentBill(int bill_id, int bill_num, double payment, double remain, int type_id)
        {
            this._bill_id = bill_id;
            this._bill_num = bill_num;
            this._payment = payment;
            this._remain = remain;
            this._type_id = type_id;
        }
    }
}
