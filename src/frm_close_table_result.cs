using System;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// Shows the result of closing a table (the bill's net value) in large type, as wide as the
    /// calling screen.
    /// </summary>
    public partial class frm_close_table_result : Form
    {
        string text;
        int width;

        public frm_close_table_result(string text, int width)
        {
            this.text = text;
            this.width = width;
            InitializeComponent();
        }

        private void frm_close_table_result_Load(object sender, EventArgs e)
        {
            shadi_Label3.Button_Text = text;
            if (width > Width)
                Width = width;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void frm_close_table_result_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Return)
                btn_ok_Click(null, null);
        }
    }
}
