namespace Melrero
{
    partial class frm_Client_points
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.lbl_txtClient = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtClient = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtClient = new System.Windows.Forms.TextBox();
            this.btn_client = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.lbl_txtBranch = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtBranch = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.btn_branch = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.lbl_cboCurrency = new ShadiControlLibrary.Shadi_Label();
            this.sg_cboCurrency = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.btn_preview = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.sg_grid = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.progressBar1 = new Melrero.NewProgressBar();
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_point = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_ras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_totals = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.sg_txtClient.SuspendLayout();
            this.sg_txtBranch.SuspendLayout();
            this.sg_cboCurrency.SuspendLayout();
            this.sg_grid.SuspendLayout();
            this.sg_totals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.shadi_Label3);
            this.panel1.Controls.Add(this.lbl_txtClient);
            this.panel1.Controls.Add(this.sg_txtClient);
            this.panel1.Controls.Add(this.lbl_txtBranch);
            this.panel1.Controls.Add(this.sg_txtBranch);
            this.panel1.Controls.Add(this.lbl_cboCurrency);
            this.panel1.Controls.Add(this.sg_cboCurrency);
            this.panel1.Controls.Add(this.btn_preview);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 214);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "نقاط ورصيد العميل";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Label3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.Size = new System.Drawing.Size(1100, 56);
            // 
            // lbl_txtClient
            // 
            this.lbl_txtClient.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtClient.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtClient.Button_Text = "العميل";
            this.lbl_txtClient.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtClient.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtClient.TabStop = false;
            this.lbl_txtClient.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtClient.Location = new System.Drawing.Point(960, 62);
            this.lbl_txtClient.Name = "lbl_txtClient";
            this.lbl_txtClient.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_txtClient
            // 
            this.sg_txtClient.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtClient.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtClient.Color2 = System.Drawing.Color.White;
            this.sg_txtClient.Controls.Add(this.txtClient);
            this.sg_txtClient.Controls.Add(this.btn_client);
            this.sg_txtClient.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_txtClient.Location = new System.Drawing.Point(615, 62);
            this.sg_txtClient.Name = "sg_txtClient";
            this.sg_txtClient.Size = new System.Drawing.Size(340, 38);
            // 
            // txtClient
            // 
            this.txtClient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtClient.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtClient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtClient.Location = new System.Drawing.Point(44, 6);
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new System.Drawing.Size(290, 28);
            this.txtClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClient_KeyDown);
            // 
            // btn_client
            // 
            this.btn_client.BackColor = System.Drawing.Color.Transparent;
            this.btn_client.Caption = "...";
            this.btn_client.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_client.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_client.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_client.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_client.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_client.Location = new System.Drawing.Point(4, 3);
            this.btn_client.Name = "btn_client";
            this.btn_client.Size = new System.Drawing.Size(36, 32);
            this.btn_client.Click += new System.EventHandler(this.btn_client_Click);
            // 
            // lbl_txtBranch
            // 
            this.lbl_txtBranch.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtBranch.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtBranch.Button_Text = "الفرع";
            this.lbl_txtBranch.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtBranch.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtBranch.TabStop = false;
            this.lbl_txtBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtBranch.Location = new System.Drawing.Point(410, 62);
            this.lbl_txtBranch.Name = "lbl_txtBranch";
            this.lbl_txtBranch.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_txtBranch
            // 
            this.sg_txtBranch.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtBranch.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtBranch.Color2 = System.Drawing.Color.White;
            this.sg_txtBranch.Controls.Add(this.txtBranch);
            this.sg_txtBranch.Controls.Add(this.btn_branch);
            this.sg_txtBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_txtBranch.Location = new System.Drawing.Point(65, 62);
            this.sg_txtBranch.Name = "sg_txtBranch";
            this.sg_txtBranch.Size = new System.Drawing.Size(340, 38);
            // 
            // txtBranch
            // 
            this.txtBranch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBranch.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBranch.Location = new System.Drawing.Point(44, 6);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.Size = new System.Drawing.Size(290, 28);
            // 
            // btn_branch
            // 
            this.btn_branch.BackColor = System.Drawing.Color.Transparent;
            this.btn_branch.Caption = "...";
            this.btn_branch.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_branch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_branch.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_branch.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_branch.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_branch.Location = new System.Drawing.Point(4, 3);
            this.btn_branch.Name = "btn_branch";
            this.btn_branch.Size = new System.Drawing.Size(36, 32);
            this.btn_branch.Click += new System.EventHandler(this.btn_branch_Click);
            // 
            // lbl_cboCurrency
            // 
            this.lbl_cboCurrency.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_cboCurrency.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cboCurrency.Button_Text = "العملة";
            this.lbl_cboCurrency.Color_Main = System.Drawing.Color.Black;
            this.lbl_cboCurrency.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_cboCurrency.TabStop = false;
            this.lbl_cboCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_cboCurrency.Location = new System.Drawing.Point(960, 106);
            this.lbl_cboCurrency.Name = "lbl_cboCurrency";
            this.lbl_cboCurrency.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_cboCurrency
            // 
            this.sg_cboCurrency.BackColor = System.Drawing.Color.Transparent;
            this.sg_cboCurrency.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_cboCurrency.Color2 = System.Drawing.Color.White;
            this.sg_cboCurrency.Controls.Add(this.cboCurrency);
            this.sg_cboCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_cboCurrency.Location = new System.Drawing.Point(615, 106);
            this.sg_cboCurrency.Name = "sg_cboCurrency";
            this.sg_cboCurrency.Size = new System.Drawing.Size(340, 38);
            // 
            // cboCurrency
            // 
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrency.Location = new System.Drawing.Point(6, 5);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(328, 28);
            // 
            // btn_preview
            // 
            this.btn_preview.BackColor = System.Drawing.Color.Transparent;
            this.btn_preview.Caption = "عرض";
            this.btn_preview.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_preview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_preview.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_preview.Image = global::Melrero.Properties.Resources.preview;
            this.btn_preview.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_preview.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_preview.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_preview.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_preview.Location = new System.Drawing.Point(960, 162);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Size = new System.Drawing.Size(130, 46);
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "اغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_close.Image = global::Melrero.Properties.Resources.exit;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_close.Location = new System.Drawing.Point(825, 162);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(130, 46);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // sg_grid
            // 
            this.sg_grid.BackColor = System.Drawing.Color.Transparent;
            this.sg_grid.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_grid.Color2 = System.Drawing.Color.White;
            this.sg_grid.Controls.Add(this.progressBar1);
            this.sg_grid.Controls.Add(this.dg_price);
            this.sg_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sg_grid.Name = "sg_grid";
            this.sg_grid.Size = new System.Drawing.Size(1100, 386);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.progressBar1.Step = 1;
            this.progressBar1.Visible = false;
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1100, 10);
            // 
            // dg_price
            // 
            this.dg_price.AllowUserToAddRows = false;
            this.dg_price.AllowUserToDeleteRows = false;
            this.dg_price.BackgroundColor = System.Drawing.Color.White;
            this.dg_price.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg_price.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_price.MultiSelect = false;
            this.dg_price.ReadOnly = true;
            this.dg_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_price.RowHeadersVisible = false;
            this.dg_price.RowTemplate.Height = 26;
            this.dg_price.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_price.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_n,
            this.cl_client,
            this.cl_point,
            this.cl_ras});
            this.dg_price.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dg_price.Location = new System.Drawing.Point(3, 12);
            this.dg_price.Name = "dg_price";
            this.dg_price.Size = new System.Drawing.Size(1094, 370);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting);
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            this.cl_n.Name = "cl_n";
            // 
            // cl_client
            // 
            this.cl_client.HeaderText = "العميل";
            this.cl_client.ReadOnly = true;
            this.cl_client.Width = 300;
            this.cl_client.Name = "cl_client";
            // 
            // cl_point
            // 
            this.cl_point.HeaderText = "النقاط";
            this.cl_point.ReadOnly = true;
            this.cl_point.Width = 150;
            this.cl_point.Name = "cl_point";
            // 
            // cl_ras
            // 
            this.cl_ras.HeaderText = "الرصيد";
            this.cl_ras.ReadOnly = true;
            this.cl_ras.Width = 150;
            this.cl_ras.Name = "cl_ras";
            // 
            // sg_totals
            // 
            this.sg_totals.BackColor = System.Drawing.Color.Transparent;
            this.sg_totals.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_totals.Color2 = System.Drawing.Color.White;
            this.sg_totals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sg_totals.Name = "sg_totals";
            this.sg_totals.Size = new System.Drawing.Size(1100, 80);
            // 
            // toolTipmessage
            // 
            // 
            // frm_Client_points
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1100, 680);
            this.Controls.Add(this.sg_grid);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.sg_totals);
            this.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.KeyPreview = true;
            this.Name = "frm_Client_points";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نقاط ورصيد العميل";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_Client_points_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_Client_points_KeyDown);
            this.panel1.ResumeLayout(false);
            this.sg_txtClient.ResumeLayout(false);
            this.sg_txtBranch.ResumeLayout(false);
            this.sg_cboCurrency.ResumeLayout(false);
            this.sg_grid.ResumeLayout(false);
            this.sg_totals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Label lbl_txtClient;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtClient;
        private System.Windows.Forms.TextBox txtClient;
        private ShadiControlLibrary.Shadi_Round_Button btn_client;
        private ShadiControlLibrary.Shadi_Label lbl_txtBranch;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtBranch;
        private System.Windows.Forms.TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Round_Button btn_branch;
        private ShadiControlLibrary.Shadi_Label lbl_cboCurrency;
        private ShadiControlLibrary.Shadi_Simple_Group sg_cboCurrency;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Simple_Group sg_grid;
        private NewProgressBar progressBar1;
        private System.Windows.Forms.DataGridView dg_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_client;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_point;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_ras;
        private ShadiControlLibrary.Shadi_Simple_Group sg_totals;
        private System.Windows.Forms.ToolTip toolTipmessage;
    }
}
