using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    partial class frm_move_items
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_move_items));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Round_Button1 = new ShadiControlLibrary.Shadi_Round_Button(components);
            txtDateend = new ShadiControlLibrary.Shadi_Label();
            dateTimePicker2 = new DateTimePicker();
            shadi_Simple_Group13 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group16 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtCurValue = new TextBox();
            shadi_Simple_Group14 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            cboCurrency = new ComboBox();
            shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            shadi_Label16 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group19 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            cboUnits = new ComboBox();
            shadi_Round_Button6 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Label11 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group29 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtBranch = new TextBox();
            shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            shadi_Round_Button4 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group11 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtGroup = new TextBox();
            shadi_Round_Button7 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Label19 = new ShadiControlLibrary.Shadi_Label();
            shadi_Label18 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group24 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtMandob = new TextBox();
            shadi_Simple_Group25 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtClient = new TextBox();
            shadi_Round_Button2 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group10 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtStore = new TextBox();
            shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            tabPage2 = new TabPage();
            shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Simple_Group17 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            btn_date = new ShadiControlLibrary.Shadi_Round_Button(components);
            txtDatefirst = new ShadiControlLibrary.Shadi_Label();
            dateTimePicker1 = new DateTimePicker();
            shadi_Simple_Group15 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            cboPeriod = new ComboBox();
            shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            tabPage3 = new TabPage();
            shadi_Simple_Group18 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            checkedListBox1 = new CheckedListBox();
            shadi_Simple_Group20 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            pictureBox3 = new PictureBox();
            pictureBox4 = new PictureBox();
            shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            pictureBox2 = new PictureBox();
            panel1 = new Panel();
            btn_print = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_close = new ShadiControlLibrary.Shadi_Round_Button(components);
            btn_preview = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            progressBar1 = new NewProgressBar();
            dg_price = new DataGridView();
            pic_max = new PictureBox();
            shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtvalue = new ShadiControlLibrary.Shadi_Label();
            shadi_Label14 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtraseed = new ShadiControlLibrary.Shadi_Label();
            shadi_Label13 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtvalueout = new ShadiControlLibrary.Shadi_Label();
            shadi_Label12 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group21 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            txtvalueIn = new ShadiControlLibrary.Shadi_Label();
            shadi_Label15 = new ShadiControlLibrary.Shadi_Label();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            toolTipmessage = new ToolTip(components);
            cl_n = new DataGridViewTextBoxColumn();
            cl_id = new DataGridViewTextBoxColumn();
            cl_bill_number = new DataGridViewTextBoxColumn();
            cl_bill_type = new DataGridViewTextBoxColumn();
            cl_bill_date = new DataGridViewTextBoxColumn();
            cl_item_name = new DataGridViewTextBoxColumn();
            cl_item_symbol = new DataGridViewTextBoxColumn();
            cl_group = new DataGridViewTextBoxColumn();
            cl_item_unit = new DataGridViewTextBoxColumn();
            cl_store = new DataGridViewTextBoxColumn();
            cl_countbox = new DataGridViewTextBoxColumn();
            cl_count = new DataGridViewTextBoxColumn();
            cl_prize = new DataGridViewTextBoxColumn();
            cl_input_value = new DataGridViewTextBoxColumn();
            cl_output_value = new DataGridViewTextBoxColumn();
            cl_raseed = new DataGridViewTextBoxColumn();
            cl_input_price = new DataGridViewTextBoxColumn();
            cl_output_price = new DataGridViewTextBoxColumn();
            cl_price = new DataGridViewTextBoxColumn();
            cl_value = new DataGridViewTextBoxColumn();
            cl_client = new DataGridViewTextBoxColumn();
            cl_mandob = new DataGridViewTextBoxColumn();
            cl_branch = new DataGridViewTextBoxColumn();
            txtItemName = new System.Windows.Forms.TextBox();
            shadi_Round_Button5 = new ShadiControlLibrary.Shadi_Round_Button(components);
            shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            shadi_Simple_Group22 = new ShadiControlLibrary.Shadi_Simple_Group(components);
            shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDateend).BeginInit();
            shadi_Simple_Group13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label1).BeginInit();
            shadi_Simple_Group16.SuspendLayout();
            shadi_Simple_Group14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label16).BeginInit();
            shadi_Simple_Group19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label11).BeginInit();
            shadi_Simple_Group29.SuspendLayout();
            shadi_Simple_Group3.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            shadi_Simple_Group4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label5).BeginInit();
            shadi_Simple_Group11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label18).BeginInit();
            shadi_Simple_Group24.SuspendLayout();
            shadi_Simple_Group25.SuspendLayout();
            shadi_Simple_Group10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label4).BeginInit();
            tabPage2.SuspendLayout();
            shadi_Simple_Group6.SuspendLayout();
            shadi_Simple_Group17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDatefirst).BeginInit();
            shadi_Simple_Group15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label8).BeginInit();
            tabPage3.SuspendLayout();
            shadi_Simple_Group18.SuspendLayout();
            shadi_Simple_Group20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label2).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            panel1.SuspendLayout();
            shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dg_price).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pic_max).BeginInit();
            shadi_Simple_Group2.SuspendLayout();
            shadi_Simple_Group9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtvalue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label14).BeginInit();
            shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtraseed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label13).BeginInit();
            shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtvalueout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label12).BeginInit();
            shadi_Simple_Group21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtvalueIn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label3)).BeginInit();
            shadi_Simple_Group22.SuspendLayout();
            SuspendLayout();
            // 
            // shadi_Simple_Group7
            // 
            shadi_Simple_Group7.BackColor = Color.Transparent;
            shadi_Simple_Group7.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group7.Color2 = Color.White;
            shadi_Simple_Group7.Controls.Add(shadi_Round_Button1);
            shadi_Simple_Group7.Controls.Add(txtDateend);
            shadi_Simple_Group7.Controls.Add(dateTimePicker2);
            shadi_Simple_Group7.Location = new Point(8, 62);
            shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            shadi_Simple_Group7.Size = new Size(359, 42);
            shadi_Simple_Group7.TabIndex = 75;
            // 
            // shadi_Round_Button1
            // 
            shadi_Round_Button1.BackColor = Color.Transparent;
            shadi_Round_Button1.Caption = "";
            shadi_Round_Button1.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button1.Cursor = Cursors.Hand;
            shadi_Round_Button1.Dock = DockStyle.Right;
            shadi_Round_Button1.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button1.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button1.Font = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Round_Button1.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button1.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button1.Image = (Image)resources.GetObject("shadi_Round_Button1.Image");
            shadi_Round_Button1.Image_Left_Migra = 2;
            shadi_Round_Button1.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            shadi_Round_Button1.Image_Top_Migra = 0;
            shadi_Round_Button1.Location = new Point(319, 0);
            shadi_Round_Button1.Name = "shadi_Round_Button1";
            shadi_Round_Button1.Size = new Size(40, 42);
            shadi_Round_Button1.String_Left_Migra = 0;
            shadi_Round_Button1.String_Top_Migra = 2;
            shadi_Round_Button1.TabIndex = 68;
            shadi_Round_Button1.Up_Color = Color.FromArgb(228, 228, 248);
            shadi_Round_Button1.Up_Color2 = Color.FromArgb(187, 187, 237);
            shadi_Round_Button1.Click += shadi_Round_Button1_Click;
            // 
            // txtDateend
            // 
            txtDateend.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            txtDateend.Animation = false;
            txtDateend.BackColor = Color.Transparent;
            txtDateend.Button_Text = "٠";
            txtDateend.Color_Main = Color.Black;
            txtDateend.Color_Out = Color.White;
            txtDateend.FONT = new Font("Tahoma", 10.0f, FontStyle.Bold);
            txtDateend.ImageLocation = "";
            txtDateend.Location = new Point(3, 3);
            txtDateend.Name = "txtDateend";
            txtDateend.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            txtDateend.Size = new Size(310, 36);
            txtDateend.TabIndex = 16;
            txtDateend.TabStop = false;
            txtDateend.Click += txtDateend_Click;
            // 
            // dateTimePicker2
            // 
            dateTimePicker2.Format = DateTimePickerFormat.Short;
            dateTimePicker2.Location = new Point(8, 10);
            dateTimePicker2.Name = "dateTimePicker2";
            dateTimePicker2.RightToLeftLayout = true;
            dateTimePicker2.Size = new Size(184, 24);
            dateTimePicker2.TabIndex = 1;
            dateTimePicker2.CloseUp += dateTimePicker2_CloseUp;
            // 
            // shadi_Simple_Group13
            // 
            shadi_Simple_Group13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group13.BackColor = Color.Transparent;
            shadi_Simple_Group13.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group13.Color2 = Color.FromArgb(228, 228, 248);
            shadi_Simple_Group13.Controls.Add(shadi_Label1);
            shadi_Simple_Group13.Controls.Add(shadi_Simple_Group16);
            shadi_Simple_Group13.Controls.Add(shadi_Simple_Group14);
            shadi_Simple_Group13.Controls.Add(shadi_Label6);
            shadi_Simple_Group13.Controls.Add(shadi_Label16);
            shadi_Simple_Group13.Controls.Add(shadi_Simple_Group19);
            shadi_Simple_Group13.Controls.Add(shadi_Round_Button6);
            shadi_Simple_Group13.Controls.Add(shadi_Label11);
            shadi_Simple_Group13.Controls.Add(shadi_Simple_Group29);
            shadi_Simple_Group13.Location = new Point(478, 4);
            shadi_Simple_Group13.Name = "shadi_Simple_Group13";
            shadi_Simple_Group13.Size = new Size(463, 225);
            shadi_Simple_Group13.TabIndex = 2;
            // 
            // shadi_Label1
            // 
            shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label1.Animation = true;
            shadi_Label1.BackColor = Color.Transparent;
            shadi_Label1.Button_Text = ":التعادل";
            shadi_Label1.Color_Main = Color.DarkSlateBlue;
            shadi_Label1.Color_Out = Color.White;
            shadi_Label1.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label1.Location = new Point(378, 179);
            shadi_Label1.Name = "shadi_Label1";
            shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label1.Size = new Size(82, 28);
            shadi_Label1.TabIndex = 88;
            shadi_Label1.TabStop = false;
            // 
            // shadi_Simple_Group16
            // 
            shadi_Simple_Group16.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group16.BackColor = Color.Transparent;
            shadi_Simple_Group16.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group16.Color2 = Color.White;
            shadi_Simple_Group16.Controls.Add(txtCurValue);
            shadi_Simple_Group16.Location = new Point(22, 175);
            shadi_Simple_Group16.Name = "shadi_Simple_Group16";
            shadi_Simple_Group16.Size = new Size(350, 42);
            shadi_Simple_Group16.TabIndex = 87;
            // 
            // txtCurValue
            // 
            txtCurValue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtCurValue.BorderStyle = BorderStyle.None;
            txtCurValue.Font = new Font("Times New Roman", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCurValue.Location = new Point(4, 9);
            txtCurValue.Name = "txtCurValue";
            txtCurValue.RightToLeft = RightToLeft.No;
            txtCurValue.Size = new Size(343, 23);
            txtCurValue.TabIndex = 2;
            txtCurValue.TextAlign = HorizontalAlignment.Center;
            txtCurValue.KeyPress += txtCurValue_KeyPress;
            // 
            // shadi_Simple_Group14
            // 
            shadi_Simple_Group14.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group14.BackColor = Color.Transparent;
            shadi_Simple_Group14.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group14.Color2 = Color.White;
            shadi_Simple_Group14.Controls.Add(cboCurrency);
            shadi_Simple_Group14.Location = new Point(22, 122);
            shadi_Simple_Group14.Name = "shadi_Simple_Group14";
            shadi_Simple_Group14.Size = new Size(350, 42);
            shadi_Simple_Group14.TabIndex = 86;
            // 
            // cboCurrency
            // 
            cboCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboCurrency.DisplayMember = "Arabic1CurrencyName";
            cboCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrency.FlatStyle = FlatStyle.Flat;
            cboCurrency.Font = new Font("Times New Roman", 12.0f);
            cboCurrency.FormattingEnabled = true;
            cboCurrency.Location = new Point(8, 6);
            cboCurrency.Name = "cboCurrency";
            cboCurrency.RightToLeft = RightToLeft.Yes;
            cboCurrency.Size = new Size(339, 30);
            cboCurrency.TabIndex = 1;
            cboCurrency.ValueMember = "CurrencyID";
            cboCurrency.SelectedIndexChanged += cboCurrency_SelectedIndexChanged;
            cboCurrency.SelectedValueChanged += cboCurrency_SelectedValueChanged;
            // 
            // shadi_Label6
            // 
            shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label6.Animation = true;
            shadi_Label6.BackColor = Color.Transparent;
            shadi_Label6.Button_Text = ":العملة";
            shadi_Label6.Color_Main = Color.DarkSlateBlue;
            shadi_Label6.Color_Out = Color.White;
            shadi_Label6.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label6.Location = new Point(378, 129);
            shadi_Label6.Name = "shadi_Label6";
            shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label6.Size = new Size(82, 28);
            shadi_Label6.TabIndex = 85;
            shadi_Label6.TabStop = false;
            // 
            // shadi_Label16
            // 
            shadi_Label16.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label16.Animation = true;
            shadi_Label16.BackColor = Color.Transparent;
            shadi_Label16.Button_Text = ":الفرع";
            shadi_Label16.Color_Main = Color.DarkSlateBlue;
            shadi_Label16.Color_Out = Color.White;
            shadi_Label16.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label16.Location = new Point(378, 21);
            shadi_Label16.Name = "shadi_Label16";
            shadi_Label16.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label16.Size = new Size(65, 28);
            shadi_Label16.TabIndex = 83;
            shadi_Label16.TabStop = false;
            // 
            // shadi_Simple_Group19
            // 
            shadi_Simple_Group19.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group19.BackColor = Color.Transparent;
            shadi_Simple_Group19.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group19.Color2 = Color.White;
            shadi_Simple_Group19.Controls.Add(cboUnits);
            shadi_Simple_Group19.Location = new Point(22, 67);
            shadi_Simple_Group19.Name = "shadi_Simple_Group19";
            shadi_Simple_Group19.Size = new Size(350, 42);
            shadi_Simple_Group19.TabIndex = 78;
            // 
            // cboUnits
            // 
            cboUnits.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboUnits.DisplayMember = "Arabic1CurrencyName";
            cboUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            cboUnits.FlatStyle = FlatStyle.Flat;
            cboUnits.Font = new Font("Times New Roman", 12.0f);
            cboUnits.FormattingEnabled = true;
            cboUnits.Items.AddRange(new object[] { "الواحدة الافتراضية", "واحدة المبيع", "واحدة الشراء" });
            cboUnits.Location = new Point(8, 6);
            cboUnits.Name = "cboUnits";
            cboUnits.RightToLeft = RightToLeft.Yes;
            cboUnits.Size = new Size(334, 30);
            cboUnits.TabIndex = 2;
            cboUnits.ValueMember = "CurrencyID";
            // 
            // shadi_Round_Button6
            // 
            shadi_Round_Button6.BackColor = Color.Transparent;
            shadi_Round_Button6.Caption = "";
            shadi_Round_Button6.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button6.Cursor = Cursors.Hand;
            shadi_Round_Button6.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button6.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button6.Font = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Round_Button6.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button6.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button6.Image = Properties.Resources.search;
            shadi_Round_Button6.Image_Left_Migra = 2;
            shadi_Round_Button6.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            shadi_Round_Button6.Image_Top_Migra = 0;
            shadi_Round_Button6.Location = new Point(23, 13);
            shadi_Round_Button6.Name = "shadi_Round_Button6";
            shadi_Round_Button6.Size = new Size(40, 42);
            shadi_Round_Button6.String_Left_Migra = 0;
            shadi_Round_Button6.String_Top_Migra = 2;
            shadi_Round_Button6.TabIndex = 82;
            shadi_Round_Button6.Up_Color = Color.FromArgb(228, 228, 248);
            shadi_Round_Button6.Up_Color2 = Color.FromArgb(187, 187, 237);
            shadi_Round_Button6.Click += shadi_Round_Button6_Click;
            // 
            // shadi_Label11
            // 
            shadi_Label11.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label11.Animation = true;
            shadi_Label11.BackColor = Color.Transparent;
            shadi_Label11.Button_Text = ":الواحدة";
            shadi_Label11.Color_Main = Color.DarkSlateBlue;
            shadi_Label11.Color_Out = Color.White;
            shadi_Label11.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label11.Location = new Point(378, 76);
            shadi_Label11.Name = "shadi_Label11";
            shadi_Label11.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label11.Size = new Size(82, 28);
            shadi_Label11.TabIndex = 77;
            shadi_Label11.TabStop = false;
            // 
            // shadi_Simple_Group29
            // 
            shadi_Simple_Group29.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group29.BackColor = Color.Transparent;
            shadi_Simple_Group29.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group29.Color2 = Color.White;
            shadi_Simple_Group29.Controls.Add(txtBranch);
            shadi_Simple_Group29.Location = new Point(68, 13);
            shadi_Simple_Group29.Name = "shadi_Simple_Group29";
            shadi_Simple_Group29.Size = new Size(304, 42);
            shadi_Simple_Group29.TabIndex = 81;
            // 
            // txtBranch
            // 
            txtBranch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtBranch.BorderStyle = BorderStyle.None;
            txtBranch.Font = new Font("Times New Roman", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBranch.Location = new Point(4, 9);
            txtBranch.Name = "txtBranch";
            txtBranch.RightToLeft = RightToLeft.Yes;
            txtBranch.Size = new Size(297, 23);
            txtBranch.TabIndex = 1;
            txtBranch.TextAlign = HorizontalAlignment.Center;
            txtBranch.KeyDown += txtBranch_KeyDown;
            // 
            // shadi_Simple_Group3
            // 
            shadi_Simple_Group3.BackColor = Color.Transparent;
            shadi_Simple_Group3.Color1 = Color.Transparent;
            shadi_Simple_Group3.Color2 = Color.Transparent;
            shadi_Simple_Group3.Controls.Add(tabControl1);
            shadi_Simple_Group3.Dock = DockStyle.Fill;
            shadi_Simple_Group3.Location = new Point(3, 57);
            shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            shadi_Simple_Group3.Size = new Size(1371, 266);
            shadi_Simple_Group3.TabIndex = 33;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Controls.Add(tabPage3);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.RightToLeftLayout = true;
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(1371, 266);
            tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = Color.FromArgb(228, 228, 248);
            tabPage1.Controls.Add(shadi_Simple_Group13);
            tabPage1.Controls.Add(shadi_Simple_Group4);
            tabPage1.Location = new Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(1363, 237);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "خيارات ";
            // 
            // shadi_Simple_Group4
            // 
            shadi_Simple_Group4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group4.BackColor = Color.Transparent;
            shadi_Simple_Group4.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group4.Color2 = Color.FromArgb(228, 228, 248);
            shadi_Simple_Group4.Controls.Add(shadi_Label5);
            shadi_Simple_Group4.Controls.Add(shadi_Round_Button4);
            shadi_Simple_Group4.Controls.Add(shadi_Simple_Group11);
            shadi_Simple_Group4.Controls.Add(shadi_Round_Button7);
            shadi_Simple_Group4.Controls.Add(shadi_Round_Button3);
            shadi_Simple_Group4.Controls.Add(shadi_Label19);
            shadi_Simple_Group4.Controls.Add(shadi_Label18);
            shadi_Simple_Group4.Controls.Add(shadi_Simple_Group24);
            shadi_Simple_Group4.Controls.Add(shadi_Simple_Group25);
            shadi_Simple_Group4.Controls.Add(shadi_Round_Button2);
            shadi_Simple_Group4.Controls.Add(shadi_Simple_Group10);
            shadi_Simple_Group4.Controls.Add(shadi_Label4);
            shadi_Simple_Group4.Controls.Add(shadi_Round_Button5);
            shadi_Simple_Group4.Controls.Add(shadi_Label3);
            shadi_Simple_Group4.Controls.Add(shadi_Simple_Group9);
            shadi_Simple_Group4.Location = new Point(947, 6);
            shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            shadi_Simple_Group4.Size = new Size(410, 223);
            shadi_Simple_Group4.TabIndex = 0;
            // 
            // shadi_Round_Button5
            // 
            shadi_Round_Button5.BackColor = Color.Transparent;
            shadi_Round_Button5.Caption = "";
            shadi_Round_Button5.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button5.Cursor = Cursors.Hand;
            shadi_Round_Button5.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button5.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button5.Font = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Round_Button5.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button5.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button5.Image = Properties.Resources.search;
            shadi_Round_Button5.Image_Left_Migra = 2;
            shadi_Round_Button5.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            shadi_Round_Button5.Image_Top_Migra = 0;
            shadi_Round_Button5.Location = new Point(19, 4);
            shadi_Round_Button5.Name = "shadi_Round_Button5";
            shadi_Round_Button5.Size = new Size(40, 42);
            shadi_Round_Button5.String_Left_Migra = 0;
            shadi_Round_Button5.String_Top_Migra = 2;
            shadi_Round_Button5.TabIndex = 73;
            shadi_Round_Button5.Up_Color = Color.FromArgb(228, 228, 248);
            shadi_Round_Button5.Up_Color2 = Color.FromArgb(187, 187, 237);
            shadi_Round_Button5.Click += new System.EventHandler(shadi_Round_Button5_Click);
            // 
            // shadi_Label3
            // 
            shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label3.Animation = true;
            shadi_Label3.BackColor = Color.Transparent;
            shadi_Label3.Button_Text = ":المادة";
            shadi_Label3.Color_Main = Color.DarkSlateBlue;
            shadi_Label3.Color_Out = Color.White;
            shadi_Label3.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label3.Location = new Point(324, 8);
            shadi_Label3.Name = "shadi_Label3";
            shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label3.Size = new Size(82, 28);
            shadi_Label3.TabIndex = 71;
            shadi_Label3.TabStop = false;
            // 
            // shadi_Label5
            // 
            shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label5.Animation = true;
            shadi_Label5.BackColor = Color.Transparent;
            shadi_Label5.Button_Text = ":الصنف";
            shadi_Label5.Color_Main = Color.DarkSlateBlue;
            shadi_Label5.Color_Out = Color.White;
            shadi_Label5.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label5.Location = new Point(324, 51);
            shadi_Label5.Name = "shadi_Label5";
            shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label5.Size = new Size(82, 28);
            shadi_Label5.TabIndex = 74;
            shadi_Label5.TabStop = false;
            // 
            // shadi_Round_Button4
            // 
            shadi_Round_Button4.BackColor = Color.Transparent;
            shadi_Round_Button4.Caption = "";
            shadi_Round_Button4.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button4.Cursor = Cursors.Hand;
            shadi_Round_Button4.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button4.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button4.Font = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Round_Button4.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button4.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button4.Image = Properties.Resources.search;
            shadi_Round_Button4.Image_Left_Migra = 2;
            shadi_Round_Button4.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            shadi_Round_Button4.Image_Top_Migra = 0;
            shadi_Round_Button4.Location = new Point(19, 176);
            shadi_Round_Button4.Name = "shadi_Round_Button4";
            shadi_Round_Button4.Size = new Size(40, 42);
            shadi_Round_Button4.String_Left_Migra = 0;
            shadi_Round_Button4.String_Top_Migra = 2;
            shadi_Round_Button4.TabIndex = 78;
            shadi_Round_Button4.Up_Color = Color.FromArgb(228, 228, 248);
            shadi_Round_Button4.Up_Color2 = Color.FromArgb(187, 187, 237);
            shadi_Round_Button4.Click += shadi_Round_Button4_Click;
            // 
            // shadi_Simple_Group11
            // 
            shadi_Simple_Group11.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group11.BackColor = Color.Transparent;
            shadi_Simple_Group11.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group11.Color2 = Color.White;
            shadi_Simple_Group11.Controls.Add(txtGroup);
            shadi_Simple_Group11.Location = new Point(65, 47);
            shadi_Simple_Group11.Name = "shadi_Simple_Group11";
            shadi_Simple_Group11.Size = new Size(253, 42);
            shadi_Simple_Group11.TabIndex = 75;
            // 
            // txtGroup
            // 
            txtGroup.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtGroup.BorderStyle = BorderStyle.None;
            txtGroup.Font = new Font("Times New Roman", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtGroup.Location = new Point(4, 9);
            txtGroup.Name = "txtGroup";
            txtGroup.RightToLeft = RightToLeft.Yes;
            txtGroup.Size = new Size(246, 23);
            txtGroup.TabIndex = 1;
            txtGroup.TextAlign = HorizontalAlignment.Center;
            txtGroup.KeyDown += txtGroup_KeyDown;
            // 
            // shadi_Round_Button7
            // 
            shadi_Round_Button7.BackColor = Color.Transparent;
            shadi_Round_Button7.Caption = "";
            shadi_Round_Button7.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button7.Cursor = Cursors.Hand;
            shadi_Round_Button7.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button7.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button7.Font = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Round_Button7.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button7.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button7.Image = Properties.Resources.search;
            shadi_Round_Button7.Image_Left_Migra = 2;
            shadi_Round_Button7.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            shadi_Round_Button7.Image_Top_Migra = 0;
            shadi_Round_Button7.Location = new Point(19, 133);
            shadi_Round_Button7.Name = "shadi_Round_Button7";
            shadi_Round_Button7.Size = new Size(40, 42);
            shadi_Round_Button7.String_Left_Migra = 0;
            shadi_Round_Button7.String_Top_Migra = 2;
            shadi_Round_Button7.TabIndex = 81;
            shadi_Round_Button7.Up_Color = Color.FromArgb(228, 228, 248);
            shadi_Round_Button7.Up_Color2 = Color.FromArgb(187, 187, 237);
            shadi_Round_Button7.Click += shadi_Round_Button7_Click;
            // 
            // shadi_Round_Button3
            // 
            shadi_Round_Button3.BackColor = Color.Transparent;
            shadi_Round_Button3.Caption = "";
            shadi_Round_Button3.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button3.Cursor = Cursors.Hand;
            shadi_Round_Button3.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button3.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button3.Font = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Round_Button3.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button3.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button3.Image = Properties.Resources.search;
            shadi_Round_Button3.Image_Left_Migra = 2;
            shadi_Round_Button3.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            shadi_Round_Button3.Image_Top_Migra = 0;
            shadi_Round_Button3.Location = new Point(19, 47);
            shadi_Round_Button3.Name = "shadi_Round_Button3";
            shadi_Round_Button3.Size = new Size(40, 42);
            shadi_Round_Button3.String_Left_Migra = 0;
            shadi_Round_Button3.String_Top_Migra = 2;
            shadi_Round_Button3.TabIndex = 76;
            shadi_Round_Button3.Up_Color = Color.FromArgb(228, 228, 248);
            shadi_Round_Button3.Up_Color2 = Color.FromArgb(187, 187, 237);
            shadi_Round_Button3.Click += shadi_Round_Button3_Click;
            // 
            // shadi_Label19
            // 
            shadi_Label19.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label19.Animation = true;
            shadi_Label19.BackColor = Color.Transparent;
            shadi_Label19.Button_Text = ":العميل";
            shadi_Label19.Color_Main = Color.DarkSlateBlue;
            shadi_Label19.Color_Out = Color.White;
            shadi_Label19.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label19.Location = new Point(324, 137);
            shadi_Label19.Name = "shadi_Label19";
            shadi_Label19.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label19.Size = new Size(65, 28);
            shadi_Label19.TabIndex = 79;
            shadi_Label19.TabStop = false;
            // 
            // shadi_Label18
            // 
            shadi_Label18.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label18.Animation = true;
            shadi_Label18.BackColor = Color.Transparent;
            shadi_Label18.Button_Text = ":المندوب";
            shadi_Label18.Color_Main = Color.DarkSlateBlue;
            shadi_Label18.Color_Out = Color.White;
            shadi_Label18.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label18.Location = new Point(324, 180);
            shadi_Label18.Name = "shadi_Label18";
            shadi_Label18.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label18.Size = new Size(65, 28);
            shadi_Label18.TabIndex = 76;
            shadi_Label18.TabStop = false;
            // 
            // shadi_Simple_Group24
            // 
            shadi_Simple_Group24.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group24.BackColor = Color.Transparent;
            shadi_Simple_Group24.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group24.Color2 = Color.White;
            shadi_Simple_Group24.Controls.Add(txtMandob);
            shadi_Simple_Group24.Location = new Point(65, 176);
            shadi_Simple_Group24.Name = "shadi_Simple_Group24";
            shadi_Simple_Group24.Size = new Size(253, 42);
            shadi_Simple_Group24.TabIndex = 77;
            // 
            // txtMandob
            // 
            txtMandob.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtMandob.BorderStyle = BorderStyle.None;
            txtMandob.Font = new Font("Times New Roman", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtMandob.Location = new Point(4, 9);
            txtMandob.Name = "txtMandob";
            txtMandob.RightToLeft = RightToLeft.Yes;
            txtMandob.Size = new Size(246, 23);
            txtMandob.TabIndex = 1;
            txtMandob.TextAlign = HorizontalAlignment.Center;
            txtMandob.KeyDown += txtMandob_KeyDown;
            // 
            // shadi_Simple_Group25
            // 
            shadi_Simple_Group25.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group25.BackColor = Color.Transparent;
            shadi_Simple_Group25.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group25.Color2 = Color.White;
            shadi_Simple_Group25.Controls.Add(txtClient);
            shadi_Simple_Group25.Location = new Point(65, 133);
            shadi_Simple_Group25.Name = "shadi_Simple_Group25";
            shadi_Simple_Group25.Size = new Size(253, 42);
            shadi_Simple_Group25.TabIndex = 80;
            // 
            // txtClient
            // 
            txtClient.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtClient.BorderStyle = BorderStyle.None;
            txtClient.Font = new Font("Times New Roman", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtClient.Location = new Point(4, 9);
            txtClient.Name = "txtClient";
            txtClient.RightToLeft = RightToLeft.Yes;
            txtClient.Size = new Size(246, 23);
            txtClient.TabIndex = 1;
            txtClient.TextAlign = HorizontalAlignment.Center;
            txtClient.KeyDown += txtClient_KeyDown;
            // 
            // shadi_Round_Button2
            // 
            shadi_Round_Button2.BackColor = Color.Transparent;
            shadi_Round_Button2.Caption = "";
            shadi_Round_Button2.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button2.Cursor = Cursors.Hand;
            shadi_Round_Button2.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button2.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button2.Font = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Round_Button2.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button2.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button2.Image = Properties.Resources.search;
            shadi_Round_Button2.Image_Left_Migra = 2;
            shadi_Round_Button2.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            shadi_Round_Button2.Image_Top_Migra = 0;
            shadi_Round_Button2.Location = new Point(19, 90);
            shadi_Round_Button2.Name = "shadi_Round_Button2";
            shadi_Round_Button2.Size = new Size(40, 42);
            shadi_Round_Button2.String_Left_Migra = 0;
            shadi_Round_Button2.String_Top_Migra = 2;
            shadi_Round_Button2.TabIndex = 73;
            shadi_Round_Button2.Up_Color = Color.FromArgb(228, 228, 248);
            shadi_Round_Button2.Up_Color2 = Color.FromArgb(187, 187, 237);
            shadi_Round_Button2.Click += shadi_Round_Button2_Click;
            // 
            // shadi_Simple_Group10
            // 
            shadi_Simple_Group10.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group10.BackColor = Color.Transparent;
            shadi_Simple_Group10.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group10.Color2 = Color.White;
            shadi_Simple_Group10.Controls.Add(txtStore);
            shadi_Simple_Group10.Location = new Point(65, 90);
            shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            shadi_Simple_Group10.Size = new Size(253, 42);
            shadi_Simple_Group10.TabIndex = 72;
            // 
            // txtStore
            // 
            txtStore.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtStore.BorderStyle = BorderStyle.None;
            txtStore.Font = new Font("Times New Roman", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtStore.Location = new Point(4, 9);
            txtStore.Name = "txtStore";
            txtStore.RightToLeft = RightToLeft.Yes;
            txtStore.Size = new Size(246, 23);
            txtStore.TabIndex = 1;
            txtStore.TextAlign = HorizontalAlignment.Center;
            txtStore.KeyDown += txtStore_KeyDown;
            // 
            // shadi_Label4
            // 
            shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label4.Animation = true;
            shadi_Label4.BackColor = Color.Transparent;
            shadi_Label4.Button_Text = ":المستودع";
            shadi_Label4.Color_Main = Color.DarkSlateBlue;
            shadi_Label4.Color_Out = Color.White;
            shadi_Label4.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label4.Location = new Point(324, 94);
            shadi_Label4.Name = "shadi_Label4";
            shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label4.Size = new Size(82, 28);
            shadi_Label4.TabIndex = 71;
            shadi_Label4.TabStop = false;
            // 
            // tabPage2
            // 
            tabPage2.BackColor = Color.FromArgb(228, 228, 248);
            tabPage2.Controls.Add(shadi_Simple_Group6);
            tabPage2.Location = new Point(4, 25);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(1363, 237);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "التاريخ";
            // 
            // shadi_Simple_Group6
            // 
            shadi_Simple_Group6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group6.BackColor = Color.Transparent;
            shadi_Simple_Group6.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group6.Color2 = Color.FromArgb(228, 228, 248);
            shadi_Simple_Group6.Controls.Add(shadi_Simple_Group7);
            shadi_Simple_Group6.Controls.Add(shadi_Simple_Group17);
            shadi_Simple_Group6.Controls.Add(shadi_Simple_Group15);
            shadi_Simple_Group6.Controls.Add(shadi_Label9);
            shadi_Simple_Group6.Controls.Add(shadi_Label10);
            shadi_Simple_Group6.Controls.Add(shadi_Label8);
            shadi_Simple_Group6.Location = new Point(894, 4);
            shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            shadi_Simple_Group6.Size = new Size(464, 217);
            shadi_Simple_Group6.TabIndex = 1;
            // 
            // shadi_Simple_Group17
            // 
            shadi_Simple_Group17.BackColor = Color.Transparent;
            shadi_Simple_Group17.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group17.Color2 = Color.White;
            shadi_Simple_Group17.Controls.Add(btn_date);
            shadi_Simple_Group17.Controls.Add(txtDatefirst);
            shadi_Simple_Group17.Controls.Add(dateTimePicker1);
            shadi_Simple_Group17.Location = new Point(8, 9);
            shadi_Simple_Group17.Name = "shadi_Simple_Group17";
            shadi_Simple_Group17.Size = new Size(359, 42);
            shadi_Simple_Group17.TabIndex = 73;
            // 
            // btn_date
            // 
            btn_date.BackColor = Color.Transparent;
            btn_date.Caption = "";
            btn_date.Color1 = Color.FromArgb(197, 197, 247);
            btn_date.Cursor = Cursors.Hand;
            btn_date.Dock = DockStyle.Right;
            btn_date.Down_Color = Color.FromArgb(220, 220, 228);
            btn_date.Down_Color2 = Color.FromArgb(234, 234, 241);
            btn_date.Font = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            btn_date.Hover_Color = Color.FromArgb(237, 237, 248);
            btn_date.Hover_Color2 = Color.FromArgb(189, 189, 236);
            btn_date.Image = (Image)resources.GetObject("btn_date.Image");
            btn_date.Image_Left_Migra = 2;
            btn_date.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            btn_date.Image_Top_Migra = 0;
            btn_date.Location = new Point(319, 0);
            btn_date.Name = "btn_date";
            btn_date.Size = new Size(40, 42);
            btn_date.String_Left_Migra = 0;
            btn_date.String_Top_Migra = 2;
            btn_date.TabIndex = 68;
            btn_date.Up_Color = Color.FromArgb(228, 228, 248);
            btn_date.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_date.Click += btn_date_Click;
            // 
            // txtDatefirst
            // 
            txtDatefirst.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            txtDatefirst.Animation = false;
            txtDatefirst.BackColor = Color.Transparent;
            txtDatefirst.Button_Text = "٠";
            txtDatefirst.Color_Main = Color.Black;
            txtDatefirst.Color_Out = Color.White;
            txtDatefirst.FONT = new Font("Tahoma", 10.0f, FontStyle.Bold);
            txtDatefirst.ImageLocation = "";
            txtDatefirst.Location = new Point(3, 3);
            txtDatefirst.Name = "txtDatefirst";
            txtDatefirst.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            txtDatefirst.Size = new Size(310, 36);
            txtDatefirst.TabIndex = 16;
            txtDatefirst.TabStop = false;
            txtDatefirst.Click += txtDatefirst_Click;
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.Format = DateTimePickerFormat.Short;
            dateTimePicker1.Location = new Point(8, 10);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.RightToLeftLayout = true;
            dateTimePicker1.Size = new Size(184, 24);
            dateTimePicker1.TabIndex = 1;
            dateTimePicker1.CloseUp += dateTimePicker1_CloseUp;
            // 
            // shadi_Simple_Group15
            // 
            shadi_Simple_Group15.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group15.BackColor = Color.Transparent;
            shadi_Simple_Group15.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group15.Color2 = Color.White;
            shadi_Simple_Group15.Controls.Add(cboPeriod);
            shadi_Simple_Group15.Location = new Point(8, 115);
            shadi_Simple_Group15.Name = "shadi_Simple_Group15";
            shadi_Simple_Group15.Size = new Size(359, 42);
            shadi_Simple_Group15.TabIndex = 69;
            // 
            // cboPeriod
            // 
            cboPeriod.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboPeriod.DisplayMember = "Arabic1CurrencyName";
            cboPeriod.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPeriod.FlatStyle = FlatStyle.Flat;
            cboPeriod.Font = new Font("Times New Roman", 12.0f);
            cboPeriod.FormattingEnabled = true;
            cboPeriod.Items.AddRange(new object[] { "اليوم", "اليوم السابق", "هذا الشهر", "هذا الربع من السنة", "هذه السنة حتى اليوم", "هذه السنة", "بدون", "كل الفترة" });
            cboPeriod.Location = new Point(9, 6);
            cboPeriod.Name = "cboPeriod";
            cboPeriod.RightToLeft = RightToLeft.Yes;
            cboPeriod.Size = new Size(341, 30);
            cboPeriod.TabIndex = 3;
            cboPeriod.ValueMember = "CurrencyID";
            cboPeriod.SelectedIndexChanged += cboPeriod_SelectedIndexChanged;
            // 
            // shadi_Label9
            // 
            shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label9.Animation = true;
            shadi_Label9.BackColor = Color.Transparent;
            shadi_Label9.Button_Text = ":إلى تاريخ";
            shadi_Label9.Color_Main = Color.DarkSlateBlue;
            shadi_Label9.Color_Out = Color.White;
            shadi_Label9.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label9.Location = new Point(373, 66);
            shadi_Label9.Name = "shadi_Label9";
            shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label9.Size = new Size(82, 28);
            shadi_Label9.TabIndex = 74;
            shadi_Label9.TabStop = false;
            // 
            // shadi_Label10
            // 
            shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label10.Animation = true;
            shadi_Label10.BackColor = Color.Transparent;
            shadi_Label10.Button_Text = ":من تاريخ";
            shadi_Label10.Color_Main = Color.DarkSlateBlue;
            shadi_Label10.Color_Out = Color.White;
            shadi_Label10.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label10.Location = new Point(373, 13);
            shadi_Label10.Name = "shadi_Label10";
            shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label10.Size = new Size(82, 28);
            shadi_Label10.TabIndex = 72;
            shadi_Label10.TabStop = false;
            // 
            // shadi_Label8
            // 
            shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label8.Animation = true;
            shadi_Label8.BackColor = Color.Transparent;
            shadi_Label8.Button_Text = ":الفترة";
            shadi_Label8.Color_Main = Color.DarkSlateBlue;
            shadi_Label8.Color_Out = Color.White;
            shadi_Label8.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label8.Location = new Point(373, 122);
            shadi_Label8.Name = "shadi_Label8";
            shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label8.Size = new Size(82, 28);
            shadi_Label8.TabIndex = 68;
            shadi_Label8.TabStop = false;
            // 
            // tabPage3
            // 
            tabPage3.BackColor = Color.FromArgb(228, 228, 248);
            tabPage3.Controls.Add(shadi_Simple_Group18);
            tabPage3.Controls.Add(shadi_Simple_Group20);
            tabPage3.Location = new Point(4, 25);
            tabPage3.Name = "tabPage3";
            tabPage3.Padding = new Padding(3);
            tabPage3.Size = new Size(1363, 237);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "المصادر";
            // 
            // shadi_Simple_Group18
            // 
            shadi_Simple_Group18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group18.BackColor = Color.Transparent;
            shadi_Simple_Group18.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group18.Color2 = Color.White;
            shadi_Simple_Group18.Controls.Add(checkedListBox1);
            shadi_Simple_Group18.Location = new Point(1147, 40);
            shadi_Simple_Group18.Name = "shadi_Simple_Group18";
            shadi_Simple_Group18.Size = new Size(210, 191);
            shadi_Simple_Group18.TabIndex = 87;
            // 
            // checkedListBox1
            // 
            checkedListBox1.BorderStyle = BorderStyle.None;
            checkedListBox1.FormattingEnabled = true;
            checkedListBox1.Items.AddRange(new object[] { "فاتورة مبيعات", "فاتورة مشتريات", "فاتروة بضاعة أول المدة", "فاتورة مرتجع مبيعات", "فاتورة مرتجع مشتريات", "فاتورة ادخال مستودع", "فاتورة اخراج مستودع", "مناقلة", "فاتورة مبيعات نقدية" });
            checkedListBox1.Location = new Point(9, 8);
            checkedListBox1.Name = "checkedListBox1";
            checkedListBox1.Size = new Size(191, 171);
            checkedListBox1.TabIndex = 0;
            // 
            // shadi_Simple_Group20
            // 
            shadi_Simple_Group20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group20.BackColor = Color.Transparent;
            shadi_Simple_Group20.Color1 = Color.FromArgb(228, 228, 248);
            shadi_Simple_Group20.Color2 = Color.FromArgb(187, 187, 237);
            shadi_Simple_Group20.Controls.Add(pictureBox3);
            shadi_Simple_Group20.Controls.Add(pictureBox4);
            shadi_Simple_Group20.Controls.Add(shadi_Label2);
            shadi_Simple_Group20.Location = new Point(1147, 6);
            shadi_Simple_Group20.Name = "shadi_Simple_Group20";
            shadi_Simple_Group20.Size = new Size(210, 35);
            shadi_Simple_Group20.TabIndex = 86;
            // 
            // pictureBox3
            // 
            pictureBox3.Cursor = Cursors.Hand;
            pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            pictureBox3.Location = new Point(9, 3);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(32, 27);
            pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox3.TabIndex = 87;
            pictureBox3.TabStop = false;
            pictureBox3.Click += pictureBox3_Click;
            // 
            // pictureBox4
            // 
            pictureBox4.Cursor = Cursors.Hand;
            pictureBox4.Image = (Image)resources.GetObject("pictureBox4.Image");
            pictureBox4.Location = new Point(174, 2);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(32, 27);
            pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox4.TabIndex = 86;
            pictureBox4.TabStop = false;
            pictureBox4.Click += pictureBox4_Click;
            // 
            // shadi_Label2
            // 
            shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            shadi_Label2.Animation = true;
            shadi_Label2.BackColor = Color.Transparent;
            shadi_Label2.Button_Text = "الفواتير";
            shadi_Label2.Color_Main = Color.DarkSlateBlue;
            shadi_Label2.Color_Out = Color.White;
            shadi_Label2.Dock = DockStyle.Fill;
            shadi_Label2.FONT = new Font("Tahoma", 12.0f, FontStyle.Bold, GraphicsUnit.Point, 0);
            shadi_Label2.Location = new Point(0, 0);
            shadi_Label2.Margin = new Padding(1);
            shadi_Label2.Name = "shadi_Label2";
            shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label2.Size = new Size(210, 35);
            shadi_Label2.TabIndex = 5;
            shadi_Label2.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group12, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 4);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group1, 0, 2);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group3, 0, 1);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group2, 0, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 54.0f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 272.0f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 68.0f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 71.0f));
            tableLayoutPanel1.Size = new Size(1377, 860);
            tableLayoutPanel1.TabIndex = 37;
            // 
            // shadi_Simple_Group12
            // 
            shadi_Simple_Group12.BackColor = Color.Transparent;
            shadi_Simple_Group12.Color1 = Color.FromArgb(228, 228, 248);
            shadi_Simple_Group12.Color2 = Color.FromArgb(187, 187, 237);
            shadi_Simple_Group12.Controls.Add(shadi_Label7);
            shadi_Simple_Group12.Controls.Add(pictureBox2);
            shadi_Simple_Group12.Dock = DockStyle.Fill;
            shadi_Simple_Group12.Location = new Point(3, 3);
            shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            shadi_Simple_Group12.Size = new Size(1371, 48);
            shadi_Simple_Group12.TabIndex = 38;
            // 
            // shadi_Label7
            // 
            shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            shadi_Label7.Animation = true;
            shadi_Label7.BackColor = Color.Transparent;
            shadi_Label7.Button_Text = "حركة مادة";
            shadi_Label7.Color_Main = Color.Maroon;
            shadi_Label7.Color_Out = Color.White;
            shadi_Label7.Dock = DockStyle.Fill;
            shadi_Label7.FONT = new Font("Tahoma", 13.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            shadi_Label7.Location = new Point(64, 0);
            shadi_Label7.Margin = new Padding(1);
            shadi_Label7.Name = "shadi_Label7";
            shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label7.Size = new Size(1307, 48);
            shadi_Label7.TabIndex = 5;
            shadi_Label7.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Dock = DockStyle.Left;
            pictureBox2.Image = Properties.Resources.inventory;
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(64, 48);
            pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 6;
            pictureBox2.TabStop = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(btn_print);
            panel1.Controls.Add(btn_close);
            panel1.Controls.Add(btn_preview);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 792);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5);
            panel1.Size = new Size(1371, 65);
            panel1.TabIndex = 31;
            // 
            // btn_print
            // 
            btn_print.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_print.BackColor = Color.Transparent;
            btn_print.Caption = "طباعة";
            btn_print.Color1 = Color.FromArgb(197, 197, 247);
            btn_print.Cursor = Cursors.Hand;
            btn_print.Down_Color = Color.FromArgb(220, 220, 228);
            btn_print.Down_Color2 = Color.FromArgb(234, 234, 241);
            btn_print.Font = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            btn_print.Hover_Color = Color.FromArgb(237, 237, 248);
            btn_print.Hover_Color2 = Color.FromArgb(189, 189, 236);
            btn_print.Image = Properties.Resources.printer;
            btn_print.Image_Left_Migra = 0;
            btn_print.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            btn_print.Image_Top_Migra = 0;
            btn_print.Location = new Point(1053, 8);
            btn_print.Name = "btn_print";
            btn_print.Size = new Size(100, 46);
            btn_print.String_Left_Migra = 0;
            btn_print.String_Top_Migra = 0;
            btn_print.TabIndex = 30;
            btn_print.Up_Color = Color.FromArgb(228, 228, 248);
            btn_print.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_print.Click += btn_print_Click;
            // 
            // btn_close
            // 
            btn_close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_close.BackColor = Color.Transparent;
            btn_close.Caption = "إغلاق";
            btn_close.Color1 = Color.FromArgb(197, 197, 247);
            btn_close.Cursor = Cursors.Hand;
            btn_close.Down_Color = Color.FromArgb(220, 220, 228);
            btn_close.Down_Color2 = Color.FromArgb(234, 234, 241);
            btn_close.Font = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            btn_close.Hover_Color = Color.FromArgb(237, 237, 248);
            btn_close.Hover_Color2 = Color.FromArgb(189, 189, 236);
            btn_close.Image = (Image)resources.GetObject("btn_close.Image");
            btn_close.Image_Left_Migra = 0;
            btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            btn_close.Image_Top_Migra = 0;
            btn_close.Location = new Point(1159, 8);
            btn_close.Name = "btn_close";
            btn_close.Size = new Size(100, 46);
            btn_close.String_Left_Migra = 0;
            btn_close.String_Top_Migra = 0;
            btn_close.TabIndex = 24;
            btn_close.Up_Color = Color.FromArgb(228, 228, 248);
            btn_close.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_close.Click += btn_close_Click;
            // 
            // btn_preview
            // 
            btn_preview.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_preview.BackColor = Color.Transparent;
            btn_preview.Caption = "معاينة";
            btn_preview.Color1 = Color.FromArgb(197, 197, 247);
            btn_preview.Cursor = Cursors.Hand;
            btn_preview.Down_Color = Color.FromArgb(220, 220, 228);
            btn_preview.Down_Color2 = Color.FromArgb(234, 234, 241);
            btn_preview.Font = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            btn_preview.Hover_Color = Color.FromArgb(237, 237, 248);
            btn_preview.Hover_Color2 = Color.FromArgb(189, 189, 236);
            btn_preview.Image = Properties.Resources.preview2;
            btn_preview.Image_Left_Migra = 0;
            btn_preview.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Center;
            btn_preview.Image_Top_Migra = 0;
            btn_preview.Location = new Point(1266, 8);
            btn_preview.Name = "btn_preview";
            btn_preview.Size = new Size(100, 46);
            btn_preview.String_Left_Migra = 0;
            btn_preview.String_Top_Migra = 2;
            btn_preview.TabIndex = 29;
            btn_preview.Up_Color = Color.FromArgb(228, 228, 248);
            btn_preview.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_preview.Click += btn_preview_Click;
            // 
            // shadi_Simple_Group1
            // 
            shadi_Simple_Group1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group1.BackColor = Color.Transparent;
            shadi_Simple_Group1.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group1.Color2 = Color.White;
            shadi_Simple_Group1.Controls.Add(progressBar1);
            shadi_Simple_Group1.Controls.Add(dg_price);
            shadi_Simple_Group1.Controls.Add(pic_max);
            shadi_Simple_Group1.Location = new Point(3, 329);
            shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            shadi_Simple_Group1.Size = new Size(1371, 389);
            shadi_Simple_Group1.TabIndex = 32;
            // 
            // progressBar1
            // 
            progressBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBar1.BackColor = Color.FromArgb(192, 192, 255);
            progressBar1.Location = new Point(0, 4);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(1368, 10);
            progressBar1.Step = 1;
            progressBar1.TabIndex = 39;
            progressBar1.Visible = false;
            // 
            // dg_price
            // 
            dg_price.AllowUserToAddRows = false;
            dg_price.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_price.BackgroundColor = Color.White;
            dg_price.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8.0f);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dg_price.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dg_price.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_price.Columns.AddRange(new DataGridViewColumn[] {
            cl_n,
            cl_id,
            cl_bill_number,
            cl_bill_type,
            cl_bill_date,
            cl_item_name,
            cl_item_symbol,
            cl_group,
            cl_item_unit,
            cl_store,
            cl_countbox,
            cl_count,
            cl_prize,
            cl_input_value,
            cl_output_value,
            cl_raseed,
            cl_input_price,
            cl_output_price,
            cl_price,
            cl_value,
            cl_client,
            cl_mandob,
            cl_branch});
            dg_price.Cursor = Cursors.Hand;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Times New Roman", 10.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dg_price.DefaultCellStyle = dataGridViewCellStyle2;
            dg_price.Location = new Point(3, 20);
            dg_price.MultiSelect = false;
            dg_price.Name = "dg_price";
            dg_price.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8.0f);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dg_price.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dg_price.RowHeadersVisible = false;
            dg_price.RowHeadersWidth = 51;
            dg_price.RowTemplate.Height = 26;
            dg_price.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg_price.Size = new Size(1323, 366);
            dg_price.TabIndex = 2;
            dg_price.CellClick += dg_price_CellClick;
            dg_price.CellDoubleClick += dg_price_CellDoubleClick;
            dg_price.CellFormatting += dg_price_CellFormatting;
            // 
            // pic_max
            // 
            pic_max.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pic_max.Cursor = Cursors.Hand;
            pic_max.Image = Properties.Resources.arrow_expand;
            pic_max.Location = new Point(1331, 20);
            pic_max.Name = "pic_max";
            pic_max.Size = new Size(40, 42);
            pic_max.SizeMode = PictureBoxSizeMode.CenterImage;
            pic_max.TabIndex = 37;
            pic_max.TabStop = false;
            pic_max.Click += pic_max_Click;
            // 
            // shadi_Simple_Group2
            // 
            shadi_Simple_Group2.BackColor = Color.Transparent;
            shadi_Simple_Group2.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group2.Color2 = Color.FromArgb(228, 228, 248);
            shadi_Simple_Group2.Controls.Add(shadi_Label14);
            shadi_Simple_Group2.Controls.Add(shadi_Simple_Group8);
            shadi_Simple_Group2.Controls.Add(shadi_Label13);
            shadi_Simple_Group2.Controls.Add(shadi_Simple_Group5);
            shadi_Simple_Group2.Controls.Add(shadi_Label12);
            shadi_Simple_Group2.Controls.Add(shadi_Simple_Group21);
            shadi_Simple_Group2.Controls.Add(shadi_Label15);
            shadi_Simple_Group2.Controls.Add(shadi_Simple_Group22);
            shadi_Simple_Group2.Dock = DockStyle.Fill;
            shadi_Simple_Group2.Location = new Point(3, 724);
            shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            shadi_Simple_Group2.Size = new Size(1371, 62);
            shadi_Simple_Group2.TabIndex = 39;
            shadi_Simple_Group2.Paint += shadi_Simple_Group2_Paint;
            // 
            // shadi_Simple_Group22
            // 
            shadi_Simple_Group22.Anchor = AnchorStyles.Right;
            shadi_Simple_Group22.BackColor = Color.Transparent;
            shadi_Simple_Group22.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group22.Color2 = Color.White;
            shadi_Simple_Group22.Controls.Add(txtvalue);
            shadi_Simple_Group22.Location = new Point(217, 12);
            shadi_Simple_Group22.Name = "shadi_Simple_Group22";
            shadi_Simple_Group22.Size = new Size(202, 42);
            shadi_Simple_Group22.TabIndex = 84;
            // 
            // shadi_Simple_Group9
            // 
            shadi_Simple_Group9.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group9.BackColor = Color.Transparent;
            shadi_Simple_Group9.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group9.Color2 = Color.White;
            shadi_Simple_Group9.Location = new Point(65, 4);
            shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            shadi_Simple_Group9.Size = new Size(253, 42);
            shadi_Simple_Group9.TabIndex = 84;
            shadi_Simple_Group9.Controls.Add(txtItemName);
            // 
            // txtItemName
            // 
            txtItemName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtItemName.BorderStyle = BorderStyle.None;
            txtItemName.Font = new Font("Times New Roman", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtItemName.Location = new Point(4, 9);
            txtItemName.Name = "txtItemName";
            txtItemName.RightToLeft = RightToLeft.Yes;
            txtItemName.Size = new Size(246, 23);
            txtItemName.TabIndex = 1;
            txtItemName.TextAlign = HorizontalAlignment.Center;
            txtItemName.KeyDown += new System.Windows.Forms.KeyEventHandler(txtItemName_KeyDown);
            // 
            // txtvalue
            // 
            txtvalue.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            txtvalue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtvalue.Animation = false;
            txtvalue.BackColor = Color.Transparent;
            txtvalue.Button_Text = "٠";
            txtvalue.Color_Main = Color.Crimson;
            txtvalue.Color_Out = Color.White;
            txtvalue.FONT = new Font("Tahoma", 10.0f, FontStyle.Bold);
            txtvalue.ImageLocation = "";
            txtvalue.Location = new Point(3, 2);
            txtvalue.Name = "txtvalue";
            txtvalue.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            txtvalue.Size = new Size(196, 37);
            txtvalue.TabIndex = 16;
            txtvalue.TabStop = false;
            // 
            // shadi_Label14
            // 
            shadi_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label14.Animation = true;
            shadi_Label14.BackColor = Color.Transparent;
            shadi_Label14.Button_Text = ":القيمة";
            shadi_Label14.Color_Main = Color.DarkSlateBlue;
            shadi_Label14.Color_Out = Color.White;
            shadi_Label14.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label14.Location = new Point(420, 19);
            shadi_Label14.Name = "shadi_Label14";
            shadi_Label14.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label14.Size = new Size(67, 28);
            shadi_Label14.TabIndex = 83;
            shadi_Label14.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            shadi_Simple_Group8.Anchor = AnchorStyles.Right;
            shadi_Simple_Group8.BackColor = Color.Transparent;
            shadi_Simple_Group8.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group8.Color2 = Color.White;
            shadi_Simple_Group8.Controls.Add(txtraseed);
            shadi_Simple_Group8.Location = new Point(493, 12);
            shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            shadi_Simple_Group8.Size = new Size(202, 42);
            shadi_Simple_Group8.TabIndex = 82;
            // 
            // txtraseed
            // 
            txtraseed.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            txtraseed.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtraseed.Animation = false;
            txtraseed.BackColor = Color.Transparent;
            txtraseed.Button_Text = "٠";
            txtraseed.Color_Main = Color.Crimson;
            txtraseed.Color_Out = Color.White;
            txtraseed.FONT = new Font("Tahoma", 10.0f, FontStyle.Bold);
            txtraseed.ImageLocation = "";
            txtraseed.Location = new Point(3, 2);
            txtraseed.Name = "txtraseed";
            txtraseed.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            txtraseed.Size = new Size(196, 37);
            txtraseed.TabIndex = 16;
            txtraseed.TabStop = false;
            // 
            // shadi_Label13
            // 
            shadi_Label13.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label13.Animation = true;
            shadi_Label13.BackColor = Color.Transparent;
            shadi_Label13.Button_Text = ":الرصيد";
            shadi_Label13.Color_Main = Color.DarkSlateBlue;
            shadi_Label13.Color_Out = Color.White;
            shadi_Label13.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label13.Location = new Point(696, 19);
            shadi_Label13.Name = "shadi_Label13";
            shadi_Label13.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label13.Size = new Size(67, 28);
            shadi_Label13.TabIndex = 81;
            shadi_Label13.TabStop = false;
            // 
            // shadi_Simple_Group5
            // 
            shadi_Simple_Group5.Anchor = AnchorStyles.Right;
            shadi_Simple_Group5.BackColor = Color.Transparent;
            shadi_Simple_Group5.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group5.Color2 = Color.White;
            shadi_Simple_Group5.Controls.Add(txtvalueout);
            shadi_Simple_Group5.Location = new Point(769, 10);
            shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            shadi_Simple_Group5.Size = new Size(202, 42);
            shadi_Simple_Group5.TabIndex = 80;
            // 
            // txtvalueout
            // 
            txtvalueout.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            txtvalueout.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtvalueout.Animation = false;
            txtvalueout.BackColor = Color.Transparent;
            txtvalueout.Button_Text = "٠";
            txtvalueout.Color_Main = Color.PaleVioletRed;
            txtvalueout.Color_Out = Color.White;
            txtvalueout.FONT = new Font("Tahoma", 10.0f, FontStyle.Bold);
            txtvalueout.ImageLocation = "";
            txtvalueout.Location = new Point(3, 2);
            txtvalueout.Name = "txtvalueout";
            txtvalueout.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            txtvalueout.Size = new Size(196, 37);
            txtvalueout.TabIndex = 16;
            txtvalueout.TabStop = false;
            // 
            // shadi_Label12
            // 
            shadi_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label12.Animation = true;
            shadi_Label12.BackColor = Color.Transparent;
            shadi_Label12.Button_Text = ":كمية اخراج";
            shadi_Label12.Color_Main = Color.DarkSlateBlue;
            shadi_Label12.Color_Out = Color.White;
            shadi_Label12.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label12.Location = new Point(973, 17);
            shadi_Label12.Name = "shadi_Label12";
            shadi_Label12.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label12.Size = new Size(90, 28);
            shadi_Label12.TabIndex = 79;
            shadi_Label12.TabStop = false;
            // 
            // shadi_Simple_Group21
            // 
            shadi_Simple_Group21.Anchor = AnchorStyles.Right;
            shadi_Simple_Group21.BackColor = Color.Transparent;
            shadi_Simple_Group21.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group21.Color2 = Color.White;
            shadi_Simple_Group21.Controls.Add(txtvalueIn);
            shadi_Simple_Group21.Location = new Point(1068, 10);
            shadi_Simple_Group21.Name = "shadi_Simple_Group21";
            shadi_Simple_Group21.Size = new Size(202, 42);
            shadi_Simple_Group21.TabIndex = 78;
            // 
            // txtvalueIn
            // 
            txtvalueIn.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            txtvalueIn.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtvalueIn.Animation = false;
            txtvalueIn.BackColor = Color.Transparent;
            txtvalueIn.Button_Text = "٠";
            txtvalueIn.Color_Main = Color.RoyalBlue;
            txtvalueIn.Color_Out = Color.White;
            txtvalueIn.FONT = new Font("Tahoma", 10.0f, FontStyle.Bold);
            txtvalueIn.ImageLocation = "";
            txtvalueIn.Location = new Point(3, 2);
            txtvalueIn.Name = "txtvalueIn";
            txtvalueIn.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            txtvalueIn.Size = new Size(196, 37);
            txtvalueIn.TabIndex = 16;
            txtvalueIn.TabStop = false;
            // 
            // shadi_Label15
            // 
            shadi_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            shadi_Label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label15.Animation = true;
            shadi_Label15.BackColor = Color.Transparent;
            shadi_Label15.Button_Text = ":كمية ادخال";
            shadi_Label15.Color_Main = Color.DarkSlateBlue;
            shadi_Label15.Color_Out = Color.White;
            shadi_Label15.FONT = new Font("Times New Roman", 12.0f, FontStyle.Bold);
            shadi_Label15.Location = new Point(1276, 17);
            shadi_Label15.Name = "shadi_Label15";
            shadi_Label15.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.arabic;
            shadi_Label15.Size = new Size(92, 28);
            shadi_Label15.TabIndex = 77;
            shadi_Label15.TabStop = false;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            backgroundWorker1.ProgressChanged += backgroundWorker1_ProgressChanged;
            backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
            // 
            // toolTipmessage
            // 
            toolTipmessage.IsBalloon = true;
            // 
            // cl_n
            // 
            cl_n.HeaderText = "م";
            cl_n.MinimumWidth = 6;
            cl_n.Name = "cl_n";
            cl_n.ReadOnly = true;
            cl_n.Width = 50;
            // 
            // cl_id
            // 
            cl_id.HeaderText = "id";
            cl_id.MinimumWidth = 6;
            cl_id.Name = "cl_id";
            cl_id.Visible = false;
            cl_id.Width = 125;
            // 
            // cl_bill_number
            // 
            cl_bill_number.HeaderText = "رقم الفاتورة";
            cl_bill_number.MinimumWidth = 6;
            cl_bill_number.Name = "cl_bill_number";
            cl_bill_number.Width = 125;
            // 
            // cl_bill_type
            // 
            cl_bill_type.HeaderText = "نمط الفاتورة";
            cl_bill_type.MinimumWidth = 6;
            cl_bill_type.Name = "cl_bill_type";
            cl_bill_type.Width = 125;
            // 
            // cl_bill_date
            // 
            dataGridViewCellStyle4.NullValue = null;
            cl_bill_date.DefaultCellStyle = dataGridViewCellStyle4;
            cl_bill_date.HeaderText = "تاريخ الفاتورة";
            cl_bill_date.MinimumWidth = 6;
            cl_bill_date.Name = "cl_bill_date";
            cl_bill_date.Width = 125;
            // 
            // cl_item_name
            // 
            cl_item_name.HeaderText = "المادة";
            cl_item_name.MinimumWidth = 6;
            cl_item_name.Name = "cl_item_name";
            cl_item_name.ReadOnly = true;
            cl_item_name.Width = 200;
            // 
            // cl_item_symbol
            // 
            cl_item_symbol.HeaderText = "الرمز";
            cl_item_symbol.MinimumWidth = 6;
            cl_item_symbol.Name = "cl_item_symbol";
            cl_item_symbol.ReadOnly = true;
            cl_item_symbol.Width = 125;
            // 
            // cl_group
            // 
            cl_group.HeaderText = "الصنف";
            cl_group.MinimumWidth = 6;
            cl_group.Name = "cl_group";
            cl_group.ReadOnly = true;
            cl_group.Width = 125;
            // 
            // cl_item_unit
            // 
            cl_item_unit.HeaderText = "الواحدة";
            cl_item_unit.MinimumWidth = 6;
            cl_item_unit.Name = "cl_item_unit";
            cl_item_unit.ReadOnly = true;
            cl_item_unit.Width = 150;
            // 
            // cl_store
            // 
            cl_store.HeaderText = "المستودع";
            cl_store.MinimumWidth = 6;
            cl_store.Name = "cl_store";
            cl_store.ReadOnly = true;
            cl_store.Width = 125;
            // 
            // cl_countbox
            // 
            cl_countbox.HeaderText = "العدد";
            cl_countbox.MinimumWidth = 6;
            cl_countbox.Name = "cl_countbox";
            cl_countbox.Width = 125;
            // 
            // cl_count
            // 
            cl_count.HeaderText = "الوزن الصافي";
            cl_count.MinimumWidth = 6;
            cl_count.Name = "cl_count";
            cl_count.Width = 125;
            // 
            // cl_prize
            // 
            cl_prize.HeaderText = "هدايا";
            cl_prize.MinimumWidth = 6;
            cl_prize.Name = "cl_prize";
            cl_prize.Width = 125;
            // 
            // cl_input_value
            // 
            cl_input_value.HeaderText = "كمية ادخال";
            cl_input_value.MinimumWidth = 6;
            cl_input_value.Name = "cl_input_value";
            cl_input_value.Width = 125;
            // 
            // cl_output_value
            // 
            cl_output_value.HeaderText = "كمية اخراج";
            cl_output_value.MinimumWidth = 6;
            cl_output_value.Name = "cl_output_value";
            cl_output_value.Width = 125;
            // 
            // cl_raseed
            // 
            cl_raseed.HeaderText = "الرصيد";
            cl_raseed.MinimumWidth = 6;
            cl_raseed.Name = "cl_raseed";
            cl_raseed.Width = 125;
            // 
            // cl_input_price
            // 
            cl_input_price.HeaderText = "سعر ادخال";
            cl_input_price.MinimumWidth = 6;
            cl_input_price.Name = "cl_input_price";
            cl_input_price.Width = 125;
            // 
            // cl_output_price
            // 
            cl_output_price.HeaderText = "سعر اخراج";
            cl_output_price.MinimumWidth = 6;
            cl_output_price.Name = "cl_output_price";
            cl_output_price.Width = 125;
            // 
            // cl_price
            // 
            cl_price.HeaderText = "السعر";
            cl_price.MinimumWidth = 6;
            cl_price.Name = "cl_price";
            cl_price.Width = 125;
            // 
            // cl_value
            // 
            cl_value.HeaderText = "القيمة";
            cl_value.MinimumWidth = 6;
            cl_value.Name = "cl_value";
            cl_value.Width = 125;
            // 
            // cl_client
            // 
            cl_client.HeaderText = "العميل";
            cl_client.MinimumWidth = 6;
            cl_client.Name = "cl_client";
            cl_client.Width = 125;
            // 
            // cl_mandob
            // 
            cl_mandob.HeaderText = "المندوب";
            cl_mandob.MinimumWidth = 6;
            cl_mandob.Name = "cl_mandob";
            cl_mandob.Width = 125;
            // 
            // cl_branch
            // 
            cl_branch.HeaderText = "الفرع";
            cl_branch.MinimumWidth = 6;
            cl_branch.Name = "cl_branch";
            cl_branch.Width = 125;
            // 
            // frm_move_items
            // 
            AutoScaleDimensions = new SizeF(7.0f, 16.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1377, 860);
            Controls.Add(tableLayoutPanel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Name = "frm_move_items";
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            Load += frm_move_items_Load;
            KeyDown += new System.Windows.Forms.KeyEventHandler(frm_move_items_KeyDown);
            shadi_Simple_Group7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtDateend).EndInit();
            shadi_Simple_Group13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)shadi_Label1).EndInit();
            shadi_Simple_Group16.ResumeLayout(false);
            shadi_Simple_Group16.PerformLayout();
            shadi_Simple_Group14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)shadi_Label6).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label16).EndInit();
            shadi_Simple_Group19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)shadi_Label11).EndInit();
            shadi_Simple_Group29.ResumeLayout(false);
            shadi_Simple_Group29.PerformLayout();
            shadi_Simple_Group3.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            shadi_Simple_Group4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)shadi_Label5).EndInit();
            shadi_Simple_Group11.ResumeLayout(false);
            shadi_Simple_Group11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label19).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label18).EndInit();
            shadi_Simple_Group24.ResumeLayout(false);
            shadi_Simple_Group24.PerformLayout();
            shadi_Simple_Group25.ResumeLayout(false);
            shadi_Simple_Group25.PerformLayout();
            shadi_Simple_Group10.ResumeLayout(false);
            shadi_Simple_Group10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)shadi_Label4).EndInit();
            tabPage2.ResumeLayout(false);
            shadi_Simple_Group6.ResumeLayout(false);
            shadi_Simple_Group17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtDatefirst).EndInit();
            shadi_Simple_Group15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)shadi_Label9).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label10).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label8).EndInit();
            tabPage3.ResumeLayout(false);
            shadi_Simple_Group18.ResumeLayout(false);
            shadi_Simple_Group20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label2).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            shadi_Simple_Group12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)shadi_Label7).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            panel1.ResumeLayout(false);
            shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dg_price).EndInit();
            ((System.ComponentModel.ISupportInitialize)pic_max).EndInit();
            shadi_Simple_Group2.ResumeLayout(false);
            shadi_Simple_Group9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtvalue).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label14).EndInit();
            shadi_Simple_Group8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtraseed).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label13).EndInit();
            shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtvalueout).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label12).EndInit();
            shadi_Simple_Group21.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtvalueIn).EndInit();
            ((System.ComponentModel.ISupportInitialize)shadi_Label15).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label3)).EndInit();
            shadi_Simple_Group22.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
