/*
 * Shows a list of MoveDen records in a read-only grid on a maximized, borderless form, one row per
 * record. The constructor stores the list, builds the controls and fills the grid once through
 * load. Double-clicking a row reads its hidden id and, if the logged-in user holds the permission,
 * opens frm_sanad_den for that record. The corner picture closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public class frm_move_den_ef_expand : Form
    {
        /// <summary>
        /// The grid reflects this list only as it was at construction; assigning the property later
        /// does not refresh the rows.
        /// </summary>
        List<MoveDen> _listresult;
        public List<MoveDen> listresult { get => _listresult; set => _listresult = value; }
       

        System.ComponentModel.IContainer components = null;

        private database db;
        private PictureBox pic_max;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;

        private System.ComponentModel.BackgroundWorker backgroundWorkerColVisible;

        private DataGridView dg_price;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_id;
        private DataGridViewTextBoxColumn cl_sanad_no;
        private DataGridViewTextBoxColumn cl_client;
        private DataGridViewTextBoxColumn cl_bian;
        private DataGridViewTextBoxColumn cl_win;
        private DataGridViewTextBoxColumn cl_lose;
        private DataGridViewTextBoxColumn cl_date;
        private DataGridViewTextBoxColumn cl_branch;
        private DataGridViewTextBoxColumn cl_user;
        private DataGridViewTextBoxColumn cl_notice;
      
  

        /// <summary>
        /// load must run after InitializeComponent, because it fills dg_price, which exists only
        /// once the controls are created.
        /// </summary>
        public frm_move_den_ef_expand(List<MoveDen>listresult)
        {
            this.listresult = listresult;
            db = new database();
            InitializeComponent();
            load();

        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dg_price_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Colours rows by index parity, so the first row (index 0) takes the grey tint and the
            // second the warm tint.
            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(223, 225, 227);
            else

                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(241, 224, 214);
        }

        private void pic_max_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            int  id = 0;
            // If no row is selected, SelectedRows[0] throws and the handler returns without doing
            // anything.
            try
            {
                id = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value);
            }
            catch (Exception)
            {
                return;
            }


          


            // The permission key "frm_sanad_den12" is checked for the user id held by frm_login.
            // On success, the form opens modeless and owned by this one, receiving the id and 12.
            if (!new Users_class() { db = db }.is_active("frm_sanad_den12", frm_login.user_id))
            {

                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
            }
            else
            {
                frm_sanad_den w = new frm_sanad_den(id, 12);
                w.BringToFront();
                w.Show(this);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds all rows in a single call, then fills each cell by column name. A null list, or an
        /// empty one (Rows.Add rejects a count below 1), lands in the catch and leaves the grid
        /// empty.
        /// </summary>
        void load()
        {
            dg_price.Rows.Clear();
            try
            {
                dg_price.Rows.Add(listresult.Count);

            }
            catch (Exception)
            {
                return;
            }

            for (int x = 0; x < listresult.Count; x++)
            {
                // The row number is 1-based. cl_id is hidden but is the value the double-click
                // handler reads.
                dg_price.Rows[x].Cells["cl_n"].Value = x + 1;
                dg_price.Rows[x].Cells["cl_sanad_no"].Value = listresult[x].sanad_no;
                dg_price.Rows[x].Cells["cl_id"].Value = listresult[x].id;
                dg_price.Rows[x].Cells["cl_client"].Value = listresult[x].client;
                // The date shows as a short date string in the current culture.
                dg_price.Rows[x].Cells["cl_date"].Value = listresult[x].date.ToShortDateString();
                dg_price.Rows[x].Cells["cl_win"].Value = listresult[x].win;
                dg_price.Rows[x].Cells["cl_lose"].Value = listresult[x].lose;
                dg_price.Rows[x].Cells["cl_bian"].Value = listresult[x].bian;
                dg_price.Rows[x].Cells["cl_branch"].Value = listresult[x].branch;
                dg_price.Rows[x].Cells["cl_user"].Value = listresult[x].user;
                dg_price.Rows[x].Cells["cl_notice"].Value = listresult[x].notice;


            }


        }

        /// <summary>
        /// The grid is anchored on all sides inside a group docked to fill the form, so it grows
        /// with the maximized window. Single, full-row selection keeps SelectedRows to one whole
        /// row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pic_max = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.backgroundWorkerColVisible = new System.ComponentModel.BackgroundWorker();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_sanad_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_win = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_lose = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_notice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.SuspendLayout();
            // 
            // pic_max
            // 
            this.pic_max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_max.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_max.Image = global::Melrero.Properties.Resources.Arrows_Meeting_Point_con;
            this.pic_max.Location = new System.Drawing.Point(1216, 4);
            this.pic_max.Name = "pic_max";
            this.pic_max.Size = new System.Drawing.Size(40, 42);
            this.pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_max.TabIndex = 40;
            this.pic_max.TabStop = false;
            this.pic_max.Click += new System.EventHandler(this.pic_max_Click);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.dg_price);
            this.shadi_Simple_Group1.Controls.Add(this.pic_max);
            this.shadi_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(1259, 811);
            this.shadi_Simple_Group1.TabIndex = 35;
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
            this.cl_sanad_no,
            this.cl_client,
            this.cl_bian,
            this.cl_win,
            this.cl_lose,
            this.cl_date,
            this.cl_branch,
            this.cl_user,
            this.cl_notice});
            this.dg_price.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_price.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_price.Location = new System.Drawing.Point(3, 4);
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
            this.dg_price.RowTemplate.Height = 26;
            this.dg_price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_price.Size = new System.Drawing.Size(1207, 795);
            this.dg_price.TabIndex = 41;
            this.dg_price.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellContentClick);
            this.dg_price.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellDoubleClick);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting);
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.Name = "cl_n";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "id";
            this.cl_id.Name = "cl_id";
            this.cl_id.ReadOnly = true;
            this.cl_id.Visible = false;
            // 
            // cl_sanad_no
            // 
            this.cl_sanad_no.HeaderText = "رقم السند";
            this.cl_sanad_no.Name = "cl_sanad_no";
            this.cl_sanad_no.ReadOnly = true;
            this.cl_sanad_no.Width = 70;
            // 
            // cl_client
            // 
            this.cl_client.HeaderText = "العميل";
            this.cl_client.Name = "cl_client";
            this.cl_client.ReadOnly = true;
            // 
            // cl_bian
            // 
            this.cl_bian.HeaderText = "البيان";
            this.cl_bian.Name = "cl_bian";
            this.cl_bian.ReadOnly = true;
            this.cl_bian.Width = 300;
            // 
            // cl_win
            // 
            this.cl_win.HeaderText = "عليه";
            this.cl_win.Name = "cl_win";
            this.cl_win.ReadOnly = true;
            // 
            // cl_lose
            // 
            this.cl_lose.HeaderText = "له";
            this.cl_lose.Name = "cl_lose";
            this.cl_lose.ReadOnly = true;
            // 
            // cl_date
            // 
            dataGridViewCellStyle4.NullValue = null;
            this.cl_date.DefaultCellStyle = dataGridViewCellStyle4;
            this.cl_date.HeaderText = "التاريخ";
            this.cl_date.Name = "cl_date";
            this.cl_date.ReadOnly = true;
            // 
            // cl_branch
            // 
            this.cl_branch.HeaderText = "الفرع";
            this.cl_branch.Name = "cl_branch";
            this.cl_branch.ReadOnly = true;
            // 
            // cl_user
            // 
            this.cl_user.HeaderText = "المستخدم";
            this.cl_user.Name = "cl_user";
            this.cl_user.ReadOnly = true;
            // 
            // cl_notice
            // 
            this.cl_notice.HeaderText = "ملاحظات";
            this.cl_notice.Name = "cl_notice";
            this.cl_notice.ReadOnly = true;
            this.cl_notice.Width = 250;
            // 
            // frm_move_den_ef_expand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1259, 811);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_move_den_ef_expand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_move_den_expand";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).EndInit();
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
