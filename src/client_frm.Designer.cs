namespace Melrero
{
    partial class client_frm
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
            this.sg_title = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.txt_id = new ShadiControlLibrary.Shadi_Label();
            this.sg_search = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_search = new System.Windows.Forms.TextBox();
            this.btn_search = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.lbl_txtName = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtName = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtName = new System.Windows.Forms.TextBox();
            this.lbl_txtCompany = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtCompany = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.lbl_txtMohavaza = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtMohavaza = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtMohavaza = new System.Windows.Forms.TextBox();
            this.lbl_txtCity = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtCity = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lbl_txtAddress = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtAddress = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lbl_txtPhone = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtPhone = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.lbl_txtMobile = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtMobile = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.check_tajer = new System.Windows.Forms.CheckBox();
            this.lbl_txtFax = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtFax = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtFax = new System.Windows.Forms.TextBox();
            this.lbl_txtEmail = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtEmail = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lbl_txtWeb = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtWeb = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtWeb = new System.Windows.Forms.TextBox();
            this.lbl_txtDiscount = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtDiscount = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtDiscount = new System.Windows.Forms.TextBox();
            this.lbl_txtMaxDeen = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtMaxDeen = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtMaxDeen = new System.Windows.Forms.TextBox();
            this.lbl_cboPriceType = new ShadiControlLibrary.Shadi_Label();
            this.sg_cboPriceType = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboPriceType = new System.Windows.Forms.ComboBox();
            this.lbl_txtNotice = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtNotice = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtNotice = new System.Windows.Forms.TextBox();
            this.btn_new = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_update = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_cancel = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_first = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_prev = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_next = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_last = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.sg_title.SuspendLayout();
            this.sg_search.SuspendLayout();
            this.sg_txtName.SuspendLayout();
            this.sg_txtCompany.SuspendLayout();
            this.sg_txtMohavaza.SuspendLayout();
            this.sg_txtCity.SuspendLayout();
            this.sg_txtAddress.SuspendLayout();
            this.sg_txtPhone.SuspendLayout();
            this.sg_txtMobile.SuspendLayout();
            this.sg_txtFax.SuspendLayout();
            this.sg_txtEmail.SuspendLayout();
            this.sg_txtWeb.SuspendLayout();
            this.sg_txtDiscount.SuspendLayout();
            this.sg_txtMaxDeen.SuspendLayout();
            this.sg_cboPriceType.SuspendLayout();
            this.sg_txtNotice.SuspendLayout();
            this.SuspendLayout();
            // 
            // sg_title
            // 
            this.sg_title.BackColor = System.Drawing.Color.Transparent;
            this.sg_title.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_title.Color2 = System.Drawing.Color.White;
            this.sg_title.Controls.Add(this.shadi_Label3);
            this.sg_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.sg_title.Location = new System.Drawing.Point(0, 0);
            this.sg_title.Name = "sg_title";
            this.sg_title.Size = new System.Drawing.Size(800, 60);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "بطاقة عميل";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.Size = new System.Drawing.Size(800, 60);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "الرقم";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.TabStop = false;
            this.shadi_Label1.Location = new System.Drawing.Point(650, 70);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.Size = new System.Drawing.Size(140, 34);
            // 
            // txt_id
            // 
            this.txt_id.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txt_id.BackColor = System.Drawing.Color.Transparent;
            this.txt_id.Button_Text = "";
            this.txt_id.Color_Main = System.Drawing.Color.Navy;
            this.txt_id.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txt_id.TabStop = false;
            this.txt_id.Location = new System.Drawing.Point(440, 70);
            this.txt_id.Name = "txt_id";
            this.txt_id.Size = new System.Drawing.Size(200, 34);
            // 
            // sg_search
            // 
            this.sg_search.BackColor = System.Drawing.Color.Transparent;
            this.sg_search.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_search.Color2 = System.Drawing.Color.White;
            this.sg_search.Controls.Add(this.txt_search);
            this.sg_search.Controls.Add(this.btn_search);
            this.sg_search.Location = new System.Drawing.Point(20, 70);
            this.sg_search.Name = "sg_search";
            this.sg_search.Size = new System.Drawing.Size(300, 36);
            // 
            // txt_search
            // 
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_search.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.Location = new System.Drawing.Point(44, 6);
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(250, 26);
            this.txt_search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_search_KeyDown);
            // 
            // btn_search
            // 
            this.btn_search.BackColor = System.Drawing.Color.Transparent;
            this.btn_search.Caption = "...";
            this.btn_search.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_search.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_search.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_search.Location = new System.Drawing.Point(4, 3);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(36, 30);
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // lbl_txtName
            // 
            this.lbl_txtName.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtName.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtName.Button_Text = "اسم العميل";
            this.lbl_txtName.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtName.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtName.TabStop = false;
            this.lbl_txtName.Location = new System.Drawing.Point(670, 114);
            this.lbl_txtName.Name = "lbl_txtName";
            this.lbl_txtName.Size = new System.Drawing.Size(120, 36);
            // 
            // sg_txtName
            // 
            this.sg_txtName.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtName.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtName.Color2 = System.Drawing.Color.White;
            this.sg_txtName.Controls.Add(this.txtName);
            this.sg_txtName.Location = new System.Drawing.Point(430, 114);
            this.sg_txtName.Name = "sg_txtName";
            this.sg_txtName.Size = new System.Drawing.Size(235, 36);
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Location = new System.Drawing.Point(6, 6);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(223, 26);
            this.txtName.TabIndex = 0;
            // 
            // lbl_txtCompany
            // 
            this.lbl_txtCompany.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtCompany.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtCompany.Button_Text = "الشركة";
            this.lbl_txtCompany.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtCompany.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtCompany.TabStop = false;
            this.lbl_txtCompany.Location = new System.Drawing.Point(670, 156);
            this.lbl_txtCompany.Name = "lbl_txtCompany";
            this.lbl_txtCompany.Size = new System.Drawing.Size(120, 36);
            // 
            // sg_txtCompany
            // 
            this.sg_txtCompany.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtCompany.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtCompany.Color2 = System.Drawing.Color.White;
            this.sg_txtCompany.Controls.Add(this.txtCompany);
            this.sg_txtCompany.Location = new System.Drawing.Point(430, 156);
            this.sg_txtCompany.Name = "sg_txtCompany";
            this.sg_txtCompany.Size = new System.Drawing.Size(235, 36);
            // 
            // txtCompany
            // 
            this.txtCompany.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCompany.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtCompany.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCompany.Location = new System.Drawing.Point(6, 6);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(223, 26);
            this.txtCompany.TabIndex = 1;
            // 
            // lbl_txtMohavaza
            // 
            this.lbl_txtMohavaza.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtMohavaza.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtMohavaza.Button_Text = "المحافظة";
            this.lbl_txtMohavaza.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtMohavaza.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtMohavaza.TabStop = false;
            this.lbl_txtMohavaza.Location = new System.Drawing.Point(670, 198);
            this.lbl_txtMohavaza.Name = "lbl_txtMohavaza";
            this.lbl_txtMohavaza.Size = new System.Drawing.Size(120, 36);
            // 
            // sg_txtMohavaza
            // 
            this.sg_txtMohavaza.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtMohavaza.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtMohavaza.Color2 = System.Drawing.Color.White;
            this.sg_txtMohavaza.Controls.Add(this.txtMohavaza);
            this.sg_txtMohavaza.Location = new System.Drawing.Point(430, 198);
            this.sg_txtMohavaza.Name = "sg_txtMohavaza";
            this.sg_txtMohavaza.Size = new System.Drawing.Size(235, 36);
            // 
            // txtMohavaza
            // 
            this.txtMohavaza.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMohavaza.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtMohavaza.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMohavaza.Location = new System.Drawing.Point(6, 6);
            this.txtMohavaza.Name = "txtMohavaza";
            this.txtMohavaza.Size = new System.Drawing.Size(223, 26);
            this.txtMohavaza.TabIndex = 2;
            // 
            // lbl_txtCity
            // 
            this.lbl_txtCity.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtCity.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtCity.Button_Text = "المدينة";
            this.lbl_txtCity.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtCity.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtCity.TabStop = false;
            this.lbl_txtCity.Location = new System.Drawing.Point(670, 240);
            this.lbl_txtCity.Name = "lbl_txtCity";
            this.lbl_txtCity.Size = new System.Drawing.Size(120, 36);
            // 
            // sg_txtCity
            // 
            this.sg_txtCity.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtCity.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtCity.Color2 = System.Drawing.Color.White;
            this.sg_txtCity.Controls.Add(this.txtCity);
            this.sg_txtCity.Location = new System.Drawing.Point(430, 240);
            this.sg_txtCity.Name = "sg_txtCity";
            this.sg_txtCity.Size = new System.Drawing.Size(235, 36);
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCity.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtCity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCity.Location = new System.Drawing.Point(6, 6);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(223, 26);
            this.txtCity.TabIndex = 3;
            // 
            // lbl_txtAddress
            // 
            this.lbl_txtAddress.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtAddress.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtAddress.Button_Text = "العنوان";
            this.lbl_txtAddress.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtAddress.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtAddress.TabStop = false;
            this.lbl_txtAddress.Location = new System.Drawing.Point(670, 282);
            this.lbl_txtAddress.Name = "lbl_txtAddress";
            this.lbl_txtAddress.Size = new System.Drawing.Size(120, 36);
            // 
            // sg_txtAddress
            // 
            this.sg_txtAddress.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtAddress.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtAddress.Color2 = System.Drawing.Color.White;
            this.sg_txtAddress.Controls.Add(this.txtAddress);
            this.sg_txtAddress.Location = new System.Drawing.Point(430, 282);
            this.sg_txtAddress.Name = "sg_txtAddress";
            this.sg_txtAddress.Size = new System.Drawing.Size(235, 36);
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAddress.Location = new System.Drawing.Point(6, 6);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(223, 26);
            this.txtAddress.TabIndex = 4;
            // 
            // lbl_txtPhone
            // 
            this.lbl_txtPhone.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtPhone.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtPhone.Button_Text = "الهاتف";
            this.lbl_txtPhone.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtPhone.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtPhone.TabStop = false;
            this.lbl_txtPhone.Location = new System.Drawing.Point(670, 324);
            this.lbl_txtPhone.Name = "lbl_txtPhone";
            this.lbl_txtPhone.Size = new System.Drawing.Size(120, 36);
            // 
            // sg_txtPhone
            // 
            this.sg_txtPhone.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtPhone.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtPhone.Color2 = System.Drawing.Color.White;
            this.sg_txtPhone.Controls.Add(this.txtPhone);
            this.sg_txtPhone.Location = new System.Drawing.Point(430, 324);
            this.sg_txtPhone.Name = "sg_txtPhone";
            this.sg_txtPhone.Size = new System.Drawing.Size(235, 36);
            // 
            // txtPhone
            // 
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPhone.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPhone.Location = new System.Drawing.Point(6, 6);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(223, 26);
            this.txtPhone.TabIndex = 5;
            // 
            // lbl_txtMobile
            // 
            this.lbl_txtMobile.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtMobile.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtMobile.Button_Text = "الموبايل";
            this.lbl_txtMobile.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtMobile.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtMobile.TabStop = false;
            this.lbl_txtMobile.Location = new System.Drawing.Point(670, 366);
            this.lbl_txtMobile.Name = "lbl_txtMobile";
            this.lbl_txtMobile.Size = new System.Drawing.Size(120, 36);
            // 
            // sg_txtMobile
            // 
            this.sg_txtMobile.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtMobile.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtMobile.Color2 = System.Drawing.Color.White;
            this.sg_txtMobile.Controls.Add(this.txtMobile);
            this.sg_txtMobile.Location = new System.Drawing.Point(430, 366);
            this.sg_txtMobile.Name = "sg_txtMobile";
            this.sg_txtMobile.Size = new System.Drawing.Size(235, 36);
            // 
            // txtMobile
            // 
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMobile.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtMobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMobile.Location = new System.Drawing.Point(6, 6);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(223, 26);
            this.txtMobile.TabIndex = 6;
            // 
            // check_tajer
            // 
            this.check_tajer.BackColor = System.Drawing.Color.Transparent;
            this.check_tajer.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_tajer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_tajer.Text = "مورد (تاجر)";
            this.check_tajer.UseVisualStyleBackColor = false;
            this.check_tajer.Location = new System.Drawing.Point(460, 412);
            this.check_tajer.Name = "check_tajer";
            this.check_tajer.Size = new System.Drawing.Size(320, 28);
            // 
            // lbl_txtFax
            // 
            this.lbl_txtFax.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtFax.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtFax.Button_Text = "الفاكس";
            this.lbl_txtFax.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtFax.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtFax.TabStop = false;
            this.lbl_txtFax.Location = new System.Drawing.Point(270, 114);
            this.lbl_txtFax.Name = "lbl_txtFax";
            this.lbl_txtFax.Size = new System.Drawing.Size(120, 36);
            // 
            // sg_txtFax
            // 
            this.sg_txtFax.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtFax.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtFax.Color2 = System.Drawing.Color.White;
            this.sg_txtFax.Controls.Add(this.txtFax);
            this.sg_txtFax.Location = new System.Drawing.Point(30, 114);
            this.sg_txtFax.Name = "sg_txtFax";
            this.sg_txtFax.Size = new System.Drawing.Size(235, 36);
            // 
            // txtFax
            // 
            this.txtFax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFax.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtFax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFax.Location = new System.Drawing.Point(6, 6);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(223, 26);
            this.txtFax.TabIndex = 8;
            // 
            // lbl_txtEmail
            // 
            this.lbl_txtEmail.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtEmail.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtEmail.Button_Text = "البريد الالكتروني";
            this.lbl_txtEmail.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtEmail.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtEmail.TabStop = false;
            this.lbl_txtEmail.Location = new System.Drawing.Point(270, 156);
            this.lbl_txtEmail.Name = "lbl_txtEmail";
            this.lbl_txtEmail.Size = new System.Drawing.Size(120, 36);
            // 
            // sg_txtEmail
            // 
            this.sg_txtEmail.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtEmail.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtEmail.Color2 = System.Drawing.Color.White;
            this.sg_txtEmail.Controls.Add(this.txtEmail);
            this.sg_txtEmail.Location = new System.Drawing.Point(30, 156);
            this.sg_txtEmail.Name = "sg_txtEmail";
            this.sg_txtEmail.Size = new System.Drawing.Size(235, 36);
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmail.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtEmail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEmail.Location = new System.Drawing.Point(6, 6);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(223, 26);
            this.txtEmail.TabIndex = 9;
            // 
            // lbl_txtWeb
            // 
            this.lbl_txtWeb.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtWeb.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtWeb.Button_Text = "الموقع";
            this.lbl_txtWeb.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtWeb.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtWeb.TabStop = false;
            this.lbl_txtWeb.Location = new System.Drawing.Point(270, 198);
            this.lbl_txtWeb.Name = "lbl_txtWeb";
            this.lbl_txtWeb.Size = new System.Drawing.Size(120, 36);
            // 
            // sg_txtWeb
            // 
            this.sg_txtWeb.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtWeb.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtWeb.Color2 = System.Drawing.Color.White;
            this.sg_txtWeb.Controls.Add(this.txtWeb);
            this.sg_txtWeb.Location = new System.Drawing.Point(30, 198);
            this.sg_txtWeb.Name = "sg_txtWeb";
            this.sg_txtWeb.Size = new System.Drawing.Size(235, 36);
            // 
            // txtWeb
            // 
            this.txtWeb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtWeb.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtWeb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWeb.Location = new System.Drawing.Point(6, 6);
            this.txtWeb.Name = "txtWeb";
            this.txtWeb.Size = new System.Drawing.Size(223, 26);
            this.txtWeb.TabIndex = 10;
            // 
            // lbl_txtDiscount
            // 
            this.lbl_txtDiscount.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtDiscount.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtDiscount.Button_Text = "نسبة الحسم";
            this.lbl_txtDiscount.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtDiscount.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtDiscount.TabStop = false;
            this.lbl_txtDiscount.Location = new System.Drawing.Point(270, 240);
            this.lbl_txtDiscount.Name = "lbl_txtDiscount";
            this.lbl_txtDiscount.Size = new System.Drawing.Size(120, 36);
            // 
            // sg_txtDiscount
            // 
            this.sg_txtDiscount.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtDiscount.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtDiscount.Color2 = System.Drawing.Color.White;
            this.sg_txtDiscount.Controls.Add(this.txtDiscount);
            this.sg_txtDiscount.Location = new System.Drawing.Point(30, 240);
            this.sg_txtDiscount.Name = "sg_txtDiscount";
            this.sg_txtDiscount.Size = new System.Drawing.Size(235, 36);
            // 
            // txtDiscount
            // 
            this.txtDiscount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDiscount.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtDiscount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDiscount.Location = new System.Drawing.Point(6, 6);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(223, 26);
            this.txtDiscount.TabIndex = 11;
            this.txtDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lbl_txtMaxDeen
            // 
            this.lbl_txtMaxDeen.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtMaxDeen.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtMaxDeen.Button_Text = "حد الدين";
            this.lbl_txtMaxDeen.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtMaxDeen.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtMaxDeen.TabStop = false;
            this.lbl_txtMaxDeen.Location = new System.Drawing.Point(270, 282);
            this.lbl_txtMaxDeen.Name = "lbl_txtMaxDeen";
            this.lbl_txtMaxDeen.Size = new System.Drawing.Size(120, 36);
            // 
            // sg_txtMaxDeen
            // 
            this.sg_txtMaxDeen.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtMaxDeen.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtMaxDeen.Color2 = System.Drawing.Color.White;
            this.sg_txtMaxDeen.Controls.Add(this.txtMaxDeen);
            this.sg_txtMaxDeen.Location = new System.Drawing.Point(30, 282);
            this.sg_txtMaxDeen.Name = "sg_txtMaxDeen";
            this.sg_txtMaxDeen.Size = new System.Drawing.Size(235, 36);
            // 
            // txtMaxDeen
            // 
            this.txtMaxDeen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMaxDeen.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtMaxDeen.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMaxDeen.Location = new System.Drawing.Point(6, 6);
            this.txtMaxDeen.Name = "txtMaxDeen";
            this.txtMaxDeen.Size = new System.Drawing.Size(223, 26);
            this.txtMaxDeen.TabIndex = 12;
            this.txtMaxDeen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumber_KeyPress);
            // 
            // lbl_cboPriceType
            // 
            this.lbl_cboPriceType.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_cboPriceType.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cboPriceType.Button_Text = "نمط التسعير";
            this.lbl_cboPriceType.Color_Main = System.Drawing.Color.Black;
            this.lbl_cboPriceType.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_cboPriceType.TabStop = false;
            this.lbl_cboPriceType.Location = new System.Drawing.Point(270, 324);
            this.lbl_cboPriceType.Name = "lbl_cboPriceType";
            this.lbl_cboPriceType.Size = new System.Drawing.Size(120, 36);
            // 
            // sg_cboPriceType
            // 
            this.sg_cboPriceType.BackColor = System.Drawing.Color.Transparent;
            this.sg_cboPriceType.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_cboPriceType.Color2 = System.Drawing.Color.White;
            this.sg_cboPriceType.Controls.Add(this.cboPriceType);
            this.sg_cboPriceType.Location = new System.Drawing.Point(30, 324);
            this.sg_cboPriceType.Name = "sg_cboPriceType";
            this.sg_cboPriceType.Size = new System.Drawing.Size(235, 36);
            // 
            // cboPriceType
            // 
            this.cboPriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPriceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPriceType.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboPriceType.FormattingEnabled = true;
            this.cboPriceType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboPriceType.Items.AddRange(new object[] {
            "متوسط سعر الشراء",
            "سعر المبيع",
            "سعر الشراء",
            "سعر ن جملة",
            "سعر جملة",
            "سعر التصدير",
            "سعر الموزع",
            "آخر سعر شراء",
            "آخر سعر شراء صافي",
            "أعلى سعر شراء",
            "أقل سعر شراء",
            "آخر سعر مبيع",
            "آخر سعر مبيع صافي",
            "أعلى سعر مبيع",
            "أقل سعر مبيع",
            "غير محدد"});
            this.cboPriceType.Location = new System.Drawing.Point(4, 3);
            this.cboPriceType.Name = "cboPriceType";
            this.cboPriceType.Size = new System.Drawing.Size(223, 26);
            this.cboPriceType.TabIndex = 13;
            // 
            // lbl_txtNotice
            // 
            this.lbl_txtNotice.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtNotice.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtNotice.Button_Text = "ملاحظات";
            this.lbl_txtNotice.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtNotice.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtNotice.TabStop = false;
            this.lbl_txtNotice.Location = new System.Drawing.Point(270, 366);
            this.lbl_txtNotice.Name = "lbl_txtNotice";
            this.lbl_txtNotice.Size = new System.Drawing.Size(120, 36);
            // 
            // sg_txtNotice
            // 
            this.sg_txtNotice.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtNotice.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtNotice.Color2 = System.Drawing.Color.White;
            this.sg_txtNotice.Controls.Add(this.txtNotice);
            this.sg_txtNotice.Location = new System.Drawing.Point(30, 366);
            this.sg_txtNotice.Name = "sg_txtNotice";
            this.sg_txtNotice.Size = new System.Drawing.Size(235, 36);
            // 
            // txtNotice
            // 
            this.txtNotice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNotice.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtNotice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNotice.Location = new System.Drawing.Point(6, 6);
            this.txtNotice.Name = "txtNotice";
            this.txtNotice.Size = new System.Drawing.Size(223, 26);
            this.txtNotice.TabIndex = 14;
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.Transparent;
            this.btn_new.Caption = "جديد";
            this.btn_new.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_new.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_new.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_new.Image = global::Melrero.Properties.Resources.Sign_add;
            this.btn_new.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_new.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_new.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_new.Location = new System.Drawing.Point(675, 450);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(115, 44);
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_update
            // 
            this.btn_update.BackColor = System.Drawing.Color.Transparent;
            this.btn_update.Caption = "تعديل";
            this.btn_update.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_update.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_update.Image = global::Melrero.Properties.Resources.pencil;
            this.btn_update.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_update.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_update.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_update.Location = new System.Drawing.Point(553, 450);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(115, 44);
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete.Caption = "حذف";
            this.btn_delete.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delete.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_delete.Image = global::Melrero.Properties.Resources.recycle;
            this.btn_delete.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_delete.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_delete.Location = new System.Drawing.Point(431, 450);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(115, 44);
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.Caption = "حفظ";
            this.btn_save.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_save.Image = global::Melrero.Properties.Resources.Save_icon;
            this.btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_save.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_save.Location = new System.Drawing.Point(309, 450);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(115, 44);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_cancel.Caption = "الغاء";
            this.btn_cancel.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancel.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_cancel.Image = global::Melrero.Properties.Resources.cancel;
            this.btn_cancel.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_cancel.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_cancel.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_cancel.Location = new System.Drawing.Point(187, 450);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(115, 44);
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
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
            this.btn_close.Location = new System.Drawing.Point(65, 450);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(115, 44);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_first
            // 
            this.btn_first.BackColor = System.Drawing.Color.Transparent;
            this.btn_first.Caption = "";
            this.btn_first.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_first.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_first.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_first.Image = global::Melrero.Properties.Resources.first;
            this.btn_first.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_first.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_first.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_first.Location = new System.Drawing.Point(490, 502);
            this.btn_first.Name = "btn_first";
            this.btn_first.Size = new System.Drawing.Size(52, 44);
            this.btn_first.Click += new System.EventHandler(this.btn_first_Click);
            // 
            // btn_prev
            // 
            this.btn_prev.BackColor = System.Drawing.Color.Transparent;
            this.btn_prev.Caption = "";
            this.btn_prev.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_prev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_prev.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_prev.Image = global::Melrero.Properties.Resources.pre;
            this.btn_prev.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_prev.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_prev.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_prev.Location = new System.Drawing.Point(430, 502);
            this.btn_prev.Name = "btn_prev";
            this.btn_prev.Size = new System.Drawing.Size(52, 44);
            this.btn_prev.Click += new System.EventHandler(this.btn_prev_Click);
            // 
            // btn_next
            // 
            this.btn_next.BackColor = System.Drawing.Color.Transparent;
            this.btn_next.Caption = "";
            this.btn_next.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_next.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_next.Image = global::Melrero.Properties.Resources.next;
            this.btn_next.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_next.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_next.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_next.Location = new System.Drawing.Point(370, 502);
            this.btn_next.Name = "btn_next";
            this.btn_next.Size = new System.Drawing.Size(52, 44);
            this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
            // 
            // btn_last
            // 
            this.btn_last.BackColor = System.Drawing.Color.Transparent;
            this.btn_last.Caption = "";
            this.btn_last.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_last.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_last.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_last.Image = global::Melrero.Properties.Resources.last;
            this.btn_last.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_last.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_last.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_last.Location = new System.Drawing.Point(310, 502);
            this.btn_last.Name = "btn_last";
            this.btn_last.Size = new System.Drawing.Size(52, 44);
            this.btn_last.Click += new System.EventHandler(this.btn_last_Click);
            // 
            // toolTipmessage
            // 
            // 
            // client_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.sg_title);
            this.Controls.Add(this.shadi_Label1);
            this.Controls.Add(this.txt_id);
            this.Controls.Add(this.sg_search);
            this.Controls.Add(this.lbl_txtName);
            this.Controls.Add(this.sg_txtName);
            this.Controls.Add(this.lbl_txtCompany);
            this.Controls.Add(this.sg_txtCompany);
            this.Controls.Add(this.lbl_txtMohavaza);
            this.Controls.Add(this.sg_txtMohavaza);
            this.Controls.Add(this.lbl_txtCity);
            this.Controls.Add(this.sg_txtCity);
            this.Controls.Add(this.lbl_txtAddress);
            this.Controls.Add(this.sg_txtAddress);
            this.Controls.Add(this.lbl_txtPhone);
            this.Controls.Add(this.sg_txtPhone);
            this.Controls.Add(this.lbl_txtMobile);
            this.Controls.Add(this.sg_txtMobile);
            this.Controls.Add(this.check_tajer);
            this.Controls.Add(this.lbl_txtFax);
            this.Controls.Add(this.sg_txtFax);
            this.Controls.Add(this.lbl_txtEmail);
            this.Controls.Add(this.sg_txtEmail);
            this.Controls.Add(this.lbl_txtWeb);
            this.Controls.Add(this.sg_txtWeb);
            this.Controls.Add(this.lbl_txtDiscount);
            this.Controls.Add(this.sg_txtDiscount);
            this.Controls.Add(this.lbl_txtMaxDeen);
            this.Controls.Add(this.sg_txtMaxDeen);
            this.Controls.Add(this.lbl_cboPriceType);
            this.Controls.Add(this.sg_cboPriceType);
            this.Controls.Add(this.lbl_txtNotice);
            this.Controls.Add(this.sg_txtNotice);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.btn_update);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_first);
            this.Controls.Add(this.btn_prev);
            this.Controls.Add(this.btn_next);
            this.Controls.Add(this.btn_last);
            this.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.KeyPreview = true;
            this.Name = "client_frm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بطاقة عميل";
            this.Load += new System.EventHandler(this.client_frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.client_frm_KeyDown);
            this.sg_title.ResumeLayout(false);
            this.sg_search.ResumeLayout(false);
            this.sg_txtName.ResumeLayout(false);
            this.sg_txtCompany.ResumeLayout(false);
            this.sg_txtMohavaza.ResumeLayout(false);
            this.sg_txtCity.ResumeLayout(false);
            this.sg_txtAddress.ResumeLayout(false);
            this.sg_txtPhone.ResumeLayout(false);
            this.sg_txtMobile.ResumeLayout(false);
            this.sg_txtFax.ResumeLayout(false);
            this.sg_txtEmail.ResumeLayout(false);
            this.sg_txtWeb.ResumeLayout(false);
            this.sg_txtDiscount.ResumeLayout(false);
            this.sg_txtMaxDeen.ResumeLayout(false);
            this.sg_cboPriceType.ResumeLayout(false);
            this.sg_txtNotice.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ShadiControlLibrary.Shadi_Simple_Group sg_title;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Label txt_id;
        private ShadiControlLibrary.Shadi_Simple_Group sg_search;
        private System.Windows.Forms.TextBox txt_search;
        private ShadiControlLibrary.Shadi_Round_Button btn_search;
        private ShadiControlLibrary.Shadi_Label lbl_txtName;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtName;
        private System.Windows.Forms.TextBox txtName;
        private ShadiControlLibrary.Shadi_Label lbl_txtCompany;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtCompany;
        private System.Windows.Forms.TextBox txtCompany;
        private ShadiControlLibrary.Shadi_Label lbl_txtMohavaza;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtMohavaza;
        private System.Windows.Forms.TextBox txtMohavaza;
        private ShadiControlLibrary.Shadi_Label lbl_txtCity;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtCity;
        private System.Windows.Forms.TextBox txtCity;
        private ShadiControlLibrary.Shadi_Label lbl_txtAddress;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private ShadiControlLibrary.Shadi_Label lbl_txtPhone;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private ShadiControlLibrary.Shadi_Label lbl_txtMobile;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtMobile;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.CheckBox check_tajer;
        private ShadiControlLibrary.Shadi_Label lbl_txtFax;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtFax;
        private System.Windows.Forms.TextBox txtFax;
        private ShadiControlLibrary.Shadi_Label lbl_txtEmail;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtEmail;
        private System.Windows.Forms.TextBox txtEmail;
        private ShadiControlLibrary.Shadi_Label lbl_txtWeb;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtWeb;
        private System.Windows.Forms.TextBox txtWeb;
        private ShadiControlLibrary.Shadi_Label lbl_txtDiscount;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtDiscount;
        private System.Windows.Forms.TextBox txtDiscount;
        private ShadiControlLibrary.Shadi_Label lbl_txtMaxDeen;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtMaxDeen;
        private System.Windows.Forms.TextBox txtMaxDeen;
        private ShadiControlLibrary.Shadi_Label lbl_cboPriceType;
        private ShadiControlLibrary.Shadi_Simple_Group sg_cboPriceType;
        private System.Windows.Forms.ComboBox cboPriceType;
        private ShadiControlLibrary.Shadi_Label lbl_txtNotice;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtNotice;
        private System.Windows.Forms.TextBox txtNotice;
        private ShadiControlLibrary.Shadi_Round_Button btn_new;
        private ShadiControlLibrary.Shadi_Round_Button btn_update;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_cancel;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_first;
        private ShadiControlLibrary.Shadi_Round_Button btn_prev;
        private ShadiControlLibrary.Shadi_Round_Button btn_next;
        private ShadiControlLibrary.Shadi_Round_Button btn_last;
        private System.Windows.Forms.ToolTip toolTipmessage;
    }
}
