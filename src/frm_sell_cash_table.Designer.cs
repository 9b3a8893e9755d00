namespace Melrero
{
    /// <summary>
    /// The table order screen's controls: the bill header, lines and totals on the right, the
    /// group and item buttons, keypad and actions on the left.
    /// </summary>
    partial class frm_sell_cash_table
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.lblHole = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.lblTable = new ShadiControlLibrary.Shadi_Label();
            this.txtBillNo = new ShadiControlLibrary.Shadi_Label();
            this.txtbillId = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtUser = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.txtCurrency = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.txtStore = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txtClient = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txtBranch = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.lbl_price_type = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.txtPoinNum = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_RxButton1 = new ShadiControlLibrary.Shadi_RxButton();
            this.shadi_RxButton2 = new ShadiControlLibrary.Shadi_RxButton();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_point = new System.Windows.Forms.DataGridView();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_extra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_prize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_expire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_raf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_weight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_degree = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_tarkeeb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_id_row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.txtPenSum = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            this.txtPenDiscount = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label14 = new ShadiControlLibrary.Shadi_Label();
            this.txtPenExtra = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label15 = new ShadiControlLibrary.Shadi_Label();
            this.txtBillDiscount = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label17 = new ShadiControlLibrary.Shadi_Label();
            this.txtBillExtra = new ShadiControlLibrary.Shadi_Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBillSum = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group11 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.shadi_Round_Button7 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.panel14 = new System.Windows.Forms.Panel();
            this.progressBar1 = new NewProgressBar();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.progressBar2 = new NewProgressBar();
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtKey = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button5 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button9 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button10 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button11 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button12 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button25 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button1 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button17 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button29 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button30 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button31 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button26 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button22 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button8 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button36 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button13 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button38 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button19 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button4 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button6 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button2 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.menu_items = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.del = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.اسعارالمادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundGroup = new System.ComponentModel.BackgroundWorker();
            this.backgrounditems = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.shadi_Simple_Group7.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.shadi_Simple_Group6.SuspendLayout();
            this.shadi_Simple_Group1.SuspendLayout();
            this.shadi_Simple_Group2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.shadi_Simple_Group11.SuspendLayout();
            this.panel1.SuspendLayout();
            this.shadi_Simple_Group3.SuspendLayout();
            this.shadi_Simple_Group4.SuspendLayout();
            this.shadi_Simple_Group5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.shadi_Simple_Group12.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.menu_items.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_point)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbillId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_price_type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoinNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1280, 760);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.shadi_Simple_Group7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.shadi_Simple_Group1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.shadi_Simple_Group2, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.shadi_Simple_Group11, 0, 3);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(566, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(711, 754);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Controls.Add(this.panel13);
            this.shadi_Simple_Group7.Controls.Add(this.panel12);
            this.shadi_Simple_Group7.Controls.Add(this.panel11);
            this.shadi_Simple_Group7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(0, 0);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(705, 144);
            this.shadi_Simple_Group7.TabIndex = 3;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Transparent;
            this.panel11.Controls.Add(this.txtbillId);
            this.panel11.Controls.Add(this.txtBillNo);
            this.panel11.Controls.Add(this.lblTable);
            this.panel11.Controls.Add(this.shadi_Label1);
            this.panel11.Controls.Add(this.lblHole);
            this.panel11.Controls.Add(this.shadi_Label4);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(693, 40);
            this.panel11.TabIndex = 4;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Animation = false;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = "الصالة :";
            this.shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(600, 4);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label4.Size = new System.Drawing.Size(90, 32);
            this.shadi_Label4.TabIndex = 5;
            this.shadi_Label4.TabStop = false;
            // 
            // lblHole
            // 
            this.lblHole.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lblHole.Animation = false;
            this.lblHole.BackColor = System.Drawing.Color.Gold;
            this.lblHole.Button_Text = "";
            this.lblHole.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.lblHole.Color_Out = System.Drawing.Color.White;
            this.lblHole.FONT = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
            this.lblHole.Location = new System.Drawing.Point(460, 4);
            this.lblHole.Name = "lblHole";
            this.lblHole.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblHole.Size = new System.Drawing.Size(140, 32);
            this.lblHole.TabIndex = 6;
            this.lblHole.TabStop = false;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label1.Animation = false;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "الطاولة :";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(365, 4);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label1.Size = new System.Drawing.Size(90, 32);
            this.shadi_Label1.TabIndex = 7;
            this.shadi_Label1.TabStop = false;
            // 
            // lblTable
            // 
            this.lblTable.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lblTable.Animation = false;
            this.lblTable.BackColor = System.Drawing.Color.Gold;
            this.lblTable.Button_Text = "";
            this.lblTable.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.lblTable.Color_Out = System.Drawing.Color.White;
            this.lblTable.FONT = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
            this.lblTable.Location = new System.Drawing.Point(225, 4);
            this.lblTable.Name = "lblTable";
            this.lblTable.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lblTable.Size = new System.Drawing.Size(140, 32);
            this.lblTable.TabIndex = 8;
            this.lblTable.TabStop = false;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtBillNo.Animation = false;
            this.txtBillNo.BackColor = System.Drawing.Color.LightCyan;
            this.txtBillNo.Button_Text = "";
            this.txtBillNo.Color_Main = System.Drawing.Color.Maroon;
            this.txtBillNo.Color_Out = System.Drawing.Color.White;
            this.txtBillNo.FONT = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
            this.txtBillNo.Location = new System.Drawing.Point(90, 4);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBillNo.Size = new System.Drawing.Size(130, 32);
            this.txtBillNo.TabIndex = 9;
            this.txtBillNo.TabStop = false;
            // 
            // txtbillId
            // 
            this.txtbillId.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtbillId.Animation = false;
            this.txtbillId.BackColor = System.Drawing.Color.Transparent;
            this.txtbillId.Button_Text = "0";
            this.txtbillId.Color_Main = System.Drawing.Color.Gray;
            this.txtbillId.Color_Out = System.Drawing.Color.White;
            this.txtbillId.FONT = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.txtbillId.Location = new System.Drawing.Point(4, 4);
            this.txtbillId.Name = "txtbillId";
            this.txtbillId.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtbillId.Size = new System.Drawing.Size(80, 32);
            this.txtbillId.TabIndex = 10;
            this.txtbillId.TabStop = false;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Transparent;
            this.panel12.Controls.Add(this.pictureBox8);
            this.panel12.Controls.Add(this.txtStore);
            this.panel12.Controls.Add(this.pictureBox6);
            this.panel12.Controls.Add(this.txtCurrency);
            this.panel12.Controls.Add(this.pictureBox1);
            this.panel12.Controls.Add(this.txtUser);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 40);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(693, 38);
            this.panel12.TabIndex = 11;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.personal;
            this.pictureBox1.Location = new System.Drawing.Point(660, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 12;
            this.pictureBox1.TabStop = false;
            // 
            // txtUser
            // 
            this.txtUser.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtUser.Animation = false;
            this.txtUser.BackColor = System.Drawing.Color.White;
            this.txtUser.Button_Text = "";
            this.txtUser.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.txtUser.Color_Out = System.Drawing.Color.White;
            this.txtUser.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.txtUser.Location = new System.Drawing.Point(470, 4);
            this.txtUser.Name = "txtUser";
            this.txtUser.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtUser.Size = new System.Drawing.Size(185, 30);
            this.txtUser.TabIndex = 13;
            this.txtUser.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::Melrero.Properties.Resources.dolar24;
            this.pictureBox6.Location = new System.Drawing.Point(430, 4);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(30, 30);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 14;
            this.pictureBox6.TabStop = false;
            // 
            // txtCurrency
            // 
            this.txtCurrency.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtCurrency.Animation = false;
            this.txtCurrency.BackColor = System.Drawing.Color.White;
            this.txtCurrency.Button_Text = "";
            this.txtCurrency.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.txtCurrency.Color_Out = System.Drawing.Color.White;
            this.txtCurrency.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.txtCurrency.Location = new System.Drawing.Point(240, 4);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtCurrency.Size = new System.Drawing.Size(185, 30);
            this.txtCurrency.TabIndex = 15;
            this.txtCurrency.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = global::Melrero.Properties.Resources.store;
            this.pictureBox8.Location = new System.Drawing.Point(200, 4);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(30, 30);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 16;
            this.pictureBox8.TabStop = false;
            // 
            // txtStore
            // 
            this.txtStore.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtStore.Animation = false;
            this.txtStore.BackColor = System.Drawing.Color.White;
            this.txtStore.Button_Text = "";
            this.txtStore.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.txtStore.Color_Out = System.Drawing.Color.White;
            this.txtStore.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.txtStore.Location = new System.Drawing.Point(10, 4);
            this.txtStore.Name = "txtStore";
            this.txtStore.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtStore.Size = new System.Drawing.Size(185, 30);
            this.txtStore.TabIndex = 17;
            this.txtStore.TabStop = false;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Transparent;
            this.panel13.Controls.Add(this.shadi_Simple_Group6);
            this.panel13.Controls.Add(this.pictureBox11);
            this.panel13.Controls.Add(this.txtPoinNum);
            this.panel13.Controls.Add(this.pictureBox7);
            this.panel13.Controls.Add(this.lbl_price_type);
            this.panel13.Controls.Add(this.pictureBox3);
            this.panel13.Controls.Add(this.txtBranch);
            this.panel13.Controls.Add(this.pictureBox2);
            this.panel13.Controls.Add(this.txtClient);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 78);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(693, 56);
            this.panel13.TabIndex = 18;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::Melrero.Properties.Resources.Clients;
            this.pictureBox2.Location = new System.Drawing.Point(660, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(30, 30);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 19;
            this.pictureBox2.TabStop = false;
            // 
            // txtClient
            // 
            this.txtClient.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtClient.Animation = false;
            this.txtClient.BackColor = System.Drawing.Color.White;
            this.txtClient.Button_Text = "";
            this.txtClient.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.txtClient.Color_Out = System.Drawing.Color.White;
            this.txtClient.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.txtClient.Location = new System.Drawing.Point(470, 4);
            this.txtClient.Name = "txtClient";
            this.txtClient.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtClient.Size = new System.Drawing.Size(185, 30);
            this.txtClient.TabIndex = 20;
            this.txtClient.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::Melrero.Properties.Resources.store2;
            this.pictureBox3.Location = new System.Drawing.Point(430, 4);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(30, 30);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 21;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            // 
            // txtBranch
            // 
            this.txtBranch.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtBranch.Animation = false;
            this.txtBranch.BackColor = System.Drawing.Color.White;
            this.txtBranch.Button_Text = "";
            this.txtBranch.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.txtBranch.Color_Out = System.Drawing.Color.White;
            this.txtBranch.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.txtBranch.Location = new System.Drawing.Point(240, 4);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBranch.Size = new System.Drawing.Size(185, 30);
            this.txtBranch.TabIndex = 22;
            this.txtBranch.TabStop = false;
            this.txtBranch.Visible = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::Melrero.Properties.Resources.prices2;
            this.pictureBox7.Location = new System.Drawing.Point(430, 4);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(30, 30);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabIndex = 23;
            this.pictureBox7.TabStop = false;
            // 
            // lbl_price_type
            // 
            this.lbl_price_type.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_price_type.Animation = false;
            this.lbl_price_type.BackColor = System.Drawing.Color.White;
            this.lbl_price_type.Button_Text = "";
            this.lbl_price_type.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.lbl_price_type.Color_Out = System.Drawing.Color.White;
            this.lbl_price_type.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.lbl_price_type.Location = new System.Drawing.Point(240, 4);
            this.lbl_price_type.Name = "lbl_price_type";
            this.lbl_price_type.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.lbl_price_type.Size = new System.Drawing.Size(185, 30);
            this.lbl_price_type.TabIndex = 24;
            this.lbl_price_type.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Image = global::Melrero.Properties.Resources.points;
            this.pictureBox11.Location = new System.Drawing.Point(660, 36);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(30, 30);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox11.TabIndex = 25;
            this.pictureBox11.TabStop = false;
            // 
            // txtPoinNum
            // 
            this.txtPoinNum.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtPoinNum.Animation = false;
            this.txtPoinNum.BackColor = System.Drawing.Color.Transparent;
            this.txtPoinNum.Button_Text = "";
            this.txtPoinNum.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.txtPoinNum.Color_Out = System.Drawing.Color.White;
            this.txtPoinNum.FONT = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.txtPoinNum.Location = new System.Drawing.Point(470, 36);
            this.txtPoinNum.Name = "txtPoinNum";
            this.txtPoinNum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtPoinNum.Size = new System.Drawing.Size(185, 18);
            this.txtPoinNum.TabIndex = 26;
            this.txtPoinNum.TabStop = false;
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.shadi_RxButton2);
            this.shadi_Simple_Group6.Controls.Add(this.shadi_RxButton1);
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(10, 2);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(220, 36);
            this.shadi_Simple_Group6.TabIndex = 27;
            // 
            // shadi_RxButton1
            // 
            this.shadi_RxButton1.Change_Image_when_down = true;
            this.shadi_RxButton1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_RxButton1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_RxButton1.Is_Down = true;
            this.shadi_RxButton1.Is_Normal_Switch = false;
            this.shadi_RxButton1.Location = new System.Drawing.Point(112, 5);
            this.shadi_RxButton1.Name = "shadi_RxButton1";
            this.shadi_RxButton1.Show_down_line = true;
            this.shadi_RxButton1.Size = new System.Drawing.Size(104, 26);
            this.shadi_RxButton1.TabIndex = 28;
            this.shadi_RxButton1.Text = "نقدا";
            this.shadi_RxButton1.Textlocation = new System.Drawing.Point(30, 4);
            this.shadi_RxButton1.Click += new System.EventHandler(this.shadi_RxButton1_Click);
            // 
            // shadi_RxButton2
            // 
            this.shadi_RxButton2.Change_Image_when_down = true;
            this.shadi_RxButton2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_RxButton2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_RxButton2.Is_Down = false;
            this.shadi_RxButton2.Is_Normal_Switch = false;
            this.shadi_RxButton2.Location = new System.Drawing.Point(4, 5);
            this.shadi_RxButton2.Name = "shadi_RxButton2";
            this.shadi_RxButton2.Show_down_line = true;
            this.shadi_RxButton2.Size = new System.Drawing.Size(104, 26);
            this.shadi_RxButton2.TabIndex = 29;
            this.shadi_RxButton2.Text = "آجل";
            this.shadi_RxButton2.Textlocation = new System.Drawing.Point(30, 4);
            this.shadi_RxButton2.Click += new System.EventHandler(this.shadi_RxButton2_Click);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.dg_point);
            this.shadi_Simple_Group1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(0, 0);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(705, 416);
            this.shadi_Simple_Group1.TabIndex = 30;
            // 
            // dg_point
            // 
            this.dg_point.AllowUserToAddRows = false;
            this.dg_point.AllowUserToDeleteRows = false;
            this.dg_point.AllowUserToResizeRows = false;
            this.dg_point.BackgroundColor = System.Drawing.Color.White;
            this.dg_point.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg_point.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 228, 248);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_point.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_point.ColumnHeadersHeight = 40;
            this.dg_point.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dg_point.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_id,
            this.cl_n,
            this.cl_item_name,
            this.cl_item_symbol,
            this.cl_item_unit,
            this.cl_item_value,
            this.cl_price,
            this.cl_total,
            this.cl_discount_percent,
            this.cl_discount,
            this.cl_extra_percent,
            this.cl_extra,
            this.cl_safi,
            this.cl_safi_price,
            this.cl_prize,
            this.cl_expire,
            this.cl_serial,
            this.cl_raf,
            this.cl_item_weight,
            this.cl_item_degree,
            this.cl_item_tarkeeb,
            this.cl_item_style,
            this.cl_id_row});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_point.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_point.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg_point.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dg_point.GridColor = System.Drawing.Color.Silver;
            this.dg_point.Location = new System.Drawing.Point(6, 6);
            this.dg_point.MultiSelect = false;
            this.dg_point.Name = "dg_point";
            this.dg_point.ReadOnly = true;
            this.dg_point.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_point.RowHeadersVisible = false;
            this.dg_point.RowTemplate.Height = 36;
            this.dg_point.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_point.Size = new System.Drawing.Size(693, 404);
            this.dg_point.TabIndex = 31;
            this.dg_point.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_point_CellDoubleClick);
            this.dg_point.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_point_CellMouseClick);
            this.dg_point.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_point_CellMouseDown);
            this.dg_point.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_point_MouseClick);
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "#";
            this.cl_id.Name = "cl_id";
            this.cl_id.ReadOnly = true;
            this.cl_id.Visible = false;
            this.cl_id.Width = 60;
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.Name = "cl_n";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 40;
            // 
            // cl_item_name
            // 
            this.cl_item_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_item_name.HeaderText = "اسم المادة";
            this.cl_item_name.Name = "cl_item_name";
            this.cl_item_name.ReadOnly = true;
            this.cl_item_name.Width = 180;
            // 
            // cl_item_symbol
            // 
            this.cl_item_symbol.HeaderText = "رمز المادة";
            this.cl_item_symbol.Name = "cl_item_symbol";
            this.cl_item_symbol.ReadOnly = true;
            this.cl_item_symbol.Width = 80;
            // 
            // cl_item_unit
            // 
            this.cl_item_unit.HeaderText = "الوحدة";
            this.cl_item_unit.Name = "cl_item_unit";
            this.cl_item_unit.ReadOnly = true;
            this.cl_item_unit.Width = 80;
            // 
            // cl_item_value
            // 
            this.cl_item_value.DefaultCellStyle = dataGridViewCellStyle3;
            this.cl_item_value.HeaderText = "الكمية";
            this.cl_item_value.Name = "cl_item_value";
            this.cl_item_value.ReadOnly = true;
            this.cl_item_value.Width = 70;
            // 
            // cl_price
            // 
            this.cl_price.DefaultCellStyle = dataGridViewCellStyle3;
            this.cl_price.HeaderText = "السعر";
            this.cl_price.Name = "cl_price";
            this.cl_price.ReadOnly = true;
            this.cl_price.Width = 80;
            // 
            // cl_total
            // 
            this.cl_total.DefaultCellStyle = dataGridViewCellStyle3;
            this.cl_total.HeaderText = "الاجمالي";
            this.cl_total.Name = "cl_total";
            this.cl_total.ReadOnly = true;
            this.cl_total.Width = 90;
            // 
            // cl_discount_percent
            // 
            this.cl_discount_percent.HeaderText = "نسبة الحسم";
            this.cl_discount_percent.Name = "cl_discount_percent";
            this.cl_discount_percent.ReadOnly = true;
            this.cl_discount_percent.Visible = false;
            this.cl_discount_percent.Width = 70;
            // 
            // cl_discount
            // 
            this.cl_discount.DefaultCellStyle = dataGridViewCellStyle3;
            this.cl_discount.HeaderText = "الحسم";
            this.cl_discount.Name = "cl_discount";
            this.cl_discount.ReadOnly = true;
            this.cl_discount.Visible = false;
            this.cl_discount.Width = 70;
            // 
            // cl_extra_percent
            // 
            this.cl_extra_percent.HeaderText = "نسبة الإضافي";
            this.cl_extra_percent.Name = "cl_extra_percent";
            this.cl_extra_percent.ReadOnly = true;
            this.cl_extra_percent.Visible = false;
            this.cl_extra_percent.Width = 70;
            // 
            // cl_extra
            // 
            this.cl_extra.DefaultCellStyle = dataGridViewCellStyle3;
            this.cl_extra.HeaderText = "الإضافي";
            this.cl_extra.Name = "cl_extra";
            this.cl_extra.ReadOnly = true;
            this.cl_extra.Visible = false;
            this.cl_extra.Width = 70;
            // 
            // cl_safi
            // 
            this.cl_safi.DefaultCellStyle = dataGridViewCellStyle3;
            this.cl_safi.HeaderText = "الصافي";
            this.cl_safi.Name = "cl_safi";
            this.cl_safi.ReadOnly = true;
            this.cl_safi.Width = 90;
            // 
            // cl_safi_price
            // 
            this.cl_safi_price.DefaultCellStyle = dataGridViewCellStyle3;
            this.cl_safi_price.HeaderText = "صافي السعر";
            this.cl_safi_price.Name = "cl_safi_price";
            this.cl_safi_price.ReadOnly = true;
            this.cl_safi_price.Visible = false;
            this.cl_safi_price.Width = 80;
            // 
            // cl_prize
            // 
            this.cl_prize.DefaultCellStyle = dataGridViewCellStyle3;
            this.cl_prize.HeaderText = "مجاني";
            this.cl_prize.Name = "cl_prize";
            this.cl_prize.ReadOnly = true;
            this.cl_prize.Width = 60;
            // 
            // cl_expire
            // 
            this.cl_expire.HeaderText = "تاريخ الانتهاء";
            this.cl_expire.Name = "cl_expire";
            this.cl_expire.ReadOnly = true;
            this.cl_expire.Visible = false;
            this.cl_expire.Width = 90;
            // 
            // cl_serial
            // 
            this.cl_serial.HeaderText = "الرقم التسلسلي";
            this.cl_serial.Name = "cl_serial";
            this.cl_serial.ReadOnly = true;
            this.cl_serial.Visible = false;
            this.cl_serial.Width = 90;
            // 
            // cl_raf
            // 
            this.cl_raf.HeaderText = "الرف";
            this.cl_raf.Name = "cl_raf";
            this.cl_raf.ReadOnly = true;
            this.cl_raf.Visible = false;
            this.cl_raf.Width = 60;
            // 
            // cl_item_weight
            // 
            this.cl_item_weight.HeaderText = "الوزن";
            this.cl_item_weight.Name = "cl_item_weight";
            this.cl_item_weight.ReadOnly = true;
            this.cl_item_weight.Visible = false;
            this.cl_item_weight.Width = 60;
            // 
            // cl_item_degree
            // 
            this.cl_item_degree.HeaderText = "الدرجة";
            this.cl_item_degree.Name = "cl_item_degree";
            this.cl_item_degree.ReadOnly = true;
            this.cl_item_degree.Visible = false;
            this.cl_item_degree.Width = 60;
            // 
            // cl_item_tarkeeb
            // 
            this.cl_item_tarkeeb.HeaderText = "التركيب";
            this.cl_item_tarkeeb.Name = "cl_item_tarkeeb";
            this.cl_item_tarkeeb.ReadOnly = true;
            this.cl_item_tarkeeb.Visible = false;
            this.cl_item_tarkeeb.Width = 60;
            // 
            // cl_item_style
            // 
            this.cl_item_style.HeaderText = "الموديل";
            this.cl_item_style.Name = "cl_item_style";
            this.cl_item_style.ReadOnly = true;
            this.cl_item_style.Visible = false;
            this.cl_item_style.Width = 60;
            // 
            // cl_id_row
            // 
            this.cl_id_row.HeaderText = "#";
            this.cl_id_row.Name = "cl_id_row";
            this.cl_id_row.ReadOnly = true;
            this.cl_id_row.Visible = false;
            this.cl_id_row.Width = 60;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.panel10);
            this.shadi_Simple_Group2.Controls.Add(this.panel9);
            this.shadi_Simple_Group2.Controls.Add(this.panel8);
            this.shadi_Simple_Group2.Controls.Add(this.panel7);
            this.shadi_Simple_Group2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(0, 0);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(705, 106);
            this.shadi_Simple_Group2.TabIndex = 32;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Transparent;
            this.panel7.Controls.Add(this.txtPenExtra);
            this.panel7.Controls.Add(this.shadi_Label14);
            this.panel7.Controls.Add(this.txtPenDiscount);
            this.panel7.Controls.Add(this.shadi_Label9);
            this.panel7.Controls.Add(this.txtPenSum);
            this.panel7.Controls.Add(this.shadi_Label7);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(693, 32);
            this.panel7.TabIndex = 33;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label7.Animation = false;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = "المجموع :";
            this.shadi_Label7.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Label7.Location = new System.Drawing.Point(590, 2);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label7.Size = new System.Drawing.Size(100, 28);
            this.shadi_Label7.TabIndex = 34;
            this.shadi_Label7.TabStop = false;
            // 
            // txtPenSum
            // 
            this.txtPenSum.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtPenSum.Animation = false;
            this.txtPenSum.BackColor = System.Drawing.Color.White;
            this.txtPenSum.Button_Text = "0";
            this.txtPenSum.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.txtPenSum.Color_Out = System.Drawing.Color.White;
            this.txtPenSum.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.txtPenSum.Location = new System.Drawing.Point(470, 2);
            this.txtPenSum.Name = "txtPenSum";
            this.txtPenSum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtPenSum.Size = new System.Drawing.Size(118, 28);
            this.txtPenSum.TabIndex = 35;
            this.txtPenSum.TabStop = false;
            // 
            // shadi_Label9
            // 
            this.shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label9.Animation = false;
            this.shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label9.Button_Text = "حسم الأقلام :";
            this.shadi_Label9.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label9.Color_Out = System.Drawing.Color.White;
            this.shadi_Label9.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Label9.Location = new System.Drawing.Point(355, 2);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label9.Size = new System.Drawing.Size(110, 28);
            this.shadi_Label9.TabIndex = 36;
            this.shadi_Label9.TabStop = false;
            // 
            // txtPenDiscount
            // 
            this.txtPenDiscount.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtPenDiscount.Animation = false;
            this.txtPenDiscount.BackColor = System.Drawing.Color.White;
            this.txtPenDiscount.Button_Text = "0";
            this.txtPenDiscount.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.txtPenDiscount.Color_Out = System.Drawing.Color.White;
            this.txtPenDiscount.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.txtPenDiscount.Location = new System.Drawing.Point(235, 2);
            this.txtPenDiscount.Name = "txtPenDiscount";
            this.txtPenDiscount.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtPenDiscount.Size = new System.Drawing.Size(118, 28);
            this.txtPenDiscount.TabIndex = 37;
            this.txtPenDiscount.TabStop = false;
            // 
            // shadi_Label14
            // 
            this.shadi_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label14.Animation = false;
            this.shadi_Label14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label14.Button_Text = "إضافي الأقلام :";
            this.shadi_Label14.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label14.Color_Out = System.Drawing.Color.White;
            this.shadi_Label14.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Label14.Location = new System.Drawing.Point(120, 2);
            this.shadi_Label14.Name = "shadi_Label14";
            this.shadi_Label14.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label14.Size = new System.Drawing.Size(110, 28);
            this.shadi_Label14.TabIndex = 38;
            this.shadi_Label14.TabStop = false;
            // 
            // txtPenExtra
            // 
            this.txtPenExtra.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtPenExtra.Animation = false;
            this.txtPenExtra.BackColor = System.Drawing.Color.White;
            this.txtPenExtra.Button_Text = "0";
            this.txtPenExtra.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.txtPenExtra.Color_Out = System.Drawing.Color.White;
            this.txtPenExtra.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.txtPenExtra.Location = new System.Drawing.Point(2, 2);
            this.txtPenExtra.Name = "txtPenExtra";
            this.txtPenExtra.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtPenExtra.Size = new System.Drawing.Size(118, 28);
            this.txtPenExtra.TabIndex = 39;
            this.txtPenExtra.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Transparent;
            this.panel8.Controls.Add(this.txtBillExtra);
            this.panel8.Controls.Add(this.shadi_Label17);
            this.panel8.Controls.Add(this.txtBillDiscount);
            this.panel8.Controls.Add(this.shadi_Label15);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 32);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(693, 32);
            this.panel8.TabIndex = 40;
            // 
            // shadi_Label15
            // 
            this.shadi_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label15.Animation = false;
            this.shadi_Label15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label15.Button_Text = "حسم الفاتورة :";
            this.shadi_Label15.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label15.Color_Out = System.Drawing.Color.White;
            this.shadi_Label15.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Label15.Location = new System.Drawing.Point(590, 2);
            this.shadi_Label15.Name = "shadi_Label15";
            this.shadi_Label15.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label15.Size = new System.Drawing.Size(100, 28);
            this.shadi_Label15.TabIndex = 41;
            this.shadi_Label15.TabStop = false;
            // 
            // txtBillDiscount
            // 
            this.txtBillDiscount.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtBillDiscount.Animation = false;
            this.txtBillDiscount.BackColor = System.Drawing.Color.White;
            this.txtBillDiscount.Button_Text = "0";
            this.txtBillDiscount.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.txtBillDiscount.Color_Out = System.Drawing.Color.White;
            this.txtBillDiscount.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.txtBillDiscount.Location = new System.Drawing.Point(470, 2);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBillDiscount.Size = new System.Drawing.Size(118, 28);
            this.txtBillDiscount.TabIndex = 42;
            this.txtBillDiscount.TabStop = false;
            // 
            // shadi_Label17
            // 
            this.shadi_Label17.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label17.Animation = false;
            this.shadi_Label17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label17.Button_Text = "الضرائب :";
            this.shadi_Label17.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label17.Color_Out = System.Drawing.Color.White;
            this.shadi_Label17.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Label17.Location = new System.Drawing.Point(355, 2);
            this.shadi_Label17.Name = "shadi_Label17";
            this.shadi_Label17.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label17.Size = new System.Drawing.Size(110, 28);
            this.shadi_Label17.TabIndex = 43;
            this.shadi_Label17.TabStop = false;
            // 
            // txtBillExtra
            // 
            this.txtBillExtra.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtBillExtra.Animation = false;
            this.txtBillExtra.BackColor = System.Drawing.Color.White;
            this.txtBillExtra.Button_Text = "0";
            this.txtBillExtra.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.txtBillExtra.Color_Out = System.Drawing.Color.White;
            this.txtBillExtra.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.txtBillExtra.Location = new System.Drawing.Point(235, 2);
            this.txtBillExtra.Name = "txtBillExtra";
            this.txtBillExtra.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBillExtra.Size = new System.Drawing.Size(118, 28);
            this.txtBillExtra.TabIndex = 44;
            this.txtBillExtra.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Transparent;
            this.panel9.Controls.Add(this.txtBillSum);
            this.panel9.Controls.Add(this.label5);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 64);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(693, 34);
            this.panel9.TabIndex = 45;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(590, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 28);
            this.label5.TabIndex = 46;
            this.label5.Text = "الصافي :";
            // 
            // txtBillSum
            // 
            this.txtBillSum.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtBillSum.Animation = false;
            this.txtBillSum.BackColor = System.Drawing.Color.LightCyan;
            this.txtBillSum.Button_Text = "0";
            this.txtBillSum.Color_Main = System.Drawing.Color.Maroon;
            this.txtBillSum.Color_Out = System.Drawing.Color.White;
            this.txtBillSum.FONT = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold);
            this.txtBillSum.Location = new System.Drawing.Point(390, 2);
            this.txtBillSum.Name = "txtBillSum";
            this.txtBillSum.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.txtBillSum.Size = new System.Drawing.Size(198, 30);
            this.txtBillSum.TabIndex = 47;
            this.txtBillSum.TabStop = false;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Transparent;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 98);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(693, 2);
            this.panel10.TabIndex = 48;
            // 
            // shadi_Simple_Group11
            // 
            this.shadi_Simple_Group11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group11.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group11.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group11.Controls.Add(this.richTextBox1);
            this.shadi_Simple_Group11.Controls.Add(this.shadi_Round_Button7);
            this.shadi_Simple_Group11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group11.Location = new System.Drawing.Point(0, 0);
            this.shadi_Simple_Group11.Name = "shadi_Simple_Group11";
            this.shadi_Simple_Group11.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group11.Size = new System.Drawing.Size(705, 64);
            this.shadi_Simple_Group11.TabIndex = 49;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.richTextBox1.Location = new System.Drawing.Point(150, 8);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(546, 48);
            this.richTextBox1.TabIndex = 50;
            this.richTextBox1.Text = "";
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);
            // 
            // shadi_Round_Button7
            // 
            this.shadi_Round_Button7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button7.Caption = "ملاحظة للمطبخ";
            this.shadi_Round_Button7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button7.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button7.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button7.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button7.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button7.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button7.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button7.Location = new System.Drawing.Point(8, 8);
            this.shadi_Round_Button7.Name = "shadi_Round_Button7";
            this.shadi_Round_Button7.Size = new System.Drawing.Size(136, 48);
            this.shadi_Round_Button7.TabIndex = 51;
            this.shadi_Round_Button7.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button7.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button7.Click += new System.EventHandler(this.shadi_Round_Button7_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.shadi_Simple_Group4);
            this.panel1.Controls.Add(this.shadi_Simple_Group5);
            this.panel1.Controls.Add(this.shadi_Simple_Group12);
            this.panel1.Controls.Add(this.shadi_Simple_Group3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(557, 754);
            this.panel1.TabIndex = 52;
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.panel14);
            this.shadi_Simple_Group3.Controls.Add(this.progressBar1);
            this.shadi_Simple_Group3.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(557, 140);
            this.shadi_Simple_Group3.TabIndex = 53;
            // 
            // panel14
            // 
            this.panel14.AutoScroll = true;
            this.panel14.BackColor = System.Drawing.Color.Transparent;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(6, 14);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(545, 120);
            this.panel14.TabIndex = 54;
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(100, 8);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 55;
            this.progressBar1.Visible = false;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.panel2);
            this.shadi_Simple_Group4.Controls.Add(this.progressBar2);
            this.shadi_Simple_Group4.Controls.Add(this.shadi_Label2);
            this.shadi_Simple_Group4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(0, 140);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(557, 214);
            this.shadi_Simple_Group4.TabIndex = 56;
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label2.Animation = false;
            this.shadi_Label2.BackColor = System.Drawing.Color.FromArgb(241, 224, 214);
            this.shadi_Label2.Button_Text = "";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 13F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(6, 6);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English;
            this.shadi_Label2.Size = new System.Drawing.Size(545, 30);
            this.shadi_Label2.TabIndex = 57;
            this.shadi_Label2.TabStop = false;
            // 
            // progressBar2
            // 
            this.progressBar2.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.progressBar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar2.Location = new System.Drawing.Point(0, 0);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(100, 8);
            this.progressBar2.Step = 1;
            this.progressBar2.TabIndex = 58;
            this.progressBar2.Visible = false;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(6, 44);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(545, 164);
            this.panel2.TabIndex = 59;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group5.Controls.Add(this.panel6);
            this.shadi_Simple_Group5.Controls.Add(this.panel5);
            this.shadi_Simple_Group5.Controls.Add(this.panel4);
            this.shadi_Simple_Group5.Controls.Add(this.panel3);
            this.shadi_Simple_Group5.Controls.Add(this.txtKey);
            this.shadi_Simple_Group5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(0, 354);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(557, 236);
            this.shadi_Simple_Group5.TabIndex = 60;
            // 
            // txtKey
            // 
            this.txtKey.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.txtKey.Location = new System.Drawing.Point(360, 8);
            this.txtKey.Name = "txtKey";
            this.txtKey.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtKey.Size = new System.Drawing.Size(188, 32);
            this.txtKey.TabIndex = 61;
            this.txtKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKey_KeyPress);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.Controls.Add(this.shadi_Round_Button3);
            this.panel3.Controls.Add(this.shadi_Round_Button5);
            this.panel3.Controls.Add(this.shadi_Round_Button9);
            this.panel3.Location = new System.Drawing.Point(8, 44);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(541, 46);
            this.panel3.TabIndex = 62;
            // 
            // shadi_Round_Button3
            // 
            this.shadi_Round_Button3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button3.Caption = "7";
            this.shadi_Round_Button3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button3.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button3.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button3.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button3.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button3.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button3.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button3.Location = new System.Drawing.Point(432, 2);
            this.shadi_Round_Button3.Name = "shadi_Round_Button3";
            this.shadi_Round_Button3.Size = new System.Drawing.Size(104, 42);
            this.shadi_Round_Button3.TabIndex = 63;
            this.shadi_Round_Button3.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button3.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button3.Click += new System.EventHandler(this.shadi_Round_Button3_Click);
            // 
            // shadi_Round_Button5
            // 
            this.shadi_Round_Button5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button5.Caption = "8";
            this.shadi_Round_Button5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button5.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button5.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button5.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button5.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button5.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button5.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button5.Location = new System.Drawing.Point(316, 2);
            this.shadi_Round_Button5.Name = "shadi_Round_Button5";
            this.shadi_Round_Button5.Size = new System.Drawing.Size(104, 42);
            this.shadi_Round_Button5.TabIndex = 64;
            this.shadi_Round_Button5.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button5.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button5.Click += new System.EventHandler(this.shadi_Round_Button5_Click);
            // 
            // shadi_Round_Button9
            // 
            this.shadi_Round_Button9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button9.Caption = "9";
            this.shadi_Round_Button9.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button9.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button9.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button9.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button9.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button9.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button9.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button9.Location = new System.Drawing.Point(200, 2);
            this.shadi_Round_Button9.Name = "shadi_Round_Button9";
            this.shadi_Round_Button9.Size = new System.Drawing.Size(104, 42);
            this.shadi_Round_Button9.TabIndex = 65;
            this.shadi_Round_Button9.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button9.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button9.Click += new System.EventHandler(this.shadi_Round_Button9_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Controls.Add(this.shadi_Round_Button10);
            this.panel4.Controls.Add(this.shadi_Round_Button11);
            this.panel4.Controls.Add(this.shadi_Round_Button12);
            this.panel4.Location = new System.Drawing.Point(8, 91);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(541, 46);
            this.panel4.TabIndex = 66;
            // 
            // shadi_Round_Button10
            // 
            this.shadi_Round_Button10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button10.Caption = "4";
            this.shadi_Round_Button10.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button10.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button10.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button10.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button10.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button10.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button10.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button10.Location = new System.Drawing.Point(432, 2);
            this.shadi_Round_Button10.Name = "shadi_Round_Button10";
            this.shadi_Round_Button10.Size = new System.Drawing.Size(104, 42);
            this.shadi_Round_Button10.TabIndex = 67;
            this.shadi_Round_Button10.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button10.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button10.Click += new System.EventHandler(this.shadi_Round_Button10_Click);
            // 
            // shadi_Round_Button11
            // 
            this.shadi_Round_Button11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button11.Caption = "5";
            this.shadi_Round_Button11.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button11.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button11.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button11.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button11.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button11.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button11.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button11.Location = new System.Drawing.Point(316, 2);
            this.shadi_Round_Button11.Name = "shadi_Round_Button11";
            this.shadi_Round_Button11.Size = new System.Drawing.Size(104, 42);
            this.shadi_Round_Button11.TabIndex = 68;
            this.shadi_Round_Button11.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button11.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button11.Click += new System.EventHandler(this.shadi_Round_Button11_Click);
            // 
            // shadi_Round_Button12
            // 
            this.shadi_Round_Button12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button12.Caption = "6";
            this.shadi_Round_Button12.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button12.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button12.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button12.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button12.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button12.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button12.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button12.Location = new System.Drawing.Point(200, 2);
            this.shadi_Round_Button12.Name = "shadi_Round_Button12";
            this.shadi_Round_Button12.Size = new System.Drawing.Size(104, 42);
            this.shadi_Round_Button12.TabIndex = 69;
            this.shadi_Round_Button12.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button12.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button12.Click += new System.EventHandler(this.shadi_Round_Button12_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.shadi_Round_Button25);
            this.panel5.Controls.Add(this.shadi_Round_Button1);
            this.panel5.Controls.Add(this.shadi_Round_Button17);
            this.panel5.Location = new System.Drawing.Point(8, 138);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(541, 46);
            this.panel5.TabIndex = 70;
            // 
            // shadi_Round_Button25
            // 
            this.shadi_Round_Button25.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button25.Caption = "1";
            this.shadi_Round_Button25.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button25.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button25.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button25.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button25.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button25.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button25.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button25.Location = new System.Drawing.Point(432, 2);
            this.shadi_Round_Button25.Name = "shadi_Round_Button25";
            this.shadi_Round_Button25.Size = new System.Drawing.Size(104, 42);
            this.shadi_Round_Button25.TabIndex = 71;
            this.shadi_Round_Button25.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button25.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button25.Click += new System.EventHandler(this.shadi_Round_Button25_Click);
            // 
            // shadi_Round_Button1
            // 
            this.shadi_Round_Button1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button1.Caption = "2";
            this.shadi_Round_Button1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button1.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button1.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button1.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button1.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button1.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button1.Location = new System.Drawing.Point(316, 2);
            this.shadi_Round_Button1.Name = "shadi_Round_Button1";
            this.shadi_Round_Button1.Size = new System.Drawing.Size(104, 42);
            this.shadi_Round_Button1.TabIndex = 72;
            this.shadi_Round_Button1.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button1.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button1.Click += new System.EventHandler(this.shadi_Round_Button1_Click);
            // 
            // shadi_Round_Button17
            // 
            this.shadi_Round_Button17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button17.Caption = "3";
            this.shadi_Round_Button17.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button17.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button17.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button17.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button17.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button17.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button17.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button17.Location = new System.Drawing.Point(200, 2);
            this.shadi_Round_Button17.Name = "shadi_Round_Button17";
            this.shadi_Round_Button17.Size = new System.Drawing.Size(104, 42);
            this.shadi_Round_Button17.TabIndex = 73;
            this.shadi_Round_Button17.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button17.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button17.Click += new System.EventHandler(this.shadi_Round_Button17_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.shadi_Round_Button29);
            this.panel6.Controls.Add(this.shadi_Round_Button30);
            this.panel6.Controls.Add(this.shadi_Round_Button31);
            this.panel6.Controls.Add(this.shadi_Round_Button26);
            this.panel6.Location = new System.Drawing.Point(8, 185);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(541, 46);
            this.panel6.TabIndex = 74;
            // 
            // shadi_Round_Button29
            // 
            this.shadi_Round_Button29.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button29.Caption = "0";
            this.shadi_Round_Button29.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button29.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button29.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button29.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button29.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button29.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button29.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button29.Location = new System.Drawing.Point(432, 2);
            this.shadi_Round_Button29.Name = "shadi_Round_Button29";
            this.shadi_Round_Button29.Size = new System.Drawing.Size(104, 42);
            this.shadi_Round_Button29.TabIndex = 75;
            this.shadi_Round_Button29.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button29.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button29.Click += new System.EventHandler(this.shadi_Round_Button29_Click);
            // 
            // shadi_Round_Button30
            // 
            this.shadi_Round_Button30.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button30.Caption = "←";
            this.shadi_Round_Button30.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button30.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button30.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button30.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button30.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button30.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button30.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button30.Location = new System.Drawing.Point(316, 2);
            this.shadi_Round_Button30.Name = "shadi_Round_Button30";
            this.shadi_Round_Button30.Size = new System.Drawing.Size(104, 42);
            this.shadi_Round_Button30.TabIndex = 76;
            this.shadi_Round_Button30.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button30.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button30.Click += new System.EventHandler(this.shadi_Round_Button30_Click);
            // 
            // shadi_Round_Button31
            // 
            this.shadi_Round_Button31.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button31.Caption = "C";
            this.shadi_Round_Button31.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button31.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button31.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button31.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button31.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button31.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button31.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button31.Location = new System.Drawing.Point(200, 2);
            this.shadi_Round_Button31.Name = "shadi_Round_Button31";
            this.shadi_Round_Button31.Size = new System.Drawing.Size(104, 42);
            this.shadi_Round_Button31.TabIndex = 77;
            this.shadi_Round_Button31.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button31.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button31.Click += new System.EventHandler(this.shadi_Round_Button31_Click);
            // 
            // shadi_Round_Button26
            // 
            this.shadi_Round_Button26.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button26.Caption = "مجاني";
            this.shadi_Round_Button26.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button26.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button26.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button26.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button26.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button26.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button26.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button26.Location = new System.Drawing.Point(8, 2);
            this.shadi_Round_Button26.Name = "shadi_Round_Button26";
            this.shadi_Round_Button26.Size = new System.Drawing.Size(150, 42);
            this.shadi_Round_Button26.TabIndex = 78;
            this.shadi_Round_Button26.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button26.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button26.Click += new System.EventHandler(this.shadi_Round_Button26_Click);
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group12.Controls.Add(this.panel18);
            this.shadi_Simple_Group12.Controls.Add(this.panel17);
            this.shadi_Simple_Group12.Controls.Add(this.panel16);
            this.shadi_Simple_Group12.Controls.Add(this.panel15);
            this.shadi_Simple_Group12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.shadi_Simple_Group12.Location = new System.Drawing.Point(0, 590);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Padding = new System.Windows.Forms.Padding(6);
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(557, 164);
            this.shadi_Simple_Group12.TabIndex = 79;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Transparent;
            this.panel15.Controls.Add(this.btn_save);
            this.panel15.Controls.Add(this.shadi_Round_Button22);
            this.panel15.Controls.Add(this.shadi_Round_Button8);
            this.panel15.Controls.Add(this.shadi_Round_Button36);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 6);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(545, 50);
            this.panel15.TabIndex = 80;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.Caption = "حفظ وإرسال للمطبخ";
            this.btn_save.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_save.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_save.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.btn_save.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_save.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_save.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_save.Location = new System.Drawing.Point(410, 2);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(130, 46);
            this.btn_save.TabIndex = 81;
            this.btn_save.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Click += new System.EventHandler(this.shadi_Round_Button33_Click);
            // 
            // shadi_Round_Button22
            // 
            this.shadi_Round_Button22.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button22.Caption = "زيادة الكمية";
            this.shadi_Round_Button22.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button22.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button22.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button22.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button22.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button22.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button22.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button22.Location = new System.Drawing.Point(276, 2);
            this.shadi_Round_Button22.Name = "shadi_Round_Button22";
            this.shadi_Round_Button22.Size = new System.Drawing.Size(130, 46);
            this.shadi_Round_Button22.TabIndex = 82;
            this.shadi_Round_Button22.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button22.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button22.Click += new System.EventHandler(this.shadi_Round_Button22_Click);
            // 
            // shadi_Round_Button8
            // 
            this.shadi_Round_Button8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button8.Caption = "إنقاص الكمية";
            this.shadi_Round_Button8.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button8.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button8.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button8.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button8.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button8.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button8.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button8.Location = new System.Drawing.Point(142, 2);
            this.shadi_Round_Button8.Name = "shadi_Round_Button8";
            this.shadi_Round_Button8.Size = new System.Drawing.Size(130, 46);
            this.shadi_Round_Button8.TabIndex = 83;
            this.shadi_Round_Button8.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button8.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button8.Click += new System.EventHandler(this.shadi_Round_Button8_Click);
            // 
            // shadi_Round_Button36
            // 
            this.shadi_Round_Button36.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button36.Caption = "الزبون";
            this.shadi_Round_Button36.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button36.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button36.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button36.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button36.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button36.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button36.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button36.Location = new System.Drawing.Point(8, 2);
            this.shadi_Round_Button36.Name = "shadi_Round_Button36";
            this.shadi_Round_Button36.Size = new System.Drawing.Size(130, 46);
            this.shadi_Round_Button36.TabIndex = 84;
            this.shadi_Round_Button36.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button36.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button36.Click += new System.EventHandler(this.shadi_Round_Button36_Click);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.Transparent;
            this.panel16.Controls.Add(this.shadi_Round_Button13);
            this.panel16.Controls.Add(this.shadi_Round_Button38);
            this.panel16.Controls.Add(this.shadi_Round_Button19);
            this.panel16.Controls.Add(this.shadi_Round_Button4);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 56);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(545, 50);
            this.panel16.TabIndex = 85;
            // 
            // shadi_Round_Button13
            // 
            this.shadi_Round_Button13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button13.Caption = "حسم الفاتورة";
            this.shadi_Round_Button13.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button13.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button13.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button13.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button13.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button13.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button13.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button13.Location = new System.Drawing.Point(410, 2);
            this.shadi_Round_Button13.Name = "shadi_Round_Button13";
            this.shadi_Round_Button13.Size = new System.Drawing.Size(130, 46);
            this.shadi_Round_Button13.TabIndex = 86;
            this.shadi_Round_Button13.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button13.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button13.Click += new System.EventHandler(this.shadi_Round_Button13_Click);
            // 
            // shadi_Round_Button38
            // 
            this.shadi_Round_Button38.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button38.Caption = "إضافي الفاتورة";
            this.shadi_Round_Button38.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button38.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button38.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button38.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button38.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button38.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button38.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button38.Location = new System.Drawing.Point(276, 2);
            this.shadi_Round_Button38.Name = "shadi_Round_Button38";
            this.shadi_Round_Button38.Size = new System.Drawing.Size(130, 46);
            this.shadi_Round_Button38.TabIndex = 87;
            this.shadi_Round_Button38.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button38.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button38.Click += new System.EventHandler(this.shadi_Round_Button38_Click);
            // 
            // shadi_Round_Button19
            // 
            this.shadi_Round_Button19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button19.Caption = "المطبخ";
            this.shadi_Round_Button19.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button19.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button19.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button19.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button19.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button19.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button19.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button19.Location = new System.Drawing.Point(142, 2);
            this.shadi_Round_Button19.Name = "shadi_Round_Button19";
            this.shadi_Round_Button19.Size = new System.Drawing.Size(130, 46);
            this.shadi_Round_Button19.TabIndex = 88;
            this.shadi_Round_Button19.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button19.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button19.Click += new System.EventHandler(this.shadi_Round_Button19_Click);
            // 
            // shadi_Round_Button4
            // 
            this.shadi_Round_Button4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button4.Caption = "طباعة";
            this.shadi_Round_Button4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button4.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button4.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button4.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button4.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button4.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button4.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button4.Location = new System.Drawing.Point(8, 2);
            this.shadi_Round_Button4.Name = "shadi_Round_Button4";
            this.shadi_Round_Button4.Size = new System.Drawing.Size(130, 46);
            this.shadi_Round_Button4.TabIndex = 89;
            this.shadi_Round_Button4.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button4.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button4.Click += new System.EventHandler(this.shadi_Round_Button4_Click_1);
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.Transparent;
            this.panel17.Controls.Add(this.shadi_Round_Button6);
            this.panel17.Controls.Add(this.shadi_Round_Button2);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 106);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(545, 50);
            this.panel17.TabIndex = 90;
            // 
            // shadi_Round_Button6
            // 
            this.shadi_Round_Button6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button6.Caption = "إغلاق الطاولة";
            this.shadi_Round_Button6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button6.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button6.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button6.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button6.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button6.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button6.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button6.Location = new System.Drawing.Point(410, 2);
            this.shadi_Round_Button6.Name = "shadi_Round_Button6";
            this.shadi_Round_Button6.Size = new System.Drawing.Size(130, 46);
            this.shadi_Round_Button6.TabIndex = 91;
            this.shadi_Round_Button6.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button6.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button6.Click += new System.EventHandler(this.shadi_Round_Button6_Click);
            // 
            // shadi_Round_Button2
            // 
            this.shadi_Round_Button2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button2.Caption = "";
            this.shadi_Round_Button2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button2.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button2.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button2.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button2.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button2.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button2.Location = new System.Drawing.Point(276, 2);
            this.shadi_Round_Button2.Name = "shadi_Round_Button2";
            this.shadi_Round_Button2.Size = new System.Drawing.Size(130, 46);
            this.shadi_Round_Button2.TabIndex = 92;
            this.shadi_Round_Button2.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.shadi_Round_Button2.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button2.Visible = false;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.Transparent;
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(0, 156);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(545, 2);
            this.panel18.TabIndex = 93;
            // 
            // menu_items
            // 
            this.menu_items.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.menu_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.del,
            this.toolStripMenuItem1,
            this.toolStripMenuItem2,
            this.اسعارالمادةToolStripMenuItem,
            this.toolStripMenuItem3,
            this.toolStripSeparator1,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem7,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11});
            this.menu_items.Name = "menu_items";
            this.menu_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menu_items.Size = new System.Drawing.Size(260, 300);
            // 
            // del
            // 
            this.del.Name = "del";
            this.del.Size = new System.Drawing.Size(259, 24);
            this.del.Text = "حذف السطر";
            this.del.Click += new System.EventHandler(this.del_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(259, 24);
            this.toolStripMenuItem1.Text = "بطاقة المادة";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(259, 24);
            this.toolStripMenuItem2.Text = "حركة المادة";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // اسعارالمادةToolStripMenuItem
            // 
            this.اسعارالمادةToolStripMenuItem.Name = "اسعارالمادةToolStripMenuItem";
            this.اسعارالمادةToolStripMenuItem.Size = new System.Drawing.Size(259, 24);
            this.اسعارالمادةToolStripMenuItem.Text = "أسعار المادة";
            this.اسعارالمادةToolStripMenuItem.Click += new System.EventHandler(this.اسعارالمادةToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(259, 24);
            this.toolStripMenuItem3.Text = "تغيير الوحدة";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(256, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(259, 24);
            this.toolStripMenuItem4.Text = "تعديل الكمية";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(259, 24);
            this.toolStripMenuItem5.Text = "تعديل السعر";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(259, 24);
            this.toolStripMenuItem6.Text = "تعديل الاجمالي";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(259, 24);
            this.toolStripMenuItem8.Text = "حسم السطر";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(259, 24);
            this.toolStripMenuItem9.Text = "إضافي السطر";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(259, 24);
            this.toolStripMenuItem7.Text = "مجاني السطر";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(259, 24);
            this.toolStripMenuItem10.Text = "تحديد الرقم التسلسلي من المخزون";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(259, 24);
            this.toolStripMenuItem11.Text = "تعديل تاريخ الانتهاء";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolTipmessage
            // 
            this.toolTipmessage.IsBalloon = true;
            this.toolTipmessage.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTipmessage.ToolTipTitle = "تحذير";
            // 
            // backgroundGroup
            // 
            this.backgroundGroup.WorkerReportsProgress = true;
            this.backgroundGroup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundGroup_DoWork);
            this.backgroundGroup.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundGroup_ProgressChanged);
            this.backgroundGroup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundGroup_RunWorkerCompleted);
            // 
            // backgrounditems
            // 
            this.backgrounditems.WorkerReportsProgress = true;
            this.backgrounditems.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgrounditems_DoWork);
            this.backgrounditems.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgrounditems_ProgressChanged);
            this.backgrounditems.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgrounditems_RunWorkerCompleted);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frm_sell_cash_table
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.Name = "frm_sell_cash_table";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "طلبات الطاولة";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_sell_cash_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_sell_cash_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_point)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbillId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBranch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_price_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoinNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPenExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.shadi_Simple_Group7.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.shadi_Simple_Group6.ResumeLayout(false);
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.shadi_Simple_Group11.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.shadi_Simple_Group12.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.menu_items.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
