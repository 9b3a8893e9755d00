using System.Drawing;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    partial class frm_mot_bill
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_mot_bill));
            shadi_Simple_Group4 = new Shadi_Simple_Group(components);
            tabControl1 = new TabControl();
            tabPage1 = new TabPage();
            shadi_Simple_Group2 = new Shadi_Simple_Group(components);
            textBox1 = new TextBox();
            shadi_Simple_Group8 = new Shadi_Simple_Group(components);
            cboCurrency = new ComboBox();
            shadi_Simple_Group9 = new Shadi_Simple_Group(components);
            txtBillNo = new TextBox();
            shadi_Simple_Group24 = new Shadi_Simple_Group(components);
            txtMandob = new TextBox();
            shadi_Simple_Group25 = new Shadi_Simple_Group(components);
            txtTajer = new TextBox();
            shadi_Simple_Group5 = new Shadi_Simple_Group(components);
            txtUser = new TextBox();
            shadi_Simple_Group29 = new Shadi_Simple_Group(components);
            txtBranch = new TextBox();
            tabPage2 = new TabPage();
            shadi_Simple_Group14 = new Shadi_Simple_Group(components);
            checkedListBox1 = new CheckedListBox();
            shadi_Simple_Group10 = new Shadi_Simple_Group(components);
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            shadi_Simple_Group1 = new Shadi_Simple_Group(components);
            progressBar1 = new NewProgressBar();
            dg_price = new DataGridView();
            cl_n = new DataGridViewTextBoxColumn();
            cl_id = new DataGridViewTextBoxColumn();
            cl_bill_type = new DataGridViewTextBoxColumn();
            cl_sanad_no = new DataGridViewTextBoxColumn();
            cl_type = new DataGridViewTextBoxColumn();
            cl_branch = new DataGridViewTextBoxColumn();
            cl_date = new DataGridViewTextBoxColumn();
            cl_value = new DataGridViewTextBoxColumn();
            cl_mosadad_value = new DataGridViewTextBoxColumn();
            cl_remain = new DataGridViewTextBoxColumn();
            cl_day = new DataGridViewTextBoxColumn();
            cl_client = new DataGridViewTextBoxColumn();
            cl_mandob = new DataGridViewTextBoxColumn();
            cl_user = new DataGridViewTextBoxColumn();
            toolTip1 = new ToolTip(components);
            panel1 = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            shadi_Simple_Group12 = new Shadi_Simple_Group(components);
            shadi_Simple_Group3 = new Shadi_Simple_Group(components);
            panel2 = new Panel();
            shadi_Simple_Group22 = new Shadi_Simple_Group(components);
            shadi_Simple_Group19 = new Shadi_Simple_Group(components);
            shadi_Simple_Group21 = new Shadi_Simple_Group(components);
            menu_items = new ContextMenuStrip(components);
            toolStripMenuItem1 = new ToolStripMenuItem();
            shadi_Label7 = new Shadi_Label();
            pictureBox2 = new PictureBox();
            pic_tools = new PictureBox();
            btn_close = new Shadi_Round_Button(components);
            btn_preview = new Shadi_Round_Button(components);
            shadi_Label2 = new Shadi_Label();
            shadi_Label4 = new Shadi_Label();
            shadi_Label16 = new Shadi_Label();
            shadi_Round_Button1 = new Shadi_Round_Button(components);
            shadi_Round_Button2 = new Shadi_Round_Button(components);
            shadi_Label19 = new Shadi_Label();
            shadi_Label1 = new Shadi_Label();
            shadi_Label5 = new Shadi_Label();
            shadi_Round_Button4 = new Shadi_Round_Button(components);
            shadi_Label6 = new Shadi_Label();
            shadi_Round_Button7 = new Shadi_Round_Button(components);
            pictureBox3 = new PictureBox();
            pictureBox4 = new PictureBox();
            shadi_Label11 = new Shadi_Label();
            shadi_Label20 = new Shadi_Label();
            txtRas = new Shadi_Label();
            shadi_Label18 = new Shadi_Label();
            shadi_Label15 = new Shadi_Label();
            shadi_Label14 = new Shadi_Label();
            txtmadmak = new Shadi_Label();
            shadi_Label12 = new Shadi_Label();
            txtbillvalue = new Shadi_Label();
            shadi_Simple_Group4.SuspendLayout();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            shadi_Simple_Group2.SuspendLayout();
            shadi_Simple_Group8.SuspendLayout();
            shadi_Simple_Group9.SuspendLayout();
            shadi_Simple_Group24.SuspendLayout();
            shadi_Simple_Group25.SuspendLayout();
            shadi_Simple_Group5.SuspendLayout();
            shadi_Simple_Group29.SuspendLayout();
            tabPage2.SuspendLayout();
            shadi_Simple_Group14.SuspendLayout();
            shadi_Simple_Group10.SuspendLayout();
            shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dg_price)).BeginInit();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            shadi_Simple_Group12.SuspendLayout();
            shadi_Simple_Group3.SuspendLayout();
            panel2.SuspendLayout();
            shadi_Simple_Group22.SuspendLayout();
            shadi_Simple_Group19.SuspendLayout();
            shadi_Simple_Group21.SuspendLayout();
            menu_items.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pic_tools)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtmadmak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtbillvalue)).BeginInit();
            SuspendLayout();
            // 
            // shadi_Simple_Group4
            // 
            shadi_Simple_Group4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group4.BackColor = Color.Transparent;
            shadi_Simple_Group4.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group4.Color2 = Color.FromArgb(224, 224, 224);
            shadi_Simple_Group4.Controls.Add(tabControl1);
            shadi_Simple_Group4.Location = new Point(3, 0);
            shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            shadi_Simple_Group4.Size = new Size(1349, 235);
            shadi_Simple_Group4.TabIndex = 0;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Dock = DockStyle.Fill;
            tabControl1.Location = new Point(0, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.RightToLeftLayout = true;
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(1349, 235);
            tabControl1.TabIndex = 100;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = Color.FromArgb(228, 228, 248);
            tabPage1.Controls.Add(shadi_Label2);
            tabPage1.Controls.Add(shadi_Simple_Group2);
            tabPage1.Controls.Add(shadi_Simple_Group8);
            tabPage1.Controls.Add(shadi_Label4);
            tabPage1.Controls.Add(shadi_Label16);
            tabPage1.Controls.Add(shadi_Simple_Group9);
            tabPage1.Controls.Add(shadi_Round_Button1);
            tabPage1.Controls.Add(shadi_Round_Button2);
            tabPage1.Controls.Add(shadi_Label19);
            tabPage1.Controls.Add(shadi_Label1);
            tabPage1.Controls.Add(shadi_Simple_Group24);
            tabPage1.Controls.Add(shadi_Simple_Group25);
            tabPage1.Controls.Add(shadi_Label5);
            tabPage1.Controls.Add(shadi_Simple_Group5);
            tabPage1.Controls.Add(shadi_Round_Button4);
            tabPage1.Controls.Add(shadi_Label6);
            tabPage1.Controls.Add(shadi_Simple_Group29);
            tabPage1.Controls.Add(shadi_Round_Button7);
            tabPage1.Location = new Point(4, 25);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(1341, 206);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "الخيارات";
            tabPage1.Click += new System.EventHandler(tabPage1_Click);
            // 
            // shadi_Simple_Group2
            // 
            shadi_Simple_Group2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group2.BackColor = Color.Transparent;
            shadi_Simple_Group2.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group2.Color2 = Color.White;
            shadi_Simple_Group2.Controls.Add(textBox1);
            shadi_Simple_Group2.Location = new Point(984, 159);
            shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            shadi_Simple_Group2.Size = new Size(258, 42);
            shadi_Simple_Group2.TabIndex = 123;
            // 
            // textBox1
            // 
            textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            textBox1.BorderStyle = BorderStyle.None;
            textBox1.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            textBox1.Location = new Point(4, 9);
            textBox1.Name = "textBox1";
            textBox1.RightToLeft = RightToLeft.No;
            textBox1.Size = new Size(251, 23);
            textBox1.TabIndex = 1;
            textBox1.TextAlign = HorizontalAlignment.Center;
            // 
            // shadi_Simple_Group8
            // 
            shadi_Simple_Group8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group8.BackColor = Color.Transparent;
            shadi_Simple_Group8.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group8.Color2 = Color.White;
            shadi_Simple_Group8.Controls.Add(cboCurrency);
            shadi_Simple_Group8.Location = new Point(613, 53);
            shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            shadi_Simple_Group8.Size = new Size(261, 42);
            shadi_Simple_Group8.TabIndex = 121;
            // 
            // cboCurrency
            // 
            cboCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboCurrency.DisplayMember = "Arabic1CurrencyName";
            cboCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCurrency.FlatStyle = FlatStyle.Flat;
            cboCurrency.Font = new Font("Times New Roman", 12F);
            cboCurrency.FormattingEnabled = true;
            cboCurrency.Location = new Point(8, 6);
            cboCurrency.Name = "cboCurrency";
            cboCurrency.RightToLeft = RightToLeft.Yes;
            cboCurrency.Size = new Size(245, 30);
            cboCurrency.TabIndex = 2;
            cboCurrency.ValueMember = "CurrencyID";
            // 
            // shadi_Simple_Group9
            // 
            shadi_Simple_Group9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group9.BackColor = Color.Transparent;
            shadi_Simple_Group9.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group9.Color2 = Color.White;
            shadi_Simple_Group9.Controls.Add(txtBillNo);
            shadi_Simple_Group9.Location = new Point(613, 105);
            shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            shadi_Simple_Group9.Size = new Size(258, 42);
            shadi_Simple_Group9.TabIndex = 112;
            // 
            // txtBillNo
            // 
            txtBillNo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtBillNo.BorderStyle = BorderStyle.None;
            txtBillNo.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtBillNo.Location = new Point(4, 9);
            txtBillNo.Name = "txtBillNo";
            txtBillNo.RightToLeft = RightToLeft.No;
            txtBillNo.Size = new Size(251, 23);
            txtBillNo.TabIndex = 1;
            txtBillNo.TextAlign = HorizontalAlignment.Center;
            // 
            // shadi_Simple_Group24
            // 
            shadi_Simple_Group24.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group24.BackColor = Color.Transparent;
            shadi_Simple_Group24.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group24.Color2 = Color.White;
            shadi_Simple_Group24.Controls.Add(txtMandob);
            shadi_Simple_Group24.Location = new Point(1026, 62);
            shadi_Simple_Group24.Name = "shadi_Simple_Group24";
            shadi_Simple_Group24.Size = new Size(213, 42);
            shadi_Simple_Group24.TabIndex = 103;
            // 
            // txtMandob
            // 
            txtMandob.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtMandob.BorderStyle = BorderStyle.None;
            txtMandob.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtMandob.Location = new Point(4, 9);
            txtMandob.Name = "txtMandob";
            txtMandob.RightToLeft = RightToLeft.Yes;
            txtMandob.Size = new Size(206, 23);
            txtMandob.TabIndex = 1;
            txtMandob.TextAlign = HorizontalAlignment.Center;
            txtMandob.KeyDown += new KeyEventHandler(txtMandob_KeyDown);
            // 
            // shadi_Simple_Group25
            // 
            shadi_Simple_Group25.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group25.BackColor = Color.Transparent;
            shadi_Simple_Group25.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group25.Color2 = Color.White;
            shadi_Simple_Group25.Controls.Add(txtTajer);
            shadi_Simple_Group25.Location = new Point(1026, 12);
            shadi_Simple_Group25.Name = "shadi_Simple_Group25";
            shadi_Simple_Group25.Size = new Size(213, 42);
            shadi_Simple_Group25.TabIndex = 106;
            // 
            // txtTajer
            // 
            txtTajer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTajer.BorderStyle = BorderStyle.None;
            txtTajer.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtTajer.Location = new Point(4, 9);
            txtTajer.Name = "txtTajer";
            txtTajer.RightToLeft = RightToLeft.Yes;
            txtTajer.Size = new Size(206, 23);
            txtTajer.TabIndex = 1;
            txtTajer.TextAlign = HorizontalAlignment.Center;
            txtTajer.KeyDown += new KeyEventHandler(txtTajer_KeyDown);
            // 
            // shadi_Simple_Group5
            // 
            shadi_Simple_Group5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group5.BackColor = Color.Transparent;
            shadi_Simple_Group5.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group5.Color2 = Color.White;
            shadi_Simple_Group5.Controls.Add(txtUser);
            shadi_Simple_Group5.Location = new Point(660, 4);
            shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            shadi_Simple_Group5.Size = new Size(212, 42);
            shadi_Simple_Group5.TabIndex = 100;
            // 
            // txtUser
            // 
            txtUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtUser.BorderStyle = BorderStyle.None;
            txtUser.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtUser.Location = new Point(4, 9);
            txtUser.Name = "txtUser";
            txtUser.RightToLeft = RightToLeft.Yes;
            txtUser.Size = new Size(205, 23);
            txtUser.TabIndex = 1;
            txtUser.TextAlign = HorizontalAlignment.Center;
            txtUser.KeyDown += new KeyEventHandler(txtUser_KeyDown);
            // 
            // shadi_Simple_Group29
            // 
            shadi_Simple_Group29.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group29.BackColor = Color.Transparent;
            shadi_Simple_Group29.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group29.Color2 = Color.White;
            shadi_Simple_Group29.Controls.Add(txtBranch);
            shadi_Simple_Group29.Location = new Point(1026, 112);
            shadi_Simple_Group29.Name = "shadi_Simple_Group29";
            shadi_Simple_Group29.Size = new Size(212, 42);
            shadi_Simple_Group29.TabIndex = 86;
            // 
            // txtBranch
            // 
            txtBranch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtBranch.BorderStyle = BorderStyle.None;
            txtBranch.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtBranch.Location = new Point(4, 9);
            txtBranch.Name = "txtBranch";
            txtBranch.RightToLeft = RightToLeft.Yes;
            txtBranch.Size = new Size(205, 23);
            txtBranch.TabIndex = 1;
            txtBranch.TextAlign = HorizontalAlignment.Center;
            txtBranch.KeyDown += new KeyEventHandler(txtBranch_KeyDown);
            // 
            // tabPage2
            // 
            tabPage2.BackColor = Color.FromArgb(228, 228, 248);
            tabPage2.Controls.Add(shadi_Simple_Group14);
            tabPage2.Controls.Add(shadi_Simple_Group10);
            tabPage2.Location = new Point(4, 25);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(1341, 206);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "المصادر";
            // 
            // shadi_Simple_Group14
            // 
            shadi_Simple_Group14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group14.BackColor = Color.Transparent;
            shadi_Simple_Group14.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group14.Color2 = Color.White;
            shadi_Simple_Group14.Controls.Add(checkedListBox1);
            shadi_Simple_Group14.Location = new Point(1125, 38);
            shadi_Simple_Group14.Name = "shadi_Simple_Group14";
            shadi_Simple_Group14.Size = new Size(210, 147);
            shadi_Simple_Group14.TabIndex = 85;
            // 
            // checkedListBox1
            // 
            checkedListBox1.BorderStyle = BorderStyle.None;
            checkedListBox1.FormattingEnabled = true;
            checkedListBox1.Items.AddRange(new object[] {
            "فاتورة مبيعات",
            "فاتورة مشتريات",
            "فاتروة بضاعة أول المدة",
            "فاتورة مرتجع مبيعات",
            "فاتورة مرتجع مشتريات",
            "فاتورة ادخال مستودع",
            "فاتورة اخراج مستودع",
            "مناقلة",
            "فاتورة مبيعات نقدية"});
            checkedListBox1.Location = new Point(9, 8);
            checkedListBox1.Name = "checkedListBox1";
            checkedListBox1.Size = new Size(191, 133);
            checkedListBox1.TabIndex = 0;
            // 
            // shadi_Simple_Group10
            // 
            shadi_Simple_Group10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Simple_Group10.BackColor = Color.Transparent;
            shadi_Simple_Group10.Color1 = Color.FromArgb(228, 228, 248);
            shadi_Simple_Group10.Color2 = Color.FromArgb(187, 187, 237);
            shadi_Simple_Group10.Controls.Add(pictureBox3);
            shadi_Simple_Group10.Controls.Add(pictureBox4);
            shadi_Simple_Group10.Controls.Add(shadi_Label11);
            shadi_Simple_Group10.Location = new Point(1125, 4);
            shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            shadi_Simple_Group10.Size = new Size(210, 35);
            shadi_Simple_Group10.TabIndex = 77;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(backgroundWorker1_ProgressChanged);
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            // 
            // shadi_Simple_Group1
            // 
            shadi_Simple_Group1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            shadi_Simple_Group1.BackColor = Color.Transparent;
            shadi_Simple_Group1.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group1.Color2 = Color.White;
            shadi_Simple_Group1.Controls.Add(progressBar1);
            shadi_Simple_Group1.Controls.Add(pic_tools);
            shadi_Simple_Group1.Controls.Add(dg_price);
            shadi_Simple_Group1.Location = new Point(3, 314);
            shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            shadi_Simple_Group1.Size = new Size(1357, 418);
            shadi_Simple_Group1.TabIndex = 32;
            shadi_Simple_Group1.Paint += new PaintEventHandler(shadi_Simple_Group1_Paint);
            // 
            // progressBar1
            // 
            progressBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            progressBar1.BackColor = Color.FromArgb(192, 192, 255);
            progressBar1.Location = new Point(0, 2);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(1354, 10);
            progressBar1.Step = 1;
            progressBar1.TabIndex = 39;
            progressBar1.Visible = false;
            // 
            // pic_tools
            // 
            pic_tools.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pic_tools.Cursor = Cursors.Hand;
            pic_tools.Image = global::Melrero.Properties.Resources.setting_y;
            pic_tools.Location = new Point(1314, 18);
            pic_tools.Name = "pic_tools";
            pic_tools.Size = new Size(40, 42);
            pic_tools.SizeMode = PictureBoxSizeMode.Zoom;
            pic_tools.TabStop = false;
            toolTip1.SetToolTip(pic_tools, "الاعدادات الافتراضية");
            pic_tools.Click += new System.EventHandler(pic_tools_Click);
            // 
            // dg_price
            // 
            dg_price.AllowUserToAddRows = false;
            dg_price.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dg_price.BackgroundColor = Color.White;
            dg_price.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dg_price.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dg_price.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg_price.Columns.AddRange(new DataGridViewColumn[] {
            cl_n,
            cl_id,
            cl_bill_type,
            cl_sanad_no,
            cl_type,
            cl_branch,
            cl_date,
            cl_value,
            cl_mosadad_value,
            cl_remain,
            cl_day,
            cl_client,
            cl_mandob,
            cl_user});
            dg_price.Cursor = Cursors.Hand;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Times New Roman", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.MediumSlateBlue;
            dataGridViewCellStyle2.SelectionForeColor = Color.White;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dg_price.DefaultCellStyle = dataGridViewCellStyle2;
            dg_price.Location = new Point(3, 20);
            dg_price.MultiSelect = false;
            dg_price.Name = "dg_price";
            dg_price.ReadOnly = true;
            dg_price.RightToLeft = RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dg_price.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dg_price.RowHeadersVisible = false;
            dg_price.RowHeadersWidth = 51;
            dg_price.RowTemplate.Height = 26;
            dg_price.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg_price.Size = new Size(1305, 386);
            dg_price.TabIndex = 2;
            dg_price.CellDoubleClick += new DataGridViewCellEventHandler(dg_price_CellDoubleClick);
            dg_price.CellFormatting += new DataGridViewCellFormattingEventHandler(dg_price_CellFormatting);
            dg_price.CellMouseClick += new DataGridViewCellMouseEventHandler(dg_price_CellMouseClick);
            dg_price.CellMouseDown += new DataGridViewCellMouseEventHandler(dg_price_CellMouseDown);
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
            cl_id.Name = "cl_id";
            cl_id.ReadOnly = true;
            cl_id.Visible = false;
            // 
            // cl_bill_type
            // 
            cl_bill_type.HeaderText = "cl_bill_type";
            cl_bill_type.Name = "cl_bill_type";
            cl_bill_type.ReadOnly = true;
            cl_bill_type.Visible = false;
            // 
            // cl_sanad_no
            // 
            cl_sanad_no.HeaderText = "رقم السند";
            cl_sanad_no.MinimumWidth = 6;
            cl_sanad_no.Name = "cl_sanad_no";
            cl_sanad_no.ReadOnly = true;
            cl_sanad_no.Width = 125;
            // 
            // cl_type
            // 
            cl_type.HeaderText = "النوع";
            cl_type.MinimumWidth = 6;
            cl_type.Name = "cl_type";
            cl_type.ReadOnly = true;
            cl_type.Width = 150;
            // 
            // cl_branch
            // 
            cl_branch.HeaderText = "الفرع";
            cl_branch.MinimumWidth = 6;
            cl_branch.Name = "cl_branch";
            cl_branch.ReadOnly = true;
            cl_branch.Width = 150;
            // 
            // cl_date
            // 
            dataGridViewCellStyle4.NullValue = null;
            cl_date.DefaultCellStyle = dataGridViewCellStyle4;
            cl_date.HeaderText = "التاريخ";
            cl_date.MinimumWidth = 6;
            cl_date.Name = "cl_date";
            cl_date.ReadOnly = true;
            cl_date.Width = 125;
            // 
            // cl_value
            // 
            cl_value.HeaderText = "القيمة";
            cl_value.MinimumWidth = 6;
            cl_value.Name = "cl_value";
            cl_value.ReadOnly = true;
            cl_value.Width = 125;
            // 
            // cl_mosadad_value
            // 
            cl_mosadad_value.HeaderText = "المسدد";
            cl_mosadad_value.Name = "cl_mosadad_value";
            cl_mosadad_value.ReadOnly = true;
            // 
            // cl_remain
            // 
            cl_remain.HeaderText = "الباقي";
            cl_remain.Name = "cl_remain";
            cl_remain.ReadOnly = true;
            // 
            // cl_day
            // 
            cl_day.HeaderText = "المدة بالأيام";
            cl_day.Name = "cl_day";
            cl_day.ReadOnly = true;
            // 
            // cl_client
            // 
            cl_client.HeaderText = "العميل";
            cl_client.MinimumWidth = 6;
            cl_client.Name = "cl_client";
            cl_client.ReadOnly = true;
            cl_client.Width = 125;
            // 
            // cl_mandob
            // 
            cl_mandob.HeaderText = "المندوب";
            cl_mandob.MinimumWidth = 6;
            cl_mandob.Name = "cl_mandob";
            cl_mandob.ReadOnly = true;
            cl_mandob.Width = 125;
            // 
            // cl_user
            // 
            cl_user.HeaderText = "المستخدم";
            cl_user.MinimumWidth = 6;
            cl_user.Name = "cl_user";
            cl_user.ReadOnly = true;
            cl_user.Width = 150;
            // 
            // toolTip1
            // 
            toolTip1.IsBalloon = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(btn_close);
            panel1.Controls.Add(btn_preview);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 795);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5);
            panel1.Size = new Size(1357, 63);
            panel1.TabIndex = 31;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group12, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 4);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group1, 0, 2);
            tableLayoutPanel1.Controls.Add(shadi_Simple_Group3, 0, 1);
            tableLayoutPanel1.Controls.Add(panel2, 0, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 241F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 57F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 69F));
            tableLayoutPanel1.Size = new Size(1363, 861);
            tableLayoutPanel1.TabIndex = 40;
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
            shadi_Simple_Group12.Size = new Size(1357, 64);
            shadi_Simple_Group12.TabIndex = 38;
            // 
            // shadi_Simple_Group3
            // 
            shadi_Simple_Group3.BackColor = Color.Transparent;
            shadi_Simple_Group3.Color1 = Color.Transparent;
            shadi_Simple_Group3.Color2 = Color.Transparent;
            shadi_Simple_Group3.Controls.Add(shadi_Simple_Group4);
            shadi_Simple_Group3.Dock = DockStyle.Fill;
            shadi_Simple_Group3.Location = new Point(3, 73);
            shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            shadi_Simple_Group3.Size = new Size(1357, 235);
            shadi_Simple_Group3.TabIndex = 33;
            // 
            // panel2
            // 
            panel2.Controls.Add(shadi_Label20);
            panel2.Controls.Add(shadi_Simple_Group22);
            panel2.Controls.Add(shadi_Label18);
            panel2.Controls.Add(shadi_Label15);
            panel2.Controls.Add(shadi_Label14);
            panel2.Controls.Add(shadi_Simple_Group19);
            panel2.Controls.Add(shadi_Label12);
            panel2.Controls.Add(shadi_Simple_Group21);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(3, 738);
            panel2.Name = "panel2";
            panel2.Size = new Size(1357, 51);
            panel2.TabIndex = 39;
            // 
            // shadi_Simple_Group22
            // 
            shadi_Simple_Group22.Anchor = AnchorStyles.Right;
            shadi_Simple_Group22.BackColor = Color.Transparent;
            shadi_Simple_Group22.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group22.Color2 = Color.White;
            shadi_Simple_Group22.Controls.Add(txtRas);
            shadi_Simple_Group22.Location = new Point(321, 4);
            shadi_Simple_Group22.Name = "shadi_Simple_Group22";
            shadi_Simple_Group22.Size = new Size(222, 42);
            shadi_Simple_Group22.TabIndex = 100;
            // 
            // shadi_Simple_Group19
            // 
            shadi_Simple_Group19.Anchor = AnchorStyles.Right;
            shadi_Simple_Group19.BackColor = Color.Transparent;
            shadi_Simple_Group19.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group19.Color2 = Color.White;
            shadi_Simple_Group19.Controls.Add(txtmadmak);
            shadi_Simple_Group19.Location = new Point(631, 4);
            shadi_Simple_Group19.Name = "shadi_Simple_Group19";
            shadi_Simple_Group19.Size = new Size(222, 42);
            shadi_Simple_Group19.TabIndex = 97;
            // 
            // shadi_Simple_Group21
            // 
            shadi_Simple_Group21.Anchor = AnchorStyles.Right;
            shadi_Simple_Group21.BackColor = Color.Transparent;
            shadi_Simple_Group21.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Simple_Group21.Color2 = Color.White;
            shadi_Simple_Group21.Controls.Add(txtbillvalue);
            shadi_Simple_Group21.Location = new Point(1043, 4);
            shadi_Simple_Group21.Name = "shadi_Simple_Group21";
            shadi_Simple_Group21.Size = new Size(222, 42);
            shadi_Simple_Group21.TabIndex = 95;
            // 
            // menu_items
            // 
            menu_items.ImageScalingSize = new Size(20, 20);
            menu_items.Items.AddRange(new ToolStripItem[] {
            toolStripMenuItem1});
            menu_items.Name = "menu_items";
            menu_items.Size = new Size(173, 28);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(172, 24);
            toolStripMenuItem1.Text = "دفعات الفاتورة";
            toolStripMenuItem1.Click += new System.EventHandler(toolStripMenuItem1_Click);
            // 
            // shadi_Label7
            // 
            shadi_Label7.Align_Text = (Shadi_Label.AlignText)2;
            shadi_Label7.Animation = true;
            shadi_Label7.BackColor = Color.Transparent;
            shadi_Label7.Button_Text = "اعمار الفواتير  الغير مسددة";
            shadi_Label7.Color_Main = Color.Maroon;
            shadi_Label7.Color_Out = Color.White;
            shadi_Label7.Dock = DockStyle.Fill;
            shadi_Label7.FONT = new Font("Tahoma", 13.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            shadi_Label7.Location = new Point(64, 0);
            shadi_Label7.Margin = new Padding(1);
            shadi_Label7.Name = "shadi_Label7";
            shadi_Label7.numbers_type = (Shadi_Label.Numbers_Types)1;
            shadi_Label7.Size = new Size(1293, 64);
            shadi_Label7.TabIndex = 5;
            shadi_Label7.TabStop = false;
            // 
            // pictureBox2
            // 
            pictureBox2.Dock = DockStyle.Left;
            pictureBox2.Image = global::Melrero.Properties.Resources.buy_bills;
            pictureBox2.Location = new Point(0, 0);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(64, 64);
            pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 6;
            pictureBox2.TabStop = false;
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
            btn_close.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            btn_close.Hover_Color = Color.FromArgb(237, 237, 248);
            btn_close.Hover_Color2 = Color.FromArgb(189, 189, 236);
            btn_close.Image = ((Image)(resources.GetObject("btn_close.Image")));
            btn_close.Image_Left_Migra = 0;
            btn_close.Image_Location = (Shadi_Round_Button.enum_img_location)0;
            btn_close.Image_Top_Migra = 0;
            btn_close.Location = new Point(1142, 9);
            btn_close.Name = "btn_close";
            btn_close.Size = new Size(100, 46);
            btn_close.String_Left_Migra = 0;
            btn_close.String_Top_Migra = 0;
            btn_close.TabIndex = 30;
            btn_close.Up_Color = Color.FromArgb(228, 228, 248);
            btn_close.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_close.Click += new System.EventHandler(btn_close_Click_1);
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
            btn_preview.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            btn_preview.Hover_Color = Color.FromArgb(237, 237, 248);
            btn_preview.Hover_Color2 = Color.FromArgb(189, 189, 236);
            btn_preview.Image = global::Melrero.Properties.Resources.preview2;
            btn_preview.Image_Left_Migra = 0;
            btn_preview.Image_Location = (Shadi_Round_Button.enum_img_location)0;
            btn_preview.Image_Top_Migra = 0;
            btn_preview.Location = new Point(1249, 8);
            btn_preview.Name = "btn_preview";
            btn_preview.Size = new Size(100, 46);
            btn_preview.String_Left_Migra = 0;
            btn_preview.String_Top_Migra = 2;
            btn_preview.TabIndex = 29;
            btn_preview.Up_Color = Color.FromArgb(228, 228, 248);
            btn_preview.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_preview.Click += new System.EventHandler(btn_preview_Click);
            // 
            // shadi_Label2
            // 
            shadi_Label2.Align_Text = (Shadi_Label.AlignText)0;
            shadi_Label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label2.Animation = true;
            shadi_Label2.BackColor = Color.Transparent;
            shadi_Label2.Button_Text = "العمر اكبر من";
            shadi_Label2.Color_Main = Color.DarkSlateBlue;
            shadi_Label2.Color_Out = Color.White;
            shadi_Label2.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label2.Location = new Point(1242, 167);
            shadi_Label2.Name = "shadi_Label2";
            shadi_Label2.numbers_type = (Shadi_Label.Numbers_Types)1;
            shadi_Label2.Size = new Size(96, 28);
            shadi_Label2.TabIndex = 122;
            shadi_Label2.TabStop = false;
            // 
            // shadi_Label4
            // 
            shadi_Label4.Align_Text = (Shadi_Label.AlignText)0;
            shadi_Label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label4.Animation = true;
            shadi_Label4.BackColor = Color.Transparent;
            shadi_Label4.Button_Text = ":العملة";
            shadi_Label4.Color_Main = Color.DarkSlateBlue;
            shadi_Label4.Color_Out = Color.White;
            shadi_Label4.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label4.Location = new Point(880, 60);
            shadi_Label4.Name = "shadi_Label4";
            shadi_Label4.numbers_type = (Shadi_Label.Numbers_Types)1;
            shadi_Label4.Size = new Size(72, 28);
            shadi_Label4.TabIndex = 120;
            shadi_Label4.TabStop = false;
            // 
            // shadi_Label16
            // 
            shadi_Label16.Align_Text = (Shadi_Label.AlignText)0;
            shadi_Label16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label16.Animation = true;
            shadi_Label16.BackColor = Color.Transparent;
            shadi_Label16.Button_Text = ":رقم الفاتورة";
            shadi_Label16.Color_Main = Color.DarkSlateBlue;
            shadi_Label16.Color_Out = Color.White;
            shadi_Label16.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label16.Location = new Point(871, 113);
            shadi_Label16.Name = "shadi_Label16";
            shadi_Label16.numbers_type = (Shadi_Label.Numbers_Types)1;
            shadi_Label16.Size = new Size(96, 28);
            shadi_Label16.TabIndex = 111;
            shadi_Label16.TabStop = false;
            // 
            // shadi_Round_Button1
            // 
            shadi_Round_Button1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Round_Button1.BackColor = Color.Transparent;
            shadi_Round_Button1.Caption = "";
            shadi_Round_Button1.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button1.Cursor = Cursors.Hand;
            shadi_Round_Button1.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button1.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button1.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Round_Button1.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button1.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button1.Image = global::Melrero.Properties.Resources.search;
            shadi_Round_Button1.Image_Left_Migra = 2;
            shadi_Round_Button1.Image_Location = (Shadi_Round_Button.enum_img_location)0;
            shadi_Round_Button1.Image_Top_Migra = 0;
            shadi_Round_Button1.Location = new Point(984, 62);
            shadi_Round_Button1.Name = "shadi_Round_Button1";
            shadi_Round_Button1.Size = new Size(40, 42);
            shadi_Round_Button1.String_Left_Migra = 0;
            shadi_Round_Button1.String_Top_Migra = 2;
            shadi_Round_Button1.TabIndex = 104;
            shadi_Round_Button1.Up_Color = Color.FromArgb(228, 228, 248);
            shadi_Round_Button1.Up_Color2 = Color.FromArgb(187, 187, 237);
            shadi_Round_Button1.Click += new System.EventHandler(shadi_Round_Button1_Click);
            // 
            // shadi_Round_Button2
            // 
            shadi_Round_Button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Round_Button2.BackColor = Color.Transparent;
            shadi_Round_Button2.Caption = "";
            shadi_Round_Button2.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button2.Cursor = Cursors.Hand;
            shadi_Round_Button2.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button2.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button2.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Round_Button2.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button2.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button2.Image = global::Melrero.Properties.Resources.search;
            shadi_Round_Button2.Image_Left_Migra = 2;
            shadi_Round_Button2.Image_Location = (Shadi_Round_Button.enum_img_location)0;
            shadi_Round_Button2.Image_Top_Migra = 0;
            shadi_Round_Button2.Location = new Point(984, 12);
            shadi_Round_Button2.Name = "shadi_Round_Button2";
            shadi_Round_Button2.Size = new Size(40, 42);
            shadi_Round_Button2.String_Left_Migra = 0;
            shadi_Round_Button2.String_Top_Migra = 2;
            shadi_Round_Button2.TabIndex = 107;
            shadi_Round_Button2.Up_Color = Color.FromArgb(228, 228, 248);
            shadi_Round_Button2.Up_Color2 = Color.FromArgb(187, 187, 237);
            shadi_Round_Button2.Click += new System.EventHandler(shadi_Round_Button2_Click);
            // 
            // shadi_Label19
            // 
            shadi_Label19.Align_Text = (Shadi_Label.AlignText)0;
            shadi_Label19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label19.Animation = true;
            shadi_Label19.BackColor = Color.Transparent;
            shadi_Label19.Button_Text = "عميل / مورد";
            shadi_Label19.Color_Main = Color.DarkSlateBlue;
            shadi_Label19.Color_Out = Color.White;
            shadi_Label19.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label19.Location = new Point(1242, 17);
            shadi_Label19.Name = "shadi_Label19";
            shadi_Label19.numbers_type = (Shadi_Label.Numbers_Types)1;
            shadi_Label19.Size = new Size(93, 28);
            shadi_Label19.TabIndex = 105;
            shadi_Label19.TabStop = false;
            // 
            // shadi_Label1
            // 
            shadi_Label1.Align_Text = (Shadi_Label.AlignText)0;
            shadi_Label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label1.Animation = true;
            shadi_Label1.BackColor = Color.Transparent;
            shadi_Label1.Button_Text = ":المندوب";
            shadi_Label1.Color_Main = Color.DarkSlateBlue;
            shadi_Label1.Color_Out = Color.White;
            shadi_Label1.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label1.Location = new Point(1242, 66);
            shadi_Label1.Name = "shadi_Label1";
            shadi_Label1.numbers_type = (Shadi_Label.Numbers_Types)1;
            shadi_Label1.Size = new Size(77, 28);
            shadi_Label1.TabIndex = 102;
            shadi_Label1.TabStop = false;
            // 
            // shadi_Label5
            // 
            shadi_Label5.Align_Text = (Shadi_Label.AlignText)0;
            shadi_Label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label5.Animation = true;
            shadi_Label5.BackColor = Color.Transparent;
            shadi_Label5.Button_Text = ":المستخدم";
            shadi_Label5.Color_Main = Color.DarkSlateBlue;
            shadi_Label5.Color_Out = Color.White;
            shadi_Label5.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label5.Location = new Point(875, 13);
            shadi_Label5.Name = "shadi_Label5";
            shadi_Label5.numbers_type = (Shadi_Label.Numbers_Types)1;
            shadi_Label5.Size = new Size(77, 28);
            shadi_Label5.TabIndex = 99;
            shadi_Label5.TabStop = false;
            // 
            // shadi_Round_Button4
            // 
            shadi_Round_Button4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Round_Button4.BackColor = Color.Transparent;
            shadi_Round_Button4.Caption = "";
            shadi_Round_Button4.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button4.Cursor = Cursors.Hand;
            shadi_Round_Button4.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button4.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button4.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Round_Button4.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button4.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button4.Image = global::Melrero.Properties.Resources.search;
            shadi_Round_Button4.Image_Left_Migra = 2;
            shadi_Round_Button4.Image_Location = (Shadi_Round_Button.enum_img_location)0;
            shadi_Round_Button4.Image_Top_Migra = 0;
            shadi_Round_Button4.Location = new Point(616, 4);
            shadi_Round_Button4.Name = "shadi_Round_Button4";
            shadi_Round_Button4.Size = new Size(40, 42);
            shadi_Round_Button4.String_Left_Migra = 0;
            shadi_Round_Button4.String_Top_Migra = 2;
            shadi_Round_Button4.TabIndex = 101;
            shadi_Round_Button4.Up_Color = Color.FromArgb(228, 228, 248);
            shadi_Round_Button4.Up_Color2 = Color.FromArgb(187, 187, 237);
            shadi_Round_Button4.Click += new System.EventHandler(shadi_Round_Button4_Click);
            // 
            // shadi_Label6
            // 
            shadi_Label6.Align_Text = (Shadi_Label.AlignText)0;
            shadi_Label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label6.Animation = true;
            shadi_Label6.BackColor = Color.Transparent;
            shadi_Label6.Button_Text = ":الفرع";
            shadi_Label6.Color_Main = Color.DarkSlateBlue;
            shadi_Label6.Color_Out = Color.White;
            shadi_Label6.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label6.Location = new Point(1242, 119);
            shadi_Label6.Name = "shadi_Label6";
            shadi_Label6.numbers_type = (Shadi_Label.Numbers_Types)1;
            shadi_Label6.Size = new Size(77, 28);
            shadi_Label6.TabIndex = 85;
            shadi_Label6.TabStop = false;
            // 
            // shadi_Round_Button7
            // 
            shadi_Round_Button7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Round_Button7.BackColor = Color.Transparent;
            shadi_Round_Button7.Caption = "";
            shadi_Round_Button7.Color1 = Color.FromArgb(197, 197, 247);
            shadi_Round_Button7.Cursor = Cursors.Hand;
            shadi_Round_Button7.Down_Color = Color.FromArgb(220, 220, 228);
            shadi_Round_Button7.Down_Color2 = Color.FromArgb(234, 234, 241);
            shadi_Round_Button7.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Round_Button7.Hover_Color = Color.FromArgb(237, 237, 248);
            shadi_Round_Button7.Hover_Color2 = Color.FromArgb(189, 189, 236);
            shadi_Round_Button7.Image = global::Melrero.Properties.Resources.search;
            shadi_Round_Button7.Image_Left_Migra = 2;
            shadi_Round_Button7.Image_Location = (Shadi_Round_Button.enum_img_location)0;
            shadi_Round_Button7.Image_Top_Migra = 0;
            shadi_Round_Button7.Location = new Point(982, 113);
            shadi_Round_Button7.Name = "shadi_Round_Button7";
            shadi_Round_Button7.Size = new Size(40, 42);
            shadi_Round_Button7.String_Left_Migra = 0;
            shadi_Round_Button7.String_Top_Migra = 2;
            shadi_Round_Button7.TabIndex = 87;
            shadi_Round_Button7.Up_Color = Color.FromArgb(228, 228, 248);
            shadi_Round_Button7.Up_Color2 = Color.FromArgb(187, 187, 237);
            shadi_Round_Button7.Click += new System.EventHandler(shadi_Round_Button7_Click);
            // 
            // pictureBox3
            // 
            pictureBox3.Cursor = Cursors.Hand;
            pictureBox3.Location = new Point(9, 3);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(32, 27);
            pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox3.TabIndex = 87;
            pictureBox3.TabStop = false;
            pictureBox3.Click += new System.EventHandler(pictureBox3_Click);
            // 
            // pictureBox4
            // 
            pictureBox4.Cursor = Cursors.Hand;
            pictureBox4.Location = new Point(174, 2);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(32, 27);
            pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox4.TabIndex = 86;
            pictureBox4.TabStop = false;
            pictureBox4.Click += new System.EventHandler(pictureBox4_Click);
            // 
            // shadi_Label11
            // 
            shadi_Label11.Align_Text = (Shadi_Label.AlignText)2;
            shadi_Label11.Animation = true;
            shadi_Label11.BackColor = Color.Transparent;
            shadi_Label11.Button_Text = "الفواتير";
            shadi_Label11.Color_Main = Color.DarkSlateBlue;
            shadi_Label11.Color_Out = Color.White;
            shadi_Label11.Dock = DockStyle.Fill;
            shadi_Label11.FONT = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            shadi_Label11.Location = new Point(0, 0);
            shadi_Label11.Margin = new Padding(1);
            shadi_Label11.Name = "shadi_Label11";
            shadi_Label11.numbers_type = (Shadi_Label.Numbers_Types)1;
            shadi_Label11.Size = new Size(210, 35);
            shadi_Label11.TabIndex = 5;
            shadi_Label11.TabStop = false;
            // 
            // shadi_Label20
            // 
            shadi_Label20.Align_Text = (Shadi_Label.AlignText)0;
            shadi_Label20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label20.Animation = true;
            shadi_Label20.BackColor = Color.Transparent;
            shadi_Label20.Button_Text = "=";
            shadi_Label20.Color_Main = Color.DarkSlateBlue;
            shadi_Label20.Color_Out = Color.White;
            shadi_Label20.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label20.Location = new Point(612, 14);
            shadi_Label20.Name = "shadi_Label20";
            shadi_Label20.numbers_type = (Shadi_Label.Numbers_Types)1;
            shadi_Label20.Size = new Size(16, 28);
            shadi_Label20.TabIndex = 101;
            shadi_Label20.TabStop = false;
            // 
            // txtRas
            // 
            txtRas.Align_Text = (Shadi_Label.AlignText)1;
            txtRas.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtRas.Animation = false;
            txtRas.BackColor = Color.Transparent;
            txtRas.Button_Text = "٠";
            txtRas.Color_Main = Color.Maroon;
            txtRas.Color_Out = Color.White;
            txtRas.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            txtRas.ImageLocation = "";
            txtRas.Location = new Point(3, 2);
            txtRas.Name = "txtRas";
            txtRas.numbers_type = (Shadi_Label.Numbers_Types)1;
            txtRas.Size = new Size(216, 37);
            txtRas.TabIndex = 16;
            txtRas.TabStop = false;
            // 
            // shadi_Label18
            // 
            shadi_Label18.Align_Text = (Shadi_Label.AlignText)0;
            shadi_Label18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label18.Animation = true;
            shadi_Label18.BackColor = Color.Transparent;
            shadi_Label18.Button_Text = "الباقي";
            shadi_Label18.Color_Main = Color.DarkSlateBlue;
            shadi_Label18.Color_Out = Color.White;
            shadi_Label18.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label18.Location = new Point(546, 14);
            shadi_Label18.Name = "shadi_Label18";
            shadi_Label18.numbers_type = (Shadi_Label.Numbers_Types)1;
            shadi_Label18.Size = new Size(63, 28);
            shadi_Label18.TabIndex = 99;
            shadi_Label18.TabStop = false;
            // 
            // shadi_Label15
            // 
            shadi_Label15.Align_Text = (Shadi_Label.AlignText)0;
            shadi_Label15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label15.Animation = true;
            shadi_Label15.BackColor = Color.Transparent;
            shadi_Label15.Button_Text = ":المسدد";
            shadi_Label15.Color_Main = Color.DarkSlateBlue;
            shadi_Label15.Color_Out = Color.White;
            shadi_Label15.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label15.Location = new Point(859, 13);
            shadi_Label15.Name = "shadi_Label15";
            shadi_Label15.numbers_type = (Shadi_Label.Numbers_Types)1;
            shadi_Label15.Size = new Size(167, 28);
            shadi_Label15.TabIndex = 94;
            shadi_Label15.TabStop = false;
            // 
            // shadi_Label14
            // 
            shadi_Label14.Align_Text = (Shadi_Label.AlignText)0;
            shadi_Label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label14.Animation = true;
            shadi_Label14.BackColor = Color.Transparent;
            shadi_Label14.Button_Text = "-";
            shadi_Label14.Color_Main = Color.DarkSlateBlue;
            shadi_Label14.Color_Out = Color.White;
            shadi_Label14.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label14.Location = new Point(1024, 13);
            shadi_Label14.Name = "shadi_Label14";
            shadi_Label14.numbers_type = (Shadi_Label.Numbers_Types)1;
            shadi_Label14.Size = new Size(16, 28);
            shadi_Label14.TabIndex = 98;
            shadi_Label14.TabStop = false;
            // 
            // txtmadmak
            // 
            txtmadmak.Align_Text = (Shadi_Label.AlignText)1;
            txtmadmak.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtmadmak.Animation = false;
            txtmadmak.BackColor = Color.Transparent;
            txtmadmak.Button_Text = "٠";
            txtmadmak.Color_Main = Color.DarkSlateBlue;
            txtmadmak.Color_Out = Color.White;
            txtmadmak.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            txtmadmak.ImageLocation = "";
            txtmadmak.Location = new Point(3, 2);
            txtmadmak.Name = "txtmadmak";
            txtmadmak.numbers_type = (Shadi_Label.Numbers_Types)1;
            txtmadmak.Size = new Size(216, 37);
            txtmadmak.TabIndex = 16;
            txtmadmak.TabStop = false;
            // 
            // shadi_Label12
            // 
            shadi_Label12.Align_Text = (Shadi_Label.AlignText)0;
            shadi_Label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label12.Animation = true;
            shadi_Label12.BackColor = Color.Transparent;
            shadi_Label12.Button_Text = ":الاجمالي";
            shadi_Label12.Color_Main = Color.DarkSlateBlue;
            shadi_Label12.Color_Out = Color.White;
            shadi_Label12.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label12.Location = new Point(1268, 14);
            shadi_Label12.Name = "shadi_Label12";
            shadi_Label12.numbers_type = (Shadi_Label.Numbers_Types)1;
            shadi_Label12.Size = new Size(81, 28);
            shadi_Label12.TabIndex = 96;
            shadi_Label12.TabStop = false;
            // 
            // txtbillvalue
            // 
            txtbillvalue.Align_Text = (Shadi_Label.AlignText)1;
            txtbillvalue.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtbillvalue.Animation = false;
            txtbillvalue.BackColor = Color.Transparent;
            txtbillvalue.Button_Text = "٠";
            txtbillvalue.Color_Main = Color.SeaGreen;
            txtbillvalue.Color_Out = Color.White;
            txtbillvalue.FONT = new Font("Tahoma", 10F, FontStyle.Bold);
            txtbillvalue.ImageLocation = "";
            txtbillvalue.Location = new Point(3, 2);
            txtbillvalue.Name = "txtbillvalue";
            txtbillvalue.numbers_type = (Shadi_Label.Numbers_Types)1;
            txtbillvalue.Size = new Size(216, 37);
            txtbillvalue.TabIndex = 16;
            txtbillvalue.TabStop = false;
            // 
            // frm_mot_bill
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(224, 224, 224);
            ClientSize = new Size(1363, 861);
            Controls.Add(tableLayoutPanel1);
            Name = "frm_mot_bill";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "اعمار الفواتير  الغير مسددة";
            WindowState = FormWindowState.Maximized;
            Load += new System.EventHandler(frm_tasdedd_state_Load);
            shadi_Simple_Group4.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            shadi_Simple_Group2.ResumeLayout(false);
            shadi_Simple_Group2.PerformLayout();
            shadi_Simple_Group8.ResumeLayout(false);
            shadi_Simple_Group9.ResumeLayout(false);
            shadi_Simple_Group9.PerformLayout();
            shadi_Simple_Group24.ResumeLayout(false);
            shadi_Simple_Group24.PerformLayout();
            shadi_Simple_Group25.ResumeLayout(false);
            shadi_Simple_Group25.PerformLayout();
            shadi_Simple_Group5.ResumeLayout(false);
            shadi_Simple_Group5.PerformLayout();
            shadi_Simple_Group29.ResumeLayout(false);
            shadi_Simple_Group29.PerformLayout();
            tabPage2.ResumeLayout(false);
            shadi_Simple_Group14.ResumeLayout(false);
            shadi_Simple_Group10.ResumeLayout(false);
            shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dg_price)).EndInit();
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            shadi_Simple_Group12.ResumeLayout(false);
            shadi_Simple_Group3.ResumeLayout(false);
            panel2.ResumeLayout(false);
            shadi_Simple_Group22.ResumeLayout(false);
            shadi_Simple_Group19.ResumeLayout(false);
            shadi_Simple_Group21.ResumeLayout(false);
            menu_items.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pic_tools)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtRas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtmadmak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(shadi_Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtbillvalue)).EndInit();
            ResumeLayout(false);
        }

        private Shadi_Simple_Group shadi_Simple_Group4;
        private TabControl tabControl1;
        private TabPage tabPage2;
        private Shadi_Simple_Group shadi_Simple_Group14;
        private CheckedListBox checkedListBox1;
        private Shadi_Simple_Group shadi_Simple_Group10;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private Shadi_Label shadi_Label11;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Shadi_Simple_Group shadi_Simple_Group1;
        private NewProgressBar progressBar1;
        private DataGridView dg_price;
        private Shadi_Round_Button btn_preview;
        private ToolTip toolTip1;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Shadi_Simple_Group shadi_Simple_Group12;
        private Shadi_Label shadi_Label7;
        private PictureBox pictureBox2;
        private PictureBox pic_tools;
        private Shadi_Simple_Group shadi_Simple_Group3;
        private TabPage tabPage1;
        private Shadi_Simple_Group shadi_Simple_Group8;
        private ComboBox cboCurrency;
        private Shadi_Label shadi_Label4;
        private Shadi_Label shadi_Label16;
        private Shadi_Simple_Group shadi_Simple_Group9;
        private TextBox txtBillNo;
        private Shadi_Round_Button shadi_Round_Button1;
        private Shadi_Round_Button shadi_Round_Button2;
        private Shadi_Label shadi_Label19;
        private Shadi_Label shadi_Label1;
        private Shadi_Simple_Group shadi_Simple_Group24;
        private TextBox txtMandob;
        private Shadi_Simple_Group shadi_Simple_Group25;
        private TextBox txtTajer;
        private Shadi_Label shadi_Label5;
        private Shadi_Simple_Group shadi_Simple_Group5;
        private TextBox txtUser;
        private Shadi_Round_Button shadi_Round_Button4;
        private Shadi_Label shadi_Label6;
        private Shadi_Simple_Group shadi_Simple_Group29;
        private TextBox txtBranch;
        private Shadi_Round_Button shadi_Round_Button7;
        private Panel panel2;
        private Shadi_Label shadi_Label20;
        private Shadi_Simple_Group shadi_Simple_Group22;
        private Shadi_Label txtRas;
        private Shadi_Label shadi_Label18;
        private Shadi_Label shadi_Label15;
        private Shadi_Label shadi_Label14;
        private Shadi_Simple_Group shadi_Simple_Group19;
        private Shadi_Label txtmadmak;
        private Shadi_Label shadi_Label12;
        private Shadi_Simple_Group shadi_Simple_Group21;
        private Shadi_Label txtbillvalue;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_id;
        private DataGridViewTextBoxColumn cl_bill_type;
        private DataGridViewTextBoxColumn cl_sanad_no;
        private DataGridViewTextBoxColumn cl_type;
        private DataGridViewTextBoxColumn cl_branch;
        private DataGridViewTextBoxColumn cl_date;
        private DataGridViewTextBoxColumn cl_value;
        private DataGridViewTextBoxColumn cl_mosadad_value;
        private DataGridViewTextBoxColumn cl_remain;
        private DataGridViewTextBoxColumn cl_day;
        private DataGridViewTextBoxColumn cl_client;
        private DataGridViewTextBoxColumn cl_mandob;
        private DataGridViewTextBoxColumn cl_user;
        private Shadi_Label shadi_Label2;
        private Shadi_Simple_Group shadi_Simple_Group2;
        private TextBox textBox1;
        private ContextMenuStrip menu_items;
        private ToolStripMenuItem toolStripMenuItem1;
        private Shadi_Round_Button btn_close;
    }
}
