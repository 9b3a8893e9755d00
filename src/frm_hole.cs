/*
 * Edits halls and their tables in tbl_hole and tbl_table through one shared database object. Load
 * fills the printer list and the hall grid, then puts a passed-in name into a new hall or a new
 * table. Showing a hall runs fill_holes, then show_hole, fill_tables and show_table; hole_id and
 * table_id record which stored rows the fields belong to, and 0 means the next save inserts. Every
 * save and delete branches on those two fields. Adding, generating and deleting tables are gated
 * by Users_class.is_active permission keys for frm_login.user_id, and when id is 0 a good save
 * ends the dialog with DialogResult.Yes instead of reloading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The halls and tables card (tbl_hole, tbl_table). From the menu it opens with id -1. The
    /// hall and table lookups (Hole_class.get_hols, Table_class.get_tables) open it with id 0 and
    /// the name typed there as a new hall or a new table; after that save the form closes and the
    /// caller reads f_hole_name and f_table_name.
    /// </summary>
    public partial class frm_hole : Form
    {
        /// <summary>
        /// One instance is handed to every Hole_class, Table_class and Users_class made here, so
        /// all of their queries go through the same object.
        /// </summary>
        database db;
        /// <summary>
        /// Only compared with 0, in the two save handlers; any other value keeps the form open and
        /// reloads the grids after a save.
        /// </summary>
        private int _id;
        private string _f_hole_name;
        private string _f_table_name;
        /// <summary>The hall shown; 0 while a new hall is entered.</summary>
        int hole_id = 0;
        /// <summary>The table shown; 0 while a new table is entered.</summary>
        int table_id = 0;

        public int id { get => _id; set => _id = value; }
        public string f_hole_name { get => _f_hole_name; set => _f_hole_name = value; }
        public string f_table_name { get => _f_table_name; set => _f_table_name = value; }

        /// <summary>
        /// The names are kept only until Load reads them; the fields are set before
        /// InitializeComponent builds the controls.
        /// </summary>
        public frm_hole(int id, string f_hole_name, string f_table_name)
        {
            db = new database();
            this.id = id;
            this.f_hole_name = f_hole_name;
            this.f_table_name = f_table_name;
            InitializeComponent();
        }

        private void frm_hole_Load(object sender, EventArgs e)
        {
            // Filled before any hall is shown, so the combo already lists the printers when
            // show_hole writes a hall's default printer into its text.
            foreach (string printer in PrinterSettings.InstalledPrinters)
                cboPrinter.Items.Add(printer);
            // The names passed in are only the text to start from; f_hole_name and f_table_name
            // hold what is saved, so a caller whose user closes without saving reads nothing.
            string hole_name = f_hole_name, table_name = f_table_name;
            f_hole_name = "";
            f_table_name = "";
            // With id -1 or 0 no hall matches, so the first hall is shown; with no halls at all
            // this falls into new-hall mode.
            fill_holes(id);
            if (!string.IsNullOrEmpty(hole_name))
            {
                // The null arguments are never read by the handler; it clears the hall fields and
                // the table grid before the name is written.
                btn_new_Click(null, null);
                txtHoleName.Text = hole_name;
            }
            else if (!string.IsNullOrEmpty(table_name))
            {
                // The new table belongs to the hall fill_holes just showed, because hole_id is
                // left at that hall.
                btn_new_t_Click(null, null);
                txtTableName.Text = table_name;
            }
        }

        /// <summary>
        /// Lists the halls and shows the one with the given id, or the first one.
        /// </summary>
        void fill_holes(int select_id)
        {
            // Ordering by id makes the fallback below pick the hall with the lowest id.
            DataTable dt = db.pSelect("select * from tbl_hole order by id");
            dg_hole.DataSource = dt;
            // An empty hall table puts the form in new-hall mode, which also clears the table
            // side.
            if (dt.Rows.Count == 0)
            {
                btn_new_Click(null, null);
                return;
            }
            // select_id is an int, so the filter text is always well formed; for example, -1
            // matches no row and the first row's id is used instead.
            if (dt.Select("id=" + select_id).Length == 0)
                select_id = Convert.ToInt32(dt.Rows[0]["id"]);
            // Selects only the grid row whose cl_hole_id equals select_id and deselects every
            // other row.
            foreach (DataGridViewRow r in dg_hole.Rows)
                r.Selected = Convert.ToInt32(r.Cells["cl_hole_id"].Value) == select_id;
            show_hole(select_id);
        }

        void show_hole(int id)
        {
            // Re-reads the row by id instead of trusting the grid, and if the row is gone the
            // fields and hole_id keep their old values.
            DataTable dt = db.pSelect("select * from tbl_hole where id=@id", new object[] { "@id", id });
            if (dt.Rows.Count == 0)
                return;
            // Set only after the row is found, because fill_tables filters on hole_id.
            hole_id = id;
            txtHoleName.Text = Convert.ToString(dt.Rows[0]["f_hole_name"]);
            cboPrinter.Text = Convert.ToString(dt.Rows[0]["default_printer"]);
            txtHoleNotice.Text = Convert.ToString(dt.Rows[0]["notice"]);
            // No table has id 0, so the table fields stay cleared and nothing is selected.
            fill_tables(0);
        }

        /// <summary>
        /// Lists the tables of the hall shown and shows the one with the given id, or none.
        /// </summary>
        void fill_tables(int select_id)
        {
            // Filters on the hole_id field rather than a parameter, so show_hole must set hole_id
            // before calling this.
            dg_table.DataSource = db.pSelect("select * from tbl_table where f_hole_id=@id order by id", new object[] { "@id", hole_id });
            // Clearing first means an id that matches nothing leaves blank fields with table_id 0,
            // ready for a new table.
            clear_table();
            foreach (DataGridViewRow r in dg_table.Rows)
                r.Selected = Convert.ToInt32(r.Cells["cl_table_id"].Value) == select_id;
            show_table(select_id);
        }

        void show_table(int id)
        {
            DataTable dt = db.pSelect("select * from tbl_table where id=@id", new object[] { "@id", id });
            if (dt.Rows.Count == 0)
                return;
            table_id = id;
            txtTableName.Text = Convert.ToString(dt.Rows[0]["f_table_name"]);
            txtNumChair.Text = Convert.ToString(dt.Rows[0]["num_chair"]);
            // A NULL column is read as unchecked, since Convert.ToBoolean cannot take DBNull.
            check_manager.Checked = dt.Rows[0]["is_manager_table"] != DBNull.Value && Convert.ToBoolean(dt.Rows[0]["is_manager_table"]);
            txtTableNotice.Text = Convert.ToString(dt.Rows[0]["notice"]);
        }

        void clear_table()
        {
            // Resetting table_id makes the next table save an insert.
            table_id = 0;
            txtTableName.Clear();
            txtNumChair.Clear();
            check_manager.Checked = false;
            txtTableNotice.Clear();
        }

        private void dg_hole_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is a header click, which has no id cell.
            if (e.RowIndex < 0)
                return;
            show_hole(Convert.ToInt32(dg_hole.Rows[e.RowIndex].Cells["cl_hole_id"].Value));
        }

        private void dg_table_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            show_table(Convert.ToInt32(dg_table.Rows[e.RowIndex].Cells["cl_table_id"].Value));
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            // hole_id 0 makes the next hall save an insert, and because btn_save_t_Click refuses
            // to save while hole_id is 0, no table can be saved until the hall exists.
            hole_id = 0;
            txtHoleName.Clear();
            cboPrinter.Text = "";
            txtHoleNotice.Clear();
            // Unbinding the grid removes the previous hall's tables from view.
            dg_table.DataSource = null;
            clear_table();
            txtHoleName.Focus();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            string name = txtHoleName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                toolTipmessage.Show("الرجاء أدخل اسم الصالة", txtHoleName, 0);
                toolTipmessage.Show("الرجاء أدخل اسم الصالة", txtHoleName, 5000);
                return;
            }
            // The halls are found by name (tab pages, lookups), so a name is used once.
            DataTable dt = db.pSelect("select id from tbl_hole where f_hole_name=@a and id<>@id", new object[] { "@a", name, "@id", hole_id });
            // The id<>@id filter leaves out the hall being edited, so saving it under its own name
            // passes; with hole_id 0 every hall of that name counts.
            if (dt.Rows.Count > 0)
            {
                message m = new message("لايمكنك ادخال اسم صالة مكرر");
                m.ShowDialog();
                return;
            }
            Hole_class hole = new Hole_class(name, cboPrinter.Text, txtHoleNotice.Text);
            hole.db = db;
            if (hole_id == 0)
            {
                hole.add();
                // The new id is found by name, which the uniqueness check above keeps unambiguous.
                hole_id = hole.getHoletId(name);
            }
            else
                hole.update(hole_id);
            // Set only after a save succeeds, so a caller never reads a name that failed
            // validation.
            f_hole_name = name;
            if (id == 0)
            {
                // Setting DialogResult on a form shown with ShowDialog closes it, so the lookup
                // caller reads f_hole_name at once.
                DialogResult = DialogResult.Yes;
                return;
            }
            // Reloads and reselects the saved hall, which also reloads its tables.
            fill_holes(hole_id);
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            if (hole_id == 0)
                return;
            // A hall that still owns any table is refused before the confirmation dialog.
            if (db.pSelect("select id from tbl_table where f_hole_id=@id", new object[] { "@id", hole_id }).Rows.Count > 0)
            {
                message m = new message("لايمكنك حذف الصالة لارتباطها بطاولات");
                m.ShowDialog();
                return;
            }
            MyDialogResult_frm f = new MyDialogResult_frm("تقوم بحذف صالة.تريد المتابعة؟");
            if (f.ShowDialog() != DialogResult.Yes)
                return;
            Hole_class hole = new Hole_class();
            hole.db = db;
            hole.del(hole_id);
            // Falls back to the first remaining hall, or to new-hall mode if none are left.
            fill_holes(0);
        }

        private void btn_new_t_Click(object sender, EventArgs e)
        {
            // The frm_hole_btn_new_t key also guards inserting a table and generating tables.
            if (!new Users_class { db = db }.is_active("frm_hole_btn_new_t", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // Resets table_id to 0 and unselects the grid so no row looks chosen while a new table
            // is typed.
            clear_table();
            dg_table.ClearSelection();
            txtTableName.Focus();
        }

        private void btn_save_t_Click(object sender, EventArgs e)
        {
            // A table needs a saved hall id, so new-hall mode is refused here.
            if (hole_id == 0)
            {
                toolTipmessage.Show("الرجاء اختيار الصالة", dg_hole, 0);
                toolTipmessage.Show("الرجاء اختيار الصالة", dg_hole, 5000);
                return;
            }
            // Only inserts need the permission; editing an existing table skips the check.
            if (table_id == 0 && !new Users_class { db = db }.is_active("frm_hole_btn_new_t", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            string name = txtTableName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                toolTipmessage.Show("الرجاء أدخل اسم الطاولة", txtTableName, 0);
                toolTipmessage.Show("الرجاء أدخل اسم الطاولة", txtTableName, 5000);
                return;
            }
            // Table names need only be unique within a hall, as in the tables screen.
            DataTable dt = db.pSelect("select id from tbl_table where f_table_name=@a and f_hole_id=@h and id<>@id", new object[] { "@a", name, "@h", hole_id, "@id", table_id });
            if (dt.Rows.Count > 0)
            {
                message m = new message("لايمكنك ادخال اسم طاولة مكرر");
                m.ShowDialog();
                return;
            }
            int num_chair = 0;
            // TryParse leaves 0 on failure, so a blank or non-numeric entry such as "abc" saves 0
            // chairs.
            int.TryParse(txtNumChair.Text, out num_chair);
            bool is_damage = false;
            // An edit keeps the stored is_damage value, while a new table starts with false.
            if (table_id > 0)
                is_damage = Convert.ToBoolean(db.pSelect("select is_damage from tbl_table where id=@id", new object[] { "@id", table_id }).Rows[0][0]);
            Table_class table = new Table_class(name, hole_id, num_chair, check_manager.Checked, txtTableNotice.Text, is_damage, false, false);
            table.db = db;
            if (table_id == 0)
            {
                table.add();
                // The new id is looked up by the table name and the hall name in txtHoleName.
                table_id = table.getTableId(name, txtHoleName.Text);
            }
            else
                table.update(table_id);
            f_table_name = name;
            // The hall name is returned as well, so the caller learns which hall the table is in.
            f_hole_name = txtHoleName.Text;
            if (id == 0)
            {
                DialogResult = DialogResult.Yes;
                return;
            }
            fill_tables(table_id);
        }

        private void btn_delete_t_Click(object sender, EventArgs e)
        {
            // The permission is checked before the empty-selection check, so a denied user sees
            // the message even with no table chosen.
            if (!new Users_class { db = db }.is_active("frm_hole_btn_delete_t", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            if (table_id == 0)
                return;
            // As in the tables screen: a table that any bill, reservation or kitchen order names
            // stays.
            object[] p = new object[] { "@id", table_id };
            // Sums the matching rows in three tables; for example, 0 bills, 1 reservation and 0
            // kitchen orders give 1 and the delete is refused.
            int all = db.pSelect("select id from tbl_bills where f_table_id=@id", p).Rows.Count
                + db.pSelect("select id from tbl_reserve where f_table_id=@id", p).Rows.Count
                + db.pSelect("select id from tbl_order_matbakh where f_table_id=@id", p).Rows.Count;
            if (all > 0)
            {
                message m = new message("لايمكنك حذف الطاولةلارتباطها بعمليات أخرى");
                m.ShowDialog();
                return;
            }
            MyDialogResult_frm f = new MyDialogResult_frm("تقوم بحذف طاولة.تريد المتابعة؟");
            if (f.ShowDialog() != DialogResult.Yes)
                return;
            Table_class table = new Table_class();
            table.db = db;
            table.del(table_id);
            // Reloads the hall's tables with none selected.
            fill_tables(0);
        }

        /// <summary>
        /// Adds the numbered tables frm_generate_table makes to the hall shown; a number the hall
        /// already has is left out.
        /// </summary>
        private void btn_generate_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active("frm_hole_btn_new_t", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            if (hole_id == 0)
            {
                toolTipmessage.Show("الرجاء اختيار الصالة", dg_hole, 0);
                toolTipmessage.Show("الرجاء اختيار الصالة", dg_hole, 5000);
                return;
            }
            frm_generate_table f = new frm_generate_table(hole_id);
            if (f.ShowDialog() != DialogResult.Yes)
                return;
            foreach (Table_class table in f.table_list)
            {
                // Each name is checked against the database just before its insert, so a name
                // already in the hall is skipped; for example, with tables 1 and 2 present, a list
                // of 1 to 5 adds only 3, 4 and 5, and a name repeated within the list is added
                // once.
                if (db.pSelect("select id from tbl_table where f_table_name=@a and f_hole_id=@h", new object[] { "@a", table.f_table_name, "@h", hole_id }).Rows.Count > 0)
                    continue;
                // Generated tables carry no db object, so it is assigned before add.
                table.db = db;
                table.add();
            }
            fill_tables(0);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
