namespace Melrero
{
    /// <summary>
    /// Repricing, method 2: frm_price_change with one list price computed for all the chosen
    /// units from the buying price, the average cost or its own value, raised by a percentage
    /// and rounded up to a price step if asked (Units_class.round_value).
    /// </summary>
    public class frm_price_change_method2 : frm_price_change
    {
        public frm_price_change_method2() : base(true)
        {
        }
    }
}
