namespace Melrero
{
    partial class frm_mandob_history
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
            this.lbl_txt_mandob = new ShadiControlLibrary.Shadi_Label();
            this.sg_txt_mandob = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_mandob = new System.Windows.Forms.TextBox();
            this.btn_mandob = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.lbl_txtBranch = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtBranch = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.btn_branch = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.lbl_cboCurrency = new ShadiControlLibrary.Shadi_Label();
            this.sg_cboCurrency = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.lbl_cboCurrencyType = new ShadiControlLibrary.Shadi_Label();
            this.sg_cboCurrencyType = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrencyType = new System.Windows.Forms.ComboBox();
            this.lbl_cboPeriod = new ShadiControlLibrary.Shadi_Label();
            this.sg_cboPeriod = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboPeriod = new System.Windows.Forms.ComboBox();
            this.lbl_cboPayType = new ShadiControlLibrary.Shadi_Label();
            this.sg_cboPayType = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboPayType = new System.Windows.Forms.ComboBox();
            this.lbl_dateTimePicker1 = new ShadiControlLibrary.Shadi_Label();
            this.sg_dateTimePicker1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lbl_dateTimePicker2 = new ShadiControlLibrary.Shadi_Label();
            this.sg_dateTimePicker2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkLastRas = new System.Windows.Forms.CheckBox();
            this.btn_preview = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_payment = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.sg_grid = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.progressBar1 = new Melrero.NewProgressBar();
            this.pic_max = new System.Windows.Forms.PictureBox();
            this.pic_tools = new System.Windows.Forms.PictureBox();
            this.dg_price = new System.Windows.Forms.DataGridView();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_sanad_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_iso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_mad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_mandob_discount_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_mandob_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_bian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_totals = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_txtDue = new ShadiControlLibrary.Shadi_Label();
            this.txtDue = new ShadiControlLibrary.Shadi_Label();
            this.lbl_txtPaid = new ShadiControlLibrary.Shadi_Label();
            this.txtPaid = new ShadiControlLibrary.Shadi_Label();
            this.lbl_txtRas = new ShadiControlLibrary.Shadi_Label();
            this.txtRas = new ShadiControlLibrary.Shadi_Label();
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.sg_txt_mandob.SuspendLayout();
            this.sg_txtBranch.SuspendLayout();
            this.sg_cboCurrency.SuspendLayout();
            this.sg_cboCurrencyType.SuspendLayout();
            this.sg_cboPeriod.SuspendLayout();
            this.sg_cboPayType.SuspendLayout();
            this.sg_dateTimePicker1.SuspendLayout();
            this.sg_dateTimePicker2.SuspendLayout();
            this.sg_grid.SuspendLayout();
            this.sg_totals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.shadi_Label3);
            this.panel1.Controls.Add(this.lbl_txt_mandob);
            this.panel1.Controls.Add(this.sg_txt_mandob);
            this.panel1.Controls.Add(this.lbl_txtBranch);
            this.panel1.Controls.Add(this.sg_txtBranch);
            this.panel1.Controls.Add(this.lbl_cboCurrency);
            this.panel1.Controls.Add(this.sg_cboCurrency);
            this.panel1.Controls.Add(this.lbl_cboCurrencyType);
            this.panel1.Controls.Add(this.sg_cboCurrencyType);
            this.panel1.Controls.Add(this.lbl_cboPeriod);
            this.panel1.Controls.Add(this.sg_cboPeriod);
            this.panel1.Controls.Add(this.lbl_cboPayType);
            this.panel1.Controls.Add(this.sg_cboPayType);
            this.panel1.Controls.Add(this.lbl_dateTimePicker1);
            this.panel1.Controls.Add(this.sg_dateTimePicker1);
            this.panel1.Controls.Add(this.lbl_dateTimePicker2);
            this.panel1.Controls.Add(this.sg_dateTimePicker2);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.checkLastRas);
            this.panel1.Controls.Add(this.btn_preview);
            this.panel1.Controls.Add(this.btn_payment);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 346);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "كشف حساب مندوب";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Label3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.Size = new System.Drawing.Size(1100, 56);
            // 
            // lbl_txt_mandob
            // 
            this.lbl_txt_mandob.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txt_mandob.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txt_mandob.Button_Text = "المندوب";
            this.lbl_txt_mandob.Color_Main = System.Drawing.Color.Black;
            this.lbl_txt_mandob.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txt_mandob.TabStop = false;
            this.lbl_txt_mandob.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txt_mandob.Location = new System.Drawing.Point(960, 62);
            this.lbl_txt_mandob.Name = "lbl_txt_mandob";
            this.lbl_txt_mandob.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_txt_mandob
            // 
            this.sg_txt_mandob.BackColor = System.Drawing.Color.Transparent;
            this.sg_txt_mandob.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txt_mandob.Color2 = System.Drawing.Color.White;
            this.sg_txt_mandob.Controls.Add(this.txt_mandob);
            this.sg_txt_mandob.Controls.Add(this.btn_mandob);
            this.sg_txt_mandob.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_txt_mandob.Location = new System.Drawing.Point(615, 62);
            this.sg_txt_mandob.Name = "sg_txt_mandob";
            this.sg_txt_mandob.Size = new System.Drawing.Size(340, 38);
            // 
            // txt_mandob
            // 
            this.txt_mandob.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_mandob.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txt_mandob.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_mandob.Location = new System.Drawing.Point(44, 6);
            this.txt_mandob.Name = "txt_mandob";
            this.txt_mandob.Size = new System.Drawing.Size(290, 28);
            this.txt_mandob.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mandob_KeyDown);
            // 
            // btn_mandob
            // 
            this.btn_mandob.BackColor = System.Drawing.Color.Transparent;
            this.btn_mandob.Caption = "...";
            this.btn_mandob.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_mandob.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_mandob.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_mandob.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_mandob.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_mandob.Location = new System.Drawing.Point(4, 3);
            this.btn_mandob.Name = "btn_mandob";
            this.btn_mandob.Size = new System.Drawing.Size(36, 32);
            this.btn_mandob.Click += new System.EventHandler(this.btn_mandob_Click);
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
            // lbl_cboCurrencyType
            // 
            this.lbl_cboCurrencyType.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_cboCurrencyType.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cboCurrencyType.Button_Text = "التعادل";
            this.lbl_cboCurrencyType.Color_Main = System.Drawing.Color.Black;
            this.lbl_cboCurrencyType.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_cboCurrencyType.TabStop = false;
            this.lbl_cboCurrencyType.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_cboCurrencyType.Location = new System.Drawing.Point(410, 106);
            this.lbl_cboCurrencyType.Name = "lbl_cboCurrencyType";
            this.lbl_cboCurrencyType.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_cboCurrencyType
            // 
            this.sg_cboCurrencyType.BackColor = System.Drawing.Color.Transparent;
            this.sg_cboCurrencyType.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_cboCurrencyType.Color2 = System.Drawing.Color.White;
            this.sg_cboCurrencyType.Controls.Add(this.cboCurrencyType);
            this.sg_cboCurrencyType.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_cboCurrencyType.Location = new System.Drawing.Point(65, 106);
            this.sg_cboCurrencyType.Name = "sg_cboCurrencyType";
            this.sg_cboCurrencyType.Size = new System.Drawing.Size(340, 38);
            // 
            // cboCurrencyType
            // 
            this.cboCurrencyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrencyType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrencyType.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrencyType.FormattingEnabled = true;
            this.cboCurrencyType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrencyType.Items.AddRange(new object[] {
            "التعادل الحالي",
            "التعادل التاريخي"});
            this.cboCurrencyType.Location = new System.Drawing.Point(6, 5);
            this.cboCurrencyType.Name = "cboCurrencyType";
            this.cboCurrencyType.Size = new System.Drawing.Size(328, 28);
            // 
            // lbl_cboPeriod
            // 
            this.lbl_cboPeriod.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_cboPeriod.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cboPeriod.Button_Text = "الفترة";
            this.lbl_cboPeriod.Color_Main = System.Drawing.Color.Black;
            this.lbl_cboPeriod.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_cboPeriod.TabStop = false;
            this.lbl_cboPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_cboPeriod.Location = new System.Drawing.Point(960, 150);
            this.lbl_cboPeriod.Name = "lbl_cboPeriod";
            this.lbl_cboPeriod.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_cboPeriod
            // 
            this.sg_cboPeriod.BackColor = System.Drawing.Color.Transparent;
            this.sg_cboPeriod.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_cboPeriod.Color2 = System.Drawing.Color.White;
            this.sg_cboPeriod.Controls.Add(this.cboPeriod);
            this.sg_cboPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_cboPeriod.Location = new System.Drawing.Point(615, 150);
            this.sg_cboPeriod.Name = "sg_cboPeriod";
            this.sg_cboPeriod.Size = new System.Drawing.Size(340, 38);
            // 
            // cboPeriod
            // 
            this.cboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPeriod.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboPeriod.FormattingEnabled = true;
            this.cboPeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboPeriod.Items.AddRange(new object[] {
            "اليوم",
            "اليوم السابق",
            "هذا الشهر",
            "هذا الربع من السنة",
            "هذه السنة حتى اليوم",
            "هذه السنة",
            "بدون",
            "كل الفترة"});
            this.cboPeriod.Location = new System.Drawing.Point(6, 5);
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.Size = new System.Drawing.Size(328, 28);
            this.cboPeriod.SelectedIndexChanged += new System.EventHandler(this.cboPeriod_SelectedIndexChanged);
            // 
            // lbl_cboPayType
            // 
            this.lbl_cboPayType.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_cboPayType.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cboPayType.Button_Text = "نوع الدفع";
            this.lbl_cboPayType.Color_Main = System.Drawing.Color.Black;
            this.lbl_cboPayType.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_cboPayType.TabStop = false;
            this.lbl_cboPayType.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_cboPayType.Location = new System.Drawing.Point(410, 150);
            this.lbl_cboPayType.Name = "lbl_cboPayType";
            this.lbl_cboPayType.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_cboPayType
            // 
            this.sg_cboPayType.BackColor = System.Drawing.Color.Transparent;
            this.sg_cboPayType.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_cboPayType.Color2 = System.Drawing.Color.White;
            this.sg_cboPayType.Controls.Add(this.cboPayType);
            this.sg_cboPayType.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_cboPayType.Location = new System.Drawing.Point(65, 150);
            this.sg_cboPayType.Name = "sg_cboPayType";
            this.sg_cboPayType.Size = new System.Drawing.Size(340, 38);
            // 
            // cboPayType
            // 
            this.cboPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPayType.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboPayType.FormattingEnabled = true;
            this.cboPayType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboPayType.Items.AddRange(new object[] {
            "الكل",
            "نقدا",
            "آجل"});
            this.cboPayType.Location = new System.Drawing.Point(6, 5);
            this.cboPayType.Name = "cboPayType";
            this.cboPayType.Size = new System.Drawing.Size(328, 28);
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
            this.lbl_dateTimePicker1.Location = new System.Drawing.Point(960, 194);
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
            this.sg_dateTimePicker1.Location = new System.Drawing.Point(615, 194);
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
            this.lbl_dateTimePicker2.Location = new System.Drawing.Point(410, 194);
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
            this.sg_dateTimePicker2.Location = new System.Drawing.Point(65, 194);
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
            // checkBox1
            // 
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            this.checkBox1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox1.Text = "عرض تفاصيل الفواتير";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.checkBox1.Location = new System.Drawing.Point(610, 244);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(470, 28);
            // 
            // checkLastRas
            // 
            this.checkLastRas.BackColor = System.Drawing.Color.Transparent;
            this.checkLastRas.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkLastRas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkLastRas.Text = "اظهار الرصيد السابق";
            this.checkLastRas.UseVisualStyleBackColor = false;
            this.checkLastRas.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.checkLastRas.Location = new System.Drawing.Point(60, 244);
            this.checkLastRas.Name = "checkLastRas";
            this.checkLastRas.Size = new System.Drawing.Size(470, 28);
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
            this.btn_preview.Location = new System.Drawing.Point(960, 294);
            this.btn_preview.Name = "btn_preview";
            this.btn_preview.Size = new System.Drawing.Size(130, 46);
            this.btn_preview.Click += new System.EventHandler(this.btn_preview_Click);
            // 
            // btn_payment
            // 
            this.btn_payment.BackColor = System.Drawing.Color.Transparent;
            this.btn_payment.Caption = "دفعة للمندوب";
            this.btn_payment.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_payment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_payment.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_payment.Image = global::Melrero.Properties.Resources.daf;
            this.btn_payment.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_payment.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_payment.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_payment.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_payment.Location = new System.Drawing.Point(825, 294);
            this.btn_payment.Name = "btn_payment";
            this.btn_payment.Size = new System.Drawing.Size(130, 46);
            this.btn_payment.Click += new System.EventHandler(this.btn_payment_Click);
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
            this.btn_close.Location = new System.Drawing.Point(690, 294);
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
            this.sg_grid.Controls.Add(this.pic_max);
            this.sg_grid.Controls.Add(this.pic_tools);
            this.sg_grid.Controls.Add(this.dg_price);
            this.sg_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sg_grid.Name = "sg_grid";
            this.sg_grid.Size = new System.Drawing.Size(1100, 254);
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
            // pic_max
            // 
            this.pic_max.BackColor = System.Drawing.Color.Transparent;
            this.pic_max.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_max.Image = global::Melrero.Properties.Resources.Arrows_Meeting_Point_con;
            this.pic_max.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_max.TabStop = false;
            this.pic_max.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pic_max.Location = new System.Drawing.Point(1054, 14);
            this.pic_max.Name = "pic_max";
            this.pic_max.Size = new System.Drawing.Size(40, 40);
            this.pic_max.Click += new System.EventHandler(this.pic_max_Click);
            // 
            // pic_tools
            // 
            this.pic_tools.BackColor = System.Drawing.Color.Transparent;
            this.pic_tools.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_tools.Image = global::Melrero.Properties.Resources.preferences_contact_list;
            this.pic_tools.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_tools.TabStop = false;
            this.pic_tools.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.pic_tools.Location = new System.Drawing.Point(1054, 60);
            this.pic_tools.Name = "pic_tools";
            this.pic_tools.Size = new System.Drawing.Size(40, 40);
            this.pic_tools.Click += new System.EventHandler(this.pic_tools_Click);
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
            this.cl_sanad_no,
            this.cl_type,
            this.cl_iso,
            this.cl_date,
            this.cl_mad,
            this.cl_mandob_discount_percent,
            this.cl_mandob_discount,
            this.cl_bian,
            this.cl_value,
            this.cl_unit,
            this.cl_price,
            this.cl_total,
            this.cl_discount_percent,
            this.cl_discount,
            this.cl_extra_percent,
            this.cl_extra,
            this.cl_safi});
            this.dg_price.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dg_price.Location = new System.Drawing.Point(3, 12);
            this.dg_price.Name = "dg_price";
            this.dg_price.Size = new System.Drawing.Size(1048, 238);
            this.dg_price.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_price_CellFormatting);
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
            // cl_sanad_no
            // 
            this.cl_sanad_no.HeaderText = "الرقم";
            this.cl_sanad_no.ReadOnly = true;
            this.cl_sanad_no.Width = 80;
            this.cl_sanad_no.Name = "cl_sanad_no";
            // 
            // cl_type
            // 
            this.cl_type.HeaderText = "نوع الحركة";
            this.cl_type.ReadOnly = true;
            this.cl_type.Width = 150;
            this.cl_type.Name = "cl_type";
            // 
            // cl_iso
            // 
            this.cl_iso.HeaderText = "رقم الاضبارة";
            this.cl_iso.ReadOnly = true;
            this.cl_iso.Width = 90;
            this.cl_iso.Name = "cl_iso";
            // 
            // cl_date
            // 
            this.cl_date.HeaderText = "التاريخ";
            this.cl_date.ReadOnly = true;
            this.cl_date.Width = 100;
            this.cl_date.Name = "cl_date";
            // 
            // cl_mad
            // 
            this.cl_mad.HeaderText = "الدفعة";
            this.cl_mad.ReadOnly = true;
            this.cl_mad.Width = 100;
            this.cl_mad.Name = "cl_mad";
            // 
            // cl_mandob_discount_percent
            // 
            this.cl_mandob_discount_percent.HeaderText = "نسبة المندوب";
            this.cl_mandob_discount_percent.ReadOnly = true;
            this.cl_mandob_discount_percent.Width = 90;
            this.cl_mandob_discount_percent.Name = "cl_mandob_discount_percent";
            // 
            // cl_mandob_discount
            // 
            this.cl_mandob_discount.HeaderText = "عمولة المندوب";
            this.cl_mandob_discount.ReadOnly = true;
            this.cl_mandob_discount.Width = 100;
            this.cl_mandob_discount.Name = "cl_mandob_discount";
            // 
            // cl_bian
            // 
            this.cl_bian.HeaderText = "البيان";
            this.cl_bian.ReadOnly = true;
            this.cl_bian.Width = 150;
            this.cl_bian.Name = "cl_bian";
            // 
            // cl_value
            // 
            this.cl_value.HeaderText = "الكمية";
            this.cl_value.ReadOnly = true;
            this.cl_value.Width = 80;
            this.cl_value.Name = "cl_value";
            // 
            // cl_unit
            // 
            this.cl_unit.HeaderText = "الوحدة";
            this.cl_unit.ReadOnly = true;
            this.cl_unit.Width = 80;
            this.cl_unit.Name = "cl_unit";
            // 
            // cl_price
            // 
            this.cl_price.HeaderText = "السعر";
            this.cl_price.ReadOnly = true;
            this.cl_price.Width = 90;
            this.cl_price.Name = "cl_price";
            // 
            // cl_total
            // 
            this.cl_total.HeaderText = "الاجمالي";
            this.cl_total.ReadOnly = true;
            this.cl_total.Width = 100;
            this.cl_total.Name = "cl_total";
            // 
            // cl_discount_percent
            // 
            this.cl_discount_percent.HeaderText = "نسبة الحسم";
            this.cl_discount_percent.ReadOnly = true;
            this.cl_discount_percent.Width = 80;
            this.cl_discount_percent.Name = "cl_discount_percent";
            // 
            // cl_discount
            // 
            this.cl_discount.HeaderText = "الحسم";
            this.cl_discount.ReadOnly = true;
            this.cl_discount.Width = 90;
            this.cl_discount.Name = "cl_discount";
            // 
            // cl_extra_percent
            // 
            this.cl_extra_percent.HeaderText = "نسبة الاضافة";
            this.cl_extra_percent.ReadOnly = true;
            this.cl_extra_percent.Width = 80;
            this.cl_extra_percent.Name = "cl_extra_percent";
            // 
            // cl_extra
            // 
            this.cl_extra.HeaderText = "الاضافة";
            this.cl_extra.ReadOnly = true;
            this.cl_extra.Width = 90;
            this.cl_extra.Name = "cl_extra";
            // 
            // cl_safi
            // 
            this.cl_safi.HeaderText = "الصافي";
            this.cl_safi.ReadOnly = true;
            this.cl_safi.Width = 100;
            this.cl_safi.Name = "cl_safi";
            // 
            // sg_totals
            // 
            this.sg_totals.BackColor = System.Drawing.Color.Transparent;
            this.sg_totals.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_totals.Color2 = System.Drawing.Color.White;
            this.sg_totals.Controls.Add(this.lbl_txtDue);
            this.sg_totals.Controls.Add(this.txtDue);
            this.sg_totals.Controls.Add(this.lbl_txtPaid);
            this.sg_totals.Controls.Add(this.txtPaid);
            this.sg_totals.Controls.Add(this.lbl_txtRas);
            this.sg_totals.Controls.Add(this.txtRas);
            this.sg_totals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sg_totals.Name = "sg_totals";
            this.sg_totals.Size = new System.Drawing.Size(1100, 80);
            // 
            // lbl_txtDue
            // 
            this.lbl_txtDue.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtDue.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtDue.Button_Text = "المستحق";
            this.lbl_txtDue.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtDue.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtDue.TabStop = false;
            this.lbl_txtDue.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtDue.Location = new System.Drawing.Point(960, 20);
            this.lbl_txtDue.Name = "lbl_txtDue";
            this.lbl_txtDue.Size = new System.Drawing.Size(125, 40);
            // 
            // txtDue
            // 
            this.txtDue.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtDue.BackColor = System.Drawing.Color.Transparent;
            this.txtDue.Button_Text = "0";
            this.txtDue.Color_Main = System.Drawing.Color.Navy;
            this.txtDue.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtDue.TabStop = false;
            this.txtDue.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtDue.Location = new System.Drawing.Point(820, 20);
            this.txtDue.Name = "txtDue";
            this.txtDue.Size = new System.Drawing.Size(135, 40);
            // 
            // lbl_txtPaid
            // 
            this.lbl_txtPaid.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtPaid.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtPaid.Button_Text = "المدفوع";
            this.lbl_txtPaid.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtPaid.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtPaid.TabStop = false;
            this.lbl_txtPaid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtPaid.Location = new System.Drawing.Point(690, 20);
            this.lbl_txtPaid.Name = "lbl_txtPaid";
            this.lbl_txtPaid.Size = new System.Drawing.Size(125, 40);
            // 
            // txtPaid
            // 
            this.txtPaid.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtPaid.BackColor = System.Drawing.Color.Transparent;
            this.txtPaid.Button_Text = "0";
            this.txtPaid.Color_Main = System.Drawing.Color.Navy;
            this.txtPaid.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtPaid.TabStop = false;
            this.txtPaid.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtPaid.Location = new System.Drawing.Point(550, 20);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.Size = new System.Drawing.Size(135, 40);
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
            // frm_mandob_history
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
            this.Name = "frm_mandob_history";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "كشف حساب مندوب";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_mandob_history_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_mandob_history_KeyDown);
            this.panel1.ResumeLayout(false);
            this.sg_txt_mandob.ResumeLayout(false);
            this.sg_txtBranch.ResumeLayout(false);
            this.sg_cboCurrency.ResumeLayout(false);
            this.sg_cboCurrencyType.ResumeLayout(false);
            this.sg_cboPeriod.ResumeLayout(false);
            this.sg_cboPayType.ResumeLayout(false);
            this.sg_dateTimePicker1.ResumeLayout(false);
            this.sg_dateTimePicker2.ResumeLayout(false);
            this.sg_grid.ResumeLayout(false);
            this.sg_totals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_tools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_price)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Label lbl_txt_mandob;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txt_mandob;
        private System.Windows.Forms.TextBox txt_mandob;
        private ShadiControlLibrary.Shadi_Round_Button btn_mandob;
        private ShadiControlLibrary.Shadi_Label lbl_txtBranch;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtBranch;
        private System.Windows.Forms.TextBox txtBranch;
        private ShadiControlLibrary.Shadi_Round_Button btn_branch;
        private ShadiControlLibrary.Shadi_Label lbl_cboCurrency;
        private ShadiControlLibrary.Shadi_Simple_Group sg_cboCurrency;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label lbl_cboCurrencyType;
        private ShadiControlLibrary.Shadi_Simple_Group sg_cboCurrencyType;
        private System.Windows.Forms.ComboBox cboCurrencyType;
        private ShadiControlLibrary.Shadi_Label lbl_cboPeriod;
        private ShadiControlLibrary.Shadi_Simple_Group sg_cboPeriod;
        private System.Windows.Forms.ComboBox cboPeriod;
        private ShadiControlLibrary.Shadi_Label lbl_cboPayType;
        private ShadiControlLibrary.Shadi_Simple_Group sg_cboPayType;
        private System.Windows.Forms.ComboBox cboPayType;
        private ShadiControlLibrary.Shadi_Label lbl_dateTimePicker1;
        private ShadiControlLibrary.Shadi_Simple_Group sg_dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Label lbl_dateTimePicker2;
        private ShadiControlLibrary.Shadi_Simple_Group sg_dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkLastRas;
        private ShadiControlLibrary.Shadi_Round_Button btn_preview;
        private ShadiControlLibrary.Shadi_Round_Button btn_payment;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Simple_Group sg_grid;
        private NewProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pic_max;
        private System.Windows.Forms.PictureBox pic_tools;
        private System.Windows.Forms.DataGridView dg_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_n;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_sanad_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_iso;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_mad;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_mandob_discount_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_mandob_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_bian;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_extra;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi;
        private ShadiControlLibrary.Shadi_Simple_Group sg_totals;
        private ShadiControlLibrary.Shadi_Label lbl_txtDue;
        private ShadiControlLibrary.Shadi_Label txtDue;
        private ShadiControlLibrary.Shadi_Label lbl_txtPaid;
        private ShadiControlLibrary.Shadi_Label txtPaid;
        private ShadiControlLibrary.Shadi_Label lbl_txtRas;
        private ShadiControlLibrary.Shadi_Label txtRas;
        private System.Windows.Forms.ToolTip toolTipmessage;
    }
}
