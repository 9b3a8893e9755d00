using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The forms of the year-end wizard to go back to (frm_round_step1 → frm_round → frm_start_round).
    /// </summary>
    static class FormState
    {
        public static Form PreviousPage;
        public static Form PreviousPage2;
    }
}
