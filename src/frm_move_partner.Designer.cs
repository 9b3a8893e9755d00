namespace Melrero
{
    partial class frm_move_partner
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
            this.lbl_txtPartner = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtPartner = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtPartner = new System.Windows.Forms.TextBox();
            this.btn_partner = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.lbl_dateTimePicker1 = new ShadiControlLibrary.Shadi_Label();
            this.sg_dateTimePicker1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lbl_dateTimePicker2 = new ShadiControlLibrary.Shadi_Label();
            this.sg_dateTimePicker2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.btn_preview = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.sg_grid = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.progressBar1 = new Melrero.NewProgressBar();
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_sand_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_iso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_mad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_da = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_notice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_totals = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_txtMad = new ShadiControlLibrary.Shadi_Label();
            this.txtMad = new ShadiControlLibrary.Shadi_Label();
            this.lbl_txtDa = new ShadiControlLibrary.Shadi_Label();
            this.txtDa = new ShadiControlLibrary.Shadi_Label();
            this.lbl_txtRas = new ShadiControlLibrary.Shadi_Label();
            this.txtRas = new ShadiControlLibrary.Shadi_Label();
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.sg_txtPartner.SuspendLayout();
            this.sg_dateTimePicker1.SuspendLayout();
            this.sg_dateTimePicker2.SuspendLayout();
            this.sg_grid.SuspendLayout();
            this.sg_totals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.shadi_Label3);
            this.panel1.Controls.Add(this.lbl_txtPartner);
            this.panel1.Controls.Add(this.sg_txtPartner);
            this.panel1.Controls.Add(this.lbl_dateTimePicker1);
            this.panel1.Controls.Add(this.sg_dateTimePicker1);
            this.panel1.Controls.Add(this.lbl_dateTimePicker2);
            this.panel1.Controls.Add(this.sg_dateTimePicker2);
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
            this.shadi_Label3.Button_Text = "حركة شريك";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Label3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.Size = new System.Drawing.Size(1100, 56);
            // 
            // lbl_txtPartner
            // 
            this.lbl_txtPartner.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtPartner.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtPartner.Button_Text = "الشريك";
            this.lbl_txtPartner.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtPartner.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtPartner.TabStop = false;
            this.lbl_txtPartner.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtPartner.Location = new System.Drawing.Point(960, 62);
            this.lbl_txtPartner.Name = "lbl_txtPartner";
            this.lbl_txtPartner.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_txtPartner
            // 
            this.sg_txtPartner.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtPartner.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtPartner.Color2 = System.Drawing.Color.White;
            this.sg_txtPartner.Controls.Add(this.txtPartner);
            this.sg_txtPartner.Controls.Add(this.btn_partner);
            this.sg_txtPartner.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_txtPartner.Location = new System.Drawing.Point(615, 62);
            this.sg_txtPartner.Name = "sg_txtPartner";
            this.sg_txtPartner.Size = new System.Drawing.Size(340, 38);
            // 
            // txtPartner
            // 
            this.txtPartner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPartner.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtPartner.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPartner.Location = new System.Drawing.Point(44, 6);
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.Size = new System.Drawing.Size(290, 28);
            this.txtPartner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartner_KeyDown);
            // 
            // btn_partner
            // 
            this.btn_partner.BackColor = System.Drawing.Color.Transparent;
            this.btn_partner.Caption = "...";
            this.btn_partner.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_partner.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_partner.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_partner.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_partner.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_partner.Location = new System.Drawing.Point(4, 3);
            this.btn_partner.Name = "btn_partner";
            this.btn_partner.Size = new System.Drawing.Size(36, 32);
            this.btn_partner.Click += new System.EventHandler(this.btn_partner_Click);
            // 
            // lbl_dateTimePicker1
            // 
            this.lbl_dateTimePicker1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_dateTimePicker1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_dateTimePicker1.Button_Text = "من تاريخ";
            this.lbl_dateTimePicker1.Color_Main = System.Drawing.Color.Black;
            this.lbl_dateTimePicker1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_dateTimePicker1.TabStop = false;
            this.lbl_dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_dateTimePicker1.Location = new System.Drawing.Point(410, 62);
            this.lbl_dateTimePicker1.Name = "lbl_dateTimePicker1";
            this.lbl_dateTimePicker1.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_dateTimePicker1
            // 
            this.sg_dateTimePicker1.BackColor = System.Drawing.Color.Transparent;
            this.sg_dateTimePicker1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_dateTimePicker1.Color2 = System.Drawing.Color.White;
            this.sg_dateTimePicker1.Controls.Add(this.dateTimePicker1);
            this.sg_dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_dateTimePicker1.Location = new System.Drawing.Point(65, 62);
            this.sg_dateTimePicker1.Name = "sg_dateTimePicker1";
            this.sg_dateTimePicker1.Size = new System.Drawing.Size(340, 38);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePicker1.Location = new System.Drawing.Point(6, 5);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(328, 28);
            // 
            // lbl_dateTimePicker2
            // 
            this.lbl_dateTimePicker2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_dateTimePicker2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_dateTimePicker2.Button_Text = "الى تاريخ";
            this.lbl_dateTimePicker2.Color_Main = System.Drawing.Color.Black;
            this.lbl_dateTimePicker2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_dateTimePicker2.TabStop = false;
            this.lbl_dateTimePicker2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_dateTimePicker2.Location = new System.Drawing.Point(960, 106);
            this.lbl_dateTimePicker2.Name = "lbl_dateTimePicker2";
            this.lbl_dateTimePicker2.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_dateTimePicker2
            // 
            this.sg_dateTimePicker2.BackColor = System.Drawing.Color.Transparent;
            this.sg_dateTimePicker2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_dateTimePicker2.Color2 = System.Drawing.Color.White;
            this.sg_dateTimePicker2.Controls.Add(this.dateTimePicker2);
            this.sg_dateTimePicker2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_dateTimePicker2.Location = new System.Drawing.Point(615, 106);
            this.sg_dateTimePicker2.Name = "sg_dateTimePicker2";
            this.sg_dateTimePicker2.Size = new System.Drawing.Size(340, 38);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePicker2.Location = new System.Drawing.Point(6, 5);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(328, 28);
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
            this.cl_id,
            this.cl_sand_number,
            this.cl_type,
            this.cl_date,
            this.cl_iso,
            this.cl_mad,
            this.cl_da,
            this.cl_branch,
            this.cl_notice});
            this.dg_price.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dg_price.Location = new System.Drawing.Point(3, 12);
            this.dg_price.Name = "dg_price";
            this.dg_price.Size = new System.Drawing.Size(1094, 370);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting);
            this.dg_price.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_price_CellDoubleClick);
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 50;
            this.cl_n.Name = "cl_n";
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "الرقم";
            this.cl_id.ReadOnly = true;
            this.cl_id.Width = 60;
            this.cl_id.Visible = false;
            this.cl_id.Name = "cl_id";
            // 
            // cl_sand_number
            // 
            this.cl_sand_number.HeaderText = "رقم السند";
            this.cl_sand_number.ReadOnly = true;
            this.cl_sand_number.Width = 90;
            this.cl_sand_number.Name = "cl_sand_number";
            // 
            // cl_type
            // 
            this.cl_type.HeaderText = "نوع السند";
            this.cl_type.ReadOnly = true;
            this.cl_type.Width = 120;
            this.cl_type.Name = "cl_type";
            // 
            // cl_date
            // 
            this.cl_date.HeaderText = "التاريخ";
            this.cl_date.ReadOnly = true;
            this.cl_date.Width = 100;
            this.cl_date.Name = "cl_date";
            // 
            // cl_iso
            // 
            this.cl_iso.HeaderText = "رقم الاضبارة";
            this.cl_iso.ReadOnly = true;
            this.cl_iso.Width = 100;
            this.cl_iso.Name = "cl_iso";
            // 
            // cl_mad
            // 
            this.cl_mad.HeaderText = "مدين";
            this.cl_mad.ReadOnly = true;
            this.cl_mad.Width = 120;
            this.cl_mad.Name = "cl_mad";
            // 
            // cl_da
            // 
            this.cl_da.HeaderText = "دائن";
            this.cl_da.ReadOnly = true;
            this.cl_da.Width = 120;
            this.cl_da.Name = "cl_da";
            // 
            // cl_branch
            // 
            this.cl_branch.HeaderText = "الفرع";
            this.cl_branch.ReadOnly = true;
            this.cl_branch.Width = 140;
            this.cl_branch.Name = "cl_branch";
            // 
            // cl_notice
            // 
            this.cl_notice.HeaderText = "البيان";
            this.cl_notice.ReadOnly = true;
            this.cl_notice.Width = 250;
            this.cl_notice.Name = "cl_notice";
            // 
            // sg_totals
            // 
            this.sg_totals.BackColor = System.Drawing.Color.Transparent;
            this.sg_totals.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_totals.Color2 = System.Drawing.Color.White;
            this.sg_totals.Controls.Add(this.lbl_txtMad);
            this.sg_totals.Controls.Add(this.txtMad);
            this.sg_totals.Controls.Add(this.lbl_txtDa);
            this.sg_totals.Controls.Add(this.txtDa);
            this.sg_totals.Controls.Add(this.lbl_txtRas);
            this.sg_totals.Controls.Add(this.txtRas);
            this.sg_totals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sg_totals.Name = "sg_totals";
            this.sg_totals.Size = new System.Drawing.Size(1100, 80);
            // 
            // lbl_txtMad
            // 
            this.lbl_txtMad.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtMad.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtMad.Button_Text = "مدين";
            this.lbl_txtMad.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtMad.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtMad.TabStop = false;
            this.lbl_txtMad.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtMad.Location = new System.Drawing.Point(960, 20);
            this.lbl_txtMad.Name = "lbl_txtMad";
            this.lbl_txtMad.Size = new System.Drawing.Size(125, 40);
            // 
            // txtMad
            // 
            this.txtMad.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtMad.BackColor = System.Drawing.Color.Transparent;
            this.txtMad.Button_Text = "0";
            this.txtMad.Color_Main = System.Drawing.Color.Navy;
            this.txtMad.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtMad.TabStop = false;
            this.txtMad.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtMad.Location = new System.Drawing.Point(820, 20);
            this.txtMad.Name = "txtMad";
            this.txtMad.Size = new System.Drawing.Size(135, 40);
            // 
            // lbl_txtDa
            // 
            this.lbl_txtDa.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtDa.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtDa.Button_Text = "دائن";
            this.lbl_txtDa.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtDa.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtDa.TabStop = false;
            this.lbl_txtDa.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtDa.Location = new System.Drawing.Point(690, 20);
            this.lbl_txtDa.Name = "lbl_txtDa";
            this.lbl_txtDa.Size = new System.Drawing.Size(125, 40);
            // 
            // txtDa
            // 
            this.txtDa.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtDa.BackColor = System.Drawing.Color.Transparent;
            this.txtDa.Button_Text = "0";
            this.txtDa.Color_Main = System.Drawing.Color.Navy;
            this.txtDa.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtDa.TabStop = false;
            this.txtDa.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtDa.Location = new System.Drawing.Point(550, 20);
            this.txtDa.Name = "txtDa";
            this.txtDa.Size = new System.Drawing.Size(135, 40);
            // 
            // lbl_txtRas
            // 
            this.lbl_txtRas.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtRas.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtRas.Button_Text = "الرصيد";
            this.lbl_txtRas.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtRas.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtRas.TabStop = false;
            this.lbl_txtRas.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtRas.Location = new System.Drawing.Point(420, 20);
            this.lbl_txtRas.Name = "lbl_txtRas";
            this.lbl_txtRas.Size = new System.Drawing.Size(125, 40);
            // 
            // txtRas
            // 
            this.txtRas.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtRas.BackColor = System.Drawing.Color.Transparent;
            this.txtRas.Button_Text = "0";
            this.txtRas.Color_Main = System.Drawing.Color.Navy;
            this.txtRas.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtRas.TabStop = false;
            this.txtRas.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtRas.Location = new System.Drawing.Point(280, 20);
            this.txtRas.Name = "txtRas";
            this.txtRas.Size = new System.Drawing.Size(135, 40);
            // 
            // toolTipmessage
            // 
            // 
            // frm_move_partner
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
            this.Name = "frm_move_partner";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حركة شريك";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_move_partner_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_move_partner_KeyDown);
            this.panel1.ResumeLayout(false);
            this.sg_txtPartner.ResumeLayout(false);
            this.sg_dateTimePicker1.ResumeLayout(false);
            this.sg_dateTimePicker2.ResumeLayout(false);
            this.sg_grid.ResumeLayout(false);
            this.sg_totals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Label lbl_txtPartner;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtPartner;
        private System.Windows.Forms.TextBox txtPartner;
        private ShadiControlLibrary.Shadi_Round_Button btn_partner;
        private ShadiControlLibrary.Shadi_Label lbl_dateTimePicker1;
        private ShadiControlLibrary.Shadi_Simple_Group sg_dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Label lbl_dateTimePicker2;
        private ShadiControlLibrary.Shadi_Simple_Group sg_dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Simple_Group sg_grid;
        private NewProgressBar progressBar1;
        private System.Windows.Forms.DataGridView dg_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_sand_number;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_iso;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_mad;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_da;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_branch;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_notice;
        private ShadiControlLibrary.Shadi_Simple_Group sg_totals;
        private ShadiControlLibrary.Shadi_Label lbl_txtMad;
        private ShadiControlLibrary.Shadi_Label txtMad;
        private ShadiControlLibrary.Shadi_Label lbl_txtDa;
        private ShadiControlLibrary.Shadi_Label txtDa;
        private ShadiControlLibrary.Shadi_Label lbl_txtRas;
        private ShadiControlLibrary.Shadi_Label txtRas;
        private System.Windows.Forms.ToolTip toolTipmessage;
    }
}
