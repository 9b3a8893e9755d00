/*
 * Pairs a partner id with a company id as plain ints, set by the constructor and changeable
 * through the setters.
 */
namespace Melrero
{
    /// <summary>
    /// A partner's factory company (tbl_partner_company: partner_id, company_id).
    /// </summary>
    public class PartnerCompany
    {
        private int _f_partner_id;
        private int _f_company_id;

        public int f_partner_id { get => _f_partner_id; set => _f_partner_id = value; }
        public int f_company_id { get => _f_company_id; set => _f_company_id = value; }

        /// <summary>
        /// Neither id is checked; zero or negative values are stored as given.
        /// </summary>
        public PartnerCompany(int f_partner_id, int f_company_id)
        {
            this._f_partner_id = f_partner_id;
            this._f_company_id = f_company_id;
        }
    }
}
