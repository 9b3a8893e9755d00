/*
 * Lets the user link factory companies to one partner using two grids that hold only company
 * names. The search button picks a partner, then fills dg_all_company with the companies not yet
 * linked to that partner and dg_partner_company with the linked ones. The arrow buttons move the
 * selected name from one grid to the other. Saving turns each name in dg_partner_company back into
 * a company id, then replaces all of the partner's links inside one transaction. The partner is
 * identified only by the text in txtpartner, both when loading and when saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Melrero
{
    public class customize_company_partner : Form
    {
        /// <summary>
        /// Created once in the constructor and shared: each Partner_class and Company_Factory_class
        /// helper gets this instance through its db field before any lookup.
        /// </summary>
        private database db;
        private DataGridView dg_all_company;
        private ShadiControlLibrary.Shadi_Simple_Group simple_groups;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private DataGridView dg_partner_company;
        private ShadiControlLibrary.Shadi_Simple_Group sg_main_label;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private TextBox txtpartner;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private Button btn_right;
        private Button btn_left;
        private ShadiControlLibrary.Shadi_Round_Button btn_client;
        private DataGridViewTextBoxColumn cl_all_company;
        private DataGridViewTextBoxColumn cl_partner_company;
        private System.ComponentModel.IContainer components = null;
        public customize_company_partner()
        {
            db = new database();
            InitializeComponent();
        }
        /// <summary>
        /// Moves the name in the selected row of dg_partner_company back to the top of
        /// dg_all_company. If nothing is selected, SelectedCells[0] throws and the empty catch
        /// turns the click into a no-op; an empty name is not moved either.
        /// </summary>
        private void btn_right_Click(object sender, EventArgs e)
        {
            try
            {
                int selectedrowindex = dg_partner_company.SelectedCells[0].RowIndex;
                string s_company_name = string.Empty;
                s_company_name = Convert.ToString(dg_partner_company.Rows[selectedrowindex].Cells[("cl_partner_company")].Value);
                if (!string.IsNullOrEmpty(s_company_name))
                {
                    // The name goes into the target grid first and is removed from the source grid
                    // afterwards, so a name is never lost between the two grids.
                    dg_all_company.Rows.Insert(0);
                    dg_all_company.Rows[0].Cells[("cl_all_company")].Value = s_company_name;
                    delfromdg(dg_partner_company);
                }
            }
            catch (Exception)
            { }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg_all_table_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter replaces the typed text with whatever Partner_class.get_partners returns
        /// for it. The grids are not reloaded here and keep the rows that the search button last
        /// loaded.
        /// </summary>
        private void txtpartner_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Partner_class p = new Partner_class();
                p.db = db;
                string s = p.get_partners(txtpartner.Text);
                txtpartner.Text = s;
            }
        }

        /// <summary>
        /// Reloads both grids for the partner chosen in the dialog. Both grids are cleared first,
        /// so rows from a previous partner never remain.
        /// </summary>
        private void btn_client_Click(object sender, EventArgs e)
        {

            select_partner_frm selc_part = new select_partner_frm(string.Empty);
            selc_part.ShowDialog();
            txtpartner.Text = selc_part.partner_name;
            dg_all_company.Rows.Clear();
            dg_partner_company.Rows.Clear();
            Partner_class p = new Partner_class();
            p.db = db;
            int partener_id = p.getpartnertId(txtpartner.Text);
            // The subquery excludes every company already linked to this partner, so each company
            // appears in at most one of the two grids.
            DataTable dt_all_com = db.pSelect("select * from  tbl_factory_company where id not in ( select company_id from  tbl_partner_company where partner_id=" + partener_id + ")");
            for (int i = 0; i < dt_all_com.Rows.Count; i++)
            {
                string s_company_name = Convert.ToString(dt_all_com.Rows[i]["company_name"]);
                dg_all_company.Rows.Add();
                // Row i is the row just added, because the grid was cleared above and rows are
                // appended in step with i.
                dg_all_company.Rows[i].Cells[("cl_all_company")].Value = s_company_name; 
            }
            DataTable dt_partner = db.pSelect("select * from  tbl_partner_company where partner_id=" + partener_id );
            for(int i=0; i<dt_partner.Rows.Count;i++)
            {
                int f_id = Convert.ToInt32(dt_partner.Rows[i]["id"]);
                int company_id = Convert.ToInt32(dt_partner.Rows[i]["company_id"]);
                // The link table stores only company_id, so each linked row needs its own query to
                // fetch the display name.
                DataTable dtpart = db.pSelect("select * from tbl_factory_company where id=" + company_id);
                string s_company_name = Convert.ToString(dtpart.Rows[0]["company_name"]);
                dg_partner_company.Rows.Add();
                dg_partner_company.Rows[i].Cells[("cl_partner_company")].Value = s_company_name;
            }
        }

        private void customize_company_partner_Load(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Removes the row of each selected cell. Both grids set MultiSelect to false, so this
        /// normally removes a single row.
        /// </summary>
        private void delfromdg(DataGridView dg)
        {
            foreach (DataGridViewCell dataGridViewCell in dg.SelectedCells)
            {
                try
                {
                    if (dataGridViewCell.Selected)
                    {
                        dg.Rows.RemoveAt(dataGridViewCell.RowIndex);
                    }
                }
                catch (Exception)
                {
                    dg.Rows.RemoveAt(dataGridViewCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// Mirror of btn_right_Click: moves the selected name from dg_all_company to the top of
        /// dg_partner_company.
        /// </summary>
        private void btn_left_Click(object sender, EventArgs e)
        {
            try
            {
                int selectedrowindex = dg_all_company.SelectedCells[0].RowIndex;
                string s_company_name = string.Empty;
                s_company_name = Convert.ToString(dg_all_company.Rows[selectedrowindex].Cells[("cl_all_company")].Value);
                if (!string.IsNullOrEmpty(s_company_name))
                {
                    dg_partner_company.Rows.Insert(0);
                    dg_partner_company.Rows[0].Cells[("cl_partner_company")].Value = s_company_name;
                    delfromdg(dg_all_company);
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Replace-all save. It deletes every link for list[0].f_partner_id, then inserts one row
        /// per entry with a non-zero company id, all inside one transaction. If anything throws
        /// before Commit, disposing the uncommitted transaction rolls it back, the old links stay,
        /// and the error text is shown. The list must hold at least one entry, because the partner
        /// id is read from list[0].
        /// </summary>
        public void save(List<PartnerCompany> list)
        {
            try
            {
                string str_del = "delete from tbl_partner_company where partner_id=" + list[0].f_partner_id;
                SqlConnection cnn = new SqlConnection(db.builder.ConnectionString);
                cnn.Open();
                using (SqlTransaction transaction = cnn.BeginTransaction())
                {
                    using (SqlCommand cmd = new SqlCommand(str_del, cnn, transaction))
                    {
                        cmd.ExecuteNonQuery();
                        for (int i = 0; i < list.Count; i++)
                        {
                            // An entry with company id 0 inserts nothing. With the placeholder
                            // list [(7,0)] from btn_save_Click, partner 7's links are deleted and
                            // no new rows are added, so the partner ends with no companies.
                            if (list[i].f_company_id == 0)
                            {
                                continue;
                            }
                            string str = "insert into tbl_partner_company(partner_id,company_id)values(" + list[i].f_partner_id + "," + list[i].f_company_id + ")";
                            cmd.CommandText = str;
                            cmd.ExecuteNonQuery();
                        }
                        transaction.Commit();
                        cnn.Close();
                        MessageBox.Show(this, "تم الحفظ بنجاح", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// An empty partner text stops the save with a message before any lookup. Otherwise the
        /// partner id is resolved from the text, and each row of dg_partner_company is turned into
        /// a (partner, company) pair by looking up the company id by its name.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if(string.IsNullOrEmpty(txtpartner.Text))
            {
                message m = new message("الرجاء اختيار الشريك");
                m.ShowDialog();
                return;
            }
            List<PartnerCompany> list_part = new List<PartnerCompany>();
            Partner_class p = new Partner_class();
            p.db = db;
            int partner_id = 0;
            Company_Factory_class fc = new Company_Factory_class();
            fc.db = db;
            try
            {
                // If the lookup throws, the error is shown and nothing is saved.
                partner_id = p.getpartnertId(txtpartner.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Company ids come from the names shown in the grid. Any grid entries with the same
            // name therefore resolve to whatever single id getCompanytId returns for that name.
            for (int i = 0; i < dg_partner_company.Rows.Count; i++)
            {
                string s_company_name = string.Empty;
                s_company_name = Convert.ToString(dg_partner_company.Rows[i].Cells[("cl_partner_company")].Value);
                int company_id = fc.getCompanytId(s_company_name);
                list_part.Add(new PartnerCompany(partner_id, company_id));


            }
            // With an empty partner grid, one placeholder with company id 0 is added. This gives
            // save a list[0] to read the partner id from, so the delete still runs and clears the
            // links.
            if (list_part.Count == 0)
            {
                list_part.Add(new PartnerCompany(partner_id,0));
            }
            save(list_part);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(customize_company_partner));
            dg_all_company = new System.Windows.Forms.DataGridView();
            cl_all_company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            simple_groups = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            dg_partner_company = new System.Windows.Forms.DataGridView();
            sg_main_label = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtpartner = new System.Windows.Forms.TextBox();
            btn_save = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_close = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_right = new System.Windows.Forms.Button();
            btn_left = new System.Windows.Forms.Button();
            btn_client = new ShadiControlLibrary.Shadi_Round_Button(components);
            cl_partner_company = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)dg_all_company).BeginInit();
            simple_groups.SuspendLayout();
            shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dg_partner_company).BeginInit();
            sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label3).BeginInit();
            shadi_Simple_Group8.SuspendLayout();
            SuspendLayout();
            // 
            // dg_all_company
            // 
            dg_all_company.AllowUserToAddRows = false;
            dg_all_company.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dg_all_company.BackgroundColor = System.Drawing.Color.White;
            dg_all_company.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dg_all_company.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dg_all_company.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_all_company.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cl_all_company });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dg_all_company.DefaultCellStyle = dataGridViewCellStyle2;
            dg_all_company.Location = new System.Drawing.Point(11, 10);
            dg_all_company.MultiSelect = false;
            dg_all_company.Name = "dg_all_company";
            dg_all_company.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dg_all_company.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dg_all_company.RowHeadersVisible = false;
            dg_all_company.RowHeadersWidth = 51;
            dg_all_company.RowTemplate.Height = 26;
            dg_all_company.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dg_all_company.Size = new System.Drawing.Size(312, 508);
            dg_all_company.TabIndex = 74;
            dg_all_company.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(dg_all_table_CellContentClick);
            // 
            // cl_all_company
            // 
            cl_all_company.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cl_all_company.HeaderText = "كل الشركات";
            cl_all_company.MinimumWidth = 6;
            cl_all_company.Name = "cl_all_company";
            // 
            // simple_groups
            // 
            simple_groups.AutoScroll = true;
            simple_groups.BackColor = System.Drawing.Color.Transparent;
            simple_groups.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            simple_groups.Color2 = System.Drawing.Color.White;
            simple_groups.Controls.Add(dg_all_company);
            simple_groups.Location = new System.Drawing.Point(426, 116);
            simple_groups.Name = "simple_groups";
            simple_groups.Size = new System.Drawing.Size(329, 536);
            simple_groups.TabIndex = 141;
            // 
            // shadi_Simple_Group1
            // 
            shadi_Simple_Group1.AutoScroll = true;
            shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group1.Controls.Add(dg_partner_company);
            shadi_Simple_Group1.Location = new System.Drawing.Point(4, 116);
            shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            shadi_Simple_Group1.Size = new System.Drawing.Size(329, 536);
            shadi_Simple_Group1.TabIndex = 142;
            // 
            // dg_partner_company
            // 
            dg_partner_company.AllowUserToAddRows = false;
            dg_partner_company.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            dg_partner_company.BackgroundColor = System.Drawing.Color.White;
            dg_partner_company.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dg_partner_company.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dg_partner_company.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_partner_company.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { cl_partner_company });
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dg_partner_company.DefaultCellStyle = dataGridViewCellStyle5;
            dg_partner_company.Location = new System.Drawing.Point(7, 10);
            dg_partner_company.MultiSelect = false;
            dg_partner_company.Name = "dg_partner_company";
            dg_partner_company.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dg_partner_company.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dg_partner_company.RowHeadersVisible = false;
            dg_partner_company.RowHeadersWidth = 51;
            dg_partner_company.RowTemplate.Height = 26;
            dg_partner_company.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dg_partner_company.Size = new System.Drawing.Size(312, 508);
            dg_partner_company.TabIndex = 75;
            // 
            // sg_main_label
            // 
            sg_main_label.BackColor = System.Drawing.Color.Transparent;
            sg_main_label.Color1 = System.Drawing.Color.FromArgb(187, 187, 237);
            sg_main_label.Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            sg_main_label.Controls.Add(shadi_Label3);
            sg_main_label.Location = new System.Drawing.Point(4, 6);
            sg_main_label.Name = "sg_main_label";
            sg_main_label.Size = new System.Drawing.Size(757, 50);
            sg_main_label.TabIndex = 143;
            // 
            // shadi_Label3
            // 
            shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.center;
            shadi_Label3.Animation = true;
            shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            shadi_Label3.Button_Text = "تخصيص شركات";
            shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            shadi_Label3.Color_Out = System.Drawing.Color.White;
            shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            shadi_Label3.Location = new System.Drawing.Point(0, 0);
            shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            shadi_Label3.Name = "shadi_Label3";
            shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            shadi_Label3.Size = new System.Drawing.Size(757, 50);
            shadi_Label3.TabIndex = 7;
            shadi_Label3.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            shadi_Simple_Group8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            shadi_Simple_Group8.Controls.Add(txtpartner);
            shadi_Simple_Group8.Location = new System.Drawing.Point(473, 68);
            shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            shadi_Simple_Group8.Size = new System.Drawing.Size(282, 42);
            shadi_Simple_Group8.TabIndex = 144;
            // 
            // txtpartner
            // 
            txtpartner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            txtpartner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtpartner.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtpartner.Location = new System.Drawing.Point(4, 9);
            txtpartner.Name = "txtpartner";
            txtpartner.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtpartner.Size = new System.Drawing.Size(275, 23);
            txtpartner.TabIndex = 1;
            txtpartner.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtpartner.KeyDown += new System.Windows.Forms.KeyEventHandler(txtpartner_KeyDown);
            // 
            // btn_save
            // 
            btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btn_save.BackColor = System.Drawing.Color.Transparent;
            btn_save.Caption = "حفظ";
            btn_save.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_save.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_save.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_save.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_save.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_save.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_save.Image = (System.Drawing.Image)resources.GetObject("btn_save.Image");
            btn_save.Image_Left_Migra = 0;
            btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            btn_save.Image_Top_Migra = 0;
            btn_save.Location = new System.Drawing.Point(655, 659);
            btn_save.Name = "btn_save";
            btn_save.Size = new System.Drawing.Size(100, 46);
            btn_save.String_Left_Migra = 0;
            btn_save.String_Top_Migra = 0;
            btn_save.TabIndex = 149;
            btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_save.Click += new System.EventHandler(btn_save_Click);
            // 
            // btn_close
            // 
            btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btn_close.BackColor = System.Drawing.Color.Transparent;
            btn_close.Caption = "إغلاق";
            btn_close.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_close.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_close.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_close.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_close.Image = (System.Drawing.Image)resources.GetObject("btn_close.Image");
            btn_close.Image_Left_Migra = 0;
            btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            btn_close.Image_Top_Migra = 0;
            btn_close.Location = new System.Drawing.Point(549, 659);
            btn_close.Name = "btn_close";
            btn_close.Size = new System.Drawing.Size(100, 46);
            btn_close.String_Left_Migra = 0;
            btn_close.String_Top_Migra = 0;
            btn_close.TabIndex = 148;
            btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_close.Click += new System.EventHandler(btn_close_Click);
            // 
            // btn_right
            // 
            btn_right.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btn_right.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btn_right.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_right.Image = Melrero.Properties.Resources.right;
            btn_right.Location = new System.Drawing.Point(351, 292);
            btn_right.Name = "btn_right";
            btn_right.Size = new System.Drawing.Size(55, 50);
            btn_right.TabIndex = 147;
            btn_right.UseVisualStyleBackColor = true;
            btn_right.Click += new System.EventHandler(btn_right_Click);
            // 
            // btn_left
            // 
            btn_left.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btn_left.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btn_left.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_left.Image = Melrero.Properties.Resources.left;
            btn_left.Location = new System.Drawing.Point(351, 236);
            btn_left.Name = "btn_left";
            btn_left.Size = new System.Drawing.Size(55, 50);
            btn_left.TabIndex = 146;
            btn_left.UseVisualStyleBackColor = true;
            btn_left.Click += new System.EventHandler(btn_left_Click);
            // 
            // btn_client
            // 
            btn_client.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btn_client.BackColor = System.Drawing.Color.Transparent;
            btn_client.Caption = "";
            btn_client.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            btn_client.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_client.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            btn_client.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            btn_client.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            btn_client.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            btn_client.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            btn_client.Image = Melrero.Properties.Resources.search;
            btn_client.Image_Left_Migra = 2;
            btn_client.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            btn_client.Image_Top_Migra = 0;
            btn_client.Location = new System.Drawing.Point(427, 68);
            btn_client.Name = "btn_client";
            btn_client.Size = new System.Drawing.Size(40, 42);
            btn_client.String_Left_Migra = 0;
            btn_client.String_Top_Migra = 2;
            btn_client.TabIndex = 145;
            btn_client.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            btn_client.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            btn_client.Click += new System.EventHandler(btn_client_Click);
            // 
            // cl_partner_company
            // 
            cl_partner_company.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            cl_partner_company.HeaderText = "الشركات المتشارك عليها";
            cl_partner_company.MinimumWidth = 6;
            cl_partner_company.Name = "cl_partner_company";
            // 
            // customize_company_partner
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(765, 710);
            Controls.Add(simple_groups);
            Controls.Add(shadi_Simple_Group1);
            Controls.Add(sg_main_label);
            Controls.Add(shadi_Simple_Group8);
            Controls.Add(btn_save);
            Controls.Add(btn_close);
            Controls.Add(btn_right);
            Controls.Add(btn_left);
            Controls.Add(btn_client);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "customize_company_partner";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Load += new System.EventHandler(customize_company_partner_Load);
            ((System.ComponentModel.ISupportInitialize)dg_all_company).EndInit();
            simple_groups.ResumeLayout(false);
            shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dg_partner_company).EndInit();
            sg_main_label.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)shadi_Label3).EndInit();
            shadi_Simple_Group8.ResumeLayout(false);
            shadi_Simple_Group8.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
