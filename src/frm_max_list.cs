namespace Melrero
{
    /// <summary>
    /// The surplus list (لائحة الفائض): frm_min_list over each item's maximum instead of its
    /// minimum. Opened from the menu (false) or from the alarm lamp (true).
    /// </summary>
    public class frm_max_list : frm_min_list
    {
        public frm_max_list(bool is_alarm) : base(is_alarm, true)
        {
        }
    }
}
