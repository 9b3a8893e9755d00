namespace Melrero
{
    partial class add_cat_frm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(add_cat_frm));
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtgroupSymbol = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group2 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtGroupParent = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_select = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.sg_container = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.shadi_Simple_Group4.SuspendLayout();
            this.shadi_Simple_Group1.SuspendLayout();
            this.shadi_Simple_Group2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            this.sg_container.SuspendLayout();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group5.Controls.Add(this.pictureBox1);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(2, 5);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(363, 54);
            this.shadi_Simple_Group5.TabIndex = 17;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "إضافة صتف";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.Location = new System.Drawing.Point(50, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(313, 54);
            this.shadi_Label3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.add_big;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 54);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.shadi_Simple_Group4.Controls.Add(this.txtgroupSymbol);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(8, 6);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(241, 42);
            this.shadi_Simple_Group4.TabIndex = 19;
            // 
            // txtgroupSymbol
            // 
            this.txtgroupSymbol.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtgroupSymbol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtgroupSymbol.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtgroupSymbol.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.txtgroupSymbol.Location = new System.Drawing.Point(5, 11);
            this.txtgroupSymbol.Name = "txtgroupSymbol";
            this.txtgroupSymbol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtgroupSymbol.Size = new System.Drawing.Size(225, 23);
            this.txtgroupSymbol.TabIndex = 0;
            this.txtgroupSymbol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtgroupSymbol.Enter += new System.EventHandler(this.txtgroupSymbol_Enter);
            this.txtgroupSymbol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtgroupSymbol_KeyDown);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.txtGroupName);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(8, 55);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(241, 42);
            this.shadi_Simple_Group1.TabIndex = 21;
            // 
            // txtGroupName
            // 
            this.txtGroupName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroupName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGroupName.Location = new System.Drawing.Point(9, 9);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroupName.Size = new System.Drawing.Size(225, 23);
            this.txtGroupName.TabIndex = 1;
            this.txtGroupName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGroupName.Enter += new System.EventHandler(this.txtGroupName_Enter);
            this.txtGroupName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGroupName_KeyDown);
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.txtGroupParent);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(54, 104);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(195, 42);
            this.shadi_Simple_Group2.TabIndex = 23;
            // 
            // txtGroupParent
            // 
            this.txtGroupParent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroupParent.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGroupParent.Location = new System.Drawing.Point(5, 10);
            this.txtGroupParent.Name = "txtGroupParent";
            this.txtGroupParent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroupParent.Size = new System.Drawing.Size(186, 23);
            this.txtGroupParent.TabIndex = 2;
            this.txtGroupParent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGroupParent.Enter += new System.EventHandler(this.txtGroupParent_Enter);
            this.txtGroupParent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGroupParent_KeyDown);
            this.txtGroupParent.ImeModeChanged += new System.EventHandler(this.txtGroupParent_ImeModeChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "add_big.png");
            this.imageList1.Images.SetKeyName(1, "update_big.png");
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Caption = "إغلاق";
            this.btn_close.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_close.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_close.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_close.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_close.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_close.Image = ((System.Drawing.Image)(resources.GetObject("btn_close.Image")));
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(42, 263);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 5;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_save
            // 
            this.btn_save.BackColor = System.Drawing.Color.Transparent;
            this.btn_save.Caption = "حفظ";
            this.btn_save.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_save.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_save.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_save.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_save.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_save.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_save.Image = ((System.Drawing.Image)(resources.GetObject("btn_save.Image")));
            this.btn_save.Image_Left_Migra = 0;
            this.btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_save.Image_Top_Migra = 0;
            this.btn_save.Location = new System.Drawing.Point(162, 263);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.TabIndex = 4;
            this.btn_save.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_select
            // 
            this.btn_select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_select.BackColor = System.Drawing.Color.Transparent;
            this.btn_select.Caption = "";
            this.btn_select.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_select.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_select.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_select.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_select.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_select.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_select.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_select.Image = global::Melrero.Properties.Resources.search;
            this.btn_select.Image_Left_Migra = 5;
            this.btn_select.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_select.Image_Top_Migra = 0;
            this.btn_select.Location = new System.Drawing.Point(11, 104);
            this.btn_select.Name = "btn_select";
            this.btn_select.Size = new System.Drawing.Size(40, 42);
            this.btn_select.String_Left_Migra = 0;
            this.btn_select.String_Top_Migra = 2;
            this.btn_select.TabIndex = 28;
            this.btn_select.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_select.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = ":الصنف الأب";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(255, 110);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new System.Drawing.Size(92, 28);
            this.shadi_Label2.TabIndex = 22;
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":اسم الصنف";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(255, 61);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(92, 28);
            this.shadi_Label1.TabIndex = 20;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = ":رمز الصنف";
            this.shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(255, 12);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(92, 28);
            this.shadi_Label4.TabIndex = 18;
            this.shadi_Label4.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox1.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkBox1.Location = new System.Drawing.Point(138, 219);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox1.Size = new System.Drawing.Size(115, 27);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "صنف مبيعات";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // sg_container
            // 
            this.sg_container.BackColor = System.Drawing.Color.Transparent;
            this.sg_container.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.sg_container.Color2 = System.Drawing.Color.Transparent;
            this.sg_container.Controls.Add(this.btn_select);
            this.sg_container.Controls.Add(this.shadi_Simple_Group2);
            this.sg_container.Controls.Add(this.shadi_Label2);
            this.sg_container.Controls.Add(this.shadi_Simple_Group1);
            this.sg_container.Controls.Add(this.shadi_Label1);
            this.sg_container.Controls.Add(this.shadi_Simple_Group4);
            this.sg_container.Controls.Add(this.shadi_Label4);
            this.sg_container.Location = new System.Drawing.Point(4, 69);
            this.sg_container.Name = "sg_container";
            this.sg_container.Size = new System.Drawing.Size(359, 188);
            this.sg_container.TabIndex = 29;
            // 
            // add_cat_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(367, 321);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.shadi_Simple_Group5);
            this.Controls.Add(this.sg_container);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "add_cat_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.add_cat_frm_Load);
            this.Shown += new System.EventHandler(this.add_cat_frm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.add_cat_frm_KeyDown);
            this.shadi_Simple_Group5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group4.PerformLayout();
            this.shadi_Simple_Group1.ResumeLayout(false);
            this.shadi_Simple_Group1.PerformLayout();
            this.shadi_Simple_Group2.ResumeLayout(false);
            this.shadi_Simple_Group2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            this.sg_container.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.TextBox txtgroupSymbol;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.TextBox txtGroupName;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.TextBox txtGroupParent;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Round_Button btn_select;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.CheckBox checkBox1;
        private ShadiControlLibrary.Shadi_Simple_Group sg_container;
    }
}
