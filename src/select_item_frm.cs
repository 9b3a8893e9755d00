/*
 * A modal item picker. The constructor takes a preloaded table and a key. On load, the form shows
 * that table and fills the search box from the key, or shows every row of tbl_items when the table
 * is empty. Typing in the search box queries tbl_items again by name. OK, double-click, Enter and
 * Ctrl+S all copy the selected row into the static fields and set DialogResult to Yes, or to No
 * when the id ends up 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class select_item_frm : Form
    {
        database db;
        
        /// <summary>
        /// Static, so callers can read the choice after the form is gone; each confirm overwrites
        /// these fields.
        /// </summary>
        public static string f_item_symbol;
        public static string f_item_name;
        public static int f_item_id;

        DataTable dt;
        string key;
        public select_item_frm(DataTable dt,string key)
        {
            this.key = key;
            this.dt = dt;
            db = new database();
            InitializeComponent();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        private void groups_frm_Load(object sender, EventArgs e)
        {
            if (dt.Rows.Count == 0)
            {
                // An empty preloaded table falls back to the full item list.
                dg_groups.DataSource = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items");
            }
            else
            {
                string txt_serch_name = string.Empty;
                if (key.Contains('-'))
                {
                    // Only the text after the first dash is searched: "A-B-C" gives "B".
                    var arrWords = key.Split('-');
                    txt_serch_name = arrWords[1];
                }
                else
                    txt_serch_name = key;

                // When this changes the text, txt_search_TextChanged runs a name query and binds
                // it; the next line then replaces that with dt.
                txt_search.Text = txt_serch_name; 
                dg_groups.DataSource = dt;
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                f_item_name = dg_groups.SelectedRows[0].Cells[cl_item_name.Name].Value.ToString();
                f_item_symbol = dg_groups.SelectedRows[0].Cells[cl_item_symbol.Name].Value.ToString();
                // cl_id is hidden but still bound to f_item_id, so its value can be read.
                f_item_id = int.Parse(dg_groups.SelectedRows[0].Cells["cl_id"].Value.ToString());
            }
            catch (Exception)
            {
                // Any failure, such as no selected row, clears all three fields so the check below
                // gives No.
                f_item_name = "";
                f_item_symbol = "";
                f_item_id = 0;
            }

            if (f_item_id == 0)
                DialogResult = System.Windows.Forms.DialogResult.No;
            else
                DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void shadi_Label3_Click(object sender, EventArgs e)
        {

        }

        private void dg_groups_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_ok_Click(null, null);
        }

        private void dg_groups_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_ok_Click(null, null);
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {
            dg_groups.AutoGenerateColumns = false;
            DataTable dt = db.pSelect("select f_item_id,f_item_symbol,f_item_name from tbl_items where f_item_name like @a", "@a", txt_search.Text, true);
            dg_groups.DataSource = dt;
        }

        private void dg_groups_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
              // Even and odd row indexes get alternating colors.
              if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        private void select_item_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode.ToString() == "S")
                btn_ok_Click(null, null);
        }
    }
}
