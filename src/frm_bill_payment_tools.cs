/*
 * Edits the bill payment settings held in the first row of tbl_bill_payment_tools: a currency id
 * and a bill type index. Load reads that row, fills the currency list from tbl_curr and selects
 * the stored values. Save maps the chosen currency name back to an id and passes both values to
 * BillPaymentTools, using the form's shared database object.
 */
using ShadiControlLibrary;
using Melrero.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    public class frm_bill_payment_tools : System.Windows.Forms.Form
    {
        private database db;
        private Shadi_Round_Button btn_save;
        private Shadi_Round_Button btn_close;
        private Shadi_Label shadi_Label1;
        private PictureBox pictureBox1;
        private Shadi_Simple_Group sg_main_label;
        private Shadi_Simple_Group shadi_Simple_Group6;
        private ComboBox comboBox2;
        private Shadi_Label shadi_Label3;
        private Shadi_Simple_Group shadi_Simple_Group8;
        private ComboBox cboCurrency;
        private Shadi_Label shadi_Label4;
        private IContainer components = null;

        public frm_bill_payment_tools()
        {
            this.db = new database();
            this.InitializeComponent();
        }
        private void frm_bill_payment_tools_Load(object sender, EventArgs e)
        {
            // Only row 0 is read, so the table must hold at least one row.
            DataTable dt_payment = db.pSelect("select * from tbl_bill_payment_tools");
            int   Currency=Convert.ToInt32(dt_payment.Rows[0]["curr_id"]);
            int bill_type_index = Convert.ToInt32(dt_payment.Rows[0]["bill_type_index"]);

            string CurrencyName = Convert.ToString(db.pSelect(
                 "select curr_name from tbl_curr where curr_id="+Currency).Rows[0][0]);

           DataTable  dt_currency = db.pSelect("select curr_name from tbl_curr order by curr_id");
            this.cboCurrency.DataSource = dt_currency;
            this.cboCurrency.DisplayMember = "curr_name";
           // With the DropDownList style, setting Text selects the item whose name matches. Save
           // turns that name back into an id.
           this.cboCurrency.Text= CurrencyName;

            // The stored index is a position in the fixed bill type list, and save writes
            // SelectedIndex back, so reordering those items changes what stored values mean.
            this.comboBox2.SelectedIndex = bill_type_index;

        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            MyDialogResult_frm r = new MyDialogResult_frm("تقوم بحفظ اعدادات دفعات الفواتير.تريد المتابعة؟");
            // Any answer other than Yes leaves the settings unsaved.
            if (r.ShowDialog() != DialogResult.Yes)
                return;

            Currency_Class c = new Currency_Class();
            c.db = db;
            int Currency = c.getCurrencyId(cboCurrency.Text);

            BillPaymentTools tools = new BillPaymentTools(Currency,comboBox2.SelectedIndex);
            tools.db = this.db;
            tools.save();

            // Yes tells the caller that the settings were saved.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_bill_payment_tools));
            this.sg_main_label = new Shadi_Simple_Group(this.components);
            this.shadi_Label1 = new Shadi_Label();
            this.pictureBox1 = new PictureBox();
            this.btn_save = new Shadi_Round_Button(this.components);
            this.btn_close = new Shadi_Round_Button(this.components);
            this.shadi_Simple_Group6 = new Shadi_Simple_Group(this.components);
            this.comboBox2 = new ComboBox();
            this.shadi_Label3 = new Shadi_Label();
            this.shadi_Simple_Group8 = new Shadi_Simple_Group(this.components);
            this.cboCurrency = new ComboBox();
            this.shadi_Label4 = new Shadi_Label();
            this.sg_main_label.SuspendLayout();
            ((ISupportInitialize)this.shadi_Label1).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.shadi_Simple_Group6.SuspendLayout();
            ((ISupportInitialize)this.shadi_Label3).BeginInit();
            this.shadi_Simple_Group8.SuspendLayout();
            ((ISupportInitialize)this.shadi_Label4).BeginInit();
            this.SuspendLayout();
            // 
            // sg_main_label
            // 
            this.sg_main_label.BackColor = Color.Transparent;
            this.sg_main_label.Color1 = Color.FromArgb(228, 228, 248);
            this.sg_main_label.Color2 = Color.FromArgb(187, 187, 237);
            this.sg_main_label.Controls.Add(this.shadi_Label1);
            this.sg_main_label.Controls.Add(this.pictureBox1);
            this.sg_main_label.Location = new Point(1, 1);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.Size = new Size(368, 54);
            this.sg_main_label.TabIndex = 146;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = Shadi_Label.AlignText.Center;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = Color.Transparent;
            this.shadi_Label1.Button_Text = "اعدادات دفعات الفواتير";
            this.shadi_Label1.Color_Main = Color.Maroon;
            this.shadi_Label1.Color_Out = Color.White;
            this.shadi_Label1.Dock = DockStyle.Fill;
            this.shadi_Label1.FONT = new Font("Tahoma", 13.8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.shadi_Label1.Location = new Point(50, 0);
            this.shadi_Label1.Margin = new Padding(1);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new Size(318, 54);
            this.shadi_Label1.TabIndex = 5;
            this.shadi_Label1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Image = Resources.setting;
            this.pictureBox1.Location = new Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(50, 54);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // btn_save
            // 
            this.btn_save.BackColor = Color.Transparent;
            this.btn_save.Caption = "حفظ";
            this.btn_save.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_save.Cursor = Cursors.Hand;
            this.btn_save.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_save.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_save.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.btn_save.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_save.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_save.Image = (Image)resources.GetObject("btn_save.Image");
            this.btn_save.Image_Left_Migra = 0;
            this.btn_save.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.btn_save.Image_Top_Migra = 0;
            this.btn_save.Location = new Point(145, 176);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(100, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.TabIndex = 148;
            this.btn_save.Up_Color = Color.FromArgb(228, 228, 248);
            this.btn_save.Up_Color2 = Color.FromArgb(187, 187, 237);
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = Color.FromArgb(197, 197, 247);
            this.btn_close.Cursor = Cursors.Hand;
            this.btn_close.Down_Color = Color.FromArgb(220, 220, 228);
            this.btn_close.Down_Color2 = Color.FromArgb(234, 234, 241);
            this.btn_close.Font = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.btn_close.Hover_Color = Color.FromArgb(237, 237, 248);
            this.btn_close.Hover_Color2 = Color.FromArgb(189, 189, 236);
            this.btn_close.Image = (Image)resources.GetObject("btn_close.Image");
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new Point(39, 176);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 147;
            this.btn_close.Up_Color = Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group6.BackColor = Color.Transparent;
            this.shadi_Simple_Group6.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group6.Color2 = Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.comboBox2);
            this.shadi_Simple_Group6.Location = new Point(12, 75);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new Size(241, 42);
            this.shadi_Simple_Group6.TabIndex = 150;
            // 
            // comboBox2
            // 
            this.comboBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBox2.DisplayMember = "Arabic1CurrencyName";
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FlatStyle = FlatStyle.Flat;
            this.comboBox2.Font = new Font("Times New Roman", 12f);
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
                "فاتورة مبيعات فقط",
                "فاتورة مشتريات فقط",
                "فاتورة بضاعة أول المدة فقط",
                "فاتورة مرتجع مبيعات فقط",
                "فاتورة مرتجع مشتريات فقط",
                "إخراج مستودع فقط",
                " إدخال مستودع فقط",
                "مناقلة فقط",
                "فاتورة مبيعات نقدية فقط"});
            this.comboBox2.Location = new Point(8, 6);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.RightToLeft = RightToLeft.Yes;
            this.comboBox2.Size = new Size(225, 30);
            this.comboBox2.TabIndex = 2;
            this.comboBox2.ValueMember = "CurrencyID";
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = Shadi_Label.AlignText.Left;
            this.shadi_Label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = Color.Transparent;
            this.shadi_Label3.Button_Text = ":نوع الفاتورة";
            this.shadi_Label3.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label3.Color_Out = Color.White;
            this.shadi_Label3.FONT = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.shadi_Label3.Location = new Point(258, 82);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new Size(111, 28);
            this.shadi_Label3.TabIndex = 149;
            this.shadi_Label3.TabStop = false;
            // 
            // shadi_Simple_Group8
            // 
            this.shadi_Simple_Group8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Simple_Group8.BackColor = Color.Transparent;
            this.shadi_Simple_Group8.Color1 = Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group8.Color2 = Color.White;
            this.shadi_Simple_Group8.Controls.Add(this.cboCurrency);
            this.shadi_Simple_Group8.Location = new Point(12, 128);
            this.shadi_Simple_Group8.Name = "shadi_Simple_Group8";
            this.shadi_Simple_Group8.Size = new Size(241, 42);
            this.shadi_Simple_Group8.TabIndex = 123;
            // 
            // cboCurrency
            // 
            this.cboCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboCurrency.DisplayMember = "CurrencyID";
            this.cboCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = FlatStyle.Flat;
            this.cboCurrency.Font = new Font("Times New Roman", 12f);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new Point(8, 6);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.RightToLeft = RightToLeft.Yes;
            this.cboCurrency.Size = new Size(225, 30);
            this.cboCurrency.TabIndex = 2;
            this.cboCurrency.ValueMember = "CurrencyID";
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = Shadi_Label.AlignText.Left;
            this.shadi_Label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = Color.Transparent;
            this.shadi_Label4.Button_Text = ":العملة";
            this.shadi_Label4.Color_Main = Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = Color.White;
            this.shadi_Label4.FONT = new Font("Times New Roman", 12f, FontStyle.Bold);
            this.shadi_Label4.Location = new Point(258, 135);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new Size(72, 28);
            this.shadi_Label4.TabIndex = 122;
            this.shadi_Label4.TabStop = false;
            // 
            // frm_bill_payment_tools
            // 
            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(371, 232);
            this.Controls.Add(this.shadi_Simple_Group8);
            this.Controls.Add(this.shadi_Simple_Group6);
            this.Controls.Add(this.shadi_Label4);
            this.Controls.Add(this.shadi_Label3);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.sg_main_label);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_bill_payment_tools";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frm_bill_payment_tools_Load);
            this.sg_main_label.ResumeLayout(false);
            ((ISupportInitialize)this.shadi_Label1).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.shadi_Simple_Group6.ResumeLayout(false);
            ((ISupportInitialize)this.shadi_Label3).EndInit();
            this.shadi_Simple_Group8.ResumeLayout(false);
            ((ISupportInitialize)this.shadi_Label4).EndInit();
            this.ResumeLayout(false);
        }
    }
}
