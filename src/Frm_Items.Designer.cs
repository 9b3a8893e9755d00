namespace Melrero
{
    partial class Frm_Items
    {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_items = new System.Windows.Forms.Panel();
            this.panel_item_info = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_group = new System.Windows.Forms.TextBox();
            this.shadi_Round_Button1 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label11 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_company = new System.Windows.Forms.TextBox();
            this.shadi_Round_Button2 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group10 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_tarkeeb = new System.Windows.Forms.TextBox();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group11 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_style = new System.Windows.Forms.TextBox();
            this.shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_degree = new System.Windows.Forms.TextBox();
            this.shadi_Label29 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group25 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_raf = new System.Windows.Forms.TextBox();
            this.shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group15 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.combo_curr = new System.Windows.Forms.ComboBox();
            this.shadi_Label12 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group13 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_notice = new System.Windows.Forms.TextBox();
            this.sg3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label18 = new ShadiControlLibrary.Shadi_Label();
            this.check_hasSerial = new System.Windows.Forms.CheckBox();
            this.shadi_Label19 = new ShadiControlLibrary.Shadi_Label();
            this.check_has_date = new System.Windows.Forms.CheckBox();
            this.shadi_Label20 = new ShadiControlLibrary.Shadi_Label();
            this.check_is_notactive = new System.Windows.Forms.CheckBox();
            this.shadi_Label21 = new ShadiControlLibrary.Shadi_Label();
            this.check_isMaz = new System.Windows.Forms.CheckBox();
            this.shadi_Label13 = new ShadiControlLibrary.Shadi_Label();
            this.check_is_Tas = new System.Windows.Forms.CheckBox();
            this.shadi_Label32 = new ShadiControlLibrary.Shadi_Label();
            this.panel_item_units = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_units = new System.Windows.Forms.DataGridView();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_unit_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_unit_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_sell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_buy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_ng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_g = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_export = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price_moaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_default = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label25 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group24 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_min = new System.Windows.Forms.TextBox();
            this.shadi_Label26 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group14 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_max = new System.Windows.Forms.TextBox();
            this.shadi_Label27 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label24 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group23 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_points = new System.Windows.Forms.TextBox();
            this.shadi_Label17 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group17 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_gifty = new System.Windows.Forms.TextBox();
            this.shadi_Label15 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group18 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_givty_for = new System.Windows.Forms.TextBox();
            this.shadi_Label16 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label28 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group22 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_points_value = new System.Windows.Forms.TextBox();
            this.sg1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label14 = new ShadiControlLibrary.Shadi_Label();
            this.panel_item_maz = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_maz = new System.Windows.Forms.DataGridView();
            this.cl_m_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_merged_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_merged_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_merged_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label30 = new ShadiControlLibrary.Shadi_Label();
            this.panel_barcodes = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_barcode = new System.Windows.Forms.DataGridView();
            this.cl_n = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_barcode_g = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.sg5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label31 = new ShadiControlLibrary.Shadi_Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.simple_groups = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_RxButton1 = new ShadiControlLibrary.Shadi_RxButton();
            this.shadi_RxButton2 = new ShadiControlLibrary.Shadi_RxButton();
            this.shadi_RxButton3 = new ShadiControlLibrary.Shadi_RxButton();
            this.shadi_RxButton4 = new ShadiControlLibrary.Shadi_RxButton();
            this.shadi_RxButton5 = new ShadiControlLibrary.Shadi_RxButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_item_main = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtItemSymbol = new System.Windows.Forms.TextBox();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.shadi_Label23 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_bill_no = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label22 = new ShadiControlLibrary.Shadi_Label();
            this.txt_id = new ShadiControlLibrary.Shadi_Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sg_main_label = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_new = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_update = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_cancel = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_search = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group26 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.btn_find = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group27 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.shadi_Round_Button4 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.panel5 = new System.Windows.Forms.Panel();
            this.shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_search = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button5 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button6 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.newline = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_items = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel_items.SuspendLayout();
            this.panel_item_info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).BeginInit();
            this.shadi_Simple_Group9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            this.shadi_Simple_Group10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            this.shadi_Simple_Group11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            this.shadi_Simple_Group12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label29)).BeginInit();
            this.shadi_Simple_Group25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).BeginInit();
            this.shadi_Simple_Group15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).BeginInit();
            this.shadi_Simple_Group13.SuspendLayout();
            this.sg3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label32)).BeginInit();
            this.panel_item_units.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_units)).BeginInit();
            this.sg2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label25)).BeginInit();
            this.shadi_Simple_Group24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label26)).BeginInit();
            this.shadi_Simple_Group14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label24)).BeginInit();
            this.shadi_Simple_Group23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).BeginInit();
            this.shadi_Simple_Group17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).BeginInit();
            this.shadi_Simple_Group18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label28)).BeginInit();
            this.shadi_Simple_Group22.SuspendLayout();
            this.sg1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).BeginInit();
            this.panel_item_maz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_maz)).BeginInit();
            this.sg4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label30)).BeginInit();
            this.panel_barcodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_barcode)).BeginInit();
            this.sg5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label31)).BeginInit();
            this.panel2.SuspendLayout();
            this.simple_groups.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel_item_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.shadi_Simple_Group6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label23)).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bill_no)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            this.panel1.SuspendLayout();
            this.sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            this.shadi_Simple_Group26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            this.shadi_Simple_Group27.SuspendLayout();
            this.shadi_Simple_Group3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.menu_items.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_items
            // 
            this.panel_items.Location = new System.Drawing.Point(0, 300);
            this.panel_items.Name = "panel_items";
            this.panel_items.TabIndex = 0;
            this.panel_items.Size = new System.Drawing.Size(880, 330);
            this.panel_items.Controls.Add(this.panel_item_info);
            this.panel_items.Controls.Add(this.panel_item_units);
            this.panel_items.Controls.Add(this.panel_item_maz);
            this.panel_items.Controls.Add(this.panel_barcodes);
            // 
            // panel_item_info
            // 
            this.panel_item_info.BackColor = System.Drawing.Color.Transparent;
            this.panel_item_info.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.panel_item_info.Color2 = System.Drawing.Color.White;
            this.panel_item_info.Location = new System.Drawing.Point(0, 0);
            this.panel_item_info.Name = "panel_item_info";
            this.panel_item_info.TabIndex = 1;
            this.panel_item_info.Size = new System.Drawing.Size(880, 330);
            this.panel_item_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_item_info.Controls.Add(this.shadi_Label5);
            this.panel_item_info.Controls.Add(this.shadi_Simple_Group7);
            this.panel_item_info.Controls.Add(this.shadi_Round_Button1);
            this.panel_item_info.Controls.Add(this.shadi_Label11);
            this.panel_item_info.Controls.Add(this.shadi_Simple_Group9);
            this.panel_item_info.Controls.Add(this.shadi_Round_Button2);
            this.panel_item_info.Controls.Add(this.shadi_Label7);
            this.panel_item_info.Controls.Add(this.shadi_Simple_Group10);
            this.panel_item_info.Controls.Add(this.shadi_Label8);
            this.panel_item_info.Controls.Add(this.shadi_Simple_Group11);
            this.panel_item_info.Controls.Add(this.shadi_Label9);
            this.panel_item_info.Controls.Add(this.shadi_Simple_Group12);
            this.panel_item_info.Controls.Add(this.shadi_Label29);
            this.panel_item_info.Controls.Add(this.shadi_Simple_Group25);
            this.panel_item_info.Controls.Add(this.shadi_Label10);
            this.panel_item_info.Controls.Add(this.shadi_Simple_Group15);
            this.panel_item_info.Controls.Add(this.shadi_Label12);
            this.panel_item_info.Controls.Add(this.shadi_Simple_Group13);
            this.panel_item_info.Controls.Add(this.sg3);
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = ":الصنف";
            this.shadi_Label5.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(770, 16);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.TabIndex = 2;
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label5.TabStop = false;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(520, 10);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.TabIndex = 3;
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group7.Controls.Add(this.txt_group);
            // 
            // txt_group
            // 
            this.txt_group.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_group.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_group.Location = new System.Drawing.Point(8, 8);
            this.txt_group.Name = "txt_group";
            this.txt_group.TabIndex = 4;
            this.txt_group.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_group.Size = new System.Drawing.Size(229, 23);
            this.txt_group.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_group.Enter += new System.EventHandler(this.txt_group_Enter);
            this.txt_group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_group_KeyDown);
            // 
            // shadi_Round_Button1
            // 
            this.shadi_Round_Button1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button1.Caption = "";
            this.shadi_Round_Button1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button1.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button1.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button1.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button1.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button1.Image = global::Melrero.Properties.Resources.tree;
            this.shadi_Round_Button1.Image_Left_Migra = 0;
            this.shadi_Round_Button1.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button1.Image_Top_Migra = 0;
            this.shadi_Round_Button1.Location = new System.Drawing.Point(474, 10);
            this.shadi_Round_Button1.Name = "shadi_Round_Button1";
            this.shadi_Round_Button1.TabIndex = 5;
            this.shadi_Round_Button1.Size = new System.Drawing.Size(42, 40);
            this.shadi_Round_Button1.String_Left_Migra = 0;
            this.shadi_Round_Button1.String_Top_Migra = 0;
            this.shadi_Round_Button1.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button1.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button1.Click += new System.EventHandler(this.shadi_Round_Button1_Click);
            // 
            // shadi_Label11
            // 
            this.shadi_Label11.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label11.Animation = true;
            this.shadi_Label11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label11.Button_Text = ":الشركة المصنعة";
            this.shadi_Label11.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label11.Color_Out = System.Drawing.Color.White;
            this.shadi_Label11.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label11.Location = new System.Drawing.Point(335, 16);
            this.shadi_Label11.Name = "shadi_Label11";
            this.shadi_Label11.TabIndex = 6;
            this.shadi_Label11.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label11.Size = new System.Drawing.Size(130, 28);
            this.shadi_Label11.TabStop = false;
            // 
            // shadi_Simple_Group9
            // 
            this.shadi_Simple_Group9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group9.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group9.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group9.Location = new System.Drawing.Point(84, 10);
            this.shadi_Simple_Group9.Name = "shadi_Simple_Group9";
            this.shadi_Simple_Group9.TabIndex = 7;
            this.shadi_Simple_Group9.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group9.Controls.Add(this.txt_company);
            // 
            // txt_company
            // 
            this.txt_company.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_company.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_company.Location = new System.Drawing.Point(8, 8);
            this.txt_company.Name = "txt_company";
            this.txt_company.TabIndex = 8;
            this.txt_company.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_company.Size = new System.Drawing.Size(229, 23);
            this.txt_company.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_company.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_company_KeyDown);
            // 
            // shadi_Round_Button2
            // 
            this.shadi_Round_Button2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button2.Caption = "";
            this.shadi_Round_Button2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button2.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button2.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button2.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button2.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button2.Image = global::Melrero.Properties.Resources.company;
            this.shadi_Round_Button2.Image_Left_Migra = 0;
            this.shadi_Round_Button2.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button2.Image_Top_Migra = 0;
            this.shadi_Round_Button2.Location = new System.Drawing.Point(38, 10);
            this.shadi_Round_Button2.Name = "shadi_Round_Button2";
            this.shadi_Round_Button2.TabIndex = 9;
            this.shadi_Round_Button2.Size = new System.Drawing.Size(42, 40);
            this.shadi_Round_Button2.String_Left_Migra = 0;
            this.shadi_Round_Button2.String_Top_Migra = 0;
            this.shadi_Round_Button2.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button2.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button2.Click += new System.EventHandler(this.shadi_Round_Button2_Click);
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = ":التركيب";
            this.shadi_Label7.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label7.Location = new System.Drawing.Point(770, 64);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.TabIndex = 10;
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label7.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label7.TabStop = false;
            // 
            // shadi_Simple_Group10
            // 
            this.shadi_Simple_Group10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group10.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group10.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group10.Location = new System.Drawing.Point(520, 58);
            this.shadi_Simple_Group10.Name = "shadi_Simple_Group10";
            this.shadi_Simple_Group10.TabIndex = 11;
            this.shadi_Simple_Group10.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group10.Controls.Add(this.txt_tarkeeb);
            // 
            // txt_tarkeeb
            // 
            this.txt_tarkeeb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_tarkeeb.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tarkeeb.Location = new System.Drawing.Point(8, 8);
            this.txt_tarkeeb.Name = "txt_tarkeeb";
            this.txt_tarkeeb.TabIndex = 12;
            this.txt_tarkeeb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_tarkeeb.Size = new System.Drawing.Size(229, 23);
            this.txt_tarkeeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label8
            // 
            this.shadi_Label8.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label8.Animation = true;
            this.shadi_Label8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label8.Button_Text = ":الشكل";
            this.shadi_Label8.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label8.Color_Out = System.Drawing.Color.White;
            this.shadi_Label8.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label8.Location = new System.Drawing.Point(335, 64);
            this.shadi_Label8.Name = "shadi_Label8";
            this.shadi_Label8.TabIndex = 13;
            this.shadi_Label8.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label8.Size = new System.Drawing.Size(130, 28);
            this.shadi_Label8.TabStop = false;
            // 
            // shadi_Simple_Group11
            // 
            this.shadi_Simple_Group11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group11.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group11.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group11.Location = new System.Drawing.Point(84, 58);
            this.shadi_Simple_Group11.Name = "shadi_Simple_Group11";
            this.shadi_Simple_Group11.TabIndex = 14;
            this.shadi_Simple_Group11.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group11.Controls.Add(this.txt_style);
            // 
            // txt_style
            // 
            this.txt_style.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_style.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_style.Location = new System.Drawing.Point(8, 8);
            this.txt_style.Name = "txt_style";
            this.txt_style.TabIndex = 15;
            this.txt_style.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_style.Size = new System.Drawing.Size(229, 23);
            this.txt_style.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label9
            // 
            this.shadi_Label9.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label9.Animation = true;
            this.shadi_Label9.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label9.Button_Text = ":الدرجة";
            this.shadi_Label9.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label9.Color_Out = System.Drawing.Color.White;
            this.shadi_Label9.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label9.Location = new System.Drawing.Point(770, 112);
            this.shadi_Label9.Name = "shadi_Label9";
            this.shadi_Label9.TabIndex = 16;
            this.shadi_Label9.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label9.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label9.TabStop = false;
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group12.Location = new System.Drawing.Point(520, 106);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.TabIndex = 17;
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group12.Controls.Add(this.txt_degree);
            // 
            // txt_degree
            // 
            this.txt_degree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_degree.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_degree.Location = new System.Drawing.Point(8, 8);
            this.txt_degree.Name = "txt_degree";
            this.txt_degree.TabIndex = 18;
            this.txt_degree.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_degree.Size = new System.Drawing.Size(229, 23);
            this.txt_degree.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label29
            // 
            this.shadi_Label29.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label29.Animation = true;
            this.shadi_Label29.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label29.Button_Text = ":الرف";
            this.shadi_Label29.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label29.Color_Out = System.Drawing.Color.White;
            this.shadi_Label29.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label29.Location = new System.Drawing.Point(335, 112);
            this.shadi_Label29.Name = "shadi_Label29";
            this.shadi_Label29.TabIndex = 19;
            this.shadi_Label29.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label29.Size = new System.Drawing.Size(130, 28);
            this.shadi_Label29.TabStop = false;
            // 
            // shadi_Simple_Group25
            // 
            this.shadi_Simple_Group25.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group25.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group25.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group25.Location = new System.Drawing.Point(84, 106);
            this.shadi_Simple_Group25.Name = "shadi_Simple_Group25";
            this.shadi_Simple_Group25.TabIndex = 20;
            this.shadi_Simple_Group25.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group25.Controls.Add(this.txt_raf);
            // 
            // txt_raf
            // 
            this.txt_raf.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_raf.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_raf.Location = new System.Drawing.Point(8, 8);
            this.txt_raf.Name = "txt_raf";
            this.txt_raf.TabIndex = 21;
            this.txt_raf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_raf.Size = new System.Drawing.Size(229, 23);
            this.txt_raf.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // shadi_Label10
            // 
            this.shadi_Label10.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label10.Animation = true;
            this.shadi_Label10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label10.Button_Text = ":العملة";
            this.shadi_Label10.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label10.Color_Out = System.Drawing.Color.White;
            this.shadi_Label10.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label10.Location = new System.Drawing.Point(770, 160);
            this.shadi_Label10.Name = "shadi_Label10";
            this.shadi_Label10.TabIndex = 22;
            this.shadi_Label10.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label10.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label10.TabStop = false;
            // 
            // shadi_Simple_Group15
            // 
            this.shadi_Simple_Group15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group15.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group15.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group15.Location = new System.Drawing.Point(520, 154);
            this.shadi_Simple_Group15.Name = "shadi_Simple_Group15";
            this.shadi_Simple_Group15.TabIndex = 23;
            this.shadi_Simple_Group15.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group15.Controls.Add(this.combo_curr);
            // 
            // combo_curr
            // 
            this.combo_curr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_curr.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_curr.FormattingEnabled = true;
            this.combo_curr.Location = new System.Drawing.Point(8, 5);
            this.combo_curr.Name = "combo_curr";
            this.combo_curr.TabIndex = 24;
            this.combo_curr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.combo_curr.Size = new System.Drawing.Size(229, 30);
            this.combo_curr.Enter += new System.EventHandler(this.combo_curr_Enter);
            // 
            // shadi_Label12
            // 
            this.shadi_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label12.Animation = true;
            this.shadi_Label12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label12.Button_Text = ":الوزن";
            this.shadi_Label12.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label12.Color_Out = System.Drawing.Color.White;
            this.shadi_Label12.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label12.Location = new System.Drawing.Point(335, 160);
            this.shadi_Label12.Name = "shadi_Label12";
            this.shadi_Label12.TabIndex = 25;
            this.shadi_Label12.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label12.Size = new System.Drawing.Size(130, 28);
            this.shadi_Label12.TabStop = false;
            // 
            // shadi_Simple_Group13
            // 
            this.shadi_Simple_Group13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group13.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group13.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group13.Location = new System.Drawing.Point(84, 154);
            this.shadi_Simple_Group13.Name = "shadi_Simple_Group13";
            this.shadi_Simple_Group13.TabIndex = 26;
            this.shadi_Simple_Group13.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group13.Controls.Add(this.txt_notice);
            // 
            // txt_notice
            // 
            this.txt_notice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_notice.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_notice.Location = new System.Drawing.Point(8, 8);
            this.txt_notice.Name = "txt_notice";
            this.txt_notice.TabIndex = 27;
            this.txt_notice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_notice.Size = new System.Drawing.Size(229, 23);
            this.txt_notice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sg3
            // 
            this.sg3.BackColor = System.Drawing.Color.Transparent;
            this.sg3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.sg3.Color2 = System.Drawing.Color.White;
            this.sg3.Location = new System.Drawing.Point(84, 206);
            this.sg3.Name = "sg3";
            this.sg3.TabIndex = 28;
            this.sg3.Size = new System.Drawing.Size(781, 84);
            this.sg3.Controls.Add(this.shadi_Label18);
            this.sg3.Controls.Add(this.check_hasSerial);
            this.sg3.Controls.Add(this.shadi_Label19);
            this.sg3.Controls.Add(this.check_has_date);
            this.sg3.Controls.Add(this.shadi_Label20);
            this.sg3.Controls.Add(this.check_is_notactive);
            this.sg3.Controls.Add(this.shadi_Label21);
            this.sg3.Controls.Add(this.check_isMaz);
            this.sg3.Controls.Add(this.shadi_Label13);
            this.sg3.Controls.Add(this.check_is_Tas);
            this.sg3.Controls.Add(this.shadi_Label32);
            // 
            // shadi_Label18
            // 
            this.shadi_Label18.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label18.Animation = true;
            this.shadi_Label18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label18.Button_Text = ":خصائص المادة";
            this.shadi_Label18.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label18.Color_Out = System.Drawing.Color.White;
            this.shadi_Label18.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label18.Location = new System.Drawing.Point(650, 14);
            this.shadi_Label18.Name = "shadi_Label18";
            this.shadi_Label18.TabIndex = 29;
            this.shadi_Label18.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label18.Size = new System.Drawing.Size(120, 28);
            this.shadi_Label18.TabStop = false;
            // 
            // check_hasSerial
            // 
            this.check_hasSerial.AutoSize = true;
            this.check_hasSerial.Location = new System.Drawing.Point(630, 16);
            this.check_hasSerial.Name = "check_hasSerial";
            this.check_hasSerial.TabIndex = 30;
            this.check_hasSerial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_hasSerial.Size = new System.Drawing.Size(18, 17);
            this.check_hasSerial.Text = "";
            this.check_hasSerial.UseVisualStyleBackColor = true;
            this.check_hasSerial.CheckedChanged += new System.EventHandler(this.check_hasSerial_CheckedChanged);
            // 
            // shadi_Label19
            // 
            this.shadi_Label19.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label19.Animation = true;
            this.shadi_Label19.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label19.Button_Text = "له رقم تسلسلي";
            this.shadi_Label19.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label19.Color_Out = System.Drawing.Color.White;
            this.shadi_Label19.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label19.Location = new System.Drawing.Point(480, 10);
            this.shadi_Label19.Name = "shadi_Label19";
            this.shadi_Label19.TabIndex = 31;
            this.shadi_Label19.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label19.Size = new System.Drawing.Size(145, 28);
            this.shadi_Label19.TabStop = false;
            // 
            // check_has_date
            // 
            this.check_has_date.AutoSize = true;
            this.check_has_date.Location = new System.Drawing.Point(450, 16);
            this.check_has_date.Name = "check_has_date";
            this.check_has_date.TabIndex = 32;
            this.check_has_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_has_date.Size = new System.Drawing.Size(18, 17);
            this.check_has_date.Text = "";
            this.check_has_date.UseVisualStyleBackColor = true;
            // 
            // shadi_Label20
            // 
            this.shadi_Label20.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label20.Animation = true;
            this.shadi_Label20.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label20.Button_Text = "له تاريخ صلاحية";
            this.shadi_Label20.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label20.Color_Out = System.Drawing.Color.White;
            this.shadi_Label20.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label20.Location = new System.Drawing.Point(300, 10);
            this.shadi_Label20.Name = "shadi_Label20";
            this.shadi_Label20.TabIndex = 33;
            this.shadi_Label20.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label20.Size = new System.Drawing.Size(145, 28);
            this.shadi_Label20.TabStop = false;
            // 
            // check_is_notactive
            // 
            this.check_is_notactive.AutoSize = true;
            this.check_is_notactive.Location = new System.Drawing.Point(270, 16);
            this.check_is_notactive.Name = "check_is_notactive";
            this.check_is_notactive.TabIndex = 34;
            this.check_is_notactive.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_is_notactive.Size = new System.Drawing.Size(18, 17);
            this.check_is_notactive.Text = "";
            this.check_is_notactive.UseVisualStyleBackColor = true;
            // 
            // shadi_Label21
            // 
            this.shadi_Label21.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label21.Animation = true;
            this.shadi_Label21.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label21.Button_Text = "مادة مجمدة";
            this.shadi_Label21.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label21.Color_Out = System.Drawing.Color.White;
            this.shadi_Label21.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label21.Location = new System.Drawing.Point(120, 10);
            this.shadi_Label21.Name = "shadi_Label21";
            this.shadi_Label21.TabIndex = 35;
            this.shadi_Label21.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label21.Size = new System.Drawing.Size(145, 28);
            this.shadi_Label21.TabStop = false;
            // 
            // check_isMaz
            // 
            this.check_isMaz.AutoSize = true;
            this.check_isMaz.Location = new System.Drawing.Point(630, 52);
            this.check_isMaz.Name = "check_isMaz";
            this.check_isMaz.TabIndex = 36;
            this.check_isMaz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_isMaz.Size = new System.Drawing.Size(18, 17);
            this.check_isMaz.Text = "";
            this.check_isMaz.UseVisualStyleBackColor = true;
            this.check_isMaz.CheckedChanged += new System.EventHandler(this.check_isMaz_CheckedChanged);
            // 
            // shadi_Label13
            // 
            this.shadi_Label13.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label13.Animation = true;
            this.shadi_Label13.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label13.Button_Text = "مادة مجمعة";
            this.shadi_Label13.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label13.Color_Out = System.Drawing.Color.White;
            this.shadi_Label13.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label13.Location = new System.Drawing.Point(480, 46);
            this.shadi_Label13.Name = "shadi_Label13";
            this.shadi_Label13.TabIndex = 37;
            this.shadi_Label13.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label13.Size = new System.Drawing.Size(145, 28);
            this.shadi_Label13.TabStop = false;
            // 
            // check_is_Tas
            // 
            this.check_is_Tas.AutoSize = true;
            this.check_is_Tas.Location = new System.Drawing.Point(450, 52);
            this.check_is_Tas.Name = "check_is_Tas";
            this.check_is_Tas.TabIndex = 38;
            this.check_is_Tas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_is_Tas.Size = new System.Drawing.Size(18, 17);
            this.check_is_Tas.Text = "";
            this.check_is_Tas.UseVisualStyleBackColor = true;
            // 
            // shadi_Label32
            // 
            this.shadi_Label32.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label32.Animation = true;
            this.shadi_Label32.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label32.Button_Text = "البونص في السعر";
            this.shadi_Label32.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label32.Color_Out = System.Drawing.Color.White;
            this.shadi_Label32.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label32.Location = new System.Drawing.Point(300, 46);
            this.shadi_Label32.Name = "shadi_Label32";
            this.shadi_Label32.TabIndex = 39;
            this.shadi_Label32.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label32.Size = new System.Drawing.Size(145, 28);
            this.shadi_Label32.TabStop = false;
            // 
            // panel_item_units
            // 
            this.panel_item_units.BackColor = System.Drawing.Color.Transparent;
            this.panel_item_units.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.panel_item_units.Color2 = System.Drawing.Color.White;
            this.panel_item_units.Location = new System.Drawing.Point(0, 0);
            this.panel_item_units.Name = "panel_item_units";
            this.panel_item_units.TabIndex = 40;
            this.panel_item_units.Size = new System.Drawing.Size(880, 330);
            this.panel_item_units.Visible = false;
            this.panel_item_units.Controls.Add(this.dg_units);
            this.panel_item_units.Controls.Add(this.sg2);
            this.panel_item_units.Controls.Add(this.sg1);
            // 
            // dg_units
            // 
            this.dg_units.BackgroundColor = System.Drawing.Color.White;
            this.dg_units.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_units.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_units.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_units.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_id,
            this.cl_unit_name,
            this.cl_unit_value,
            this.cl_price_sell,
            this.cl_price_buy,
            this.cl_price_ng,
            this.cl_price_g,
            this.cl_price_export,
            this.cl_price_moaz,
            this.cl_barcode,
            this.cl_default});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_units.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_units.Location = new System.Drawing.Point(5, 34);
            this.dg_units.Name = "dg_units";
            this.dg_units.TabIndex = 41;
            this.dg_units.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_units.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_units.RowTemplate.Height = 26;
            this.dg_units.Size = new System.Drawing.Size(870, 180);
            this.dg_units.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_units_CellEndEdit);
            this.dg_units.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_units_CellFormatting);
            this.dg_units.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_units_EditingControlShowing);
            this.dg_units.SelectionChanged += new System.EventHandler(this.dg_units_SelectionChanged);
            this.dg_units.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_units_KeyDown);
            this.dg_units.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_units_KeyPress);
            this.dg_units.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_units_KeyUp);
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "id";
            this.cl_id.Name = "cl_id";
            this.cl_id.Visible = false;
            // 
            // cl_unit_name
            // 
            this.cl_unit_name.HeaderText = "الوحدة";
            this.cl_unit_name.Name = "cl_unit_name";
            this.cl_unit_name.Width = 100;
            // 
            // cl_unit_value
            // 
            this.cl_unit_value.HeaderText = "التعادل";
            this.cl_unit_value.Name = "cl_unit_value";
            this.cl_unit_value.Width = 60;
            // 
            // cl_price_sell
            // 
            this.cl_price_sell.HeaderText = "سعر المبيع";
            this.cl_price_sell.Name = "cl_price_sell";
            this.cl_price_sell.Width = 75;
            // 
            // cl_price_buy
            // 
            this.cl_price_buy.HeaderText = "سعر الشراء";
            this.cl_price_buy.Name = "cl_price_buy";
            this.cl_price_buy.Width = 75;
            // 
            // cl_price_ng
            // 
            this.cl_price_ng.HeaderText = "نصف الجملة";
            this.cl_price_ng.Name = "cl_price_ng";
            this.cl_price_ng.Width = 75;
            // 
            // cl_price_g
            // 
            this.cl_price_g.HeaderText = "الجملة";
            this.cl_price_g.Name = "cl_price_g";
            this.cl_price_g.Width = 75;
            // 
            // cl_price_export
            // 
            this.cl_price_export.HeaderText = "التصدير";
            this.cl_price_export.Name = "cl_price_export";
            this.cl_price_export.Width = 75;
            // 
            // cl_price_moaz
            // 
            this.cl_price_moaz.HeaderText = "الموزع";
            this.cl_price_moaz.Name = "cl_price_moaz";
            this.cl_price_moaz.Width = 75;
            // 
            // cl_barcode
            // 
            this.cl_barcode.HeaderText = "الباركود";
            this.cl_barcode.Name = "cl_barcode";
            this.cl_barcode.Width = 100;
            // 
            // cl_default
            // 
            this.cl_default.HeaderText = "الافتراضية";
            this.cl_default.Name = "cl_default";
            this.cl_default.Width = 75;
            // 
            // sg2
            // 
            this.sg2.BackColor = System.Drawing.Color.Transparent;
            this.sg2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.sg2.Color2 = System.Drawing.Color.White;
            this.sg2.Location = new System.Drawing.Point(5, 218);
            this.sg2.Name = "sg2";
            this.sg2.TabIndex = 42;
            this.sg2.Size = new System.Drawing.Size(870, 98);
            this.sg2.Controls.Add(this.shadi_Label25);
            this.sg2.Controls.Add(this.shadi_Simple_Group24);
            this.sg2.Controls.Add(this.shadi_Label26);
            this.sg2.Controls.Add(this.shadi_Simple_Group14);
            this.sg2.Controls.Add(this.shadi_Label27);
            this.sg2.Controls.Add(this.shadi_Label24);
            this.sg2.Controls.Add(this.shadi_Simple_Group23);
            this.sg2.Controls.Add(this.shadi_Label17);
            this.sg2.Controls.Add(this.shadi_Simple_Group17);
            this.sg2.Controls.Add(this.shadi_Label15);
            this.sg2.Controls.Add(this.shadi_Simple_Group18);
            this.sg2.Controls.Add(this.shadi_Label16);
            this.sg2.Controls.Add(this.shadi_Label28);
            this.sg2.Controls.Add(this.shadi_Simple_Group22);
            // 
            // shadi_Label25
            // 
            this.shadi_Label25.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label25.Animation = true;
            this.shadi_Label25.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label25.Button_Text = ":الحد الأدنى";
            this.shadi_Label25.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label25.Color_Out = System.Drawing.Color.White;
            this.shadi_Label25.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label25.Location = new System.Drawing.Point(770, 12);
            this.shadi_Label25.Name = "shadi_Label25";
            this.shadi_Label25.TabIndex = 43;
            this.shadi_Label25.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label25.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label25.TabStop = false;
            // 
            // shadi_Simple_Group24
            // 
            this.shadi_Simple_Group24.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group24.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group24.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group24.Location = new System.Drawing.Point(640, 6);
            this.shadi_Simple_Group24.Name = "shadi_Simple_Group24";
            this.shadi_Simple_Group24.TabIndex = 44;
            this.shadi_Simple_Group24.Size = new System.Drawing.Size(125, 40);
            this.shadi_Simple_Group24.Controls.Add(this.txt_min);
            // 
            // txt_min
            // 
            this.txt_min.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_min.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_min.Location = new System.Drawing.Point(8, 8);
            this.txt_min.Name = "txt_min";
            this.txt_min.TabIndex = 45;
            this.txt_min.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_min.Size = new System.Drawing.Size(109, 23);
            this.txt_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_min.Enter += new System.EventHandler(this.txt_min_Enter);
            this.txt_min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_min_KeyPress);
            // 
            // shadi_Label26
            // 
            this.shadi_Label26.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label26.Animation = true;
            this.shadi_Label26.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label26.Button_Text = ":الحد الأعلى";
            this.shadi_Label26.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label26.Color_Out = System.Drawing.Color.White;
            this.shadi_Label26.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label26.Location = new System.Drawing.Point(540, 12);
            this.shadi_Label26.Name = "shadi_Label26";
            this.shadi_Label26.TabIndex = 46;
            this.shadi_Label26.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label26.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label26.TabStop = false;
            // 
            // shadi_Simple_Group14
            // 
            this.shadi_Simple_Group14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group14.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group14.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group14.Location = new System.Drawing.Point(410, 6);
            this.shadi_Simple_Group14.Name = "shadi_Simple_Group14";
            this.shadi_Simple_Group14.TabIndex = 47;
            this.shadi_Simple_Group14.Size = new System.Drawing.Size(125, 40);
            this.shadi_Simple_Group14.Controls.Add(this.txt_max);
            // 
            // txt_max
            // 
            this.txt_max.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_max.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_max.Location = new System.Drawing.Point(8, 8);
            this.txt_max.Name = "txt_max";
            this.txt_max.TabIndex = 48;
            this.txt_max.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_max.Size = new System.Drawing.Size(109, 23);
            this.txt_max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_max.Enter += new System.EventHandler(this.txt_max_Enter);
            this.txt_max.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_max_KeyPress);
            // 
            // shadi_Label27
            // 
            this.shadi_Label27.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label27.Animation = true;
            this.shadi_Label27.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label27.Button_Text = "للمستودع الرئيسي";
            this.shadi_Label27.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label27.Color_Out = System.Drawing.Color.White;
            this.shadi_Label27.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label27.Location = new System.Drawing.Point(245, 12);
            this.shadi_Label27.Name = "shadi_Label27";
            this.shadi_Label27.TabIndex = 49;
            this.shadi_Label27.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label27.Size = new System.Drawing.Size(160, 28);
            this.shadi_Label27.TabStop = false;
            // 
            // shadi_Label24
            // 
            this.shadi_Label24.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label24.Animation = true;
            this.shadi_Label24.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label24.Button_Text = ":عدد النقاط";
            this.shadi_Label24.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label24.Color_Out = System.Drawing.Color.White;
            this.shadi_Label24.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label24.Location = new System.Drawing.Point(130, 12);
            this.shadi_Label24.Name = "shadi_Label24";
            this.shadi_Label24.TabIndex = 50;
            this.shadi_Label24.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label24.Size = new System.Drawing.Size(100, 28);
            this.shadi_Label24.TabStop = false;
            // 
            // shadi_Simple_Group23
            // 
            this.shadi_Simple_Group23.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group23.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group23.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group23.Location = new System.Drawing.Point(5, 6);
            this.shadi_Simple_Group23.Name = "shadi_Simple_Group23";
            this.shadi_Simple_Group23.TabIndex = 51;
            this.shadi_Simple_Group23.Size = new System.Drawing.Size(120, 40);
            this.shadi_Simple_Group23.Controls.Add(this.txt_points);
            // 
            // txt_points
            // 
            this.txt_points.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_points.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_points.Location = new System.Drawing.Point(8, 8);
            this.txt_points.Name = "txt_points";
            this.txt_points.TabIndex = 52;
            this.txt_points.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_points.Size = new System.Drawing.Size(104, 23);
            this.txt_points.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_points.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_points_KeyPress);
            // 
            // shadi_Label17
            // 
            this.shadi_Label17.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label17.Animation = true;
            this.shadi_Label17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label17.Button_Text = ":الهدية";
            this.shadi_Label17.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label17.Color_Out = System.Drawing.Color.White;
            this.shadi_Label17.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label17.Location = new System.Drawing.Point(770, 58);
            this.shadi_Label17.Name = "shadi_Label17";
            this.shadi_Label17.TabIndex = 53;
            this.shadi_Label17.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label17.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label17.TabStop = false;
            // 
            // shadi_Simple_Group17
            // 
            this.shadi_Simple_Group17.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group17.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group17.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group17.Location = new System.Drawing.Point(640, 52);
            this.shadi_Simple_Group17.Name = "shadi_Simple_Group17";
            this.shadi_Simple_Group17.TabIndex = 54;
            this.shadi_Simple_Group17.Size = new System.Drawing.Size(125, 40);
            this.shadi_Simple_Group17.Controls.Add(this.txt_gifty);
            // 
            // txt_gifty
            // 
            this.txt_gifty.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_gifty.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_gifty.Location = new System.Drawing.Point(8, 8);
            this.txt_gifty.Name = "txt_gifty";
            this.txt_gifty.TabIndex = 55;
            this.txt_gifty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_gifty.Size = new System.Drawing.Size(109, 23);
            this.txt_gifty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_gifty.Enter += new System.EventHandler(this.txt_gifty_Enter);
            this.txt_gifty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_gifty_KeyPress);
            // 
            // shadi_Label15
            // 
            this.shadi_Label15.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label15.Animation = true;
            this.shadi_Label15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label15.Button_Text = ":لكل";
            this.shadi_Label15.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label15.Color_Out = System.Drawing.Color.White;
            this.shadi_Label15.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label15.Location = new System.Drawing.Point(540, 58);
            this.shadi_Label15.Name = "shadi_Label15";
            this.shadi_Label15.TabIndex = 56;
            this.shadi_Label15.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label15.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label15.TabStop = false;
            // 
            // shadi_Simple_Group18
            // 
            this.shadi_Simple_Group18.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group18.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group18.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group18.Location = new System.Drawing.Point(410, 52);
            this.shadi_Simple_Group18.Name = "shadi_Simple_Group18";
            this.shadi_Simple_Group18.TabIndex = 57;
            this.shadi_Simple_Group18.Size = new System.Drawing.Size(125, 40);
            this.shadi_Simple_Group18.Controls.Add(this.txt_givty_for);
            // 
            // txt_givty_for
            // 
            this.txt_givty_for.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_givty_for.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_givty_for.Location = new System.Drawing.Point(8, 8);
            this.txt_givty_for.Name = "txt_givty_for";
            this.txt_givty_for.TabIndex = 58;
            this.txt_givty_for.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_givty_for.Size = new System.Drawing.Size(109, 23);
            this.txt_givty_for.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_givty_for.Enter += new System.EventHandler(this.txt_givty_for_Enter);
            this.txt_givty_for.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_givty_for_KeyPress);
            // 
            // shadi_Label16
            // 
            this.shadi_Label16.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label16.Animation = true;
            this.shadi_Label16.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label16.Button_Text = "من الكمية";
            this.shadi_Label16.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label16.Color_Out = System.Drawing.Color.White;
            this.shadi_Label16.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label16.Location = new System.Drawing.Point(245, 58);
            this.shadi_Label16.Name = "shadi_Label16";
            this.shadi_Label16.TabIndex = 59;
            this.shadi_Label16.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label16.Size = new System.Drawing.Size(160, 28);
            this.shadi_Label16.TabStop = false;
            // 
            // shadi_Label28
            // 
            this.shadi_Label28.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label28.Animation = true;
            this.shadi_Label28.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label28.Button_Text = ":قيمة النقاط";
            this.shadi_Label28.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label28.Color_Out = System.Drawing.Color.White;
            this.shadi_Label28.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label28.Location = new System.Drawing.Point(128, 58);
            this.shadi_Label28.Name = "shadi_Label28";
            this.shadi_Label28.TabIndex = 60;
            this.shadi_Label28.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label28.Size = new System.Drawing.Size(112, 28);
            this.shadi_Label28.TabStop = false;
            // 
            // shadi_Simple_Group22
            // 
            this.shadi_Simple_Group22.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group22.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group22.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group22.Location = new System.Drawing.Point(5, 52);
            this.shadi_Simple_Group22.Name = "shadi_Simple_Group22";
            this.shadi_Simple_Group22.TabIndex = 61;
            this.shadi_Simple_Group22.Size = new System.Drawing.Size(120, 40);
            this.shadi_Simple_Group22.Controls.Add(this.txt_points_value);
            // 
            // txt_points_value
            // 
            this.txt_points_value.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_points_value.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_points_value.Location = new System.Drawing.Point(8, 8);
            this.txt_points_value.Name = "txt_points_value";
            this.txt_points_value.TabIndex = 62;
            this.txt_points_value.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_points_value.Size = new System.Drawing.Size(104, 23);
            this.txt_points_value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_points_value.Enter += new System.EventHandler(this.txt_points_value_Enter);
            this.txt_points_value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_points_value_KeyPress);
            // 
            // sg1
            // 
            this.sg1.BackColor = System.Drawing.Color.Transparent;
            this.sg1.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg1.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg1.Location = new System.Drawing.Point(0, 0);
            this.sg1.Name = "sg1";
            this.sg1.TabIndex = 63;
            this.sg1.Size = new System.Drawing.Size(880, 30);
            this.sg1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sg1.Controls.Add(this.shadi_Label14);
            // 
            // shadi_Label14
            // 
            this.shadi_Label14.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label14.Animation = true;
            this.shadi_Label14.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label14.Button_Text = "الوحدات والأسعار";
            this.shadi_Label14.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label14.Color_Out = System.Drawing.Color.White;
            this.shadi_Label14.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label14.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label14.Name = "shadi_Label14";
            this.shadi_Label14.TabIndex = 64;
            this.shadi_Label14.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label14.Size = new System.Drawing.Size(880, 30);
            this.shadi_Label14.TabStop = false;
            this.shadi_Label14.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel_item_maz
            // 
            this.panel_item_maz.BackColor = System.Drawing.Color.Transparent;
            this.panel_item_maz.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.panel_item_maz.Color2 = System.Drawing.Color.White;
            this.panel_item_maz.Location = new System.Drawing.Point(0, 0);
            this.panel_item_maz.Name = "panel_item_maz";
            this.panel_item_maz.TabIndex = 65;
            this.panel_item_maz.Size = new System.Drawing.Size(880, 330);
            this.panel_item_maz.Visible = false;
            this.panel_item_maz.Controls.Add(this.dg_maz);
            this.panel_item_maz.Controls.Add(this.sg4);
            // 
            // dg_maz
            // 
            this.dg_maz.AllowUserToAddRows = false;
            this.dg_maz.BackgroundColor = System.Drawing.Color.White;
            this.dg_maz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_maz.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_maz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_maz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_m_id,
            this.cl_item_merged_name,
            this.cl_item_merged_unit,
            this.cl_item_merged_value});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_maz.DefaultCellStyle = dataGridViewCellStyle5;
            this.dg_maz.Location = new System.Drawing.Point(5, 34);
            this.dg_maz.Name = "dg_maz";
            this.dg_maz.TabIndex = 66;
            this.dg_maz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_maz.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dg_maz.RowTemplate.Height = 26;
            this.dg_maz.Size = new System.Drawing.Size(870, 285);
            this.dg_maz.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_maz_CellEndEdit);
            this.dg_maz.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_maz_CellFormatting);
            this.dg_maz.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_maz_EditingControlShowing);
            this.dg_maz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_maz_KeyDown);
            this.dg_maz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_maz_KeyUp);
            // 
            // cl_m_id
            // 
            this.cl_m_id.HeaderText = "id";
            this.cl_m_id.Name = "cl_m_id";
            this.cl_m_id.Visible = false;
            // 
            // cl_item_merged_name
            // 
            this.cl_item_merged_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_item_merged_name.HeaderText = "المادة";
            this.cl_item_merged_name.Name = "cl_item_merged_name";
            this.cl_item_merged_name.Width = 200;
            // 
            // cl_item_merged_unit
            // 
            this.cl_item_merged_unit.HeaderText = "الوحدة";
            this.cl_item_merged_unit.Name = "cl_item_merged_unit";
            this.cl_item_merged_unit.Width = 150;
            // 
            // cl_item_merged_value
            // 
            this.cl_item_merged_value.HeaderText = "الكمية";
            this.cl_item_merged_value.Name = "cl_item_merged_value";
            this.cl_item_merged_value.Width = 120;
            // 
            // sg4
            // 
            this.sg4.BackColor = System.Drawing.Color.Transparent;
            this.sg4.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg4.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg4.Location = new System.Drawing.Point(0, 0);
            this.sg4.Name = "sg4";
            this.sg4.TabIndex = 67;
            this.sg4.Size = new System.Drawing.Size(880, 30);
            this.sg4.Dock = System.Windows.Forms.DockStyle.Top;
            this.sg4.Controls.Add(this.shadi_Label30);
            // 
            // shadi_Label30
            // 
            this.shadi_Label30.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label30.Animation = true;
            this.shadi_Label30.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label30.Button_Text = "المواد المكونة";
            this.shadi_Label30.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label30.Color_Out = System.Drawing.Color.White;
            this.shadi_Label30.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label30.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label30.Name = "shadi_Label30";
            this.shadi_Label30.TabIndex = 68;
            this.shadi_Label30.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label30.Size = new System.Drawing.Size(880, 30);
            this.shadi_Label30.TabStop = false;
            this.shadi_Label30.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel_barcodes
            // 
            this.panel_barcodes.BackColor = System.Drawing.Color.Transparent;
            this.panel_barcodes.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.panel_barcodes.Color2 = System.Drawing.Color.White;
            this.panel_barcodes.Location = new System.Drawing.Point(0, 0);
            this.panel_barcodes.Name = "panel_barcodes";
            this.panel_barcodes.TabIndex = 69;
            this.panel_barcodes.Size = new System.Drawing.Size(880, 330);
            this.panel_barcodes.Visible = false;
            this.panel_barcodes.Controls.Add(this.dg_barcode);
            this.panel_barcodes.Controls.Add(this.button1);
            this.panel_barcodes.Controls.Add(this.sg5);
            // 
            // dg_barcode
            // 
            this.dg_barcode.BackgroundColor = System.Drawing.Color.White;
            this.dg_barcode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_barcode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dg_barcode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_barcode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_n,
            this.cl_barcode_g});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_barcode.DefaultCellStyle = dataGridViewCellStyle8;
            this.dg_barcode.Location = new System.Drawing.Point(250, 34);
            this.dg_barcode.Name = "dg_barcode";
            this.dg_barcode.TabIndex = 70;
            this.dg_barcode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_barcode.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dg_barcode.RowTemplate.Height = 26;
            this.dg_barcode.Size = new System.Drawing.Size(420, 285);
            this.dg_barcode.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_barcode_CellEndEdit);
            this.dg_barcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_barcode_KeyDown);
            this.dg_barcode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_barcode_KeyUp);
            // 
            // cl_n
            // 
            this.cl_n.HeaderText = "م";
            this.cl_n.Name = "cl_n";
            this.cl_n.ReadOnly = true;
            this.cl_n.Width = 60;
            // 
            // cl_barcode_g
            // 
            this.cl_barcode_g.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_barcode_g.HeaderText = "الباركود";
            this.cl_barcode_g.Name = "cl_barcode_g";
            this.cl_barcode_g.Width = 200;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(130, 34);
            this.button1.Name = "button1";
            this.button1.TabIndex = 71;
            this.button1.Size = new System.Drawing.Size(110, 36);
            this.button1.Text = "سطر جديد";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // sg5
            // 
            this.sg5.BackColor = System.Drawing.Color.Transparent;
            this.sg5.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg5.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg5.Location = new System.Drawing.Point(0, 0);
            this.sg5.Name = "sg5";
            this.sg5.TabIndex = 72;
            this.sg5.Size = new System.Drawing.Size(880, 30);
            this.sg5.Dock = System.Windows.Forms.DockStyle.Top;
            this.sg5.Controls.Add(this.shadi_Label31);
            // 
            // shadi_Label31
            // 
            this.shadi_Label31.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label31.Animation = true;
            this.shadi_Label31.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label31.Button_Text = "الباركودات";
            this.shadi_Label31.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label31.Color_Out = System.Drawing.Color.White;
            this.shadi_Label31.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label31.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label31.Name = "shadi_Label31";
            this.shadi_Label31.TabIndex = 73;
            this.shadi_Label31.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label31.Size = new System.Drawing.Size(880, 30);
            this.shadi_Label31.TabStop = false;
            this.shadi_Label31.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 262);
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 74;
            this.panel2.Size = new System.Drawing.Size(880, 38);
            this.panel2.Controls.Add(this.simple_groups);
            // 
            // simple_groups
            // 
            this.simple_groups.BackColor = System.Drawing.Color.Transparent;
            this.simple_groups.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.simple_groups.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.simple_groups.Location = new System.Drawing.Point(0, 0);
            this.simple_groups.Name = "simple_groups";
            this.simple_groups.TabIndex = 75;
            this.simple_groups.Size = new System.Drawing.Size(880, 38);
            this.simple_groups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simple_groups.Controls.Add(this.shadi_RxButton1);
            this.simple_groups.Controls.Add(this.shadi_RxButton2);
            this.simple_groups.Controls.Add(this.shadi_RxButton3);
            this.simple_groups.Controls.Add(this.shadi_RxButton4);
            this.simple_groups.Controls.Add(this.shadi_RxButton5);
            // 
            // shadi_RxButton1
            // 
            this.shadi_RxButton1.Change_Image_when_down = true;
            this.shadi_RxButton1.ForeColor = System.Drawing.Color.Black;
            this.shadi_RxButton1.Is_Down = true;
            this.shadi_RxButton1.Is_Normal_Switch = true;
            this.shadi_RxButton1.Location = new System.Drawing.Point(700, 4);
            this.shadi_RxButton1.Name = "shadi_RxButton1";
            this.shadi_RxButton1.TabIndex = 76;
            this.shadi_RxButton1.Show_down_line = true;
            this.shadi_RxButton1.Size = new System.Drawing.Size(168, 30);
            this.shadi_RxButton1.Text = "معلومات المادة";
            this.shadi_RxButton1.Textlocation = new System.Drawing.Point(8, 6);
            this.shadi_RxButton1.Click += new System.EventHandler(this.shadi_RxButton1_Click);
            // 
            // shadi_RxButton2
            // 
            this.shadi_RxButton2.Change_Image_when_down = true;
            this.shadi_RxButton2.ForeColor = System.Drawing.Color.Black;
            this.shadi_RxButton2.Is_Down = false;
            this.shadi_RxButton2.Is_Normal_Switch = true;
            this.shadi_RxButton2.Location = new System.Drawing.Point(526, 4);
            this.shadi_RxButton2.Name = "shadi_RxButton2";
            this.shadi_RxButton2.TabIndex = 77;
            this.shadi_RxButton2.Show_down_line = true;
            this.shadi_RxButton2.Size = new System.Drawing.Size(168, 30);
            this.shadi_RxButton2.Text = "الوحدات والأسعار";
            this.shadi_RxButton2.Textlocation = new System.Drawing.Point(8, 6);
            this.shadi_RxButton2.Click += new System.EventHandler(this.shadi_RxButton2_Click);
            // 
            // shadi_RxButton3
            // 
            this.shadi_RxButton3.Change_Image_when_down = true;
            this.shadi_RxButton3.ForeColor = System.Drawing.Color.Black;
            this.shadi_RxButton3.Is_Down = false;
            this.shadi_RxButton3.Is_Normal_Switch = true;
            this.shadi_RxButton3.Location = new System.Drawing.Point(352, 4);
            this.shadi_RxButton3.Name = "shadi_RxButton3";
            this.shadi_RxButton3.TabIndex = 78;
            this.shadi_RxButton3.Show_down_line = true;
            this.shadi_RxButton3.Size = new System.Drawing.Size(168, 30);
            this.shadi_RxButton3.Text = "حدود المستودعات";
            this.shadi_RxButton3.Textlocation = new System.Drawing.Point(8, 6);
            this.shadi_RxButton3.Click += new System.EventHandler(this.shadi_RxButton3_Click);
            // 
            // shadi_RxButton4
            // 
            this.shadi_RxButton4.Change_Image_when_down = true;
            this.shadi_RxButton4.ForeColor = System.Drawing.Color.Black;
            this.shadi_RxButton4.Is_Down = false;
            this.shadi_RxButton4.Is_Normal_Switch = true;
            this.shadi_RxButton4.Location = new System.Drawing.Point(178, 4);
            this.shadi_RxButton4.Name = "shadi_RxButton4";
            this.shadi_RxButton4.TabIndex = 79;
            this.shadi_RxButton4.Show_down_line = true;
            this.shadi_RxButton4.Size = new System.Drawing.Size(168, 30);
            this.shadi_RxButton4.Text = "المواد المكونة";
            this.shadi_RxButton4.Textlocation = new System.Drawing.Point(8, 6);
            this.shadi_RxButton4.Click += new System.EventHandler(this.shadi_RxButton4_Click);
            // 
            // shadi_RxButton5
            // 
            this.shadi_RxButton5.Change_Image_when_down = true;
            this.shadi_RxButton5.ForeColor = System.Drawing.Color.Black;
            this.shadi_RxButton5.Is_Down = false;
            this.shadi_RxButton5.Is_Normal_Switch = true;
            this.shadi_RxButton5.Location = new System.Drawing.Point(4, 4);
            this.shadi_RxButton5.Name = "shadi_RxButton5";
            this.shadi_RxButton5.TabIndex = 80;
            this.shadi_RxButton5.Show_down_line = true;
            this.shadi_RxButton5.Size = new System.Drawing.Size(168, 30);
            this.shadi_RxButton5.Text = "الباركودات";
            this.shadi_RxButton5.Textlocation = new System.Drawing.Point(8, 6);
            this.shadi_RxButton5.Click += new System.EventHandler(this.shadi_RxButton5_Click_1);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 162);
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 81;
            this.panel3.Size = new System.Drawing.Size(880, 100);
            this.panel3.Controls.Add(this.tableLayoutPanel2);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel_item_main, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.TabIndex = 82;
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(880, 100);
            // 
            // panel_item_main
            // 
            this.panel_item_main.BackColor = System.Drawing.Color.Transparent;
            this.panel_item_main.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.panel_item_main.Color2 = System.Drawing.Color.White;
            this.panel_item_main.Location = new System.Drawing.Point(0, 0);
            this.panel_item_main.Name = "panel_item_main";
            this.panel_item_main.TabIndex = 83;
            this.panel_item_main.Size = new System.Drawing.Size(870, 92);
            this.panel_item_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_item_main.Controls.Add(this.shadi_Label2);
            this.panel_item_main.Controls.Add(this.shadi_Simple_Group4);
            this.panel_item_main.Controls.Add(this.shadi_Label4);
            this.panel_item_main.Controls.Add(this.shadi_Simple_Group6);
            this.panel_item_main.Controls.Add(this.shadi_Label23);
            this.panel_item_main.Controls.Add(this.shadi_Simple_Group8);
            this.panel_item_main.Controls.Add(this.shadi_Label22);
            this.panel_item_main.Controls.Add(this.txt_id);
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = ":رمز المادة";
            this.shadi_Label2.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(770, 14);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.TabIndex = 84;
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(520, 8);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.TabIndex = 85;
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group4.Controls.Add(this.txtItemSymbol);
            // 
            // txtItemSymbol
            // 
            this.txtItemSymbol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemSymbol.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemSymbol.Location = new System.Drawing.Point(8, 8);
            this.txtItemSymbol.Name = "txtItemSymbol";
            this.txtItemSymbol.TabIndex = 86;
            this.txtItemSymbol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtItemSymbol.Size = new System.Drawing.Size(229, 23);
            this.txtItemSymbol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtItemSymbol.Enter += new System.EventHandler(this.txtItemSymbol_Enter);
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = ":اسم المادة";
            this.shadi_Label4.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(385, 14);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.TabIndex = 87;
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label4.TabStop = false;
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(135, 8);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.TabIndex = 88;
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(245, 40);
            this.shadi_Simple_Group6.Controls.Add(this.txtItemName);
            // 
            // txtItemName
            // 
            this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtItemName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemName.Location = new System.Drawing.Point(8, 8);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.TabIndex = 89;
            this.txtItemName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtItemName.Size = new System.Drawing.Size(229, 23);
            this.txtItemName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtItemName.Enter += new System.EventHandler(this.txtItemName_Enter);
            this.txtItemName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemName_KeyPress);
            this.txtItemName.TextChanged += new System.EventHandler(this.txtItemName_TextChanged);
            // 
            // shadi_Label23
            // 
            this.shadi_Label23.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label23.Animation = true;
            this.shadi_Label23.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label23.Button_Text = ":رقم المادة";
            this.shadi_Label23.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label23.Color_Out = System.Drawing.Color.White;
            this.shadi_Label23.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label23.Location = new System.Drawing.Point(770, 56);
            this.shadi_Label23.Name = "shadi_Label23";
            this.shadi_Label23.TabIndex = 90;
            this.shadi_Label23.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label23.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label23.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group8.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group8.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group8.Location = new System.Drawing.Point(640, 50);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.TabIndex = 91;
            this.shadi_Simple_Group8.Size = new System.Drawing.Size(125, 40);
            this.shadi_Simple_Group8.Controls.Add(this.txt_bill_no);
            // 
            // txt_bill_no
            // 
            this.txt_bill_no.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txt_bill_no.Animation = true;
            this.txt_bill_no.BackColor = System.Drawing.Color.Transparent;
            this.txt_bill_no.Button_Text = "";
            this.txt_bill_no.Color_Main = System.Drawing.Color.Maroon;
            this.txt_bill_no.Color_Out = System.Drawing.Color.White;
            this.txt_bill_no.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txt_bill_no.Location = new System.Drawing.Point(8, 6);
            this.txt_bill_no.Name = "txt_bill_no";
            this.txt_bill_no.TabIndex = 92;
            this.txt_bill_no.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.txt_bill_no.Size = new System.Drawing.Size(109, 28);
            this.txt_bill_no.TabStop = false;
            // 
            // shadi_Label22
            // 
            this.shadi_Label22.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label22.Animation = true;
            this.shadi_Label22.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label22.Button_Text = ":التسلسل";
            this.shadi_Label22.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label22.Color_Out = System.Drawing.Color.White;
            this.shadi_Label22.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label22.Location = new System.Drawing.Point(540, 56);
            this.shadi_Label22.Name = "shadi_Label22";
            this.shadi_Label22.TabIndex = 93;
            this.shadi_Label22.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label22.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label22.TabStop = false;
            // 
            // txt_id
            // 
            this.txt_id.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txt_id.Animation = true;
            this.txt_id.BackColor = System.Drawing.Color.Transparent;
            this.txt_id.Button_Text = "";
            this.txt_id.Color_Main = System.Drawing.Color.Maroon;
            this.txt_id.Color_Out = System.Drawing.Color.White;
            this.txt_id.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txt_id.Location = new System.Drawing.Point(410, 56);
            this.txt_id.Name = "txt_id";
            this.txt_id.TabIndex = 94;
            this.txt_id.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.txt_id.Size = new System.Drawing.Size(125, 28);
            this.txt_id.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 95;
            this.panel1.Size = new System.Drawing.Size(880, 162);
            this.panel1.Controls.Add(this.sg_main_label);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.shadi_Label1);
            this.panel1.Controls.Add(this.shadi_Simple_Group2);
            this.panel1.Controls.Add(this.shadi_Simple_Group26);
            this.panel1.Controls.Add(this.shadi_Label6);
            this.panel1.Controls.Add(this.shadi_Simple_Group27);
            this.panel1.Controls.Add(this.shadi_Round_Button4);
            this.panel1.Controls.Add(this.shadi_Simple_Group3);
            // 
            // sg_main_label
            // 
            this.sg_main_label.BackColor = System.Drawing.Color.Transparent;
            this.sg_main_label.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg_main_label.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg_main_label.Location = new System.Drawing.Point(5, 5);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.TabIndex = 96;
            this.sg_main_label.Size = new System.Drawing.Size(870, 54);
            this.sg_main_label.Controls.Add(this.shadi_Label3);
            this.sg_main_label.Controls.Add(this.pictureBox1);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "بطاقة مادة";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(50, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.TabIndex = 97;
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(580, 54);
            this.shadi_Label3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.Item_big;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabIndex = 98;
            this.pictureBox1.Size = new System.Drawing.Size(50, 54);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.Controls.Add(this.btn_new, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_update, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_save, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_cancel, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_delete, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_close, 5, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 62);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.TabIndex = 99;
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(870, 50);
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.Transparent;
            this.btn_new.Caption = "جديد";
            this.btn_new.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_new.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_new.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_new.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_new.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_new.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_new.Image = global::Melrero.Properties.Resources.Sign_add;
            this.btn_new.Image_Left_Migra = 0;
            this.btn_new.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_new.Image_Top_Migra = 0;
            this.btn_new.Location = new System.Drawing.Point(0, 0);
            this.btn_new.Name = "btn_new";
            this.btn_new.TabIndex = 100;
            this.btn_new.Size = new System.Drawing.Size(100, 46);
            this.btn_new.String_Left_Migra = 0;
            this.btn_new.String_Top_Migra = 0;
            this.btn_new.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_new.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_new.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_update
            // 
            this.btn_update.BackColor = System.Drawing.Color.Transparent;
            this.btn_update.Caption = "تعديل";
            this.btn_update.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_update.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_update.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_update.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_update.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_update.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_update.Image = global::Melrero.Properties.Resources.pencil;
            this.btn_update.Image_Left_Migra = 0;
            this.btn_update.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_update.Image_Top_Migra = 0;
            this.btn_update.Location = new System.Drawing.Point(0, 0);
            this.btn_update.Name = "btn_update";
            this.btn_update.TabIndex = 101;
            this.btn_update.Size = new System.Drawing.Size(100, 46);
            this.btn_update.String_Left_Migra = 0;
            this.btn_update.String_Top_Migra = 0;
            this.btn_update.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_update.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_update.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.Caption = "حفظ";
            this.btn_save.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_save.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_save.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_save.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_save.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_save.Image = global::Melrero.Properties.Resources.save48;
            this.btn_save.Image_Left_Migra = 0;
            this.btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_save.Image_Top_Migra = 0;
            this.btn_save.Location = new System.Drawing.Point(0, 0);
            this.btn_save.Name = "btn_save";
            this.btn_save.TabIndex = 102;
            this.btn_save.Size = new System.Drawing.Size(100, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_save.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.Caption = "الغاء ";
            this.btn_cancel.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_cancel.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_cancel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_cancel.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_cancel.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_cancel.Image = global::Melrero.Properties.Resources.cancel;
            this.btn_cancel.Image_Left_Migra = 0;
            this.btn_cancel.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_cancel.Image_Top_Migra = 0;
            this.btn_cancel.Location = new System.Drawing.Point(0, 0);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.TabIndex = 103;
            this.btn_cancel.Size = new System.Drawing.Size(100, 46);
            this.btn_cancel.String_Left_Migra = 0;
            this.btn_cancel.String_Top_Migra = 0;
            this.btn_cancel.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete.Caption = "حذف";
            this.btn_delete.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delete.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_delete.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_delete.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_delete.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_delete.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_delete.Image = global::Melrero.Properties.Resources.recycle;
            this.btn_delete.Image_Left_Migra = 0;
            this.btn_delete.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_delete.Image_Top_Migra = 0;
            this.btn_delete.Location = new System.Drawing.Point(0, 0);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.TabIndex = 104;
            this.btn_delete.Size = new System.Drawing.Size(100, 46);
            this.btn_delete.String_Left_Migra = 0;
            this.btn_delete.String_Top_Migra = 0;
            this.btn_delete.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_delete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_close.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_close.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_close.Image = global::Melrero.Properties.Resources.exit;
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(0, 0);
            this.btn_close.Name = "btn_close";
            this.btn_close.TabIndex = 105;
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":بحث";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(815, 124);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.TabIndex = 106;
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(55, 28);
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(560, 118);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.TabIndex = 107;
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(250, 40);
            this.shadi_Simple_Group2.Controls.Add(this.txt_search);
            // 
            // txt_search
            // 
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.Location = new System.Drawing.Point(8, 8);
            this.txt_search.Name = "txt_search";
            this.txt_search.TabIndex = 108;
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.Size = new System.Drawing.Size(234, 23);
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            // 
            // shadi_Simple_Group26
            // 
            this.shadi_Simple_Group26.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group26.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group26.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group26.Location = new System.Drawing.Point(494, 118);
            this.shadi_Simple_Group26.Name = "shadi_Simple_Group26";
            this.shadi_Simple_Group26.TabIndex = 109;
            this.shadi_Simple_Group26.Size = new System.Drawing.Size(64, 40);
            this.shadi_Simple_Group26.Controls.Add(this.btn_find);
            // 
            // btn_find
            // 
            this.btn_find.BackColor = System.Drawing.Color.Transparent;
            this.btn_find.Caption = "بحث";
            this.btn_find.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_find.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_find.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_find.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_find.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_find.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_find.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_find.Image_Left_Migra = 0;
            this.btn_find.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_find.Image_Top_Migra = 0;
            this.btn_find.Location = new System.Drawing.Point(2, 2);
            this.btn_find.Name = "btn_find";
            this.btn_find.TabIndex = 110;
            this.btn_find.Size = new System.Drawing.Size(60, 36);
            this.btn_find.String_Left_Migra = 0;
            this.btn_find.String_Top_Migra = 0;
            this.btn_find.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_find.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_find.Click += new System.EventHandler(this.btn_find_Click);
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Left;
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":رقم المادة";
            this.shadi_Label6.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(395, 124);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.TabIndex = 111;
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label6.Size = new System.Drawing.Size(95, 28);
            this.shadi_Label6.TabStop = false;
            // 
            // shadi_Simple_Group27
            // 
            this.shadi_Simple_Group27.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group27.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group27.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group27.Location = new System.Drawing.Point(310, 118);
            this.shadi_Simple_Group27.Name = "shadi_Simple_Group27";
            this.shadi_Simple_Group27.TabIndex = 112;
            this.shadi_Simple_Group27.Size = new System.Drawing.Size(80, 40);
            this.shadi_Simple_Group27.Controls.Add(this.textBox1);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(8, 8);
            this.textBox1.Name = "textBox1";
            this.textBox1.TabIndex = 113;
            this.textBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox1.Size = new System.Drawing.Size(64, 23);
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // shadi_Round_Button4
            // 
            this.shadi_Round_Button4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button4.Caption = "انتقال";
            this.shadi_Round_Button4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button4.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button4.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button4.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button4.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button4.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button4.Image_Left_Migra = 0;
            this.shadi_Round_Button4.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button4.Image_Top_Migra = 0;
            this.shadi_Round_Button4.Location = new System.Drawing.Point(236, 118);
            this.shadi_Round_Button4.Name = "shadi_Round_Button4";
            this.shadi_Round_Button4.TabIndex = 114;
            this.shadi_Round_Button4.Size = new System.Drawing.Size(70, 40);
            this.shadi_Round_Button4.String_Left_Migra = 0;
            this.shadi_Round_Button4.String_Top_Migra = 0;
            this.shadi_Round_Button4.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button4.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button4.Click += new System.EventHandler(this.shadi_Round_Button4_Click);
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(5, 118);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.TabIndex = 115;
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(227, 40);
            this.shadi_Simple_Group3.Controls.Add(this.panel5);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Location = new System.Drawing.Point(4, 2);
            this.panel5.Name = "panel5";
            this.panel5.TabIndex = 116;
            this.panel5.Size = new System.Drawing.Size(219, 36);
            this.panel5.Controls.Add(this.shadi_Round_Button3);
            this.panel5.Controls.Add(this.btn_search);
            this.panel5.Controls.Add(this.shadi_Round_Button5);
            this.panel5.Controls.Add(this.shadi_Round_Button6);
            // 
            // shadi_Round_Button3
            // 
            this.shadi_Round_Button3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button3.Caption = "الأول";
            this.shadi_Round_Button3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button3.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button3.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button3.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button3.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button3.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button3.Image_Left_Migra = 0;
            this.shadi_Round_Button3.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button3.Image_Top_Migra = 0;
            this.shadi_Round_Button3.Location = new System.Drawing.Point(165, 0);
            this.shadi_Round_Button3.Name = "shadi_Round_Button3";
            this.shadi_Round_Button3.TabIndex = 117;
            this.shadi_Round_Button3.Size = new System.Drawing.Size(54, 36);
            this.shadi_Round_Button3.String_Left_Migra = 0;
            this.shadi_Round_Button3.String_Top_Migra = 0;
            this.shadi_Round_Button3.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button3.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button3.Click += new System.EventHandler(this.shadi_Round_Button3_Click);
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.Transparent;
            this.btn_search.Caption = "السابق";
            this.btn_search.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_search.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_search.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_search.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_search.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_search.Image_Left_Migra = 0;
            this.btn_search.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_search.Image_Top_Migra = 0;
            this.btn_search.Location = new System.Drawing.Point(110, 0);
            this.btn_search.Name = "btn_search";
            this.btn_search.TabIndex = 118;
            this.btn_search.Size = new System.Drawing.Size(54, 36);
            this.btn_search.String_Left_Migra = 0;
            this.btn_search.String_Top_Migra = 0;
            this.btn_search.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_search.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // shadi_Round_Button5
            // 
            this.shadi_Round_Button5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button5.Caption = "التالي";
            this.shadi_Round_Button5.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button5.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button5.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button5.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button5.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button5.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button5.Image_Left_Migra = 0;
            this.shadi_Round_Button5.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button5.Image_Top_Migra = 0;
            this.shadi_Round_Button5.Location = new System.Drawing.Point(55, 0);
            this.shadi_Round_Button5.Name = "shadi_Round_Button5";
            this.shadi_Round_Button5.TabIndex = 119;
            this.shadi_Round_Button5.Size = new System.Drawing.Size(54, 36);
            this.shadi_Round_Button5.String_Left_Migra = 0;
            this.shadi_Round_Button5.String_Top_Migra = 0;
            this.shadi_Round_Button5.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button5.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button5.Click += new System.EventHandler(this.shadi_Round_Button5_Click);
            // 
            // shadi_Round_Button6
            // 
            this.shadi_Round_Button6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button6.Caption = "الأخير";
            this.shadi_Round_Button6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button6.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button6.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Round_Button6.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button6.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button6.Image_Left_Migra = 0;
            this.shadi_Round_Button6.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.shadi_Round_Button6.Image_Top_Migra = 0;
            this.shadi_Round_Button6.Location = new System.Drawing.Point(0, 0);
            this.shadi_Round_Button6.Name = "shadi_Round_Button6";
            this.shadi_Round_Button6.TabIndex = 120;
            this.shadi_Round_Button6.Size = new System.Drawing.Size(54, 36);
            this.shadi_Round_Button6.String_Left_Migra = 0;
            this.shadi_Round_Button6.String_Top_Migra = 0;
            this.shadi_Round_Button6.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Round_Button6.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Round_Button6.Click += new System.EventHandler(this.shadi_Round_Button6_Click);
            // 
            // newline
            // 
            this.newline.Name = "newline";
            this.newline.Size = new System.Drawing.Size(152, 24);
            this.newline.Text = "سطر جديد";
            // 
            // menu_items
            // 
            this.menu_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newline});
            this.menu_items.Name = "menu_items";
            this.menu_items.Size = new System.Drawing.Size(153, 28);
            // 
            // Frm_Items
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(880, 632);
            this.Controls.Add(this.panel_items);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Frm_Items";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بطاقة مادة";
            this.Activated += new System.EventHandler(this.Frm_Items_Activated);
            this.Load += new System.EventHandler(this.Frm_Items_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Items_KeyDown);
            this.menu_items.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.shadi_Simple_Group27.ResumeLayout(false);
            this.shadi_Simple_Group27.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            this.shadi_Simple_Group26.ResumeLayout(false);
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            this.sg_main_label.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bill_no)).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label23)).EndInit();
            this.shadi_Simple_Group6.ResumeLayout(false);
            this.shadi_Simple_Group6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.panel_item_main.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.simple_groups.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label31)).EndInit();
            this.sg5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_barcode)).EndInit();
            this.panel_barcodes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label30)).EndInit();
            this.sg4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_maz)).EndInit();
            this.panel_item_maz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).EndInit();
            this.sg1.ResumeLayout(false);
            this.shadi_Simple_Group22.ResumeLayout(false);
            this.shadi_Simple_Group22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).EndInit();
            this.shadi_Simple_Group18.ResumeLayout(false);
            this.shadi_Simple_Group18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).EndInit();
            this.shadi_Simple_Group17.ResumeLayout(false);
            this.shadi_Simple_Group17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).EndInit();
            this.shadi_Simple_Group23.ResumeLayout(false);
            this.shadi_Simple_Group23.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label27)).EndInit();
            this.shadi_Simple_Group14.ResumeLayout(false);
            this.shadi_Simple_Group14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label26)).EndInit();
            this.shadi_Simple_Group24.ResumeLayout(false);
            this.shadi_Simple_Group24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label25)).EndInit();
            this.sg2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_units)).EndInit();
            this.panel_item_units.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label18)).EndInit();
            this.sg3.ResumeLayout(false);
            this.sg3.PerformLayout();
            this.shadi_Simple_Group13.ResumeLayout(false);
            this.shadi_Simple_Group13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).EndInit();
            this.shadi_Simple_Group15.ResumeLayout(false);
            this.shadi_Simple_Group15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).EndInit();
            this.shadi_Simple_Group25.ResumeLayout(false);
            this.shadi_Simple_Group25.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label29)).EndInit();
            this.shadi_Simple_Group12.ResumeLayout(false);
            this.shadi_Simple_Group12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).EndInit();
            this.shadi_Simple_Group11.ResumeLayout(false);
            this.shadi_Simple_Group11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).EndInit();
            this.shadi_Simple_Group10.ResumeLayout(false);
            this.shadi_Simple_Group10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).EndInit();
            this.shadi_Simple_Group9.ResumeLayout(false);
            this.shadi_Simple_Group9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).EndInit();
            this.shadi_Simple_Group7.ResumeLayout(false);
            this.shadi_Simple_Group7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            this.panel_item_info.ResumeLayout(false);
            this.panel_items.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
