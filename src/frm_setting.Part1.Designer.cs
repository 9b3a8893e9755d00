namespace Melrero
{
    public partial class frm_setting
    {
        /// <summary>
        /// The first part of the designer code: creates every control, suspends the layout of the
        /// containers, lays out the window frame, the general tab and the units grid, then hands
        /// over to parts 2 to 5 (frm_setting.Part2.Designer.cs to frm_setting.Part5.Designer.cs),
        /// the last of which resumes the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_cancel = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.panel_general = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.tabSetting = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabBackup = new System.Windows.Forms.TabPage();
            this.shadi_Simple_Group15 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtPath1 = new System.Windows.Forms.TextBox();
            this.shadi_Label11 = new ShadiControlLibrary.Shadi_Label();
            this.btn_path1 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_path2 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtPath2 = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.check_alarm_neg = new System.Windows.Forms.CheckBox();
            this.check_min = new System.Windows.Forms.CheckBox();
            this.check_max = new System.Windows.Forms.CheckBox();
            this.shadi_Simple_Group30 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtorderday = new System.Windows.Forms.TextBox();
            this.checkpreventbuyexpire = new System.Windows.Forms.CheckBox();
            this.shadi_Label7 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.buyexpireday = new System.Windows.Forms.TextBox();
            this.checkalarmbuyexpire = new System.Windows.Forms.CheckBox();
            this.checkpreventsellexpire = new System.Windows.Forms.CheckBox();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.sellexpireday = new System.Windows.Forms.TextBox();
            this.checkalarmsellexpire = new System.Windows.Forms.CheckBox();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.checkrepeate = new System.Windows.Forms.CheckBox();
            this.shadi_Label19 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group19 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group18 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.shadi_Label18 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group17 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label17 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group16 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label16 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group14 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label15 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group13 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtSegelS = new System.Windows.Forms.TextBox();
            this.shadi_Label14 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtSeglT = new System.Windows.Forms.TextBox();
            this.shadi_Label13 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group11 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtFax = new System.Windows.Forms.TextBox();
            this.shadi_Label12 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group10 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtMobile2 = new System.Windows.Forms.TextBox();
            this.shadi_Label10 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group9 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtMobile1 = new System.Windows.Forms.TextBox();
            this.shadi_Label9 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group8 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtPhone2 = new System.Windows.Forms.TextBox();
            this.shadi_Label8 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtPhone1 = new System.Windows.Forms.TextBox();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button1 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button3 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.checkautoprint = new System.Windows.Forms.CheckBox();
            this.check_prevent_neg = new System.Windows.Forms.CheckBox();
            this.cboDefaultSize = new System.Windows.Forms.ComboBox();
            this.cbopointSize = new System.Windows.Forms.ComboBox();
            this.cboBillSize = new System.Windows.Forms.ComboBox();
            this.shadi_Simple_Group20 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label20 = new ShadiControlLibrary.Shadi_Label();
            this.txtNotice = new System.Windows.Forms.RichTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.g_port = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboport = new System.Windows.Forms.ComboBox();
            this.lblport = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group22 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cbotypecon = new System.Windows.Forms.ComboBox();
            this.shadi_Label22 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group21 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cbodrawtype = new System.Windows.Forms.ComboBox();
            this.shadi_Label21 = new ShadiControlLibrary.Shadi_Label();
            this.g_printer = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboprinter = new System.Windows.Forms.ComboBox();
            this.lblprinter = new ShadiControlLibrary.Shadi_Label();
            this.checkdrawactive = new System.Windows.Forms.CheckBox();
            this.shadi_Label24 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label25 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label26 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.shadi_Label23 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group23 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtrecemail = new System.Windows.Forms.TextBox();
            this.shadi_Label27 = new ShadiControlLibrary.Shadi_Label();
            this.checksendemail = new System.Windows.Forms.CheckBox();
            this.checksendclient = new System.Windows.Forms.CheckBox();
            this.shadi_Simple_Group27 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group25 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtsenderemail = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group26 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtsendername = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group24 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtsenderpass = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group28 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.shadi_Label28 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group29 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label29 = new ShadiControlLibrary.Shadi_Label();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.shadi_Label32 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group31 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label30 = new ShadiControlLibrary.Shadi_Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.shadi_Simple_Group32 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label36 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group33 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group36 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label31 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group34 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group35 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label33 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label34 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.shadi_Label35 = new ShadiControlLibrary.Shadi_Label();
            this.num_item_w = new System.Windows.Forms.NumericUpDown();
            this.num_item_h = new System.Windows.Forms.NumericUpDown();
            this.num_group_w = new System.Windows.Forms.NumericUpDown();
            this.num_group_h = new System.Windows.Forms.NumericUpDown();
            this.shadi_Label37 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group39 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.num_item_size = new System.Windows.Forms.NumericUpDown();
            this.shadi_Simple_Group38 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.num_group_size = new System.Windows.Forms.NumericUpDown();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.shadi_Label38 = new ShadiControlLibrary.Shadi_Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.shadi_Simple_Group37 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group41 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.num_f = new System.Windows.Forms.NumericUpDown();
            this.shadi_Label39 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group44 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.num_w = new System.Windows.Forms.NumericUpDown();
            this.shadi_Simple_Group45 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.num_h = new System.Windows.Forms.NumericUpDown();
            this.shadi_Label42 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label43 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.shadi_Label44 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group46 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label49 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label45 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group43 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtremovehaj = new System.Windows.Forms.TextBox();
            this.check_is_remove_haj = new System.Windows.Forms.CheckBox();
            this.check_show_empty_hole = new System.Windows.Forms.CheckBox();
            this.check_print_when_close = new System.Windows.Forms.CheckBox();
            this.check_close_when_print = new System.Windows.Forms.CheckBox();
            this.shadi_Label41 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group42 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtsecondorder = new System.Windows.Forms.TextBox();
            this.check_is_alarm_second_order = new System.Windows.Forms.CheckBox();
            this.shadi_Label40 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group40 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtfirstorder = new System.Windows.Forms.TextBox();
            this.check_is_alarm_first_order = new System.Windows.Forms.CheckBox();
            this.check_is_dis_order = new System.Windows.Forms.CheckBox();
            this.check_is_pirnt_items = new System.Windows.Forms.CheckBox();
            this.shadi_Round_Button7 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group51 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtItemName5 = new System.Windows.Forms.TextBox();
            this.shadi_Label51 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button6 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group50 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtItemName4 = new System.Windows.Forms.TextBox();
            this.shadi_Label50 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button4 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group49 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtItemName3 = new System.Windows.Forms.TextBox();
            this.shadi_Label48 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button2 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group48 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtItemName2 = new System.Windows.Forms.TextBox();
            this.shadi_Label47 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Round_Button5 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group47 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtItemName1 = new System.Windows.Forms.TextBox();
            this.shadi_Label46 = new ShadiControlLibrary.Shadi_Label();
            this.checktax = new System.Windows.Forms.CheckBox();
            this.shadi_Label55 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label56 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group53 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txttakday = new System.Windows.Forms.TextBox();
            this.shadi_Label53 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label54 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group52 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtexpireday = new System.Windows.Forms.TextBox();
            this.shadi_Label52 = new ShadiControlLibrary.Shadi_Label();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.shadi_Label59 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label58 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group54 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.dg_units = new System.Windows.Forms.DataGridView();
            this.shadi_Label57 = new ShadiControlLibrary.Shadi_Label();
            this.menu_items = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newline = new System.Windows.Forms.ToolStripMenuItem();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_unit_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_unit_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shadi_Label61 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label62 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Simple_Group56 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtAralmBill = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.shadi_Simple_Group5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.shadi_Simple_Group3.SuspendLayout();
            this.panel_general.SuspendLayout();
            this.tabSetting.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.shadi_Simple_Group56.SuspendLayout();
            this.shadi_Simple_Group54.SuspendLayout();
            this.shadi_Simple_Group53.SuspendLayout();
            this.shadi_Simple_Group52.SuspendLayout();
            this.shadi_Simple_Group32.SuspendLayout();
            this.shadi_Simple_Group39.SuspendLayout();
            this.shadi_Simple_Group38.SuspendLayout();
            this.shadi_Simple_Group33.SuspendLayout();
            this.shadi_Simple_Group36.SuspendLayout();
            this.shadi_Simple_Group34.SuspendLayout();
            this.shadi_Simple_Group35.SuspendLayout();
            this.shadi_Simple_Group7.SuspendLayout();
            this.shadi_Simple_Group2.SuspendLayout();
            this.shadi_Simple_Group30.SuspendLayout();
            this.tabBackup.SuspendLayout();
            this.shadi_Simple_Group1.SuspendLayout();
            this.shadi_Simple_Group15.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.shadi_Simple_Group31.SuspendLayout();
            this.shadi_Simple_Group20.SuspendLayout();
            this.shadi_Simple_Group19.SuspendLayout();
            this.shadi_Simple_Group18.SuspendLayout();
            this.shadi_Simple_Group17.SuspendLayout();
            this.shadi_Simple_Group16.SuspendLayout();
            this.shadi_Simple_Group14.SuspendLayout();
            this.shadi_Simple_Group13.SuspendLayout();
            this.shadi_Simple_Group12.SuspendLayout();
            this.shadi_Simple_Group11.SuspendLayout();
            this.shadi_Simple_Group10.SuspendLayout();
            this.shadi_Simple_Group9.SuspendLayout();
            this.shadi_Simple_Group8.SuspendLayout();
            this.shadi_Simple_Group6.SuspendLayout();
            this.shadi_Simple_Group4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.g_printer.SuspendLayout();
            this.g_port.SuspendLayout();
            this.shadi_Simple_Group22.SuspendLayout();
            this.shadi_Simple_Group21.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.shadi_Simple_Group29.SuspendLayout();
            this.shadi_Simple_Group23.SuspendLayout();
            this.shadi_Simple_Group27.SuspendLayout();
            this.shadi_Simple_Group28.SuspendLayout();
            this.shadi_Simple_Group25.SuspendLayout();
            this.shadi_Simple_Group26.SuspendLayout();
            this.shadi_Simple_Group24.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.shadi_Simple_Group46.SuspendLayout();
            this.shadi_Simple_Group51.SuspendLayout();
            this.shadi_Simple_Group50.SuspendLayout();
            this.shadi_Simple_Group49.SuspendLayout();
            this.shadi_Simple_Group48.SuspendLayout();
            this.shadi_Simple_Group47.SuspendLayout();
            this.shadi_Simple_Group43.SuspendLayout();
            this.shadi_Simple_Group42.SuspendLayout();
            this.shadi_Simple_Group40.SuspendLayout();
            this.shadi_Simple_Group37.SuspendLayout();
            this.shadi_Simple_Group41.SuspendLayout();
            this.shadi_Simple_Group44.SuspendLayout();
            this.shadi_Simple_Group45.SuspendLayout();
            this.menu_items.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_units)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_item_size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_group_size)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_item_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_item_h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_group_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_group_h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblprinter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_f)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_w)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label40)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1083, 821);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Simple_Group5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(3, 3);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(1077, 38);
            this.shadi_Simple_Group5.TabIndex = 0;
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group5.Controls.Add(this.pictureBox1);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "الاعدادات";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(64, 0);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(1013, 38);
            this.shadi_Label3.TabIndex = 1;
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.setting;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 38);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 753);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(1077, 65);
            this.panel1.TabIndex = 2;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_cancel);
            this.panel1.Controls.Add(this.btn_save);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_close.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_close.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_close.Image = global::Melrero.Properties.Resources.cancel1;
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(8, 9);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 2;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btn_cancel.Location = new System.Drawing.Point(114, 9);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(100, 46);
            this.btn_cancel.String_Left_Migra = 0;
            this.btn_cancel.String_Top_Migra = 0;
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btn_save.Location = new System.Drawing.Point(220, 9);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.TabIndex = 0;
            this.btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(3, 47);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(1077, 700);
            this.shadi_Simple_Group3.TabIndex = 1;
            this.shadi_Simple_Group3.Controls.Add(this.panel_general);
            // 
            // panel_general
            // 
            this.panel_general.BackColor = System.Drawing.Color.Transparent;
            this.panel_general.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.panel_general.Color2 = System.Drawing.Color.White;
            this.panel_general.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_general.Location = new System.Drawing.Point(0, 0);
            this.panel_general.Name = "panel_general";
            this.panel_general.Size = new System.Drawing.Size(1077, 700);
            this.panel_general.TabIndex = 0;
            this.panel_general.Controls.Add(this.tabSetting);
            // 
            // tabSetting
            // 
            this.tabSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSetting.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabSetting.Location = new System.Drawing.Point(0, 0);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabSetting.RightToLeftLayout = true;
            this.tabSetting.SelectedIndex = 0;
            this.tabSetting.Size = new System.Drawing.Size(1077, 700);
            this.tabSetting.TabIndex = 0;
            this.tabSetting.Controls.Add(this.tabGeneral);
            this.tabSetting.Controls.Add(this.tabBackup);
            this.tabSetting.Controls.Add(this.tabPage1);
            this.tabSetting.Controls.Add(this.tabPage2);
            this.tabSetting.Controls.Add(this.tabPage3);
            this.tabSetting.Controls.Add(this.tabPage5);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(1069, 646);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "عام";
            this.tabGeneral.UseVisualStyleBackColor = true;
            this.tabGeneral.Controls.Add(this.shadi_Label61);
            this.tabGeneral.Controls.Add(this.shadi_Label62);
            this.tabGeneral.Controls.Add(this.shadi_Simple_Group56);
            this.tabGeneral.Controls.Add(this.checkBox10);
            this.tabGeneral.Controls.Add(this.checkBox9);
            this.tabGeneral.Controls.Add(this.checkBox8);
            this.tabGeneral.Controls.Add(this.shadi_Simple_Group54);
            this.tabGeneral.Controls.Add(this.shadi_Label55);
            this.tabGeneral.Controls.Add(this.shadi_Label56);
            this.tabGeneral.Controls.Add(this.shadi_Simple_Group53);
            this.tabGeneral.Controls.Add(this.shadi_Label53);
            this.tabGeneral.Controls.Add(this.shadi_Label54);
            this.tabGeneral.Controls.Add(this.shadi_Simple_Group52);
            this.tabGeneral.Controls.Add(this.shadi_Label52);
            this.tabGeneral.Controls.Add(this.checkBox7);
            this.tabGeneral.Controls.Add(this.shadi_Simple_Group32);
            this.tabGeneral.Controls.Add(this.check_prevent_neg);
            this.tabGeneral.Controls.Add(this.checkrepeate);
            this.tabGeneral.Controls.Add(this.checkpreventbuyexpire);
            this.tabGeneral.Controls.Add(this.shadi_Label7);
            this.tabGeneral.Controls.Add(this.shadi_Simple_Group7);
            this.tabGeneral.Controls.Add(this.checkalarmbuyexpire);
            this.tabGeneral.Controls.Add(this.checkpreventsellexpire);
            this.tabGeneral.Controls.Add(this.shadi_Label4);
            this.tabGeneral.Controls.Add(this.shadi_Simple_Group2);
            this.tabGeneral.Controls.Add(this.checkalarmsellexpire);
            this.tabGeneral.Controls.Add(this.shadi_Label2);
            this.tabGeneral.Controls.Add(this.shadi_Simple_Group30);
            this.tabGeneral.Controls.Add(this.check_alarm_neg);
            this.tabGeneral.Controls.Add(this.check_min);
            this.tabGeneral.Controls.Add(this.check_max);
            this.tabGeneral.Click += new System.EventHandler(this.tabGeneral_Click);
            // 
            // shadi_Label61
            // 
            this.shadi_Label61.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label61.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label61.Animation = true;
            this.shadi_Label61.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label61.Button_Text = "تنبيه الفواتير غير المسددة بعد";
            this.shadi_Label61.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label61.Color_Out = System.Drawing.Color.White;
            this.shadi_Label61.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label61.Location = new System.Drawing.Point(841, 150);
            this.shadi_Label61.Name = "shadi_Label61";
            this.shadi_Label61.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Arabic;
            this.shadi_Label61.Size = new System.Drawing.Size(223, 28);
            this.shadi_Label61.TabIndex = 111;
            this.shadi_Label61.TabStop = false;
            // 
            // shadi_Label62
            // 
            this.shadi_Label62.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label62.Animation = true;
            this.shadi_Label62.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label62.Button_Text = "يوم";
            this.shadi_Label62.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label62.Color_Out = System.Drawing.Color.White;
            this.shadi_Label62.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label62.Location = new System.Drawing.Point(656, 148);
            this.shadi_Label62.Name = "shadi_Label62";
            this.shadi_Label62.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Arabic;
            this.shadi_Label62.Size = new System.Drawing.Size(37, 28);
            this.shadi_Label62.TabIndex = 113;
            this.shadi_Label62.TabStop = false;
            // 
            // shadi_Simple_Group56
            // 
            this.shadi_Simple_Group56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group56.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group56.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group56.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group56.Location = new System.Drawing.Point(698, 142);
            this.shadi_Simple_Group56.Name = "shadi_Simple_Group56";
            this.shadi_Simple_Group56.Size = new System.Drawing.Size(58, 42);
            this.shadi_Simple_Group56.TabIndex = 112;
            this.shadi_Simple_Group56.Controls.Add(this.txtAralmBill);
            // 
            // txtAralmBill
            // 
            this.txtAralmBill.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAralmBill.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAralmBill.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAralmBill.Location = new System.Drawing.Point(4, 9);
            this.txtAralmBill.Name = "txtAralmBill";
            this.txtAralmBill.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAralmBill.Size = new System.Drawing.Size(51, 23);
            this.txtAralmBill.TabIndex = 1;
            this.txtAralmBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBox10
            // 
            this.checkBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox10.AutoSize = true;
            this.checkBox10.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox10.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkBox10.Location = new System.Drawing.Point(826, 579);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(238, 27);
            this.checkBox10.TabIndex = 116;
            this.checkBox10.Text = "ترقيم مستقل للفواتير في كل فرع";
            this.checkBox10.UseVisualStyleBackColor = true;
            this.checkBox10.CheckedChanged += new System.EventHandler(this.checkBox10_CheckedChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox9.AutoSize = true;
            this.checkBox9.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox9.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkBox9.Location = new System.Drawing.Point(788, 505);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(276, 27);
            this.checkBox9.TabIndex = 114;
            this.checkBox9.Text = "تعديل متوسط الكلفة عند تعديل الفواتير";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox8.AutoSize = true;
            this.checkBox8.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox8.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkBox8.Location = new System.Drawing.Point(796, 542);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(268, 27);
            this.checkBox8.TabIndex = 115;
            this.checkBox8.Text = "تعديل متوسط الكلفة عند حذف الفواتير";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // shadi_Simple_Group54
            // 
            this.shadi_Simple_Group54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group54.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group54.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group54.Color2 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group54.Location = new System.Drawing.Point(22, 455);
            this.shadi_Simple_Group54.Name = "shadi_Simple_Group54";
            this.shadi_Simple_Group54.Size = new System.Drawing.Size(434, 185);
            this.shadi_Simple_Group54.TabIndex = 117;
            this.shadi_Simple_Group54.Controls.Add(this.pictureBox6);
            this.shadi_Simple_Group54.Controls.Add(this.dg_units);
            this.shadi_Simple_Group54.Controls.Add(this.shadi_Label57);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::Melrero.Properties.Resources.size;
            this.pictureBox6.Location = new System.Drawing.Point(379, 8);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(38, 27);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            // 
            // dg_units
            // 
            this.dg_units.AllowUserToAddRows = false;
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
            this.cl_unit_value});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_units.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_units.Location = new System.Drawing.Point(10, 42);
            this.dg_units.Name = "dg_units";
            this.dg_units.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_units.RowHeadersVisible = false;
            this.dg_units.RowTemplate.Height = 26;
            this.dg_units.Size = new System.Drawing.Size(414, 135);
            this.dg_units.TabIndex = 1;
            this.dg_units.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_units_CellFormatting);
            this.dg_units.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_units_CellMouseClick);
            this.dg_units.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_units_EditingControlShowing);
            this.dg_units.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_units_KeyDown);
            this.dg_units.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dg_units_KeyUp);
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "الرقم";
            this.cl_id.Name = "cl_id";
            this.cl_id.Visible = false;
            this.cl_id.Width = 60;
            // 
            // cl_unit_name
            // 
            this.cl_unit_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_unit_name.HeaderText = "الواحدة";
            this.cl_unit_name.Name = "cl_unit_name";
            this.cl_unit_name.Width = 200;
            // 
            // cl_unit_value
            // 
            this.cl_unit_value.HeaderText = "القيمة";
            this.cl_unit_value.Name = "cl_unit_value";
            this.cl_unit_value.Width = 120;
            // 
            // shadi_Label57
            // 
            this.shadi_Label57.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label57.Animation = true;
            this.shadi_Label57.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label57.Button_Text = "الواحدات الافتراضية";
            this.shadi_Label57.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label57.Color_Out = System.Drawing.Color.White;
            this.shadi_Label57.FONT = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.shadi_Label57.Location = new System.Drawing.Point(63, 8);
            this.shadi_Label57.Name = "shadi_Label57";
            this.shadi_Label57.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label57.Size = new System.Drawing.Size(312, 28);
            this.shadi_Label57.TabIndex = 2;
            this.shadi_Label57.TabStop = false;
            // 
            // shadi_Label55
            // 
            this.shadi_Label55.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label55.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label55.Animation = true;
            this.shadi_Label55.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label55.Button_Text = "تنبيه الأقساط المستحقة قبل";
            this.shadi_Label55.Color_Main = System.Drawing.Color.DarkSlateBlue;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
