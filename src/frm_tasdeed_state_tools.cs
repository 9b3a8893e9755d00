/*
 * A settings dialog for collection reports that loads one stored row from tbl_tasdeed_state_tools
 * and turns its ids back into names for a currency combo, four text boxes and two index combos.
 * The user can change the fields by typing, by pressing Enter to run a lookup, or by opening a
 * picker dialog. Save asks for confirmation, turns the shown names back into ids and passes them,
 * with both combo indexes, to TasdeedStateTools.save. Every helper object gets this form's db
 * before it is used.
 */
namespace Melrero
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Melrero.Properties;
    using ShadiControlLibrary;

    public class frm_tasdeed_state_tools : Form
    {
        /// <summary>
        /// The one database object shared by every helper class here, so the loads, lookups and
        /// save all go through the same instance.
        /// </summary>
        private database db = new database();
        private IContainer components = null;
        private Shadi_Simple_Group shadi_Simple_Group5;
        private Shadi_Label shadi_Label5;
        private Shadi_Round_Button shadi_Round_Button4;
        private Shadi_Simple_Group sg_main_label;

        /// <summary>
        /// Only builds the controls; the stored values are filled in later by the Load handler.
        /// </summary>
        public frm_tasdeed_state_tools()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Closes without saving and without setting DialogResult to Yes, which is how a caller can
        /// tell this apart from btn_save_Click.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Each name lookup and the save run only after the confirmation dialog returns Yes; any
        /// other answer leaves the form open with nothing written.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            Mandob_class mandobClass = new Mandob_class();
            Client_class clientClass = new Client_class();
            Users_class usersClass = new Users_class();
            Branch_Class branchClass = new Branch_Class();
            // Each helper must have db assigned before its lookup method is called.
            mandobClass.db = this.db;
            clientClass.db = this.db;
            usersClass.db = this.db;
            branchClass.db = this.db;
            MyDialogResult_frm dialog = new MyDialogResult_frm("\x062a\x0642\x0648\x0645 \x0628\x062d\x0641\x0638 \x0627\x0639\x062f\x0627\x062f\x0627\x062a \x062a\x0642\x0627\x0631\x064a\x0631 \x0627\x0644\x062a\x062d\x0635\x064a\x0644.\x062a\x0631\x064a\x062f \x0627\x0644\x0645\u062a\u0627\u0628\u0639\u0629\u061f");
            if (dialog.ShowDialog() == DialogResult.Yes)
            {
                Currency_Class currencyClass = new Currency_Class {
                    db = this.db
                };
                int currencyId = currencyClass.getCurrencyId(this.cboCurrency.Text);
                int mandobtId = mandobClass.getmandobtId(this.txtMandob.Text);
                int clienttId = clientClass.getClienttId(this.txtTajer.Text);
                int branchId = branchClass.getbranchtId(this.txtBranch.Text);
                int userId = usersClass.getUserId(this.txtUser.Text);
                // The arguments go in a different order from the load step: comboBox1's index is
                // passed before cbotasdeedType's, while on load tasdeedStateIndex came from
                // tasdeed_state_index and went to cbotasdeedType.
                new TasdeedStateTools(clienttId, mandobtId, branchId, userId, currencyId, this.comboBox1.SelectedIndex, this.cbotasdeedType.SelectedIndex) { db = this.db }.save();
                // DialogResult is set before Close so the caller can see that a save happened.
                this.DialogResult = DialogResult.Yes;
                base.Close();
            }
        }

        private void btn_save_ClientSizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The components container is disposed only when disposing is true; base.Dispose is called
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frm_tasdeed_state_tools_Load(object sender, EventArgs e)
        {
            Mandob_class mandobClass = new Mandob_class();
            Client_class clientClass = new Client_class();
            Users_class usersClass = new Users_class();
            Branch_Class branchClass = new Branch_Class();
            mandobClass.db = this.db;
            clientClass.db = this.db;
            usersClass.db = this.db;
            branchClass.db = this.db;
            // Only row 0 of the result is read, so an empty table makes the Rows[0] accesses below
            // fail.
            DataTable table = this.db.pSelect("select * from tbl_tasdeed_state_tools");
            int currencyId = Convert.ToInt32(table.Rows[0]["curr_id"]);
            int tajerId = Convert.ToInt32(table.Rows[0]["client_id"]);
            int mandobtId = Convert.ToInt32(table.Rows[0]["mandob_id"]);
            int branchId = Convert.ToInt32(table.Rows[0]["branch_id"]);
            int userId = Convert.ToInt32(table.Rows[0]["user_id"]);
            int tasdeedStateIndex = Convert.ToInt32(table.Rows[0]["tasdeed_state_index"]);
            int typeIndex = Convert.ToInt32(table.Rows[0]["type_index"]);
            // Gets the display name for the stored curr_id; an id with no matching tbl_curr row
            // makes Rows[0] fail.
            string str = Convert.ToString(this.db.pSelect("select curr_name from tbl_curr where curr_id=" + currencyId).Rows[0][0]);
            string selectCommandText = "select curr_name from tbl_curr order by curr_id";
            DataTable table2 = this.db.pSelect(selectCommandText);
            // The data source is bound before Text is set, so the combo already holds the names
            // when the stored one is selected.
            this.cboCurrency.DataSource = table2;
            // Replaces the DisplayMember set in InitializeComponent, because table2 has only the
            // curr_name column.
            this.cboCurrency.DisplayMember = "curr_name";
            this.cboCurrency.Text = str;
            // comboBox1 holds two items and cbotasdeedType four, so the stored indexes must be 0–1
            // and 0–3 (or -1 for no selection); for example, a type_index of 2 would throw
            // ArgumentOutOfRangeException.
            this.comboBox1.SelectedIndex = typeIndex;
            this.cbotasdeedType.SelectedIndex = tasdeedStateIndex;
            // Ids are turned back into names here; btn_save_Click reverses this with the matching
            // getId methods.
            this.txtTajer.Text = clientClass.getClientName(tajerId);
            this.txtMandob.Text = mandobClass.getmandobName(mandobtId);
            this.txtUser.Text = usersClass.getUserName(userId);
            this.txtBranch.Text = branchClass.getbranchtName(branchId);
        }

        /// <summary>
        /// Builds and lays out every control and wires the Click, KeyDown and Load handlers this
        /// form depends on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frm_tasdeed_state_tools));
            this.sg_main_label = new Shadi_Simple_Group(this.components);
            this.shadi_Label1 = new Shadi_Label();
            this.pictureBox1 = new PictureBox();
            this.btn_save = new Shadi_Round_Button(this.components);
            this.btn_close = new Shadi_Round_Button(this.components);
            this.shadi_Simple_Group2 = new Shadi_Simple_Group(this.components);
            this.comboBox1 = new ComboBox();
            this.shadi_Label2 = new Shadi_Label();
            this.shadi_Round_Button1 = new Shadi_Round_Button(this.components);
            this.shadi_Round_Button2 = new Shadi_Round_Button(this.components);
            this.shadi_Label19 = new Shadi_Label();
            this.shadi_Label3 = new Shadi_Label();
            this.shadi_Simple_Group24 = new Shadi_Simple_Group(this.components);
            this.txtMandob = new TextBox();
            this.shadi_Simple_Group25 = new Shadi_Simple_Group(this.components);
            this.txtTajer = new TextBox();
            this.shadi_Label6 = new Shadi_Label();
            this.shadi_Simple_Group29 = new Shadi_Simple_Group(this.components);
            this.txtBranch = new TextBox();
            this.shadi_Round_Button7 = new Shadi_Round_Button(this.components);
            this.shadi_Simple_Group8 = new Shadi_Simple_Group(this.components);
            this.cboCurrency = new ComboBox();
            this.shadi_Label4 = new Shadi_Label();
            this.shadi_Simple_Group20 = new Shadi_Simple_Group(this.components);
            this.cbotasdeedType = new ComboBox();
            this.shadi_Label22 = new Shadi_Label();
            this.shadi_Label5 = new Shadi_Label();
            this.shadi_Simple_Group5 = new Shadi_Simple_Group(this.components);
            this.txtUser = new TextBox();
            this.shadi_Round_Button4 = new Shadi_Round_Button(this.components);
            this.sg_main_label.SuspendLayout();
            this.shadi_Label1.BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.shadi_Simple_Group2.SuspendLayout();
            this.shadi_Label2.BeginInit();
            this.shadi_Label19.BeginInit();
            this.shadi_Label3.BeginInit();
            this.shadi_Simple_Group24.SuspendLayout();
            this.shadi_Simple_Group25.SuspendLayout();
            this.shadi_Label6.BeginInit();
            this.shadi_Simple_Group29.SuspendLayout();
            this.shadi_Simple_Group8.SuspendLayout();
            this.shadi_Label4.BeginInit();
            this.shadi_Simple_Group20.SuspendLayout();
            this.shadi_Label22.BeginInit();
            this.shadi_Label5.BeginInit();
            this.shadi_Simple_Group5.SuspendLayout();
            base.SuspendLayout();
            this.sg_main_label.BackColor = Color.Transparent;
            this.sg_main_label.Color1 = Color.FromArgb(0xe4, 0xe4, 0xf8);
            this.sg_main_label.Color2 = Color.FromArgb(0xbb, 0xbb, 0xed);
            this.sg_main_label.Controls.Add(this.shadi_Label1);
            this.sg_main_label.Controls.Add(this.pictureBox1);
            this.sg_main_label.Location = new Point(1, 2);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.Size = new Size(0x170, 0x36);
            this.sg_main_label.TabIndex = 0x99;
            this.shadi_Label1.Align_Text = Shadi_Label.AlignText.Center;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = Color.Transparent;
            this.shadi_Label1.Button_Text = "اعدادات تقارير التحصيل";
            this.shadi_Label1.Color_Main = Color.Maroon;
            this.shadi_Label1.Color_Out = Color.White;
            this.shadi_Label1.Dock = DockStyle.Fill;
            this.shadi_Label1.FONT = new Font("Tahoma", 13.8f, FontStyle.Bold);
            this.shadi_Label1.Location = new Point(50, 0);
            this.shadi_Label1.Margin = new Padding(1);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = Shadi_Label.Numbers_Types.ENGLISH;
            this.shadi_Label1.Size = new Size(0x13e, 0x36);
            this.shadi_Label1.TabIndex = 5;
            this.shadi_Label1.TabStop = false;
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Image = Resources.setting;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(50, 0x36);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.btn_save.BackColor = Color.Transparent;
            this.btn_save.Caption = "حفظ";
            this.btn_save.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.btn_save.Cursor = Cursors.Hand;
            this.btn_save.Down_Color = Color.FromArgb(0xdc, 220, 0xe4);
            this.btn_save.Down_Color2 = Color.FromArgb(0xea, 0xea, 0xf1);
            this.btn_save.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.btn_save.Hover_Color = Color.FromArgb(0xed, 0xed, 0xf8);
            this.btn_save.Hover_Color2 = Color.FromArgb(0xbd, 0xbd, 0xec);
            this.btn_save.Image = (Image) manager.GetObject("btn_save.Image");
            this.btn_save.Image_Left_Migra = 0;
            this.btn_save.Image_Location = Shadi_Round_Button.enum_img_location.Center;
            this.btn_save.Image_Top_Migra = 0;
            this.btn_save.Location = new Point(127, 418);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(100, 0x2e);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.TabIndex = 155;
            this.btn_save.Up_Color = Color.FromArgb(0xe4, 0xe4, 0xf8);
            this.btn_save.Up_Color2 = Color.FromArgb(0xbb, 0xbb, 0xed);
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_save.ClientSizeChanged += new EventHandler(this.btn_save_ClientSizeChanged);
            this.btn_close.BackColor = Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.btn_close.Cursor = Cursors.Hand;
            this.btn_close.Down_Color = Color.FromArgb(0xdc, 220, 0xe4);
            this.btn_close.Down_Color2 = Color.FromArgb(0xea, 0xea, 0xf1);
            this.btn_close.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.btn_close.Hover_Color = Color.FromArgb(0xed, 0xed, 0xf8);
            this.btn_close.Hover_Color2 = Color.FromArgb(0xbd, 0xbd, 0xec);
            this.btn_close.Image = (Image) manager.GetObject("btn_close.Image");
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = Shadi_Round_Button.enum_img_location.Center;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new Point(21, 418);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(100, 0x2e);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 154;
            this.btn_close.Up_Color = Color.FromArgb(0xe4, 0xe4, 0xf8);
            this.btn_close.Up_Color2 = Color.FromArgb(0xbb, 0xbb, 0xed);
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            this.shadi_Simple_Group2.BackColor = Color.Transparent;
            this.shadi_Simple_Group2.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.shadi_Simple_Group2.Color2 = Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.comboBox1);
            this.shadi_Simple_Group2.Location = new Point(6, 0xd2);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new Size(0x105, 0x2a);
            this.shadi_Simple_Group2.TabIndex = 0x86;
            this.comboBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBox1.DisplayMember = "Arabic1CurrencyName";
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = FlatStyle.Flat;
            this.comboBox1.Font = new Font("Times New Roman", 12f);
            this.comboBox1.FormattingEnabled = true;
            object[] items = new object[] { "قبض", "دفع" };
            this.comboBox1.Items.AddRange(items);
            this.comboBox1.Location = new Point(8, 6);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.RightToLeft = RightToLeft.Yes;
            this.comboBox1.Size = new Size(0xf5, 30);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.ValueMember = "CurrencyID";
            this.shadi_Label2.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = Color.Transparent;
            this.shadi_Label2.Button_Text = ":النوع";
            this.shadi_Label2.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = Color.White;
            this.shadi_Label2.FONT = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.shadi_Label2.Location = new Point(0x10d, 0xd9);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = Shadi_Label.Numbers_Types.ENGLISH;
            this.shadi_Label2.Size = new Size(0x48, 0x1c);
            this.shadi_Label2.TabIndex = 0x85;
            this.shadi_Label2.TabStop = false;
            this.shadi_Round_Button1.BackColor = Color.Transparent;
            this.shadi_Round_Button1.Caption = "";
            this.shadi_Round_Button1.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.shadi_Round_Button1.Cursor = Cursors.Hand;
            this.shadi_Round_Button1.Down_Color = Color.FromArgb(0xdc, 220, 0xe4);
            this.shadi_Round_Button1.Down_Color2 = Color.FromArgb(0xea, 0xea, 0xf1);
            this.shadi_Round_Button1.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.shadi_Round_Button1.Hover_Color = Color.FromArgb(0xed, 0xed, 0xf8);
            this.shadi_Round_Button1.Hover_Color2 = Color.FromArgb(0xbd, 0xbd, 0xec);
            this.shadi_Round_Button1.Image = Resources.search;
            this.shadi_Round_Button1.Image_Left_Migra = 2;
            this.shadi_Round_Button1.Image_Location = Shadi_Round_Button.enum_img_location.Center;
            this.shadi_Round_Button1.Image_Top_Migra = 0;
            this.shadi_Round_Button1.Location = new Point(11, 112);
            this.shadi_Round_Button1.Name = "shadi_Round_Button1";
            this.shadi_Round_Button1.Size = new Size(40, 0x2a);
            this.shadi_Round_Button1.String_Left_Migra = 0;
            this.shadi_Round_Button1.String_Top_Migra = 2;
            this.shadi_Round_Button1.TabIndex = 0x81;
            this.shadi_Round_Button1.Up_Color = Color.FromArgb(0xe4, 0xe4, 0xf8);
            this.shadi_Round_Button1.Up_Color2 = Color.FromArgb(0xbb, 0xbb, 0xed);
            this.shadi_Round_Button1.Click += new EventHandler(this.shadi_Round_Button1_Click);
            this.shadi_Round_Button2.BackColor = Color.Transparent;
            this.shadi_Round_Button2.Caption = "";
            this.shadi_Round_Button2.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.shadi_Round_Button2.Cursor = Cursors.Hand;
            this.shadi_Round_Button2.Down_Color = Color.FromArgb(0xdc, 220, 0xe4);
            this.shadi_Round_Button2.Down_Color2 = Color.FromArgb(0xea, 0xea, 0xf1);
            this.shadi_Round_Button2.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.shadi_Round_Button2.Hover_Color = Color.FromArgb(0xed, 0xed, 0xf8);
            this.shadi_Round_Button2.Hover_Color2 = Color.FromArgb(0xbd, 0xbd, 0xec);
            this.shadi_Round_Button2.Image = Resources.search;
            this.shadi_Round_Button2.Image_Left_Migra = 2;
            this.shadi_Round_Button2.Image_Location = Shadi_Round_Button.enum_img_location.Center;
            this.shadi_Round_Button2.Image_Top_Migra = 0;
            this.shadi_Round_Button2.Location = new Point(11, 62);
            this.shadi_Round_Button2.Name = "shadi_Round_Button2";
            this.shadi_Round_Button2.Size = new Size(40, 0x2a);
            this.shadi_Round_Button2.String_Left_Migra = 0;
            this.shadi_Round_Button2.String_Top_Migra = 2;
            this.shadi_Round_Button2.TabIndex = 0x84;
            this.shadi_Round_Button2.Up_Color = Color.FromArgb(0xe4, 0xe4, 0xf8);
            this.shadi_Round_Button2.Up_Color2 = Color.FromArgb(0xbb, 0xbb, 0xed);
            this.shadi_Round_Button2.Click += new EventHandler(this.shadi_Round_Button2_Click);
            this.shadi_Label19.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label19.Animation = true;
            this.shadi_Label19.BackColor = Color.Transparent;
            this.shadi_Label19.Button_Text = "عميل / مورد";
            this.shadi_Label19.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label19.Color_Out = Color.White;
            this.shadi_Label19.FONT = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.shadi_Label19.Location = new Point(269, 67);
            this.shadi_Label19.Name = "shadi_Label19";
            this.shadi_Label19.numbers_type = Shadi_Label.Numbers_Types.ENGLISH;
            this.shadi_Label19.Size = new Size(93, 0x1c);
            this.shadi_Label19.TabIndex = 130;
            this.shadi_Label19.TabStop = false;
            this.shadi_Label3.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = Color.Transparent;
            this.shadi_Label3.Button_Text = ":المندوب";
            this.shadi_Label3.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label3.Color_Out = Color.White;
            this.shadi_Label3.FONT = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.shadi_Label3.Location = new Point(0x10d, 116);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = Shadi_Label.Numbers_Types.ENGLISH;
            this.shadi_Label3.Size = new Size(0x4d, 0x1c);
            this.shadi_Label3.TabIndex = 0x7f;
            this.shadi_Label3.TabStop = false;
            this.shadi_Simple_Group24.BackColor = Color.Transparent;
            this.shadi_Simple_Group24.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.shadi_Simple_Group24.Color2 = Color.White;
            this.shadi_Simple_Group24.Controls.Add(this.txtMandob);
            this.shadi_Simple_Group24.Location = new Point(0x35, 112);
            this.shadi_Simple_Group24.Name = "shadi_Simple_Group24";
            this.shadi_Simple_Group24.Size = new Size(0xd5, 0x2a);
            this.shadi_Simple_Group24.TabIndex = 0x80;
            this.txtMandob.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtMandob.BorderStyle = BorderStyle.None;
            this.txtMandob.Font = new Font("Times New Roman", 12f);
            this.txtMandob.Location = new Point(4, 9);
            this.txtMandob.Name = "txtMandob";
            this.txtMandob.RightToLeft = RightToLeft.Yes;
            this.txtMandob.Size = new Size(0xce, 23);
            this.txtMandob.TabIndex = 1;
            this.txtMandob.TextAlign = HorizontalAlignment.Center;
            this.txtMandob.KeyDown += new KeyEventHandler(this.txtMandob_KeyDown);
            this.shadi_Simple_Group25.BackColor = Color.Transparent;
            this.shadi_Simple_Group25.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.shadi_Simple_Group25.Color2 = Color.White;
            this.shadi_Simple_Group25.Controls.Add(this.txtTajer);
            this.shadi_Simple_Group25.Location = new Point(0x35, 62);
            this.shadi_Simple_Group25.Name = "shadi_Simple_Group25";
            this.shadi_Simple_Group25.Size = new Size(0xd5, 0x2a);
            this.shadi_Simple_Group25.TabIndex = 0x83;
            this.txtTajer.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTajer.BorderStyle = BorderStyle.None;
            this.txtTajer.Font = new Font("Times New Roman", 12f);
            this.txtTajer.Location = new Point(4, 9);
            this.txtTajer.Name = "txtTajer";
            this.txtTajer.RightToLeft = RightToLeft.Yes;
            this.txtTajer.Size = new Size(0xce, 23);
            this.txtTajer.TabIndex = 1;
            this.txtTajer.TextAlign = HorizontalAlignment.Center;
            this.txtTajer.KeyDown += new KeyEventHandler(this.txtTajer_KeyDown);
            this.shadi_Label6.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = Color.Transparent;
            this.shadi_Label6.Button_Text = ":الفرع";
            this.shadi_Label6.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = Color.White;
            this.shadi_Label6.FONT = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.shadi_Label6.Location = new Point(0x10d, 169);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.numbers_type = Shadi_Label.Numbers_Types.ENGLISH;
            this.shadi_Label6.Size = new Size(0x4d, 0x1c);
            this.shadi_Label6.TabIndex = 0x7c;
            this.shadi_Label6.TabStop = false;
            this.shadi_Simple_Group29.BackColor = Color.Transparent;
            this.shadi_Simple_Group29.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.shadi_Simple_Group29.Color2 = Color.White;
            this.shadi_Simple_Group29.Controls.Add(this.txtBranch);
            this.shadi_Simple_Group29.Location = new Point(0x35, 162);
            this.shadi_Simple_Group29.Name = "shadi_Simple_Group29";
            this.shadi_Simple_Group29.Size = new Size(0xd4, 0x2a);
            this.shadi_Simple_Group29.TabIndex = 0x7d;
            this.txtBranch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtBranch.BorderStyle = BorderStyle.None;
            this.txtBranch.Font = new Font("Times New Roman", 12f);
            this.txtBranch.Location = new Point(4, 9);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.RightToLeft = RightToLeft.Yes;
            this.txtBranch.Size = new Size(0xcd, 23);
            this.txtBranch.TabIndex = 1;
            this.txtBranch.TextAlign = HorizontalAlignment.Center;
            this.txtBranch.KeyDown += new KeyEventHandler(this.txtBranch_KeyDown);
            this.shadi_Round_Button7.BackColor = Color.Transparent;
            this.shadi_Round_Button7.Caption = "";
            this.shadi_Round_Button7.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.shadi_Round_Button7.Cursor = Cursors.Hand;
            this.shadi_Round_Button7.Down_Color = Color.FromArgb(0xdc, 220, 0xe4);
            this.shadi_Round_Button7.Down_Color2 = Color.FromArgb(0xea, 0xea, 0xf1);
            this.shadi_Round_Button7.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.shadi_Round_Button7.Hover_Color = Color.FromArgb(0xed, 0xed, 0xf8);
            this.shadi_Round_Button7.Hover_Color2 = Color.FromArgb(0xbd, 0xbd, 0xec);
            this.shadi_Round_Button7.Image = Resources.search;
            this.shadi_Round_Button7.Image_Left_Migra = 2;
            this.shadi_Round_Button7.Image_Location = Shadi_Round_Button.enum_img_location.Center;
            this.shadi_Round_Button7.Image_Top_Migra = 0;
            this.shadi_Round_Button7.Location = new Point(9, 163);
            this.shadi_Round_Button7.Name = "shadi_Round_Button7";
            this.shadi_Round_Button7.Size = new Size(40, 0x2a);
            this.shadi_Round_Button7.String_Left_Migra = 0;
            this.shadi_Round_Button7.String_Top_Migra = 2;
            this.shadi_Round_Button7.TabIndex = 0x7e;
            this.shadi_Round_Button7.Up_Color = Color.FromArgb(0xe4, 0xe4, 0xf8);
            this.shadi_Round_Button7.Up_Color2 = Color.FromArgb(0xbb, 0xbb, 0xed);
            this.shadi_Round_Button7.Click += new EventHandler(this.shadi_Round_Button7_Click);
            this.shadi_Simple_Group8.BackColor = Color.Transparent;
            this.shadi_Simple_Group8.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.shadi_Simple_Group8.Color2 = Color.White;
            this.shadi_Simple_Group8.Controls.Add(this.cboCurrency);
            this.shadi_Simple_Group8.Location = new Point(6, 0x133);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new Size(0x105, 0x2a);
            this.shadi_Simple_Group8.TabIndex = 164;
            this.cboCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboCurrency.DisplayMember = "Arabic1CurrencyName";
            this.cboCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = FlatStyle.Flat;
            this.cboCurrency.Font = new Font("Times New Roman", 12f);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new Point(8, 6);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.RightToLeft = RightToLeft.Yes;
            this.cboCurrency.Size = new Size(0xf5, 30);
            this.cboCurrency.TabIndex = 2;
            this.cboCurrency.ValueMember = "CurrencyID";
            this.shadi_Label4.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = Color.Transparent;
            this.shadi_Label4.Button_Text = ":العملة";
            this.shadi_Label4.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = Color.White;
            this.shadi_Label4.FONT = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.shadi_Label4.Location = new Point(0x111, 314);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = Shadi_Label.Numbers_Types.ENGLISH;
            this.shadi_Label4.Size = new Size(0x48, 0x1c);
            this.shadi_Label4.TabIndex = 163;
            this.shadi_Label4.TabStop = false;
            this.shadi_Simple_Group20.BackColor = Color.Transparent;
            this.shadi_Simple_Group20.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.shadi_Simple_Group20.Color2 = Color.White;
            this.shadi_Simple_Group20.Controls.Add(this.cbotasdeedType);
            this.shadi_Simple_Group20.Location = new Point(6, 0x164);
            this.shadi_Simple_Group20.Name = "shadi_Simple_Group20";
            this.shadi_Simple_Group20.Size = new Size(0x102, 0x2a);
            this.shadi_Simple_Group20.TabIndex = 162;
            this.cbotasdeedType.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cbotasdeedType.DisplayMember = "Arabic1CurrencyName";
            this.cbotasdeedType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbotasdeedType.FlatStyle = FlatStyle.Flat;
            this.cbotasdeedType.Font = new Font("Times New Roman", 12f);
            this.cbotasdeedType.FormattingEnabled = true;
            items = new object[] { "مسدد", "غير مسدد", "غير مسدد جزئي ", "الكل" };
            this.cbotasdeedType.Items.AddRange(items);
            this.cbotasdeedType.Location = new Point(8, 6);
            this.cbotasdeedType.Name = "cbotasdeedType";
            this.cbotasdeedType.RightToLeft = RightToLeft.Yes;
            this.cbotasdeedType.Size = new Size(0xf2, 30);
            this.cbotasdeedType.TabIndex = 2;
            this.cbotasdeedType.ValueMember = "CurrencyID";
            this.shadi_Label22.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label22.Animation = true;
            this.shadi_Label22.BackColor = Color.Transparent;
            this.shadi_Label22.Button_Text = ":حالة التسديد";
            this.shadi_Label22.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label22.Color_Out = Color.White;
            this.shadi_Label22.FONT = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.shadi_Label22.Location = new Point(0x111, 0x168);
            this.shadi_Label22.Name = "shadi_Label22";
            this.shadi_Label22.numbers_type = Shadi_Label.Numbers_Types.ENGLISH;
            this.shadi_Label22.Size = new Size(100, 0x1c);
            this.shadi_Label22.TabIndex = 161;
            this.shadi_Label22.TabStop = false;
            this.shadi_Label5.Align_Text = Shadi_Label.AlignText.Right;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = Color.Transparent;
            this.shadi_Label5.Button_Text = ":المستخدم";
            this.shadi_Label5.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label5.Color_Out = Color.White;
            this.shadi_Label5.FONT = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.shadi_Label5.Location = new Point(0x10c, 267);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.numbers_type = Shadi_Label.Numbers_Types.ENGLISH;
            this.shadi_Label5.Size = new Size(0x4d, 0x1c);
            this.shadi_Label5.TabIndex = 156;
            this.shadi_Label5.TabStop = false;
            this.shadi_Simple_Group5.BackColor = Color.Transparent;
            this.shadi_Simple_Group5.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.shadi_Simple_Group5.Color2 = Color.White;
            this.shadi_Simple_Group5.Controls.Add(this.txtUser);
            this.shadi_Simple_Group5.Location = new Point(0x35, 258);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new Size(0xd4, 0x2a);
            this.shadi_Simple_Group5.TabIndex = 157;
            this.txtUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtUser.BorderStyle = BorderStyle.None;
            this.txtUser.Font = new Font("Times New Roman", 12f);
            this.txtUser.Location = new Point(4, 9);
            this.txtUser.Name = "txtUser";
            this.txtUser.RightToLeft = RightToLeft.Yes;
            this.txtUser.Size = new Size(0xcd, 23);
            this.txtUser.TabIndex = 1;
            this.txtUser.TextAlign = HorizontalAlignment.Center;
            this.txtUser.KeyDown += new KeyEventHandler(this.txtUser_KeyDown);
            this.shadi_Round_Button4.BackColor = Color.Transparent;
            this.shadi_Round_Button4.Caption = "";
            this.shadi_Round_Button4.Color1 = Color.FromArgb(0xc5, 0xc5, 0xf7);
            this.shadi_Round_Button4.Cursor = Cursors.Hand;
            this.shadi_Round_Button4.Down_Color = Color.FromArgb(0xdc, 220, 0xe4);
            this.shadi_Round_Button4.Down_Color2 = Color.FromArgb(0xea, 0xea, 0xf1);
            this.shadi_Round_Button4.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.shadi_Round_Button4.Hover_Color = Color.FromArgb(0xed, 0xed, 0xf8);
            this.shadi_Round_Button4.Hover_Color2 = Color.FromArgb(0xbd, 0xbd, 0xec);
            this.shadi_Round_Button4.Image = Resources.search;
            this.shadi_Round_Button4.Image_Left_Migra = 2;
            this.shadi_Round_Button4.Image_Location = Shadi_Round_Button.enum_img_location.Center;
            this.shadi_Round_Button4.Image_Top_Migra = 0;
            this.shadi_Round_Button4.Location = new Point(9, 258);
            this.shadi_Round_Button4.Name = "shadi_Round_Button4";
            this.shadi_Round_Button4.Size = new Size(40, 0x2a);
            this.shadi_Round_Button4.String_Left_Migra = 0;
            this.shadi_Round_Button4.String_Top_Migra = 2;
            this.shadi_Round_Button4.TabIndex = 158;
            this.shadi_Round_Button4.Up_Color = Color.FromArgb(0xe4, 0xe4, 0xf8);
            this.shadi_Round_Button4.Up_Color2 = Color.FromArgb(0xbb, 0xbb, 0xed);
            this.shadi_Round_Button4.Click += new EventHandler(this.shadi_Round_Button4_Click);
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(374, 476);
            base.Controls.Add(this.shadi_Simple_Group8);
            base.Controls.Add(this.shadi_Label4);
            base.Controls.Add(this.shadi_Simple_Group20);
            base.Controls.Add(this.shadi_Label22);
            base.Controls.Add(this.shadi_Label5);
            base.Controls.Add(this.shadi_Simple_Group5);
            base.Controls.Add(this.shadi_Round_Button4);
            base.Controls.Add(this.shadi_Simple_Group2);
            base.Controls.Add(this.sg_main_label);
            base.Controls.Add(this.shadi_Label2);
            base.Controls.Add(this.btn_save);
            base.Controls.Add(this.shadi_Round_Button1);
            base.Controls.Add(this.shadi_Round_Button2);
            base.Controls.Add(this.btn_close);
            base.Controls.Add(this.shadi_Label19);
            base.Controls.Add(this.shadi_Round_Button7);
            base.Controls.Add(this.shadi_Label3);
            base.Controls.Add(this.shadi_Simple_Group29);
            base.Controls.Add(this.shadi_Simple_Group24);
            base.Controls.Add(this.shadi_Label6);
            base.Controls.Add(this.shadi_Simple_Group25);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frm_tasdeed_state_tools";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.frm_tasdeed_state_tools_Load);
            this.sg_main_label.ResumeLayout(false);
            this.shadi_Label1.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Label2.EndInit();
            this.shadi_Label19.EndInit();
            this.shadi_Label3.EndInit();
            this.shadi_Simple_Group24.ResumeLayout(false);
            this.shadi_Simple_Group24.PerformLayout();
            this.shadi_Simple_Group25.ResumeLayout(false);
            this.shadi_Simple_Group25.PerformLayout();
            this.shadi_Label6.EndInit();
            this.shadi_Simple_Group29.ResumeLayout(false);
            this.shadi_Simple_Group29.PerformLayout();
            this.shadi_Simple_Group8.ResumeLayout(false);
            this.shadi_Label4.EndInit();
            this.shadi_Simple_Group20.ResumeLayout(false);
            this.shadi_Label22.EndInit();
            this.shadi_Label5.EndInit();
            this.shadi_Simple_Group5.ResumeLayout(false);
            this.shadi_Simple_Group5.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The text box is overwritten with the picker's mandob_name whatever way the dialog was
        /// closed, since the ShowDialog result is not checked.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            select_mandob_frm form = new select_mandob_frm(this.txtMandob.Text);
            form.ShowDialog();
            this.txtMandob.Text = form.mandob_name;
        }

        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            // The same second argument, 2, is passed to get_clients in txtTajer_KeyDown.
            select_client_frm form = new select_client_frm(this.txtTajer.Text, 2);
            form.ShowDialog();
            this.txtTajer.Text = form.client_name;
        }

        private void shadi_Round_Button4_Click(object sender, EventArgs e)
        {
            select_user_frm form = new select_user_frm(this.txtUser.Text);
            form.ShowDialog();
            this.txtUser.Text = form.user_name;
        }

        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm form = new select_branch_frm(this.txtBranch.Text);
            form.ShowDialog();
            this.txtBranch.Text = form.f_branch_name;
        }

        /// <summary>
        /// On Enter, the typed branch text is replaced by whatever get_branches returns for it;
        /// other keys are ignored.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class branchClass = new Branch_Class {
                    db = this.db
                };
                string str = branchClass.get_branches(this.txtBranch.Text);
                this.txtBranch.Text = str;
            }
        }

        private void txtMandob_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Mandob_class mandobClass = new Mandob_class {
                    db = this.db
                };
                string str = mandobClass.get_mandobs(this.txtMandob.Text);
                this.txtMandob.Text = str;
            }
        }

        private void txtTajer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only db is set and get_clients is called on this instance; the constructor's
                // other arguments play no part in that call here.
                Client_class clientClass = new Client_class(this.txtTajer.Text, "", "", "", "", "", "", "", "", "", "", 0f, 0f, false, 15, "غير محدد") {
                    db = this.db
                };
                string str = clientClass.get_clients(this.txtTajer.Text, 2);
                this.txtTajer.Text = str;
            }
        }

        /// <summary>
        /// Unlike the other three text boxes, Enter here opens the picker dialog, the same way
        /// shadi_Round_Button4_Click does.
        /// </summary>
        private void txtUser_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                select_user_frm form = new select_user_frm(this.txtUser.Text);
                form.ShowDialog();
                this.txtUser.Text = form.user_name;
            }
        }

        /// <summary>
        /// Control fields created in InitializeComponent; the combos and text boxes are the ones
        /// read by the load and save handlers.
        /// </summary>
        private ComboBox cboCurrency;
        private ComboBox cbotasdeedType;
        private ComboBox comboBox1;
        private Shadi_Label shadi_Label19;
        private Shadi_Label shadi_Label2;
        private Shadi_Label shadi_Label22;
        private Shadi_Label shadi_Label3;
        private Shadi_Label shadi_Label4;
        private Shadi_Label shadi_Label6;
        private Shadi_Round_Button shadi_Round_Button1;
        private Shadi_Round_Button shadi_Round_Button2;
        private Shadi_Round_Button shadi_Round_Button7;
        private Shadi_Simple_Group shadi_Simple_Group2;
        private Shadi_Simple_Group shadi_Simple_Group20;
        private Shadi_Simple_Group shadi_Simple_Group24;
        private Shadi_Simple_Group shadi_Simple_Group25;
        private Shadi_Simple_Group shadi_Simple_Group29;
        private Shadi_Simple_Group shadi_Simple_Group8;
        private Shadi_Round_Button btn_close;
        private Shadi_Round_Button btn_save;
        private Shadi_Label shadi_Label1;
        private PictureBox pictureBox1;
        private TextBox txtBranch;
        private TextBox txtMandob;
        private TextBox txtTajer;
        private TextBox txtUser;
    }
}
