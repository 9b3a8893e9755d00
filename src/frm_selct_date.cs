using System;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Asks for one date (the expiry date of a bill line). The caller reads date after
    /// ShowDialog when it returns Yes.
    /// </summary>
    public partial class frm_selct_date : Form
    {
        DateTime _date;
        string title;
        public DateTime date { get { return _date; } set { _date = value; } }

        public frm_selct_date(DateTime date, string title)
        {
            this.date = date;
            this.title = title;
            InitializeComponent();
        }

        private void frm_selct_date_Load(object sender, EventArgs e)
        {
            shadi_Label3.Button_Text = title;
            // The picker refuses dates outside its range, so such a date opens on today.
            if (date >= dateTimePicker1.MinDate && date <= dateTimePicker1.MaxDate)
                dateTimePicker1.Value = date;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            date = dateTimePicker1.Value.Date;
            DialogResult = DialogResult.Yes;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void frm_selct_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.KeyCode == Keys.Return)
                btn_ok_Click(null, null);
        }
    }
}
