/*
 * The company card: it loads, checks and saves one row of tbl_company, and when adding it first
 * builds that company's catalog. Load fills the fields only when id is -1, from the row whose
 * company_database matches select_company_file.company_database. Save rejects an empty name or a
 * name held by another catalog. For any id other than -1 it takes the next company number, creates
 * the catalog, then inserts; for -1 it updates. The saved row is then read back and handed to
 * select_company_file.set_company, and on the first run an unsaved close ends the application.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The company card. With id 0 it creates a company file: its catalog from generate_db.sql
    /// (through frm_start_round.create_Database) and its row in tbl_company; on the first run
    /// the company file list opens next. With id -1 it edits the current company's row.
    /// </summary>
    public partial class frm_create_company : Form
    {
        /// <summary>
        /// -1 means edit the current company; any other value adds a new one.
        /// </summary>
        int id;
        bool isFirstRun;
        /// <summary>
        /// Set only after the row is written; FormClosed reads it to decide whether to exit.
        /// </summary>
        bool is_saved;
        public frm_create_company(int id, bool isFirstRun)
        {
            this.id = id;
            this.isFirstRun = isFirstRun;
            InitializeComponent();
        }

        private void frm_create_company_Load(object sender, EventArgs e)
        {
            cbo_company_type.SelectedIndex = 0;
            // When adding, the fields keep their designer values apart from the type list's first
            // item.
            if (id != -1)
                return;
            DataTable dt = new database2().pSelect("select * from tbl_company where company_database=@a", "@a", select_company_file.company_database, false);
            if (dt.Rows.Count == 0)
                return;
            txt_company_name.Text = Convert.ToString(dt.Rows[0]["company_name"]);
            cbo_company_type.Text = Convert.ToString(dt.Rows[0]["company_type"]);
            txt_address.Text = Convert.ToString(dt.Rows[0]["company_address"]);
            txt_mobile.Text = Convert.ToString(dt.Rows[0]["company_mobile"]);
            txt_email.Text = Convert.ToString(dt.Rows[0]["company_email"]);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            database2 db2 = new database2();
            string name = txt_company_name.Text.Trim();
            // The lookup by name runs before the empty check; its rows serve the duplicate test
            // below.
            DataTable same = db2.pSelect("select * from tbl_company where company_name=@name", "@name", name, false);
            if (string.IsNullOrEmpty(name))
            {
                new message("الرجاء ادخل اسم الملف").ShowDialog();
                txt_company_name.Focus();
                return;
            }
            // A row with this name is accepted when it belongs to the current catalog, so an edit
            // that keeps its own name passes.
            if (same.Rows.Count > 0 && Convert.ToString(same.Rows[0]["company_database"]) != select_company_file.company_database)
            {
                new message("الملف موجود مسبقا").ShowDialog();
                txt_company_name.Focus();
                return;
            }
            string company_database = select_company_file.company_database;
            int company_number = 0;
            string sql = "update tbl_company set company_name=@name,company_type=@type,company_address=@address,company_mobile=@mobile,company_email=@email where company_database=@database";
            if (id != -1)
            {
                // The number and the catalog name follow the year-end rollover's rule.
                try
                {
                    // On an empty table max returns DBNull, Convert.ToInt32 throws and the number
                    // stays 0. Example: max 3 gives 4 and catalog "orange_db4"; an empty table
                    // gives 1 and "orange_db".
                    company_number = Convert.ToInt32(db2.pSelect("select max(company_number) from tbl_company").Rows[0][0]);
                }
                catch (Exception) { }
                company_number++;
                company_database = company_number == 1 ? "orange_db" : "orange_db" + company_number;
                Cursor = Cursors.WaitCursor;
                try
                {
                    // The form is built only to call create_Database and is disposed right after.
                    using (frm_start_round creator = new frm_start_round(name, true, false, false, false, false, false, false, false, false, false, false, false, false, false))
                        creator.create_Database(frm_welcom.servername, company_database + ".mdf", company_database + "_log.ldf", company_database, "generate_db.sql");
                }
                catch (Exception ex)
                {
                    // The company is not registered on a database that was not made.
                    Cursor = Cursors.Default;
                    new message("تعذر انشاء قاعدة البيانات\n" + ex.Message).ShowDialog();
                    return;
                }
                // The cursor is reset here on success and inside the catch on failure.
                Cursor = Cursors.Default;
                sql = "insert into tbl_company (company_number,company_name,company_database,company_type,company_activity,company_city,company_address,company_phone,company_mobile,company_fax,company_email,company_web,company_owner,company_notice) values("
                    + "@number,@name,@database,@type,'','',@address,'',@mobile,'',@email,'','','')";
            }
            // The connection comes from db2's builder, so it reaches the same server as the checks
            // above.
            SqlConnection con = new SqlConnection(db2.builder.ConnectionString);
            con.Open();
            using (SqlCommand cmd = new SqlCommand(sql, con))
            {
                // The update statement does not use @number; one parameter set serves both
                // statements.
                cmd.Parameters.AddWithValue("number", company_number);
                cmd.Parameters.AddWithValue("name", name);
                cmd.Parameters.AddWithValue("database", company_database);
                cmd.Parameters.AddWithValue("type", cbo_company_type.Text);
                cmd.Parameters.AddWithValue("address", txt_address.Text);
                cmd.Parameters.AddWithValue("mobile", txt_mobile.Text);
                cmd.Parameters.AddWithValue("email", txt_email.Text);
                cmd.ExecuteNonQuery();
            }
            con.Close();
            // Rows[0] relies on the row just written; reading it back by catalog name makes it the
            // current company.
            select_company_file.set_company(db2.pSelect("select * from tbl_company where company_database=@a", "@a", company_database, false).Rows[0]);
            is_saved = true;
            if (isFirstRun)
            {
                // The file list is opened under this form's owner before this form closes, so a
                // window stays open.
                new select_company_file(false).Show(Owner);
                Close();
                return;
            }
            // Setting DialogResult closes the modal card and tells the caller the save succeeded.
            DialogResult = DialogResult.Yes;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// On the first run no window is left once this one closes without a company.
        /// </summary>
        private void frm_create_company_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A later close, after is_saved is set, leaves the application running.
            if (isFirstRun && !is_saved)
                Application.Exit();
        }
    }
}
