/*
 * Shows a ready-made list of client history entries in a read-only grid and lets the user open the
 * document behind a row by double-clicking it. The constructor stores the list, builds the
 * controls, then calls load, which starts a background worker and fills one grid row per entry.
 * The worker reads column-visibility flags from tbl_form_setting, and its completion handler uses
 * the first settings row to show or hide grid columns 2 to 21 by position. A double-click reads
 * the hidden id and the type text of the selected row, checks access through
 * Users_class.is_active, and opens the matching form. Escape or the picture box closes the form.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// A borderless form that opens maximized. It displays data passed in by the caller and only
    /// reads from the database for column settings and access checks.
    /// </summary>
    public class frm_client_history_expand : Form
    {
        /// <summary>
        /// One database instance serves two callers: col_visible uses it on the worker thread, and
        /// the double-click handler hands it to Users_class for access checks.
        /// </summary>
        database db;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.PictureBox pic_max;
        private System.Windows.Forms.DataGridView dg_price;
        private System.ComponentModel.BackgroundWorker backgroundWorkerColVisible;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_client_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_sanad_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_iso;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_mad;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_da;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_ras;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bian;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_count;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_w_ka;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_w_safi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi;
        /// <summary>
        /// Entries shown in the grid, in list order. load reads Count without a null check, so the
        /// constructor must receive a non-null list.
        /// </summary>
        public List<ClientHistory> listresult { get; set; }
        /// <summary>
        /// Starts as an empty list so the completion handler's Count check has something to test
        /// even if DoWork never assigns it. DoWork writes it on the worker thread, and
        /// RunWorkerCompleted reads it after the worker finishes.
        /// </summary>
        private List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        private IContainer components = null;

        /// <summary>
        /// The order of steps matters. InitializeComponent must run before load, because load uses
        /// dg_price and backgroundWorkerColVisible, and both are created there. db is assigned
        /// first so it is ready before the worker can start its query.
        /// </summary>
        public frm_client_history_expand(List<ClientHistory> listresult)
        {
            db = new database();
            this.listresult = listresult;
            InitializeComponent();
            load();
        }

        private void frm_client_history_expand_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clicking the picture box closes the form, the same as pressing Escape.
        /// </summary>
        private void pic_max_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Colours rows by the parity of RowIndex: rows 0, 2, 4 get the grey shade and rows 1, 3, 5
        /// get the second shade. The colour is set on every formatting pass, so it overrides the
        /// BackColor of the grid's default cell style.
        /// </summary>
        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = Color.FromArgb(223, 225, 227);
            else
                e.CellStyle.BackColor = Color.FromArgb(241, 224, 214);
        }

        /// <summary>
        /// Reads the row from SelectedRows, not from e.RowIndex. FullRowSelect with MultiSelect off
        /// leaves at most one selected row, so index 0 is the current row.
        /// </summary>
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int id = 0;
            // If no row is selected, SelectedRows[0] throws and the handler quietly does nothing.
            // A null id value does not throw, because Convert.ToInt32(null) returns 0.
            try
            {
                id = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value);
            }
            catch (Exception) { return; }
            // The text in the cl_type cell picks the case below, so it must match one of the
            // literals exactly. Any other text, including an empty one, falls to default and
            // nothing opens.
            string type = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_type"].Value);
            Users_class frm = new Users_class();
            frm.db = db;
            // Every case follows the same pattern. It builds a permission key from a form name
            // plus a number, and the same number is passed as the second constructor argument of
            // the opened form. For example, the first case checks "frm_sell_bills1" and opens
            // frm_sell_bills(id, 1). If is_active returns false for the key and frm_login.user_id,
            // a message dialog is shown and the handler returns. Opened forms are shown modeless,
            // so this grid stays usable.
            switch (type)
            {
                case "فاتورة مبيعات":
                    if (!frm.is_active("frm_sell_bills1", frm_login.user_id))
                    {
                        message msg = new message("ليس لديك صلاحية الوصول ");
                        msg.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sell_bills frm_r = new frm_sell_bills(id, 1);
                        frm_r.Show();
                    }
                    break;
                case "فاتورة مبيعات نقدية":
                    if (!frm.is_active("frm_sell_bills19", frm_login.user_id))
                    {
                        message msg = new message("ليس لديك صلاحية الوصول ");
                        msg.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sell_bills frm_r = new frm_sell_bills(id, 19);
                        frm_r.Show();
                    }
                    break;
                case "فاتورة مشتريات":
                    if (!frm.is_active("frm_buy_bills2", frm_login.user_id))
                    {
                        message msg = new message("ليس لديك صلاحية الوصول ");
                        msg.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_buy_bills frm_r = new frm_buy_bills(id, 2);
                        frm_r.Show();
                    }
                    break;
                case "بضاعة أول المدة":
                    if (!frm.is_active("frm_buy_bills3", frm_login.user_id))
                    {
                        message msg = new message("ليس لديك صلاحية الوصول ");
                        msg.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_buy_bills frm_r = new frm_buy_bills(id, 3);
                        frm_r.Show();
                    }
                    break;
                case "فاتورة مرتجع مبيعات":
                    if (!frm.is_active("frm_sell_bills4", frm_login.user_id))
                    {
                        message msg = new message("ليس لديك صلاحية الوصول ");
                        msg.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sell_bills frm_r = new frm_sell_bills(id, 4);
                        frm_r.Show();
                    }
                    break;
                case "فاتورة مرتجع مشتريات":
                    if (!frm.is_active("frm_buy_bills5", frm_login.user_id))
                    {
                        message msg = new message("ليس لديك صلاحية الوصول ");
                        msg.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_buy_bills frm_r = new frm_buy_bills(id, 5);
                        frm_r.Show();
                    }
                    break;
                case "فاتورة اخراج مستودع":
                    if (!frm.is_active("frm_menus_bills6", frm_login.user_id))
                    {
                        message msg = new message("ليس لديك صلاحية الوصول ");
                        msg.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_menus_bills frm_r = new frm_menus_bills(id, 6);
                        frm_r.Show();
                    }
                    break;
                case "فاتورة ادخال مستودع":
                    if (!frm.is_active("frm_positive_bills7", frm_login.user_id))
                    {
                        message msg = new message("ليس لديك صلاحية الوصول ");
                        msg.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_positive_bills frm_r = new frm_positive_bills(id, 7);
                        frm_r.Show();
                    }
                    break;
                case "مناقلة":
                    if (!frm.is_active("frm_monakala8", frm_login.user_id))
                    {
                        message msg = new message("ليس لديك صلاحية الوصول ");
                        msg.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_monakala frm_r = new frm_monakala(id, 8);
                        frm_r.Show();
                    }
                    break;
                case "سند قبض":
                    if (!frm.is_active("frm_sanad9", frm_login.user_id))
                    {
                        message msg = new message("ليس لديك صلاحية الوصول ");
                        msg.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sanad frm_r = new frm_sanad(id, 9);
                        frm_r.Show();
                    }
                    break;
                case "سند دفع":
                    if (!frm.is_active("frm_sanad10", frm_login.user_id))
                    {
                        message msg = new message("ليس لديك صلاحية الوصول ");
                        msg.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sanad frm_r = new frm_sanad(id, 10);
                        frm_r.Show();
                    }
                    break;
                // These last two cases test the positive result first, but they behave the same
                // way as the cases above.
                case "دين افتتاحي":
                    if (frm.is_active("frm_sanad_den11", frm_login.user_id))
                    {
                        frm_sanad_den frm_r = new frm_sanad_den(id, 11);
                        frm_r.Show();
                    }
                    else
                    {
                        message msg = new message("ليس لديك صلاحية الوصول ");
                        msg.ShowDialog();
                        return;
                    }
                    break;
                case "دين معدوم":
                    if (frm.is_active("frm_sanad_den12", frm_login.user_id))
                    {
                        frm_sanad_den frm_r = new frm_sanad_den(id, 12);
                        frm_r.Show();
                    }
                    else
                    {
                        message msg = new message("ليس لديك صلاحية الوصول ");
                        msg.ShowDialog();
                        return;
                    }
                    break;
                default:
                    break;
            }
        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// This works even while the grid has focus, because InitializeComponent sets KeyPreview to
        /// true, so the form sees key presses before its child controls.
        /// </summary>
        private void frm_client_history_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, so it only assigns the field and does not touch any
        /// controls. If col_visible throws, the field keeps its earlier value and the exception
        /// reaches the completion handler as e.Error.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }

        /// <summary>
        /// Builds one Col_Form_class per row of tbl_form_setting whose type_name is
        /// 'frm_client_history', but the completion handler uses only the first one. Each flag
        /// column is converted with Convert.ToBoolean, so a DBNull value throws and ends the whole
        /// method. The first two and last two constructor arguments are fixed values, not read from
        /// the table.
        /// </summary>
        private List<Col_Form_class> col_visible()
        {
            DataTable dt1 = db.pSelect("select * from tbl_form_setting where type_name='frm_client_history'");
            List<Col_Form_class> listcl_setting = new List<Col_Form_class>();
            for (int i = 0; i < dt1.Rows.Count; i++)
            {

                bool is_col_visible2 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible2"]);
                bool is_col_visible3 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible3"]);
                bool is_col_visible4 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible4"]);
                bool is_col_visible5 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible5"]);
                bool is_col_visible6 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible6"]);
                bool is_col_visible7 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible7"]);
                bool is_col_visible8 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible8"]);
                bool is_col_visible9 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible9"]);
                bool is_col_visible10 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible10"]);
                bool is_col_visible11 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible11"]);
                bool is_col_visible12 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible12"]);
                bool is_col_visible13 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible13"]);
                bool is_col_visible14 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible14"]);
                bool is_col_visible15 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible15"]);
                bool is_col_visible16 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible16"]);
                bool is_col_visible17 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible17"]);
                bool is_col_visible18 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible18"]);
                bool is_col_visible19 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible19"]);
                bool is_col_visible20 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible20"]);
                bool is_col_visible21 = Convert.ToBoolean(dt1.Rows[i]["is_col_visible21"]);

                listcl_setting.Add(new Col_Form_class("", false, is_col_visible2, is_col_visible3, is_col_visible4, is_col_visible5, is_col_visible6, is_col_visible7, is_col_visible8, is_col_visible9, is_col_visible10, is_col_visible11, is_col_visible12, is_col_visible13, is_col_visible14, is_col_visible15, is_col_visible16, is_col_visible17, is_col_visible18, is_col_visible19, is_col_visible20, is_col_visible21, false, false));
            }
            return listcl_setting;
        }

        /// <summary>
        /// Runs after DoWork has finished. It returns without changing anything if the worker
        /// failed or if no settings rows were found, and the designer's visibility settings then
        /// stay in effect.
        /// </summary>
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null || listcoltools == null || listcoltools.Count == 0) return;
            // Flags are matched to columns by index, which is set by the order of Columns.AddRange
            // in InitializeComponent. Index 0 (cl_n) and index 1 (cl_id) are never changed, so
            // cl_id stays hidden as set in the designer. Index 2 is cl_client_type and index 21 is
            // cl_safi. Reordering the columns would link each flag to a different column.
            dg_price.Columns[2].Visible = listcoltools[0].is_col_visible2;
            dg_price.Columns[3].Visible = listcoltools[0].is_col_visible3;
            dg_price.Columns[4].Visible = listcoltools[0].is_col_visible4;
            dg_price.Columns[5].Visible = listcoltools[0].is_col_visible5;
            dg_price.Columns[6].Visible = listcoltools[0].is_col_visible6;
            dg_price.Columns[7].Visible = listcoltools[0].is_col_visible7;
            dg_price.Columns[8].Visible = listcoltools[0].is_col_visible8;
            dg_price.Columns[9].Visible = listcoltools[0].is_col_visible9;
            dg_price.Columns[10].Visible = listcoltools[0].is_col_visible10;
            dg_price.Columns[11].Visible = listcoltools[0].is_col_visible11;
            dg_price.Columns[12].Visible = listcoltools[0].is_col_visible12;
            dg_price.Columns[13].Visible = listcoltools[0].is_col_visible13;
            dg_price.Columns[14].Visible = listcoltools[0].is_col_visible14;
            dg_price.Columns[15].Visible = listcoltools[0].is_col_visible15;
            dg_price.Columns[16].Visible = listcoltools[0].is_col_visible16;
            dg_price.Columns[17].Visible = listcoltools[0].is_col_visible17;
            dg_price.Columns[18].Visible = listcoltools[0].is_col_visible18;
            dg_price.Columns[19].Visible = listcoltools[0].is_col_visible19;
            dg_price.Columns[20].Visible = listcoltools[0].is_col_visible20;
            dg_price.Columns[21].Visible = listcoltools[0].is_col_visible21;
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the components created with it,
        /// such as shadi_Simple_Group1, before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The worker starts before the grid is filled, so the settings query runs while rows are
        /// being added. The IsBusy guard stops RunWorkerAsync from throwing if load is called again
        /// while the worker is still running.
        /// </summary>
        private void load()
        {
            if (!backgroundWorkerColVisible.IsBusy) backgroundWorkerColVisible.RunWorkerAsync();
            // Clears any old rows first, so a repeated call to load does not add rows on top of
            // existing ones. With an empty list the grid stays empty.
            dg_price.Rows.Clear();
            if (listresult.Count == 0)
            {

            }
            else
            {
                // Adds all rows in one call, and the loop then fills them by index. This works
                // because AllowUserToAddRows is false, so there is no extra new-row slot at the
                // end. Cells are addressed by column name, so here, unlike in the completion
                // handler, column order does not matter.
                dg_price.Rows.Add(listresult.Count);
                for (int i = 0; i < listresult.Count; i++)
                {
                    // Row numbers start at 1 for display: the entry at index 0 shows 1, and the
                    // entry at index 4 shows 5. The hidden cl_id gets the entry id, which the
                    // double-click handler reads.
                    dg_price.Rows[i].Cells["cl_n"].Value = (i + 1);
                    dg_price.Rows[i].Cells["cl_id"].Value = (listresult[i].id);
                    dg_price.Rows[i].Cells["cl_client_type"].Value = (listresult[i].type_client);
                    dg_price.Rows[i].Cells["cl_sanad_no"].Value = (listresult[i].sanad_no);
                    dg_price.Rows[i].Cells["cl_type"].Value = (listresult[i].type);
                    // A date equal to DateTimePicker.MinimumDateTime is shown as an empty cell.
                    // Other dates keep their DateTime value, so the cl_date column's "d" format
                    // shows them as short dates.
                    if (listresult[i].date == DateTimePicker.MinimumDateTime)
                        dg_price.Rows[i].Cells["cl_date"].Value = "";
                    else
                        dg_price.Rows[i].Cells["cl_date"].Value = (listresult[i].date);
                    dg_price.Rows[i].Cells["cl_mad"].Value = (listresult[i].mad);
                    dg_price.Rows[i].Cells["cl_da"].Value = (listresult[i].da);
                    dg_price.Rows[i].Cells["cl_ras"].Value = (listresult[i].ras);
                    dg_price.Rows[i].Cells["cl_bian"].Value = (listresult[i].bian);
                    dg_price.Rows[i].Cells["cl_w_safi"].Value = (listresult[i].w_safi);
                    dg_price.Rows[i].Cells["cl_w_ka"].Value = (listresult[i].w_ka);
                    dg_price.Rows[i].Cells["cl_count"].Value = (listresult[i].count);
                    dg_price.Rows[i].Cells["cl_unit"].Value = (listresult[i].unit);

                    dg_price.Rows[i].Cells["cl_price"].Value = (listresult[i].price);
                    dg_price.Rows[i].Cells["cl_total"].Value = (listresult[i].total);
                    dg_price.Rows[i].Cells["cl_discount_percent"].Value = (listresult[i].discount_percent);
                    dg_price.Rows[i].Cells["cl_discount"].Value = (listresult[i].discount);
                    dg_price.Rows[i].Cells["cl_extra_percent"].Value = (listresult[i].extra_percent);
                    dg_price.Rows[i].Cells["cl_extra"].Value = (listresult[i].extra);
                    dg_price.Rows[i].Cells["cl_safi"].Value = (listresult[i].safi);

                    // Rows whose type_client is null or empty get sea-green text. All other rows
                    // get black text, so the colour never carries over from an earlier fill.
                    if (string.IsNullOrEmpty(listresult[i].type_client))
                        dg_price.Rows[i].DefaultCellStyle.ForeColor = Color.SeaGreen;
                    else
                        dg_price.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                }

            }
        }

        /// <summary>
        /// The order in Columns.AddRange fixes the column indexes that
        /// backgroundWorkerColVisible_RunWorkerCompleted depends on. This method also wires every
        /// event handler in the file, and it sets KeyPreview, which the Escape handler relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.pic_max = new System.Windows.Forms.PictureBox();
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.backgroundWorkerColVisible = new System.ComponentModel.BackgroundWorker();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_client_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_sanad_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_iso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_mad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_da = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_ras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_w_ka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_w_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.pic_max);
            this.shadi_Simple_Group1.Controls.Add(this.dg_price);
            this.shadi_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(1396, 880);
            this.shadi_Simple_Group1.TabIndex = 33;
            // 
            // pic_max
            // 
            this.pic_max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_max.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_max.Image = global::Melrero.Properties.Resources.Arrows_Meeting_Point_con;
            this.pic_max.Location = new System.Drawing.Point(1353, 3);
            this.pic_max.Name = "pic_max";
            this.pic_max.Size = new System.Drawing.Size(40, 42);
            this.pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_max.TabIndex = 40;
            this.pic_max.TabStop = false;
            this.pic_max.Click += new System.EventHandler(this.pic_max_Click);
            // 
            // dg_price
            // 
            this.dg_price.AllowUserToAddRows = false;
            this.dg_price.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_price.BackgroundColor = System.Drawing.Color.White;
            this.dg_price.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_price.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_price.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_n,
            this.cl_id,
            this.cl_client_type,
            this.cl_sanad_no,
            this.cl_type,
            this.cl_iso,
            this.cl_date,
            this.cl_mad,
            this.cl_da,
            this.cl_ras,
            this.cl_bian,
            this.cl_count,
            this.cl_w_ka,
            this.cl_w_safi,
            this.cl_unit,
            this.cl_price,
            this.cl_total,
            this.cl_discount_percent,
            this.cl_discount,
            this.cl_extra_percent,
            this.cl_extra,
            this.cl_safi});
            this.dg_price.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_price.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_price.Location = new System.Drawing.Point(3, 7);
            this.dg_price.MultiSelect = false;
            this.dg_price.Name = "dg_price";
            this.dg_price.ReadOnly = true;
            this.dg_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_price.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_price.RowHeadersVisible = false;
            this.dg_price.RowHeadersWidth = 51;
            this.dg_price.RowTemplate.Height = 26;
            this.dg_price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_price.Size = new System.Drawing.Size(1344, 870);
            this.dg_price.TabIndex = 2;
            this.dg_price.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellContentClick);
            this.dg_price.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellDoubleClick);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting);
            // 
            // backgroundWorkerColVisible
            // 
            this.backgroundWorkerColVisible.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerColVisible_DoWork);
            this.backgroundWorkerColVisible.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerColVisible_RunWorkerCompleted);
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.MinimumWidth = 6;
            this.cl_n.Name = "cl_n";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "id";
            this.cl_id.MinimumWidth = 6;
            this.cl_id.Name = "cl_id";
            this.cl_id.ReadOnly = true;
            this.cl_id.Visible = false;
            this.cl_id.Width = 125;
            // 
            // cl_client_type
            // 
            this.cl_client_type.HeaderText = "التعامل";
            this.cl_client_type.MinimumWidth = 6;
            this.cl_client_type.Name = "cl_client_type";
            this.cl_client_type.ReadOnly = true;
            this.cl_client_type.Width = 125;
            // 
            // cl_sanad_no
            // 
            this.cl_sanad_no.HeaderText = "رقم السند";
            this.cl_sanad_no.MinimumWidth = 6;
            this.cl_sanad_no.Name = "cl_sanad_no";
            this.cl_sanad_no.ReadOnly = true;
            this.cl_sanad_no.Width = 125;
            // 
            // cl_type
            // 
            this.cl_type.HeaderText = "النوع";
            this.cl_type.MinimumWidth = 6;
            this.cl_type.Name = "cl_type";
            this.cl_type.ReadOnly = true;
            this.cl_type.Width = 150;
            // 
            // cl_iso
            // 
            this.cl_iso.HeaderText = "الايصال";
            this.cl_iso.MinimumWidth = 6;
            this.cl_iso.Name = "cl_iso";
            this.cl_iso.ReadOnly = true;
            this.cl_iso.Width = 125;
            // 
            // cl_date
            // 
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.cl_date.DefaultCellStyle = dataGridViewCellStyle4;
            this.cl_date.HeaderText = "التاريخ";
            this.cl_date.MinimumWidth = 6;
            this.cl_date.Name = "cl_date";
            this.cl_date.ReadOnly = true;
            this.cl_date.Width = 125;
            // 
            // cl_mad
            // 
            this.cl_mad.HeaderText = "مدين";
            this.cl_mad.MinimumWidth = 6;
            this.cl_mad.Name = "cl_mad";
            this.cl_mad.ReadOnly = true;
            this.cl_mad.Width = 125;
            // 
            // cl_da
            // 
            this.cl_da.HeaderText = "دائن";
            this.cl_da.MinimumWidth = 6;
            this.cl_da.Name = "cl_da";
            this.cl_da.ReadOnly = true;
            this.cl_da.Width = 125;
            // 
            // cl_ras
            // 
            this.cl_ras.HeaderText = "الرصيد";
            this.cl_ras.MinimumWidth = 6;
            this.cl_ras.Name = "cl_ras";
            this.cl_ras.ReadOnly = true;
            this.cl_ras.Width = 125;
            // 
            // cl_bian
            // 
            this.cl_bian.HeaderText = "......";
            this.cl_bian.MinimumWidth = 6;
            this.cl_bian.Name = "cl_bian";
            this.cl_bian.ReadOnly = true;
            this.cl_bian.Width = 300;
            // 
            // cl_count
            // 
            this.cl_count.HeaderText = "العدد";
            this.cl_count.MinimumWidth = 6;
            this.cl_count.Name = "cl_count";
            this.cl_count.ReadOnly = true;
            this.cl_count.Width = 125;
            // 
            // cl_w_ka
            // 
            this.cl_w_ka.HeaderText = "الوزن القائم";
            this.cl_w_ka.MinimumWidth = 6;
            this.cl_w_ka.Name = "cl_w_ka";
            this.cl_w_ka.ReadOnly = true;
            this.cl_w_ka.Width = 125;
            // 
            // cl_w_safi
            // 
            this.cl_w_safi.HeaderText = "الوزن الصافي";
            this.cl_w_safi.MinimumWidth = 6;
            this.cl_w_safi.Name = "cl_w_safi";
            this.cl_w_safi.ReadOnly = true;
            this.cl_w_safi.Width = 125;
            // 
            // cl_unit
            // 
            this.cl_unit.HeaderText = "الواحدة";
            this.cl_unit.MinimumWidth = 6;
            this.cl_unit.Name = "cl_unit";
            this.cl_unit.ReadOnly = true;
            this.cl_unit.Width = 125;
            // 
            // cl_price
            // 
            this.cl_price.HeaderText = "الافرادي";
            this.cl_price.MinimumWidth = 6;
            this.cl_price.Name = "cl_price";
            this.cl_price.ReadOnly = true;
            this.cl_price.Width = 125;
            // 
            // cl_total
            // 
            this.cl_total.HeaderText = "الاجمالي";
            this.cl_total.MinimumWidth = 6;
            this.cl_total.Name = "cl_total";
            this.cl_total.ReadOnly = true;
            this.cl_total.Width = 125;
            // 
            // cl_discount_percent
            // 
            this.cl_discount_percent.HeaderText = "حسم%";
            this.cl_discount_percent.MinimumWidth = 6;
            this.cl_discount_percent.Name = "cl_discount_percent";
            this.cl_discount_percent.ReadOnly = true;
            this.cl_discount_percent.Width = 125;
            // 
            // cl_discount
            // 
            this.cl_discount.HeaderText = "حسم";
            this.cl_discount.MinimumWidth = 6;
            this.cl_discount.Name = "cl_discount";
            this.cl_discount.ReadOnly = true;
            this.cl_discount.Width = 125;
            // 
            // cl_extra_percent
            // 
            this.cl_extra_percent.HeaderText = "اضافي %";
            this.cl_extra_percent.MinimumWidth = 6;
            this.cl_extra_percent.Name = "cl_extra_percent";
            this.cl_extra_percent.ReadOnly = true;
            this.cl_extra_percent.Width = 125;
            // 
            // cl_extra
            // 
            this.cl_extra.HeaderText = "اضافي";
            this.cl_extra.MinimumWidth = 6;
            this.cl_extra.Name = "cl_extra";
            this.cl_extra.ReadOnly = true;
            this.cl_extra.Width = 125;
            // 
            // cl_safi
            // 
            this.cl_safi.HeaderText = "الصافي";
            this.cl_safi.MinimumWidth = 6;
            this.cl_safi.Name = "cl_safi";
            this.cl_safi.ReadOnly = true;
            this.cl_safi.Width = 125;
            // 
            // frm_client_history_expand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(1396, 880);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frm_client_history_expand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_client_history_expand_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_client_history_expand_KeyDown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
