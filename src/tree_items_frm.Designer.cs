namespace Melrero
{
    partial class tree_items_frm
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
            this.sg_main_label = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.tv_items = new System.Windows.Forms.TreeView();
            this.btn_new = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_update = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_item = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_refresh = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.sg_main_label.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.shadi_Simple_Group1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sg_main_label
            // 
            this.sg_main_label.BackColor = System.Drawing.Color.Transparent;
            this.sg_main_label.Color1 = System.Drawing.Color.FromArgb(228, 228, 248);
            this.sg_main_label.Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.sg_main_label.Location = new System.Drawing.Point(5, 5);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.TabIndex = 0;
            this.sg_main_label.Size = new System.Drawing.Size(640, 54);
            this.sg_main_label.Controls.Add(this.shadi_Label1);
            this.sg_main_label.Controls.Add(this.pictureBox1);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "شجرة الأصناف والمواد";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label1.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label1.Location = new System.Drawing.Point(50, 0);
            this.shadi_Label1.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.TabIndex = 1;
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(580, 54);
            this.shadi_Label1.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.tree;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.Size = new System.Drawing.Size(50, 54);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(165, 65);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.TabIndex = 3;
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(480, 490);
            this.shadi_Simple_Group1.Controls.Add(this.tv_items);
            // 
            // tv_items
            // 
            this.tv_items.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tv_items.Location = new System.Drawing.Point(10, 10);
            this.tv_items.Name = "tv_items";
            this.tv_items.TabIndex = 4;
            this.tv_items.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tv_items.RightToLeftLayout = true;
            this.tv_items.Size = new System.Drawing.Size(460, 470);
            this.tv_items.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_items_NodeMouseDoubleClick);
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.Transparent;
            this.btn_new.Caption = "صنف جديد";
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
            this.btn_new.Location = new System.Drawing.Point(5, 65);
            this.btn_new.Name = "btn_new";
            this.btn_new.TabIndex = 5;
            this.btn_new.Size = new System.Drawing.Size(150, 46);
            this.btn_new.String_Left_Migra = 0;
            this.btn_new.String_Top_Migra = 0;
            this.btn_new.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_new.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_update
            // 
            this.btn_update.BackColor = System.Drawing.Color.Transparent;
            this.btn_update.Caption = "تعديل صنف";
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
            this.btn_update.Location = new System.Drawing.Point(5, 117);
            this.btn_update.Name = "btn_update";
            this.btn_update.TabIndex = 6;
            this.btn_update.Size = new System.Drawing.Size(150, 46);
            this.btn_update.String_Left_Migra = 0;
            this.btn_update.String_Top_Migra = 0;
            this.btn_update.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_update.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_delete
            // 
            this.btn_delete.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete.Caption = "حذف صنف";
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
            this.btn_delete.Location = new System.Drawing.Point(5, 169);
            this.btn_delete.Name = "btn_delete";
            this.btn_delete.TabIndex = 7;
            this.btn_delete.Size = new System.Drawing.Size(150, 46);
            this.btn_delete.String_Left_Migra = 0;
            this.btn_delete.String_Top_Migra = 0;
            this.btn_delete.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_delete.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // 
            // btn_item
            // 
            this.btn_item.BackColor = System.Drawing.Color.Transparent;
            this.btn_item.Caption = "بطاقة المادة";
            this.btn_item.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_item.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_item.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_item.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_item.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_item.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_item.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_item.Image = global::Melrero.Properties.Resources.Item_big;
            this.btn_item.Image_Left_Migra = 0;
            this.btn_item.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_item.Image_Top_Migra = 0;
            this.btn_item.Location = new System.Drawing.Point(5, 221);
            this.btn_item.Name = "btn_item";
            this.btn_item.TabIndex = 8;
            this.btn_item.Size = new System.Drawing.Size(150, 46);
            this.btn_item.String_Left_Migra = 0;
            this.btn_item.String_Top_Migra = 0;
            this.btn_item.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_item.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_item.Click += new System.EventHandler(this.btn_item_Click);
            // 
            // btn_refresh
            // 
            this.btn_refresh.BackColor = System.Drawing.Color.Transparent;
            this.btn_refresh.Caption = "تحديث";
            this.btn_refresh.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_refresh.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_refresh.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_refresh.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_refresh.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_refresh.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_refresh.Image = global::Melrero.Properties.Resources.refresh;
            this.btn_refresh.Image_Left_Migra = 0;
            this.btn_refresh.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_refresh.Image_Top_Migra = 0;
            this.btn_refresh.Location = new System.Drawing.Point(5, 273);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.TabIndex = 9;
            this.btn_refresh.Size = new System.Drawing.Size(150, 46);
            this.btn_refresh.String_Left_Migra = 0;
            this.btn_refresh.String_Top_Migra = 0;
            this.btn_refresh.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_refresh.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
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
            this.btn_close.Location = new System.Drawing.Point(5, 325);
            this.btn_close.Name = "btn_close";
            this.btn_close.TabIndex = 10;
            this.btn_close.Size = new System.Drawing.Size(150, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(228, 228, 248);
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(187, 187, 237);
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // tree_items_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(650, 560);
            this.Controls.Add(this.sg_main_label);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.btn_update);
            this.Controls.Add(this.btn_delete);
            this.Controls.Add(this.btn_item);
            this.Controls.Add(this.btn_refresh);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "tree_items_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "شجرة الأصناف والمواد";
            this.Load += new System.EventHandler(this.tree_items_frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_items_frm_KeyDown);
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            this.sg_main_label.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ShadiControlLibrary.Shadi_Simple_Group sg_main_label;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.TreeView tv_items;
        private ShadiControlLibrary.Shadi_Round_Button btn_new;
        private ShadiControlLibrary.Shadi_Round_Button btn_update;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete;
        private ShadiControlLibrary.Shadi_Round_Button btn_item;
        private ShadiControlLibrary.Shadi_Round_Button btn_refresh;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
