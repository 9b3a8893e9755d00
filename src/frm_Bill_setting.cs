/*
 * A Windows Forms dialog that edits the settings of one bill type: its currency, price type,
 * store, the price-change mode and whether seven invoice columns are shown. Picking an entry in
 * listBox1 turns it into a bill type number, reads that type's tbl_bills_set row and tbl_col_tools
 * rows, fills the controls, and only then records the type in f_bill_type. Saving checks the
 * user's permission, rebuilds the settings from the controls into a BillSell_class and passes it
 * to update after a Yes confirmation. All queries go through the one database instance made in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public class frm_Bill_setting : Form
    {

        /// <summary>
        /// Created once in the constructor and handed to every helper (Users_class, Store_Class,
        /// Currency_Class), so all of this form's queries share one instance.
        /// </summary>
        database db;

        /// <summary>
        /// The bill type being edited. The list handler overwrites it only after a load succeeds,
        /// and btn_save_Click uses it both to tag the column rows and as the argument to update.
        /// </summary>
        public int f_bill_type { get; set; }

        /// <summary>
        /// The type passed in here is replaced as soon as the load handler's selection of the first
        /// list entry loads without error.
        /// </summary>
        public frm_Bill_setting(int f_bill_type)
        {
            this.f_bill_type = f_bill_type;
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. If tbl_curr returns no rows, setting SelectedIndex
        /// to 0 throws, and nothing here catches it.
        /// </summary>
        private void frm_point_setting_Load(object sender, EventArgs e)
        {
            // load curr_tbl
            DataTable curr = db.pSelect("select * from tbl_curr");
            cboCurrency.DataSource = curr;
            // This replaces the designer's DisplayMember. curr_name is also the text that
            // btn_save_Click uses to look the currency id back up.
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;
            // Setting the index raises listBox1_SelectedIndexChanged, so bill type 1 is loaded
            // after the currency list above is bound.
            listBox1.SelectedIndex = 0;

        }
        private void btn_new_Click(object sender, EventArgs e)
        {

        }
        private void btn_update_Click(object sender, EventArgs e)
        {

        }
        private void btn_cancel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each tbl_col_tools row for the type picks one checkbox by col_name and sets it from
        /// is_visible. For example, the row (cl_extra, true) checks check_extra. Unknown names are
        /// ignored, and a checkbox with no row keeps whatever state the previous bill type left in
        /// it.
        /// </summary>
        private void col_visible(int f_bill_type)
        {
          
            // f_bill_type is an int, so the interpolated filter holds only digits.
            DataTable col_table = db.pSelect($"select * from tbl_col_tools where f_bill_type={f_bill_type}");
            for (int i = 0; i < col_table.Rows.Count; i++)
            {
                String col_name = col_table.Rows[i]["col_name"].ToString();
                // A DBNull is_visible makes Convert.ToBoolean throw. That reaches the caller's
                // catch after the currency, price and store controls have already changed, but
                // before f_bill_type has.
                bool is_visible = Convert.ToBoolean(col_table.Rows[i]["is_visible"]);
                switch (col_name)
                {
                    case "cl_discount_percent":
                        check_discount_p.Checked = is_visible;
                        break;
                    case "cl_discount":
                        check_discount.Checked = is_visible;
                        break;
                    case "cl_extra_percent":
                        check_extra_p.Checked = is_visible;
                        break;

                    case "cl_extra":
                        check_extra.Checked = is_visible;
                        break;

                    case "cl_safi":
                        check_safi.Checked = is_visible;
                        break;

                    case "cl_safi_price":
                        check_safi_price.Checked = is_visible;
                        break;

                    case "cl_prize":
                        check_prize.Checked = is_visible;
                        break;
                }
            }
        }
      
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
         
        }

        private void listView1_MouseClick(object sender, MouseEventArgs e) { }
        private void listView1_MouseDown(object sender, MouseEventArgs e) { }
        private void btn_delete_Click(object sender, EventArgs e) { }
        private void btn_save_Click(object sender, EventArgs e)
        {
            // The permission key is the form name, an underscore and the button name, e.g.
            // "frm_Bill_setting_btn_save", checked for frm_login.user_id. On denial nothing is
            // built or saved.
            Users_class USER = new Users_class();
            USER.db = db;
            if (!USER.is_active(this.Name + "_" + btn_save.Name, frm_login.user_id))
            {
                message ms = new message("ليس لديك صلاحية الوصول ");
                ms.ShowDialog();
            }
            else
            {
                Store_Class s = new Store_Class();
                s.db = db;
                // The id is found from the shown currency name. If no row matches, Rows[0] throws,
                // and this method has no catch.
                int currency_id =  Convert.ToInt32( db.pSelect("select curr_id from tbl_curr where curr_name=@curr_name","@curr_name",cboCurrency.Text,false).Rows[0][0]);
                string store_name = txtStore.Text;
                int store_id = s.getStoretId(store_name);
                // One entry per checkbox, with the same seven names col_visible reads back, all
                // tagged with the current f_bill_type.
                List<Col_tools_class> COL = new List<Col_tools_class>();
                COL.Add(new Col_tools_class("cl_discount_percent", check_discount_p.Checked, f_bill_type));
                COL.Add(new Col_tools_class("cl_discount", check_discount.Checked, f_bill_type));
                COL.Add(new Col_tools_class("cl_extra_percent", check_extra_p.Checked, f_bill_type));
                COL.Add(new Col_tools_class("cl_extra", check_extra.Checked, f_bill_type));
                COL.Add(new Col_tools_class("cl_safi", check_safi.Checked, f_bill_type));
                COL.Add(new Col_tools_class("cl_safi_price", check_safi_price.Checked, f_bill_type));
                COL.Add(new Col_tools_class("cl_prize", check_prize.Checked, f_bill_type));
                // Starts true, so if neither radio button is checked the setting is saved as if
                // radioButton1 were.
                bool is_price_change = true;
                if (radioButton1.Checked)
                    is_price_change = true;
                else if (radioButton2.Checked)
                    is_price_change = false;
                     


                // The price type goes in both as text and as its position in cboPrice's item list.
                // SelectedIndex is -1 when no item is selected.
                BillSell_class BILL = new BillSell_class(f_bill_type, currency_id, cboPrice.Text, cboPrice.SelectedIndex, store_id, is_price_change, COL);
                MyDialogResult_frm d = new MyDialogResult_frm("هل ترغب بحفظ التغييرات؟");
                // Only Yes saves. No and any other dialog result leave the stored settings
                // untouched.
                switch (d.ShowDialog())
                {
                    case DialogResult.Yes:

                        BILL.update(f_bill_type);

                        break;

                    case DialogResult.No:
                        break;
                }
            }

        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            // Controls holds only the group's direct children, and OfType skips panel19, so
            // exactly the seven column checkboxes are set.
            foreach (CheckBox chk in shadi_Simple_Group6.Controls.OfType<CheckBox>())
            {
                chk.Checked = true;
            }
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            foreach (CheckBox chk in shadi_Simple_Group6.Controls.OfType<CheckBox>())
            {
                chk.Checked = false;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void مادةجديدةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btn_update_Click(null, null);
        }

        private void حركةمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btn_delete_Click(null, null);
        }

        private void check_prize_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps the list position to a bill type: positions 0–7 give types 1–8 and position 8 gives
        /// 19. For example, position 3 gives type 4, and a cleared selection (-1) gives 0.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Currency_Class currency = new Currency_Class();
            currency.db = db;

            Store_Class store = new Store_Class();
            store.db = db;
            // Any failure here, such as no tbl_bills_set row for the type, is reported and leaves
            // the bill type and controls at the previously loaded settings.
            try
            {
                int bill_type;
                if (listBox1.SelectedIndex == 8)
                    bill_type = 19;
                else
                    bill_type = listBox1.SelectedIndex+1;
            
            DataTable dt = db.pSelect($"select * from tbl_bills_set where f_bill_type={bill_type}");
            // When tbl_bills_set has no row for the type, Rows[0] throws and the catch below shows
            // the message.
            int store_id =Convert.ToInt32( dt.Rows[0]["f_store_id"]);
            string store_name = store.getStoretName(store_id);
            int curr_id =Convert.ToInt32( dt.Rows[0]["f_curr_id"]);
            string currency_name = currency.getCurrencyname(curr_id);
                bool is_price_change =Convert.ToBoolean( dt.Rows[0]["is_price_change"]);
            cboCurrency.Text = currency_name;
            string price_type = Convert.ToString(dt.Rows[0]["price_type_name"]);
            cboPrice.Text = price_type;
            txtStore.Text = store_name;
            // Both radio buttons sit directly on the form, so checking one clears the other.
            if(is_price_change)
                    radioButton1.Checked = true;
            else
                    radioButton2.Checked=true;

            col_visible(bill_type);
            // Set last, so f_bill_type changes only when every read above has succeeded.
            f_bill_type = bill_type;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

             
            }
        }

        private void txtStore_KeyDown(object sender, KeyEventArgs e)
        {
            // On Enter, the typed text is replaced by what get_stories returns for it and the
            // login branch.
            if (e.KeyCode == Keys.Enter)
            {
                Store_Class store = new Store_Class();
                store.db = db;
                string name = store.get_stories(txtStore.Text,frm_login.branch_id);
                txtStore.Text = name;
            }
        }

        private void btn_store_Click(object sender, EventArgs e)
        {
            select_store_frm f_Store = new select_store_frm(txtStore.Text,frm_login.branch_id);
            f_Store.ShowDialog();
            // The text is overwritten with f_store_name however the dialog was closed.
            txtStore.Text = f_Store.f_store_name;
        }

        private void frm_Bill_setting_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control & e.KeyCode.ToString() == "S")
            {
                btn_save_Click(null, null);
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Standard designer disposal: the component container is freed only on an explicit
        /// Dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The order of listBox1's items fixes the position-to-type mapping, and
        /// the order of cboPrice's items fixes the index that save stores. Reordering either
        /// changes what saved settings mean.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Bill_setting));
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.cboPrice = new System.Windows.Forms.ComboBox();
            this.check_safi_price = new System.Windows.Forms.CheckBox();
            this.check_safi = new System.Windows.Forms.CheckBox();
            this.check_extra = new System.Windows.Forms.CheckBox();
            this.check_extra_p = new System.Windows.Forms.CheckBox();
            this.check_discount = new System.Windows.Forms.CheckBox();
            this.check_discount_p = new System.Windows.Forms.CheckBox();
            this.check_prize = new System.Windows.Forms.CheckBox();
            this.shadi_Simple_Group6 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.panel19 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.menu_company = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.مادةجديدةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حركةمادةToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btn_store = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group7 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtStore = new System.Windows.Forms.TextBox();
            this.shadi_Label6 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.shadi_Simple_Group3.SuspendLayout();
            this.shadi_Simple_Group1.SuspendLayout();
            this.shadi_Simple_Group4.SuspendLayout();
            this.shadi_Simple_Group6.SuspendLayout();
            this.panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            this.panel1.SuspendLayout();
            this.menu_company.SuspendLayout();
            this.shadi_Simple_Group7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group5.Controls.Add(this.pictureBox1);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(0, 2);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(657, 54);
            this.shadi_Simple_Group5.TabIndex = 30;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "تعريف الفواتير";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(64, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(593, 54);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.cash_register_icon;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 54);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "pointsell.png");
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.listBox1);
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(383, 62);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(266, 564);
            this.shadi_Simple_Group3.TabIndex = 21;
            // 
            // listBox1
            // 
            this.listBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listBox1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 22;
            this.listBox1.Items.AddRange(new object[] {
            "فاتورة مبيعات",
            "فاتورة مشتريات",
            "فاتورة بضاعة أول المدة",
            "فاتورة مرتجع مبيعات",
            "فاتورة مرتجع مشتريات",
            "فاتورة إخراج مستودع",
            "فاتورة إدخال مستودع",
            "مناقلة",
            "فاتورة المبيعات النقدية"});
            this.listBox1.Location = new System.Drawing.Point(6, 11);
            this.listBox1.Name = "listBox1";
            this.listBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.listBox1.Size = new System.Drawing.Size(256, 242);
            this.listBox1.TabIndex = 135;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // cboCurrency
            // 
            this.cboCurrency.DisplayMember = "Arabic1CurrencyName";
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboCurrency.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new System.Drawing.Point(11, 7);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCurrency.Size = new System.Drawing.Size(255, 30);
            this.cboCurrency.TabIndex = 0;
            this.cboCurrency.ValueMember = "CurrencyID";
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.cboCurrency);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(6, 73);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(274, 42);
            this.shadi_Simple_Group1.TabIndex = 19;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.cboPrice);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(6, 130);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(274, 42);
            this.shadi_Simple_Group4.TabIndex = 32;
            // 
            // cboPrice
            // 
            this.cboPrice.DisplayMember = "Arabic1CurrencyName";
            this.cboPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboPrice.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.cboPrice.FormattingEnabled = true;
            this.cboPrice.Items.AddRange(new object[] {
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
            "أقل سعر مبيع"});
            this.cboPrice.Location = new System.Drawing.Point(8, 5);
            this.cboPrice.Name = "cboPrice";
            this.cboPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboPrice.Size = new System.Drawing.Size(255, 30);
            this.cboPrice.TabIndex = 0;
            this.cboPrice.ValueMember = "CurrencyID";
            // 
            // check_safi_price
            // 
            this.check_safi_price.AutoSize = true;
            this.check_safi_price.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_safi_price.Location = new System.Drawing.Point(151, 249);
            this.check_safi_price.Name = "check_safi_price";
            this.check_safi_price.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_safi_price.Size = new System.Drawing.Size(112, 27);
            this.check_safi_price.TabIndex = 81;
            this.check_safi_price.Text = "صافي السعر";
            this.check_safi_price.UseVisualStyleBackColor = true;
            // 
            // check_safi
            // 
            this.check_safi.AutoSize = true;
            this.check_safi.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_safi.Location = new System.Drawing.Point(184, 211);
            this.check_safi.Name = "check_safi";
            this.check_safi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_safi.Size = new System.Drawing.Size(79, 27);
            this.check_safi.TabIndex = 80;
            this.check_safi.Text = "الصافي";
            this.check_safi.UseVisualStyleBackColor = true;
            // 
            // check_extra
            // 
            this.check_extra.AutoSize = true;
            this.check_extra.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_extra.Location = new System.Drawing.Point(189, 173);
            this.check_extra.Name = "check_extra";
            this.check_extra.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_extra.Size = new System.Drawing.Size(74, 27);
            this.check_extra.TabIndex = 79;
            this.check_extra.Text = "اضافي";
            this.check_extra.UseVisualStyleBackColor = true;
            // 
            // check_extra_p
            // 
            this.check_extra_p.AutoSize = true;
            this.check_extra_p.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_extra_p.Location = new System.Drawing.Point(166, 135);
            this.check_extra_p.Name = "check_extra_p";
            this.check_extra_p.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_extra_p.Size = new System.Drawing.Size(97, 27);
            this.check_extra_p.TabIndex = 78;
            this.check_extra_p.Text = "اضافي %";
            this.check_extra_p.UseVisualStyleBackColor = true;
            // 
            // check_discount
            // 
            this.check_discount.AutoSize = true;
            this.check_discount.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_discount.Location = new System.Drawing.Point(202, 97);
            this.check_discount.Name = "check_discount";
            this.check_discount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_discount.Size = new System.Drawing.Size(61, 27);
            this.check_discount.TabIndex = 77;
            this.check_discount.Text = "حسم";
            this.check_discount.UseVisualStyleBackColor = true;
            // 
            // check_discount_p
            // 
            this.check_discount_p.AutoSize = true;
            this.check_discount_p.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_discount_p.Location = new System.Drawing.Point(179, 59);
            this.check_discount_p.Name = "check_discount_p";
            this.check_discount_p.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_discount_p.Size = new System.Drawing.Size(84, 27);
            this.check_discount_p.TabIndex = 76;
            this.check_discount_p.Text = "حسم %";
            this.check_discount_p.UseVisualStyleBackColor = true;
            // 
            // check_prize
            // 
            this.check_prize.AutoSize = true;
            this.check_prize.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_prize.Location = new System.Drawing.Point(196, 287);
            this.check_prize.Name = "check_prize";
            this.check_prize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.check_prize.Size = new System.Drawing.Size(62, 27);
            this.check_prize.TabIndex = 82;
            this.check_prize.Text = "هدايا";
            this.check_prize.UseVisualStyleBackColor = true;
            this.check_prize.CheckedChanged += new System.EventHandler(this.check_prize_CheckedChanged);
            // 
            // shadi_Simple_Group6
            // 
            this.shadi_Simple_Group6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group6.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group6.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group6.Controls.Add(this.panel19);
            this.shadi_Simple_Group6.Controls.Add(this.check_discount_p);
            this.shadi_Simple_Group6.Controls.Add(this.check_safi_price);
            this.shadi_Simple_Group6.Controls.Add(this.check_prize);
            this.shadi_Simple_Group6.Controls.Add(this.check_safi);
            this.shadi_Simple_Group6.Controls.Add(this.check_discount);
            this.shadi_Simple_Group6.Controls.Add(this.check_extra);
            this.shadi_Simple_Group6.Controls.Add(this.check_extra_p);
            this.shadi_Simple_Group6.Location = new System.Drawing.Point(6, 296);
            this.shadi_Simple_Group6.Name = "shadi_Simple_Group6";
            this.shadi_Simple_Group6.Size = new System.Drawing.Size(274, 330);
            this.shadi_Simple_Group6.TabIndex = 133;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.FromArgb(187, 187, 237);
            this.panel19.Controls.Add(this.pictureBox3);
            this.panel19.Controls.Add(this.pictureBox4);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel19.Location = new System.Drawing.Point(0, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(274, 43);
            this.panel19.TabIndex = 134;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(181, 2);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(42, 37);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 8;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(224, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(42, 37);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 7;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = ":الحقول";
            this.shadi_Label5.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(286, 296);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.Size = new System.Drawing.Size(91, 28);
            this.shadi_Label5.TabIndex = 132;
            this.shadi_Label5.TabStop = false;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = ":نمط التسعير";
            this.shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(286, 137);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(91, 28);
            this.shadi_Label4.TabIndex = 31;
            this.shadi_Label4.TabStop = false;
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
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(437, 9);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 22;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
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
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.Image_Left_Migra = 0;
            this.btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_save.Image_Top_Migra = 0;
            this.btn_save.Location = new System.Drawing.Point(543, 9);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.TabIndex = 25;
            this.btn_save.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "العملة";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(286, 80);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(91, 28);
            this.shadi_Label1.TabIndex = 17;
            this.shadi_Label1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_save);
            this.panel1.Location = new System.Drawing.Point(6, 635);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(651, 67);
            this.panel1.TabIndex = 134;
            // 
            // menu_company
            // 
            this.menu_company.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menu_company.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.مادةجديدةToolStripMenuItem,
            this.حركةمادةToolStripMenuItem});
            this.menu_company.Name = "menu_groups";
            this.menu_company.Size = new System.Drawing.Size(116, 52);
            // 
            // مادةجديدةToolStripMenuItem
            // 
            this.مادةجديدةToolStripMenuItem.Name = "مادةجديدةToolStripMenuItem";
            this.مادةجديدةToolStripMenuItem.Size = new System.Drawing.Size(115, 24);
            this.مادةجديدةToolStripMenuItem.Text = "تعديل";
            this.مادةجديدةToolStripMenuItem.Click += new System.EventHandler(this.مادةجديدةToolStripMenuItem_Click);
            // 
            // حركةمادةToolStripMenuItem
            // 
            this.حركةمادةToolStripMenuItem.Name = "حركةمادةToolStripMenuItem";
            this.حركةمادةToolStripMenuItem.Size = new System.Drawing.Size(115, 24);
            this.حركةمادةToolStripMenuItem.Text = "حذف";
            this.حركةمادةToolStripMenuItem.Click += new System.EventHandler(this.حركةمادةToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // btn_store
            // 
            this.btn_store.BackColor = System.Drawing.Color.Transparent;
            this.btn_store.Caption = "";
            this.btn_store.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_store.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_store.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_store.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_store.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_store.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_store.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_store.Image = global::Melrero.Properties.Resources.search;
            this.btn_store.Image_Left_Migra = 2;
            this.btn_store.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_store.Image_Top_Migra = 0;
            this.btn_store.Location = new System.Drawing.Point(6, 183);
            this.btn_store.Name = "btn_store";
            this.btn_store.Size = new System.Drawing.Size(40, 42);
            this.btn_store.String_Left_Migra = 0;
            this.btn_store.String_Top_Migra = 2;
            this.btn_store.TabIndex = 140;
            this.btn_store.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_store.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_store.Click += new System.EventHandler(this.btn_store_Click);
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Controls.Add(this.txtStore);
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(52, 183);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(225, 42);
            this.shadi_Simple_Group7.TabIndex = 139;
            // 
            // txtStore
            // 
            this.txtStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStore.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStore.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStore.Location = new System.Drawing.Point(4, 9);
            this.txtStore.Name = "txtStore";
            this.txtStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStore.Size = new System.Drawing.Size(218, 23);
            this.txtStore.TabIndex = 1;
            this.txtStore.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStore.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStore_KeyDown);
            // 
            // shadi_Label6
            // 
            this.shadi_Label6.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label6.Animation = true;
            this.shadi_Label6.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label6.Button_Text = ":المستودع";
            this.shadi_Label6.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label6.Color_Out = System.Drawing.Color.White;
            this.shadi_Label6.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label6.Location = new System.Drawing.Point(286, 192);
            this.shadi_Label6.Name = "shadi_Label6";
            this.shadi_Label6.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label6.Size = new System.Drawing.Size(91, 28);
            this.shadi_Label6.TabIndex = 138;
            this.shadi_Label6.TabStop = false;
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = "عند ادخال الاجمالي الحصول على";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(52, 231);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new System.Drawing.Size(220, 28);
            this.shadi_Label2.TabIndex = 141;
            this.shadi_Label2.TabStop = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.radioButton1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.radioButton1.Location = new System.Drawing.Point(155, 265);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(84, 21);
            this.radioButton1.TabIndex = 142;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "الافرادي";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.radioButton2.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.radioButton2.Location = new System.Drawing.Point(56, 265);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(69, 21);
            this.radioButton2.TabIndex = 143;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "الكمية";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // frm_Bill_setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(654, 703);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.shadi_Label2);
            this.Controls.Add(this.btn_store);
            this.Controls.Add(this.shadi_Simple_Group7);
            this.Controls.Add(this.shadi_Label6);
            this.Controls.Add(this.shadi_Simple_Group6);
            this.Controls.Add(this.shadi_Label5);
            this.Controls.Add(this.shadi_Label4);
            this.Controls.Add(this.shadi_Simple_Group4);
            this.Controls.Add(this.shadi_Label1);
            this.Controls.Add(this.shadi_Simple_Group5);
            this.Controls.Add(this.shadi_Simple_Group3);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Bill_setting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frm_point_setting_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frm_Bill_setting_KeyUp);
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.shadi_Simple_Group3.ResumeLayout(false);
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group6.ResumeLayout(false);
            this.shadi_Simple_Group6.PerformLayout();
            this.panel19.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.menu_company.ResumeLayout(false);
            this.shadi_Simple_Group7.ResumeLayout(false);
            this.shadi_Simple_Group7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private System.Windows.Forms.ImageList imageList1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        /// <summary>
        /// Bound to tbl_curr in the load handler. Its shown text is the lookup key used on save.
        /// </summary>
        private System.Windows.Forms.ComboBox cboCurrency;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.ComboBox cboPrice;
        private System.Windows.Forms.CheckBox check_safi_price;
        private System.Windows.Forms.CheckBox check_safi;
        private System.Windows.Forms.CheckBox check_extra;
        private System.Windows.Forms.CheckBox check_extra_p;
        private System.Windows.Forms.CheckBox check_discount;
        private System.Windows.Forms.CheckBox check_discount_p;
        private System.Windows.Forms.CheckBox check_prize;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ContextMenuStrip menu_company;
        private System.Windows.Forms.ToolStripMenuItem مادةجديدةToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حركةمادةToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Its nine entries, by position, drive which bill type's settings are loaded.
        /// </summary>
        private System.Windows.Forms.ListBox listBox1;
        private ShadiControlLibrary.Shadi_Round_Button btn_store;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private System.Windows.Forms.TextBox txtStore;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
    }
}
