/*
 * Lets the user browse, add, edit and delete the rows of tbl_tax through a grid and an edit panel.
 * fill_tax reloads the grid and picks the row to show, and show_tax reads that row back from the
 * database into the text boxes and the id property. id is the shared state: 0 means the next save
 * inserts, and any other value means save updates that row or delete removes it. Every save or
 * delete writes a RegisterMove_class entry and then calls fill_tax again, so the grid and the
 * panel show the stored data.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The taxes card (tbl_tax). A tax is a percentage of the table bill's lines or a fixed value
    /// in the default currency; frm_sell_cash_table adds them all up as the bill's extra when
    /// the restaurant settings switch taxes on (tbl_rest_setting.is_active_tax).
    /// </summary>
    public partial class frm_tax : Form
    {
        /// <summary>
        /// Database helper shared by every method: pSelect serves the reads, and its builder
        /// supplies the connection string for the save and delete commands.
        /// </summary>
        database db;
        private int _id;
        /// <summary>The tax shown; 0 while a new tax is entered.</summary>
        public int id { get => _id; set => _id = value; }

        /// <summary>
        /// id is stored before the form loads; the Load handler passes it to fill_tax, which falls
        /// back to the first tax when no row has that id, so passing 0 opens on the first tax.
        /// </summary>
        public frm_tax(int id)
        {
            db = new database();
            this.id = id;
            InitializeComponent();
        }

        private void frm_tax_Load(object sender, EventArgs e)
        {
            fill_tax(id);
        }

        /// <summary>
        /// Lists the taxes and shows the one with the given id, or the first one.
        /// </summary>
        void fill_tax(int select_id)
        {
            // Ordering by id makes row 0 the lowest id, which the fallback below relies on.
            DataTable dt = db.pSelect("select * from tbl_tax order by id");
            dg_tax.DataSource = dt;
            // With no taxes at all, the form switches to entering a new one instead of showing a
            // row.
            if (dt.Rows.Count == 0)
            {
                btn_new_Click(null, null);
                return;
            }
            // When no row matches, the lowest id is used instead. For example, fill_tax(0) with
            // rows 3 and 7 shows tax 3.
            if (dt.Select("id=" + select_id).Length == 0)
                select_id = Convert.ToInt32(dt.Rows[0]["id"]);
            // Highlights only the matching grid row, read through the grid column named cl_tax_id.
            foreach (DataGridViewRow r in dg_tax.Rows)
                r.Selected = Convert.ToInt32(r.Cells["cl_tax_id"].Value) == select_id;
            show_tax(select_id);
        }

        void show_tax(int select_id)
        {
            // The row is read again from the table rather than from the grid cells. When no row is
            // found, both the panel and id stay as they were.
            DataTable dt = db.pSelect("select * from tbl_tax where id=@id", new object[] { "@id", select_id });
            if (dt.Rows.Count == 0)
                return;
            TaxClass tax = new TaxClass(select_id, Convert.ToString(dt.Rows[0]["tax_name"]), Convert.ToBoolean(dt.Rows[0]["is_percent"]),
                Convert.ToSingle(dt.Rows[0]["tax_percent"]), Convert.ToSingle(dt.Rows[0]["tax_value"]));
            // Setting id here makes the next save update this row.
            id = tax.id;
            txtTaxName.Text = tax.tax_name;
            check_percent.Checked = tax.is_percent;
            txtPercent.Text = tax.tax_percent.ToString();
            txtValue.Text = tax.tax_value.ToString();
        }

        private void dg_tax_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row gives RowIndex -1.
            if (e.RowIndex < 0)
                return;
            show_tax(Convert.ToInt32(dg_tax.Rows[e.RowIndex].Cells["cl_tax_id"].Value));
        }

        /// <summary>
        /// Only the field for the chosen mode can be edited, but both values are still parsed and
        /// saved.
        /// </summary>
        private void check_percent_CheckedChanged(object sender, EventArgs e)
        {
            txtPercent.Enabled = check_percent.Checked;
            txtValue.Enabled = !check_percent.Checked;
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // id 0 marks the next save as an insert.
            id = 0;
            txtTaxName.Clear();
            check_percent.Checked = true;
            txtPercent.Text = "0";
            txtValue.Text = "0";
            dg_tax.ClearSelection();
            txtTaxName.Focus();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtTaxName.Text.Trim()))
            {
                toolTipmessage.Show("الرجاء أدخل اسم الضريبة", txtTaxName, 0);
                toolTipmessage.Show("الرجاء أدخل اسم الضريبة", txtTaxName, 5000);
                return;
            }
            float percent, value;
            // Both boxes must parse, even the disabled one; the balloon goes on whichever box the
            // checkbox enables.
            if (!float.TryParse(txtPercent.Text, out percent) || !float.TryParse(txtValue.Text, out value))
            {
                TextBox box = check_percent.Checked ? txtPercent : txtValue;
                toolTipmessage.Show("الرجاء ادخال رقم صحيح", box, 0);
                toolTipmessage.Show("الرجاء ادخال رقم صحيح", box, 5000);
                return;
            }
            TaxClass tax = new TaxClass(id, txtTaxName.Text.Trim(), check_percent.Checked, percent, value);
            // id 0 picks the insert; @id is still added below but the insert text doesn't use it.
            string sql = tax.id == 0
                ? "insert into tbl_tax (tax_name,is_percent,tax_percent,tax_value) values(@name,@is_percent,@percent,@value)"
                : "update tbl_tax set tax_name=@name,is_percent=@is_percent,tax_percent=@percent,tax_value=@value where id=@id";
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cmd.Parameters.AddWithValue("@name", tax.tax_name);
                cmd.Parameters.AddWithValue("@is_percent", tax.is_percent);
                cmd.Parameters.AddWithValue("@percent", tax.tax_percent);
                cmd.Parameters.AddWithValue("@value", tax.tax_value);
                cmd.Parameters.AddWithValue("@id", tax.id);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            // The move type is 0 for an add and 2 for an edit, while delete logs 1; the branch
            // comes from frm_login.branch_id.
            RegisterMove_class reg = new RegisterMove_class(frm_login.branch_id, tax.id == 0 ? 0 : 2, DateTime.Now,
                (tax.id == 0 ? "اضافة ضريبة  " : "تعديل بيانات الضريبة  ") + tax.tax_name, "الضرائب")
            {
                db = db
            };
            reg.add();
            // After an insert, the new id is read back as max(id) so that fill_tax selects the row
            // just added.
            if (tax.id == 0)
                tax.id = Convert.ToInt32(db.pSelect("select max(id) from tbl_tax").Rows[0][0]);
            fill_tax(tax.id);
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            // Nothing is deleted while a new tax is being entered.
            if (id == 0)
                return;
            MyDialogResult_frm f = new MyDialogResult_frm("تقوم بحذف ضريبة.تريد المتابعة؟");
            if (f.ShowDialog() != DialogResult.Yes)
                return;
            using (SqlConnection cn = new SqlConnection(db.builder.ConnectionString))
            using (SqlCommand cmd = new SqlCommand("delete from tbl_tax where id=@id", cn))
            {
                cmd.Parameters.AddWithValue("@id", id);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            // The text box still holds the deleted tax's name here, because the panel is refreshed
            // only afterwards.
            RegisterMove_class reg = new RegisterMove_class(frm_login.branch_id, 1, DateTime.Now, "حذف الضريبة  " + txtTaxName.Text, "الضرائب")
            {
                db = db
            };
            reg.add();
            // Shows the first remaining tax, or switches to entering a new one when the table is
            // empty.
            fill_tax(0);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
