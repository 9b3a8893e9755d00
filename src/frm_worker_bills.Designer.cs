namespace Melrero
{
    partial class frm_worker_bills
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
            this.lbl_txtBillNumber = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtBillNumber = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtBillNumber = new ShadiControlLibrary.Shadi_Label();
            this.lbl_lbl_id = new ShadiControlLibrary.Shadi_Label();
            this.sg_lbl_id = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_id = new ShadiControlLibrary.Shadi_Label();
            this.lbl_dateTimePicker1 = new ShadiControlLibrary.Shadi_Label();
            this.sg_dateTimePicker1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lbl_cboCurrency = new ShadiControlLibrary.Shadi_Label();
            this.sg_cboCurrency = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.lbl_txtCurValue = new ShadiControlLibrary.Shadi_Label();
            this.sg_txtCurValue = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtCurValue = new System.Windows.Forms.TextBox();
            this.btn_new = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.sg_grid = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.progressBar1 = new Melrero.NewProgressBar();
            this.dg_items = new System.Windows.Forms.DataGridView();
            this.cl_item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_worker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sg_totals = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.lbl_txtTotal = new ShadiControlLibrary.Shadi_Label();
            this.txtTotal = new ShadiControlLibrary.Shadi_Label();
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.sg_txtBillNumber.SuspendLayout();
            this.sg_lbl_id.SuspendLayout();
            this.sg_dateTimePicker1.SuspendLayout();
            this.sg_cboCurrency.SuspendLayout();
            this.sg_txtCurValue.SuspendLayout();
            this.sg_grid.SuspendLayout();
            this.sg_totals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_items)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.shadi_Label3);
            this.panel1.Controls.Add(this.lbl_txtBillNumber);
            this.panel1.Controls.Add(this.sg_txtBillNumber);
            this.panel1.Controls.Add(this.lbl_lbl_id);
            this.panel1.Controls.Add(this.sg_lbl_id);
            this.panel1.Controls.Add(this.lbl_dateTimePicker1);
            this.panel1.Controls.Add(this.sg_dateTimePicker1);
            this.panel1.Controls.Add(this.lbl_cboCurrency);
            this.panel1.Controls.Add(this.sg_cboCurrency);
            this.panel1.Controls.Add(this.lbl_txtCurValue);
            this.panel1.Controls.Add(this.sg_txtCurValue);
            this.panel1.Controls.Add(this.btn_new);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Controls.Add(this.btn_delete);
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 258);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "فاتورة عمال";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.shadi_Label3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.Size = new System.Drawing.Size(1000, 56);
            // 
            // lbl_txtBillNumber
            // 
            this.lbl_txtBillNumber.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtBillNumber.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtBillNumber.Button_Text = "رقم الفاتورة";
            this.lbl_txtBillNumber.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtBillNumber.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtBillNumber.TabStop = false;
            this.lbl_txtBillNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtBillNumber.Location = new System.Drawing.Point(860, 62);
            this.lbl_txtBillNumber.Name = "lbl_txtBillNumber";
            this.lbl_txtBillNumber.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_txtBillNumber
            // 
            this.sg_txtBillNumber.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtBillNumber.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtBillNumber.Color2 = System.Drawing.Color.White;
            this.sg_txtBillNumber.Controls.Add(this.txtBillNumber);
            this.sg_txtBillNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_txtBillNumber.Location = new System.Drawing.Point(515, 62);
            this.sg_txtBillNumber.Name = "sg_txtBillNumber";
            this.sg_txtBillNumber.Size = new System.Drawing.Size(340, 38);
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtBillNumber.BackColor = System.Drawing.Color.Transparent;
            this.txtBillNumber.Button_Text = "";
            this.txtBillNumber.Color_Main = System.Drawing.Color.Black;
            this.txtBillNumber.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtBillNumber.TabStop = false;
            this.txtBillNumber.Location = new System.Drawing.Point(6, 5);
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.Size = new System.Drawing.Size(328, 28);
            // 
            // lbl_lbl_id
            // 
            this.lbl_lbl_id.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_lbl_id.BackColor = System.Drawing.Color.Transparent;
            this.lbl_lbl_id.Button_Text = "الرقم";
            this.lbl_lbl_id.Color_Main = System.Drawing.Color.Black;
            this.lbl_lbl_id.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_lbl_id.TabStop = false;
            this.lbl_lbl_id.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_lbl_id.Location = new System.Drawing.Point(360, 62);
            this.lbl_lbl_id.Name = "lbl_lbl_id";
            this.lbl_lbl_id.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_lbl_id
            // 
            this.sg_lbl_id.BackColor = System.Drawing.Color.Transparent;
            this.sg_lbl_id.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_lbl_id.Color2 = System.Drawing.Color.White;
            this.sg_lbl_id.Controls.Add(this.lbl_id);
            this.sg_lbl_id.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_lbl_id.Location = new System.Drawing.Point(15, 62);
            this.sg_lbl_id.Name = "sg_lbl_id";
            this.sg_lbl_id.Size = new System.Drawing.Size(340, 38);
            // 
            // lbl_id
            // 
            this.lbl_id.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.lbl_id.BackColor = System.Drawing.Color.Transparent;
            this.lbl_id.Button_Text = "";
            this.lbl_id.Color_Main = System.Drawing.Color.Black;
            this.lbl_id.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_id.TabStop = false;
            this.lbl_id.Location = new System.Drawing.Point(6, 5);
            this.lbl_id.Name = "lbl_id";
            this.lbl_id.Size = new System.Drawing.Size(328, 28);
            // 
            // lbl_dateTimePicker1
            // 
            this.lbl_dateTimePicker1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_dateTimePicker1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_dateTimePicker1.Button_Text = "التاريخ";
            this.lbl_dateTimePicker1.Color_Main = System.Drawing.Color.Black;
            this.lbl_dateTimePicker1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_dateTimePicker1.TabStop = false;
            this.lbl_dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_dateTimePicker1.Location = new System.Drawing.Point(860, 106);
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
            this.sg_dateTimePicker1.Location = new System.Drawing.Point(515, 106);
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
            // lbl_cboCurrency
            // 
            this.lbl_cboCurrency.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_cboCurrency.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cboCurrency.Button_Text = "العملة";
            this.lbl_cboCurrency.Color_Main = System.Drawing.Color.Black;
            this.lbl_cboCurrency.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_cboCurrency.TabStop = false;
            this.lbl_cboCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_cboCurrency.Location = new System.Drawing.Point(360, 106);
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
            this.sg_cboCurrency.Location = new System.Drawing.Point(15, 106);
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
            this.cboCurrency.SelectedIndexChanged += new System.EventHandler(this.cboCurrency_SelectedIndexChanged);
            // 
            // lbl_txtCurValue
            // 
            this.lbl_txtCurValue.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtCurValue.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtCurValue.Button_Text = "التعادل";
            this.lbl_txtCurValue.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtCurValue.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtCurValue.TabStop = false;
            this.lbl_txtCurValue.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtCurValue.Location = new System.Drawing.Point(860, 150);
            this.lbl_txtCurValue.Name = "lbl_txtCurValue";
            this.lbl_txtCurValue.Size = new System.Drawing.Size(130, 38);
            // 
            // sg_txtCurValue
            // 
            this.sg_txtCurValue.BackColor = System.Drawing.Color.Transparent;
            this.sg_txtCurValue.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_txtCurValue.Color2 = System.Drawing.Color.White;
            this.sg_txtCurValue.Controls.Add(this.txtCurValue);
            this.sg_txtCurValue.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sg_txtCurValue.Location = new System.Drawing.Point(515, 150);
            this.sg_txtCurValue.Name = "sg_txtCurValue";
            this.sg_txtCurValue.Size = new System.Drawing.Size(340, 38);
            // 
            // txtCurValue
            // 
            this.txtCurValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurValue.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtCurValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurValue.Location = new System.Drawing.Point(6, 5);
            this.txtCurValue.Name = "txtCurValue";
            this.txtCurValue.Size = new System.Drawing.Size(328, 28);
            this.txtCurValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurValue_KeyPress);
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
            this.btn_new.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_new.Location = new System.Drawing.Point(860, 206);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(130, 46);
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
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
            this.btn_save.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_save.Location = new System.Drawing.Point(725, 206);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(130, 46);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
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
            this.btn_delete.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btn_delete.Location = new System.Drawing.Point(590, 206);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.Size = new System.Drawing.Size(130, 46);
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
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
            this.btn_close.Location = new System.Drawing.Point(455, 206);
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
            this.sg_grid.Controls.Add(this.dg_items);
            this.sg_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sg_grid.Name = "sg_grid";
            this.sg_grid.Size = new System.Drawing.Size(1000, 282);
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.progressBar1.Step = 1;
            this.progressBar1.Visible = false;
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1000, 10);
            // 
            // dg_items
            // 
            this.dg_items.AllowUserToAddRows = false;
            this.dg_items.AllowUserToDeleteRows = false;
            this.dg_items.BackgroundColor = System.Drawing.Color.White;
            this.dg_items.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg_items.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_items.MultiSelect = false;
            this.dg_items.ReadOnly = false;
            this.dg_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg_items.RowHeadersVisible = false;
            this.dg_items.RowTemplate.Height = 26;
            this.dg_items.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_items.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_item,
            this.cl_worker,
            this.cl_value,
            this.cl_price,
            this.cl_total});
            this.dg_items.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dg_items.Location = new System.Drawing.Point(3, 12);
            this.dg_items.Name = "dg_items";
            this.dg_items.Size = new System.Drawing.Size(994, 266);
            this.dg_items.AllowUserToAddRows = true;
            this.dg_items.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_items_CellFormatting);
            this.dg_items.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_items_CellEndEdit);
            // 
            // cl_item
            // 
            this.cl_item.HeaderText = "المادة";
            this.cl_item.ReadOnly = false;
            this.cl_item.Width = 300;
            this.cl_item.Name = "cl_item";
            // 
            // cl_worker
            // 
            this.cl_worker.HeaderText = "العامل";
            this.cl_worker.ReadOnly = false;
            this.cl_worker.Width = 250;
            this.cl_worker.Name = "cl_worker";
            // 
            // cl_value
            // 
            this.cl_value.HeaderText = "الكمية";
            this.cl_value.ReadOnly = false;
            this.cl_value.Width = 120;
            this.cl_value.Name = "cl_value";
            // 
            // cl_price
            // 
            this.cl_price.HeaderText = "السعر";
            this.cl_price.ReadOnly = false;
            this.cl_price.Width = 120;
            this.cl_price.Name = "cl_price";
            // 
            // cl_total
            // 
            this.cl_total.HeaderText = "الاجمالي";
            this.cl_total.ReadOnly = true;
            this.cl_total.Width = 140;
            this.cl_total.Name = "cl_total";
            // 
            // sg_totals
            // 
            this.sg_totals.BackColor = System.Drawing.Color.Transparent;
            this.sg_totals.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_totals.Color2 = System.Drawing.Color.White;
            this.sg_totals.Controls.Add(this.lbl_txtTotal);
            this.sg_totals.Controls.Add(this.txtTotal);
            this.sg_totals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.sg_totals.Name = "sg_totals";
            this.sg_totals.Size = new System.Drawing.Size(1000, 80);
            // 
            // lbl_txtTotal
            // 
            this.lbl_txtTotal.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.RIGHT;
            this.lbl_txtTotal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_txtTotal.Button_Text = "الاجمالي";
            this.lbl_txtTotal.Color_Main = System.Drawing.Color.Black;
            this.lbl_txtTotal.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_txtTotal.TabStop = false;
            this.lbl_txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.lbl_txtTotal.Location = new System.Drawing.Point(860, 20);
            this.lbl_txtTotal.Name = "lbl_txtTotal";
            this.lbl_txtTotal.Size = new System.Drawing.Size(125, 40);
            // 
            // txtTotal
            // 
            this.txtTotal.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.txtTotal.BackColor = System.Drawing.Color.Transparent;
            this.txtTotal.Button_Text = "0";
            this.txtTotal.Color_Main = System.Drawing.Color.Navy;
            this.txtTotal.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.txtTotal.TabStop = false;
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtTotal.Location = new System.Drawing.Point(720, 20);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(135, 40);
            // 
            // toolTipmessage
            // 
            // 
            // frm_worker_bills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.sg_grid);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.sg_totals);
            this.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.KeyPreview = true;
            this.Name = "frm_worker_bills";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاتورة عمال";
            this.Load += new System.EventHandler(this.frm_worker_bills_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_worker_bills_KeyDown);
            this.panel1.ResumeLayout(false);
            this.sg_txtBillNumber.ResumeLayout(false);
            this.sg_lbl_id.ResumeLayout(false);
            this.sg_dateTimePicker1.ResumeLayout(false);
            this.sg_cboCurrency.ResumeLayout(false);
            this.sg_txtCurValue.ResumeLayout(false);
            this.sg_grid.ResumeLayout(false);
            this.sg_totals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_items)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Label lbl_txtBillNumber;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtBillNumber;
        private ShadiControlLibrary.Shadi_Label txtBillNumber;
        private ShadiControlLibrary.Shadi_Label lbl_lbl_id;
        private ShadiControlLibrary.Shadi_Simple_Group sg_lbl_id;
        private ShadiControlLibrary.Shadi_Label lbl_id;
        private ShadiControlLibrary.Shadi_Label lbl_dateTimePicker1;
        private ShadiControlLibrary.Shadi_Simple_Group sg_dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private ShadiControlLibrary.Shadi_Label lbl_cboCurrency;
        private ShadiControlLibrary.Shadi_Simple_Group sg_cboCurrency;
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Label lbl_txtCurValue;
        private ShadiControlLibrary.Shadi_Simple_Group sg_txtCurValue;
        private System.Windows.Forms.TextBox txtCurValue;
        private ShadiControlLibrary.Shadi_Round_Button btn_new;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Simple_Group sg_grid;
        private NewProgressBar progressBar1;
        private System.Windows.Forms.DataGridView dg_items;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_worker;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_total;
        private ShadiControlLibrary.Shadi_Simple_Group sg_totals;
        private ShadiControlLibrary.Shadi_Label lbl_txtTotal;
        private ShadiControlLibrary.Shadi_Label txtTotal;
        private System.Windows.Forms.ToolTip toolTipmessage;
    }
}
