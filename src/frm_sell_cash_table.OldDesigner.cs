/*
 * Lays out the borderless right-to-left cash-sale form and wires each control's events to handlers
 * on the form. The form holds a lines grid inside a rounded group box, lookup fields for client,
 * branch, currency and store, a toggle button, and a key box placed at a negative x, outside the
 * visible area. InitializeComponent suspends layout, configures and adds every control, then
 * resumes layout in one pass, so no handler may rely on these fields before it returns. Dispose
 * releases the components container, which owns the tooltip.
 */
namespace Melrero
{
    partial class frm_sell_cash_table
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is freed only on the managed path; when disposing is false, only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_sell_cash_table));
            this.toolTipmessage = new System.Windows.Forms.ToolTip(this.components);
            this.txtKey = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group();
            this.dg_point = new System.Windows.Forms.DataGridView();
            this.cl_item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_item_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_discount_percent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_prize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_expire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtClient = new ShadiControlLibrary.Shadi_Label();
            this.txtBranch = new ShadiControlLibrary.Shadi_Label();
            this.txtCurrency = new ShadiControlLibrary.Shadi_Label();
            this.txtStore = new ShadiControlLibrary.Shadi_Label();
            this.shadi_RxButton2 = new ShadiControlLibrary.Shadi_RxButton();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_point)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTipmessage
            // 
            this.toolTipmessage.IsBalloon = true;
            this.toolTipmessage.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.toolTipmessage.ToolTipTitle = "تحذير";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(-92, 36);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(55, 22);
            this.txtKey.TabIndex = 10;
            this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            this.txtKey.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtKey_PreviewKeyDown);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.Controls.Add(this.dg_point);
            this.shadi_Simple_Group1.FillColor = System.Drawing.Color.White;
            this.shadi_Simple_Group1.HeaderText = "";
            this.shadi_Simple_Group1.HeaderTextAllignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(27, 20);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Radius = 4;
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(860, 335);
            this.shadi_Simple_Group1.TabIndex = 9;
            // 
            // dg_point
            // 
            this.dg_point.AllowUserToAddRows = false;
            this.dg_point.AllowUserToResizeRows = false;
            this.dg_point.BackgroundColor = System.Drawing.Color.White;
            this.dg_point.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dg_point.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dg_point.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Raised;
            this.dg_point.ColumnHeadersHeight = 40;
            this.dg_point.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dg_point.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_item_name,
            this.cl_item_symbol,
            this.cl_item_unit,
            this.cl_item_value,
            this.cl_price,
            this.cl_total,
            this.cl_discount_percent,
            this.cl_prize,
            this.cl_expire,
            this.cl_serial});
            this.dg_point.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.dg_point.GridColor = System.Drawing.Color.Silver;
            this.dg_point.Location = new System.Drawing.Point(11, 20);
            this.dg_point.Name = "dg_point";
            this.dg_point.RowHeadersWidth = 20;
            this.dg_point.RowTemplate.Height = 40;
            this.dg_point.Size = new System.Drawing.Size(835, 309);
            this.dg_point.TabIndex = 0;
            this.dg_point.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dg_point_CellBeginEdit);
            this.dg_point.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_point_CellClick);
            this.dg_point.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_point_CellEndEdit);
            this.dg_point.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_point_CellLeave);
            this.dg_point.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dg_point_DataError);
            this.dg_point.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this.dg_point_DefaultValuesNeeded);
            this.dg_point.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_point_EditingControlShowing);
            this.dg_point.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dg_point_CellValidating);
            this.dg_point.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dg_point_DataBindingComplete);
            this.dg_point.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_point_PreviewKeyDown);
            // 
            // cl_item_name
            // 
            this.cl_item_name.HeaderText = "اسم المادة";
            this.cl_item_name.Name = "cl_item_name";
            this.cl_item_name.ReadOnly = true;
            this.cl_item_name.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cl_item_symbol
            // 
            this.cl_item_symbol.HeaderText = "رمز المادة";
            this.cl_item_symbol.Name = "cl_item_symbol";
            // 
            // cl_item_unit
            // 
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = "0";
            this.cl_item_unit.HeaderText = "الوحدة";
            this.cl_item_unit.MinimumWidth = 70;
            this.cl_item_unit.Name = "cl_item_unit";
            this.cl_item_unit.ToolTipText = "النقر المزدوج لعرض الوحدات";
            // 
            // cl_item_value
            // 
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = "0";
            this.cl_item_value.DefaultCellStyle = dataGridViewCellStyle3.Clone();
            this.cl_item_value.HeaderText = "الكمية";
            this.cl_item_value.MinimumWidth = 70;
            this.cl_item_value.Name = "cl_item_value";
            // 
            // cl_price
            // 
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = "0";
            this.cl_price.DefaultCellStyle = dataGridViewCellStyle3.Clone();
            this.cl_price.HeaderText = "سعر المفرد";
            this.cl_price.MinimumWidth = 70;
            this.cl_price.Name = "cl_price";
            // 
            // cl_total
            // 
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = "0";
            this.cl_total.DefaultCellStyle = dataGridViewCellStyle3.Clone();
            this.cl_total.HeaderText = "الاجمالي";
            this.cl_total.MinimumWidth = 70;
            this.cl_total.Name = "cl_total";
            // 
            // cl_discount_percent
            // 
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            this.cl_discount_percent.DefaultCellStyle = dataGridViewCellStyle3.Clone();
            this.cl_discount_percent.HeaderText = "نسبة الحسم";
            this.cl_discount_percent.MinimumWidth = 70;
            this.cl_discount_percent.Name = "cl_discount_percent";
            this.cl_discount_percent.ToolTipText = "اضغط هنا لتطبيق نسبة الحسم الافتراضية";
            // 
            // cl_prize
            // 
            dataGridViewCellStyle3.Format = "N3";
            dataGridViewCellStyle3.NullValue = "0";
            this.cl_prize.DefaultCellStyle = dataGridViewCellStyle3.Clone();
            this.cl_prize.HeaderText = "مجاني";
            this.cl_prize.MinimumWidth = 70;
            this.cl_prize.Name = "cl_prize";
            // 
            // cl_expire
            // 
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = "1/1/1900";
            this.cl_expire.DefaultCellStyle = dataGridViewCellStyle3.Clone();
            this.cl_expire.HeaderText = "تاريخ الانتهاء";
            this.cl_expire.MinimumWidth = 70;
            this.cl_expire.Name = "cl_expire";
            this.cl_expire.Visible = false;
            // 
            // cl_serial
            // 
            this.cl_serial.HeaderText = "الرقم التسلسلي";
            this.cl_serial.MinimumWidth = 70;
            this.cl_serial.Name = "cl_serial";
            this.cl_serial.Visible = false;
            // 
            // txtClient
            // 
            this.txtClient.Button_Text = "اسم العميل :";
            this.txtClient.Data_Type = ShadiControlLibrary.Shadi_Label.DataType.Text;
            this.txtClient.Default_Value = null;
            this.txtClient.Label_Text_Size = 16F;
            this.txtClient.Location = new System.Drawing.Point(1, 31);
            this.txtClient.MaxLength = 32767;
            this.txtClient.Multiline = false;
            this.txtClient.Name = "txtClient";
            this.txtClient.ReadOnly = false;
            this.txtClient.Size = new System.Drawing.Size(289, 25);
            this.txtClient.TabIndex = 8;
            this.txtClient.Text_Value = "";
            this.txtClient.Button_Clicked += new ShadiControlLibrary.ButtonEventHAndler(this.txtClient_Button_Clicked);
            this.txtClient.EnterClick += new System.EventHandler(this.txtClient_EnterClick);
            // 
            // txtBranch
            // 
            this.txtBranch.Button_Backcolor = System.Drawing.Color.White;
            this.txtBranch.Button_Text = "الفرع :";
            this.txtBranch.Data_Type = ShadiControlLibrary.Shadi_Label.DataType.Text;
            this.txtBranch.Default_Value = null;
            this.txtBranch.Label_Text_Size = 16F;
            this.txtBranch.Location = new System.Drawing.Point(501, 0);
            this.txtBranch.MaxLength = 32767;
            this.txtBranch.Multiline = false;
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.ReadOnly = false;
            this.txtBranch.Size = new System.Drawing.Size(289, 25);
            this.txtBranch.TabIndex = 7;
            this.txtBranch.Text_Value = "";
            this.txtBranch.Visible = false;
            this.txtBranch.Button_Clicked += new ShadiControlLibrary.ButtonEventHAndler(this.txtBranch_Button_Clicked);
            this.txtBranch.EnterClick += new System.EventHandler(this.txtBranch_EnterClick);
            // 
            // txtCurrency
            // 
            this.txtCurrency.Button_Text = "العملة :";
            this.txtCurrency.Data_Type = ShadiControlLibrary.Shadi_Label.DataType.Text;
            this.txtCurrency.Default_Value = null;
            this.txtCurrency.Label_Text_Size = 16F;
            this.txtCurrency.Location = new System.Drawing.Point(178, 0);
            this.txtCurrency.MaxLength = 32767;
            this.txtCurrency.Multiline = false;
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.ReadOnly = false;
            this.txtCurrency.Size = new System.Drawing.Size(322, 25);
            this.txtCurrency.TabIndex = 6;
            this.txtCurrency.Text_Value = "";
            this.txtCurrency.Button_Clicked += new ShadiControlLibrary.ButtonEventHAndler(this.txtCurrency_Button_Clicked);
            this.txtCurrency.EnterClick += new System.EventHandler(this.txtCurrency_EnterClick);
            // 
            // txtStore
            // 
            this.txtStore.Button_Text = "المستودع :";
            this.txtStore.Data_Type = ShadiControlLibrary.Shadi_Label.DataType.Text;
            this.txtStore.Default_Value = null;
            this.txtStore.Label_Text_Size = 16F;
            this.txtStore.Location = new System.Drawing.Point(522, 35);
            this.txtStore.MaxLength = 32767;
            this.txtStore.Multiline = false;
            this.txtStore.Name = "txtStore";
            this.txtStore.ReadOnly = false;
            this.txtStore.Size = new System.Drawing.Size(322, 25);
            this.txtStore.TabIndex = 5;
            this.txtStore.Text_Value = "";
            this.txtStore.Button_Clicked += new ShadiControlLibrary.ButtonEventHAndler(this.txtStore_Button_Clicked);
            this.txtStore.EnterClick += new System.EventHandler(this.txtStore_EnterClick);
            // 
            // shadi_RxButton2
            // 
            this.shadi_RxButton2.Change_Image_when_down = true;
            this.shadi_RxButton2.ForeColor = System.Drawing.Color.White;
            this.shadi_RxButton2.Is_Down = true;
            this.shadi_RxButton2.Is_Normal_Switch = true;
            this.shadi_RxButton2.Location = new System.Drawing.Point(0, 0);
            this.shadi_RxButton2.Name = "shadi_RxButton2";
            this.shadi_RxButton2.Role_gray_image = ((System.Drawing.Image)(resources.GetObject("shadi_RxButton2.Role_gray_image")));
            this.shadi_RxButton2.Role_Image = ((System.Drawing.Image)(resources.GetObject("shadi_RxButton2.Role_Image")));
            this.shadi_RxButton2.Role_light_gray_image = ((System.Drawing.Image)(resources.GetObject("shadi_RxButton2.Role_light_gray_image")));
            this.shadi_RxButton2.Show_down_line = true;
            this.shadi_RxButton2.Size = new System.Drawing.Size(175, 25);
            this.shadi_RxButton2.TabIndex = 12;
            this.shadi_RxButton2.Text = "نقدا";
            this.shadi_RxButton2.Textlocation = new System.Drawing.Point(8, 4);
            this.shadi_RxButton2.Click += new System.EventHandler(this.shadi_RxButton2_Click);
            // 
            // frm_sell_cash_table
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(588, 159);
            this.Controls.Add(this.shadi_RxButton2);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.txtClient);
            this.Controls.Add(this.txtBranch);
            this.Controls.Add(this.txtCurrency);
            this.Controls.Add(this.txtStore);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frm_sell_cash_table";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "فاتورة مبيع نقدا";
            this.ResizeEnd += new System.EventHandler(this.frm_sell_cash_table_ResizeEnd);
            this.Resize += new System.EventHandler(this.frm_sell_cash_table_Resize);
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_point)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTipmessage;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        /// <summary>
        /// Handlers read and write this grid's cells mostly by column name, but some edits are
        /// chosen by column index.
        /// </summary>
        private System.Windows.Forms.DataGridView dg_point;
        private ShadiControlLibrary.Shadi_Label txtClient;
        private ShadiControlLibrary.Shadi_Label txtBranch;
        private ShadiControlLibrary.Shadi_Label txtCurrency;
        private ShadiControlLibrary.Shadi_Label txtStore;
        private ShadiControlLibrary.Shadi_RxButton shadi_RxButton2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_item_value;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_total;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_discount_percent;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_prize;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_expire;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_serial;
        private System.Windows.Forms.TextBox txtKey;
    }
}
