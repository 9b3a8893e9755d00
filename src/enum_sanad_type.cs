namespace Melrero
{
    /// <summary>
    /// The salary voucher types (f_sanad_type of tbl_sand): a refund of an amount and a salary
    /// payment.
    /// </summary>
    public enum enum_sanad_type
    {
        cash = 17,
        cashDa = 18
    }
}
