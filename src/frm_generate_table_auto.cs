/*
 * Collects a first table number, a table count and an optional chair count, and on save fills
 * table_list with consecutively numbered tables for the f_hole_id passed to the constructor. A
 * save first passes check, then asks for confirmation, then builds the list and closes with
 * DialogResult Yes. Escape and Ctrl+S are routed from the form's KeyDown to the close and save
 * handlers.
 */
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_generate_table : Form
    {
        private List<Table_class> _table_list;
        public List<Table_class> table_list { get => _table_list; set => _table_list = value; }
        private int _f_hole_id;
        public int f_hole_id { get => _f_hole_id; set => _f_hole_id = value; }

        public frm_generate_table(int f_hole_id)
        {
            this.f_hole_id = f_hole_id;
            this.table_list = table_list;
            InitializeComponent();
        }

        private void frm_generate_table_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stops at the first empty required box, checking the first table before the count, and
        /// shows a balloon tooltip on it. The chair count is not required here.
        /// </summary>
        private bool check()
        {
            if (string.IsNullOrEmpty(txtFirstTable.Text))
            {
                toolTipmessage.Show("الرجاء أدخل الطاولة الأولى", this.txtFirstTable, 0);
                toolTipmessage.Show("الرجاء أدخل الطاولة الأولى", this.txtFirstTable, 5000);

                return false;
            }
            else if (string.IsNullOrEmpty(txtNumTable.Text))
            {
                toolTipmessage.Show("الرجاء أدخل عدد الطاولات", this.txtNumTable, 0);
                toolTipmessage.Show("الرجاء أدخل عدد الطاولات", this.txtNumTable, 5000);
                return false;
            }


            return true;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!check())
                return;

            MyDialogResult_frm fa = new MyDialogResult_frm("تقوم بحفظ طاولات.تريد المتابعة؟");
            var dr = fa.ShowDialog();
            // Any answer other than No goes on to build the tables; No returns with nothing built.
            if (dr != DialogResult.No)
            {
            }
            else { return; }

            int num_tables = Convert.ToInt32(txtNumTable.Text);
            int num_chair = 0;
            // An empty or unparsable chair count leaves num_chair at 0 instead of stopping the
            // save.
            try
            {
                num_chair = Convert.ToInt32(txtmumChair.Text);
            }
            catch (Exception) { }
            // A new list replaces any earlier one, so saving again rebuilds the list rather than
            // appending to it.
            table_list = new List<Table_class>();
            for (var i = 0; i < num_tables; i++)
            {
                // Names count up from the first table: a first table of 5 with a count of 3 gives
                // "5", "6" and "7". A count of 0 gives an empty list.
                var st = (Convert.ToInt32(txtFirstTable.Text) + i).ToString();
                table_list.Add(new Table_class(st, f_hole_id, num_chair, false, " ", false, false, false));
            }

            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // Only sets the result to No; table_list is left as it was.
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        private void txtFirstTable_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects every key that is neither a digit nor a control key, so Backspace still
            // works and the box holds only digits for Convert.ToInt32.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtmumChair_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtNumTable_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void frm_generate_table_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these shortcuts fire even while a text box has
            // focus. The handlers get null for sender and args, which neither of them reads.
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_save_Click(null, null);
            }
        }
    }
}
