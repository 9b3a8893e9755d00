using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Management;
using System.Resources;
using System.Windows.Forms;
using System.Xml.XPath;

namespace Melrero
{
    public partial class frm_setting : Form
    {
        /// <summary>
        /// Lays out the settings controls; every cell-size box accepts only 1 to 1000.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.shadi_Label55.Color_Out = System.Drawing.Color.White;
            this.shadi_Label55.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label55.Location = new System.Drawing.Point(882, 105);
            this.shadi_Label55.Name = "shadi_Label55";
            this.shadi_Label55.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Arabic;
            this.shadi_Label55.Size = new System.Drawing.Size(182, 28);
            this.shadi_Label55.TabIndex = 110;
            this.shadi_Label55.TabStop = false;
            // 
            // shadi_Label56
            // 
            this.shadi_Label56.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label56.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label56.Animation = true;
            this.shadi_Label56.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label56.Button_Text = "يوم";
            this.shadi_Label56.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label56.Color_Out = System.Drawing.Color.White;
            this.shadi_Label56.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label56.Location = new System.Drawing.Point(656, 102);
            this.shadi_Label56.Name = "shadi_Label56";
            this.shadi_Label56.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label56.Size = new System.Drawing.Size(37, 28);
            this.shadi_Label56.TabIndex = 109;
            this.shadi_Label56.TabStop = false;
            // 
            // shadi_Simple_Group53
            // 
            this.shadi_Simple_Group53.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Simple_Group53.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group53.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group53.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group53.Controls.Add(this.txttakday);
            this.shadi_Simple_Group53.Location = new System.Drawing.Point(698, 96);
            this.shadi_Simple_Group53.Name = "shadi_Simple_Group53";
            this.shadi_Simple_Group53.Size = new System.Drawing.Size(58, 42);
            this.shadi_Simple_Group53.TabIndex = 108;
            // 
            // txttakday
            // 
            this.txttakday.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txttakday.BorderStyle = BorderStyle.None;
            this.txttakday.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttakday.Location = new System.Drawing.Point(4, 9);
            this.txttakday.Name = "txttakday";
            this.txttakday.RightToLeft = RightToLeft.No;
            this.txttakday.Size = new System.Drawing.Size(51, 23);
            this.txttakday.TabIndex = 1;
            this.txttakday.TextAlign = HorizontalAlignment.Center;
            this.txttakday.KeyPress += new KeyPressEventHandler(this.txttakday_KeyPress);
            // 
            // shadi_Label53
            // 
            this.shadi_Label53.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label53.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label53.Animation = true;
            this.shadi_Label53.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label53.Button_Text = "تنبيه المواد المنتهية الصلاحية قبل";
            this.shadi_Label53.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label53.Color_Out = System.Drawing.Color.White;
            this.shadi_Label53.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label53.Location = new System.Drawing.Point(841, 55);
            this.shadi_Label53.Name = "shadi_Label53";
            this.shadi_Label53.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Arabic;
            this.shadi_Label53.Size = new System.Drawing.Size(223, 28);
            this.shadi_Label53.TabIndex = 107;
            this.shadi_Label53.TabStop = false;
            // 
            // shadi_Label54
            // 
            this.shadi_Label54.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label54.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label54.Animation = true;
            this.shadi_Label54.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label54.Button_Text = "يوم";
            this.shadi_Label54.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label54.Color_Out = System.Drawing.Color.White;
            this.shadi_Label54.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label54.Location = new System.Drawing.Point(656, 54);
            this.shadi_Label54.Name = "shadi_Label54";
            this.shadi_Label54.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label54.Size = new System.Drawing.Size(37, 28);
            this.shadi_Label54.TabIndex = 106;
            this.shadi_Label54.TabStop = false;
            // 
            // shadi_Simple_Group52
            // 
            this.shadi_Simple_Group52.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Simple_Group52.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group52.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group52.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group52.Controls.Add(this.txtexpireday);
            this.shadi_Simple_Group52.Location = new System.Drawing.Point(698, 48);
            this.shadi_Simple_Group52.Name = "shadi_Simple_Group52";
            this.shadi_Simple_Group52.Size = new System.Drawing.Size(58, 42);
            this.shadi_Simple_Group52.TabIndex = 105;
            // 
            // txtexpireday
            // 
            this.txtexpireday.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtexpireday.BorderStyle = BorderStyle.None;
            this.txtexpireday.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtexpireday.Location = new System.Drawing.Point(4, 9);
            this.txtexpireday.Name = "txtexpireday";
            this.txtexpireday.RightToLeft = RightToLeft.No;
            this.txtexpireday.Size = new System.Drawing.Size(51, 23);
            this.txtexpireday.TabIndex = 1;
            this.txtexpireday.TextAlign = HorizontalAlignment.Center;
            this.txtexpireday.KeyPress += new KeyPressEventHandler(this.txtexpireday_KeyPress);
            // 
            // shadi_Label52
            // 
            this.shadi_Label52.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label52.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label52.Animation = true;
            this.shadi_Label52.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label52.Button_Text = "تنبيه الطلبيات قبل";
            this.shadi_Label52.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label52.Color_Out = System.Drawing.Color.White;
            this.shadi_Label52.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label52.Location = new System.Drawing.Point(946, 14);
            this.shadi_Label52.Name = "shadi_Label52";
            this.shadi_Label52.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Arabic;
            this.shadi_Label52.Size = new System.Drawing.Size(118, 28);
            this.shadi_Label52.TabIndex = 104;
            this.shadi_Label52.TabStop = false;
            // 
            // checkBox7
            // 
            this.checkBox7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBox7.AutoSize = true;
            this.checkBox7.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkBox7.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkBox7.Location = new System.Drawing.Point(887, 468);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(177, 27);
            this.checkBox7.TabIndex = 103;
            this.checkBox7.Text = "تجميع المواد المتشابهة";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // shadi_Simple_Group32
            // 
            this.shadi_Simple_Group32.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Simple_Group32.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group32.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group32.Color2 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group32.Controls.Add(this.shadi_Simple_Group39);
            this.shadi_Simple_Group32.Controls.Add(this.shadi_Simple_Group38);
            this.shadi_Simple_Group32.Controls.Add(this.shadi_Label37);
            this.shadi_Simple_Group32.Controls.Add(this.shadi_Label36);
            this.shadi_Simple_Group32.Controls.Add(this.shadi_Simple_Group33);
            this.shadi_Simple_Group32.Controls.Add(this.shadi_Simple_Group36);
            this.shadi_Simple_Group32.Controls.Add(this.shadi_Label31);
            this.shadi_Simple_Group32.Controls.Add(this.shadi_Simple_Group34);
            this.shadi_Simple_Group32.Controls.Add(this.shadi_Simple_Group35);
            this.shadi_Simple_Group32.Controls.Add(this.shadi_Label33);
            this.shadi_Simple_Group32.Controls.Add(this.shadi_Label34);
            this.shadi_Simple_Group32.Controls.Add(this.pictureBox4);
            this.shadi_Simple_Group32.Controls.Add(this.shadi_Label35);
            this.shadi_Simple_Group32.Location = new System.Drawing.Point(22, 235);
            this.shadi_Simple_Group32.Name = "shadi_Simple_Group32";
            this.shadi_Simple_Group32.Size = new System.Drawing.Size(434, 211);
            this.shadi_Simple_Group32.TabIndex = 102;
            // 
            // shadi_Simple_Group39
            // 
            this.shadi_Simple_Group39.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Simple_Group39.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group39.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group39.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group39.Controls.Add(this.num_item_size);
            this.shadi_Simple_Group39.Location = new System.Drawing.Point(17, 152);
            this.shadi_Simple_Group39.Name = "shadi_Simple_Group39";
            this.shadi_Simple_Group39.Size = new System.Drawing.Size(102, 42);
            this.shadi_Simple_Group39.TabIndex = 91;
            // 
            // num_item_size
            // 
            this.num_item_size.BorderStyle = BorderStyle.None;
            this.num_item_size.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.num_item_size.Location = new System.Drawing.Point(5, 8);
            this.num_item_size.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_item_size.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_item_size.Name = "num_item_size";
            this.num_item_size.RightToLeft = RightToLeft.No;
            this.num_item_size.Size = new System.Drawing.Size(92, 26);
            this.num_item_size.TabIndex = 104;
            this.num_item_size.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // shadi_Simple_Group38
            // 
            this.shadi_Simple_Group38.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Simple_Group38.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group38.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group38.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group38.Controls.Add(this.num_group_size);
            this.shadi_Simple_Group38.Location = new System.Drawing.Point(17, 99);
            this.shadi_Simple_Group38.Name = "shadi_Simple_Group38";
            this.shadi_Simple_Group38.Size = new System.Drawing.Size(102, 42);
            this.shadi_Simple_Group38.TabIndex = 90;
            // 
            // num_group_size
            // 
            this.num_group_size.BorderStyle = BorderStyle.None;
            this.num_group_size.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.num_group_size.Location = new System.Drawing.Point(5, 8);
            this.num_group_size.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_group_size.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_group_size.Name = "num_group_size";
            this.num_group_size.RightToLeft = RightToLeft.No;
            this.num_group_size.Size = new System.Drawing.Size(92, 26);
            this.num_group_size.TabIndex = 104;
            this.num_group_size.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // shadi_Label37
            // 
            this.shadi_Label37.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label37.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label37.Animation = true;
            this.shadi_Label37.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label37.Button_Text = "حجم الخط";
            this.shadi_Label37.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label37.Color_Out = System.Drawing.Color.White;
            this.shadi_Label37.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label37.Location = new System.Drawing.Point(41, 61);
            this.shadi_Label37.Name = "shadi_Label37";
            this.shadi_Label37.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Arabic;
            this.shadi_Label37.Size = new System.Drawing.Size(75, 28);
            this.shadi_Label37.TabIndex = 89;
            this.shadi_Label37.TabStop = false;
            // 
            // shadi_Label36
            // 
            this.shadi_Label36.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label36.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label36.Animation = true;
            this.shadi_Label36.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label36.Button_Text = "المواد";
            this.shadi_Label36.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label36.Color_Out = System.Drawing.Color.White;
            this.shadi_Label36.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label36.Location = new System.Drawing.Point(365, 155);
            this.shadi_Label36.Name = "shadi_Label36";
            this.shadi_Label36.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Arabic;
            this.shadi_Label36.Size = new System.Drawing.Size(61, 28);
            this.shadi_Label36.TabIndex = 87;
            this.shadi_Label36.TabStop = false;
            // 
            // shadi_Simple_Group33
            // 
            this.shadi_Simple_Group33.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Simple_Group33.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group33.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group33.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group33.Controls.Add(this.num_item_w);
            this.shadi_Simple_Group33.Location = new System.Drawing.Point(132, 152);
            this.shadi_Simple_Group33.Name = "shadi_Simple_Group33";
            this.shadi_Simple_Group33.Size = new System.Drawing.Size(102, 42);
            this.shadi_Simple_Group33.TabIndex = 86;
            // 
            // num_item_w
            // 
            this.num_item_w.BorderStyle = BorderStyle.None;
            this.num_item_w.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.num_item_w.Location = new System.Drawing.Point(5, 8);
            this.num_item_w.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_item_w.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_item_w.Name = "num_item_w";
            this.num_item_w.RightToLeft = RightToLeft.No;
            this.num_item_w.Size = new System.Drawing.Size(92, 26);
            this.num_item_w.TabIndex = 104;
            this.num_item_w.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // shadi_Simple_Group36
            // 
            this.shadi_Simple_Group36.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Simple_Group36.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group36.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group36.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group36.Controls.Add(this.num_item_h);
            this.shadi_Simple_Group36.Location = new System.Drawing.Point(255, 152);
            this.shadi_Simple_Group36.Name = "shadi_Simple_Group36";
            this.shadi_Simple_Group36.Size = new System.Drawing.Size(102, 42);
            this.shadi_Simple_Group36.TabIndex = 85;
            // 
            // num_item_h
            // 
            this.num_item_h.BorderStyle = BorderStyle.None;
            this.num_item_h.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.num_item_h.Location = new System.Drawing.Point(5, 8);
            this.num_item_h.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_item_h.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_item_h.Name = "num_item_h";
            this.num_item_h.RightToLeft = RightToLeft.No;
            this.num_item_h.Size = new System.Drawing.Size(92, 26);
            this.num_item_h.TabIndex = 104;
            this.num_item_h.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // shadi_Label31
            // 
            this.shadi_Label31.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label31.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label31.Animation = true;
            this.shadi_Label31.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label31.Button_Text = "الأصناف";
            this.shadi_Label31.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label31.Color_Out = System.Drawing.Color.White;
            this.shadi_Label31.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label31.Location = new System.Drawing.Point(365, 104);
            this.shadi_Label31.Name = "shadi_Label31";
            this.shadi_Label31.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Arabic;
            this.shadi_Label31.Size = new System.Drawing.Size(61, 28);
            this.shadi_Label31.TabIndex = 84;
            this.shadi_Label31.TabStop = false;
            // 
            // shadi_Simple_Group34
            // 
            this.shadi_Simple_Group34.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Simple_Group34.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group34.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group34.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group34.Controls.Add(this.num_group_w);
            this.shadi_Simple_Group34.Location = new System.Drawing.Point(132, 99);
            this.shadi_Simple_Group34.Name = "shadi_Simple_Group34";
            this.shadi_Simple_Group34.Size = new System.Drawing.Size(102, 42);
            this.shadi_Simple_Group34.TabIndex = 78;
            // 
            // num_group_w
            // 
            this.num_group_w.BorderStyle = BorderStyle.None;
            this.num_group_w.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.num_group_w.Location = new System.Drawing.Point(5, 8);
            this.num_group_w.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_group_w.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_group_w.Name = "num_group_w";
            this.num_group_w.RightToLeft = RightToLeft.No;
            this.num_group_w.Size = new System.Drawing.Size(92, 26);
            this.num_group_w.TabIndex = 104;
            this.num_group_w.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // shadi_Simple_Group35
            // 
            this.shadi_Simple_Group35.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Simple_Group35.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group35.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group35.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group35.Controls.Add(this.num_group_h);
            this.shadi_Simple_Group35.Location = new System.Drawing.Point(255, 99);
            this.shadi_Simple_Group35.Name = "shadi_Simple_Group35";
            this.shadi_Simple_Group35.Size = new System.Drawing.Size(102, 42);
            this.shadi_Simple_Group35.TabIndex = 76;
            // 
            // num_group_h
            // 
            this.num_group_h.BorderStyle = BorderStyle.None;
            this.num_group_h.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.num_group_h.Location = new System.Drawing.Point(5, 8);
            this.num_group_h.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_group_h.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_group_h.Name = "num_group_h";
            this.num_group_h.RightToLeft = RightToLeft.No;
            this.num_group_h.Size = new System.Drawing.Size(92, 26);
            this.num_group_h.TabIndex = 103;
            this.num_group_h.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // shadi_Label33
            // 
            this.shadi_Label33.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label33.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label33.Animation = true;
            this.shadi_Label33.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label33.Button_Text = "الطول";
            this.shadi_Label33.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label33.Color_Out = System.Drawing.Color.White;
            this.shadi_Label33.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label33.Location = new System.Drawing.Point(255, 61);
            this.shadi_Label33.Name = "shadi_Label33";
            this.shadi_Label33.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Arabic;
            this.shadi_Label33.Size = new System.Drawing.Size(102, 28);
            this.shadi_Label33.TabIndex = 75;
            this.shadi_Label33.TabStop = false;
            // 
            // shadi_Label34
            // 
            this.shadi_Label34.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label34.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label34.Animation = true;
            this.shadi_Label34.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label34.Button_Text = "العرض";
            this.shadi_Label34.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label34.Color_Out = System.Drawing.Color.White;
            this.shadi_Label34.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label34.Location = new System.Drawing.Point(132, 61);
            this.shadi_Label34.Name = "shadi_Label34";
            this.shadi_Label34.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Arabic;
            this.shadi_Label34.Size = new System.Drawing.Size(102, 28);
            this.shadi_Label34.TabIndex = 77;
            this.shadi_Label34.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::Melrero.Properties.Resources.size;
            this.pictureBox4.Location = new System.Drawing.Point(379, 20);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(38, 27);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 83;
            this.pictureBox4.TabStop = false;
            // 
            // shadi_Label35
            // 
            this.shadi_Label35.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label35.Animation = false;
            this.shadi_Label35.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label35.Button_Text = "أبعاد الخلايا في فواتير المبيعات النقدية";
            this.shadi_Label35.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label35.Color_Out = System.Drawing.Color.White;
            this.shadi_Label35.FONT = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.shadi_Label35.Location = new System.Drawing.Point(63, 20);
            this.shadi_Label35.Name = "shadi_Label35";
            this.shadi_Label35.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label35.Size = new System.Drawing.Size(312, 28);
            this.shadi_Label35.TabIndex = 81;
            this.shadi_Label35.TabStop = false;
            // 
            // check_prevent_neg
            // 
            this.check_prevent_neg.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.check_prevent_neg.AutoSize = true;
            this.check_prevent_neg.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_prevent_neg.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.check_prevent_neg.Location = new System.Drawing.Point(845, 246);
            this.check_prevent_neg.Name = "check_prevent_neg";
            this.check_prevent_neg.Size = new System.Drawing.Size(218, 27);
            this.check_prevent_neg.TabIndex = 93;
            this.check_prevent_neg.Text = "منع بيع الكميات غير المتوفرة";
            this.check_prevent_neg.UseVisualStyleBackColor = true;
            // 
            // checkrepeate
            // 
            this.checkrepeate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkrepeate.AutoSize = true;
            this.checkrepeate.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkrepeate.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkrepeate.Location = new System.Drawing.Point(897, 431);
            this.checkrepeate.Name = "checkrepeate";
            this.checkrepeate.Size = new System.Drawing.Size(166, 27);
            this.checkrepeate.TabIndex = 92;
            this.checkrepeate.Text = "التنبيه للمواد المكررة";
            this.checkrepeate.UseVisualStyleBackColor = true;
            // 
            // checkpreventbuyexpire
            // 
            this.checkpreventbuyexpire.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkpreventbuyexpire.AutoSize = true;
            this.checkpreventbuyexpire.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkpreventbuyexpire.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkpreventbuyexpire.Location = new System.Drawing.Point(807, 394);
            this.checkpreventbuyexpire.Name = "checkpreventbuyexpire";
            this.checkpreventbuyexpire.Size = new System.Drawing.Size(256, 27);
            this.checkpreventbuyexpire.TabIndex = 89;
            this.checkpreventbuyexpire.Text = "منع شراء مواد تنتهي صلاحيتها بعد";
            this.checkpreventbuyexpire.UseVisualStyleBackColor = true;
            // 
            // shadi_Label7
            // 
            this.shadi_Label7.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label7.Animation = true;
            this.shadi_Label7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label7.Button_Text = "يوم";
            this.shadi_Label7.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label7.Color_Out = System.Drawing.Color.White;
            this.shadi_Label7.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label7.Location = new System.Drawing.Point(658, 375);
            this.shadi_Label7.Name = "shadi_Label7";
            this.shadi_Label7.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label7.Size = new System.Drawing.Size(37, 28);
            this.shadi_Label7.TabIndex = 88;
            this.shadi_Label7.TabStop = false;
            // 
            // shadi_Simple_Group7
            // 
            this.shadi_Simple_Group7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Simple_Group7.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group7.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group7.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group7.Controls.Add(this.buyexpireday);
            this.shadi_Simple_Group7.Location = new System.Drawing.Point(700, 367);
            this.shadi_Simple_Group7.Name = "shadi_Simple_Group7";
            this.shadi_Simple_Group7.Size = new System.Drawing.Size(58, 42);
            this.shadi_Simple_Group7.TabIndex = 87;
            // 
            // buyexpireday
            // 
            this.buyexpireday.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.buyexpireday.BorderStyle = BorderStyle.None;
            this.buyexpireday.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buyexpireday.Location = new System.Drawing.Point(4, 9);
            this.buyexpireday.Name = "buyexpireday";
            this.buyexpireday.RightToLeft = RightToLeft.No;
            this.buyexpireday.Size = new System.Drawing.Size(51, 23);
            this.buyexpireday.TabIndex = 1;
            this.buyexpireday.TextAlign = HorizontalAlignment.Center;
            this.buyexpireday.KeyPress += new KeyPressEventHandler(this.buyexpireday_KeyPress);
            // 
            // checkalarmbuyexpire
            // 
            this.checkalarmbuyexpire.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkalarmbuyexpire.AutoSize = true;
            this.checkalarmbuyexpire.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkalarmbuyexpire.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkalarmbuyexpire.Location = new System.Drawing.Point(764, 357);
            this.checkalarmbuyexpire.Name = "checkalarmbuyexpire";
            this.checkalarmbuyexpire.Size = new System.Drawing.Size(299, 27);
            this.checkalarmbuyexpire.TabIndex = 86;
            this.checkalarmbuyexpire.Text = "التنبيه عند شراء مواد تنتهي صلاحيتها بعد";
            this.checkalarmbuyexpire.UseVisualStyleBackColor = true;
            // 
            // checkpreventsellexpire
            // 
            this.checkpreventsellexpire.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkpreventsellexpire.AutoSize = true;
            this.checkpreventsellexpire.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkpreventsellexpire.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkpreventsellexpire.Location = new System.Drawing.Point(821, 320);
            this.checkpreventsellexpire.Name = "checkpreventsellexpire";
            this.checkpreventsellexpire.Size = new System.Drawing.Size(241, 27);
            this.checkpreventsellexpire.TabIndex = 83;
            this.checkpreventsellexpire.Text = "منع بيع مواد تنتهي صلاحيتها بعد";
            this.checkpreventsellexpire.UseVisualStyleBackColor = true;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = "يوم";
            this.shadi_Label4.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(658, 297);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(37, 28);
            this.shadi_Label4.TabIndex = 82;
            this.shadi_Label4.TabStop = false;
            // 
            // shadi_Simple_Group2
            // 
            this.shadi_Simple_Group2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Simple_Group2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group2.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group2.Controls.Add(this.sellexpireday);
            this.shadi_Simple_Group2.Location = new System.Drawing.Point(700, 292);
            this.shadi_Simple_Group2.Name = "shadi_Simple_Group2";
            this.shadi_Simple_Group2.Size = new System.Drawing.Size(58, 42);
            this.shadi_Simple_Group2.TabIndex = 81;
            // 
            // sellexpireday
            // 
            this.sellexpireday.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.sellexpireday.BorderStyle = BorderStyle.None;
            this.sellexpireday.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sellexpireday.Location = new System.Drawing.Point(4, 9);
            this.sellexpireday.Name = "sellexpireday";
            this.sellexpireday.RightToLeft = RightToLeft.No;
            this.sellexpireday.Size = new System.Drawing.Size(51, 23);
            this.sellexpireday.TabIndex = 1;
            this.sellexpireday.TextAlign = HorizontalAlignment.Center;
            this.sellexpireday.KeyPress += new KeyPressEventHandler(this.sellexpireday_KeyPress);
            // 
            // checkalarmsellexpire
            // 
            this.checkalarmsellexpire.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkalarmsellexpire.AutoSize = true;
            this.checkalarmsellexpire.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.checkalarmsellexpire.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.checkalarmsellexpire.Location = new System.Drawing.Point(779, 283);
            this.checkalarmsellexpire.Name = "checkalarmsellexpire";
            this.checkalarmsellexpire.Size = new System.Drawing.Size(284, 27);
            this.checkalarmsellexpire.TabIndex = 80;
            this.checkalarmsellexpire.Text = "التنبيه عند بيع مواد تنتهي صلاحيتها بعد";
            this.checkalarmsellexpire.UseVisualStyleBackColor = true;
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = "يوم";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(655, 11);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new System.Drawing.Size(37, 28);
            this.shadi_Label2.TabIndex = 79;
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Simple_Group30
            // 
            this.shadi_Simple_Group30.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Simple_Group30.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group30.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group30.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group30.Controls.Add(this.txtorderday);
            this.shadi_Simple_Group30.Location = new System.Drawing.Point(697, 5);
            this.shadi_Simple_Group30.Name = "shadi_Simple_Group30";
            this.shadi_Simple_Group30.Size = new System.Drawing.Size(58, 42);
            this.shadi_Simple_Group30.TabIndex = 78;
            // 
            // txtorderday
            // 
            this.txtorderday.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtorderday.BorderStyle = BorderStyle.None;
            this.txtorderday.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtorderday.Location = new System.Drawing.Point(4, 9);
            this.txtorderday.Name = "txtorderday";
            this.txtorderday.RightToLeft = RightToLeft.No;
            this.txtorderday.Size = new System.Drawing.Size(51, 23);
            this.txtorderday.TabIndex = 1;
            this.txtorderday.TextAlign = HorizontalAlignment.Center;
            this.txtorderday.KeyPress += new KeyPressEventHandler(this.txtorderday_KeyPress);
            // 
            // check_alarm_neg
            // 
            this.check_alarm_neg.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.check_alarm_neg.AutoSize = true;
            this.check_alarm_neg.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_alarm_neg.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.check_alarm_neg.Location = new System.Drawing.Point(853, 209);
            this.check_alarm_neg.Name = "check_alarm_neg";
            this.check_alarm_neg.Size = new System.Drawing.Size(210, 27);
            this.check_alarm_neg.TabIndex = 2;
            this.check_alarm_neg.Text = "التنبيه للكميات غير المتوفرة";
            this.check_alarm_neg.UseVisualStyleBackColor = true;
            // 
            // check_min
            // 
            this.check_min.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.check_min.AutoSize = true;
            this.check_min.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_min.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.check_min.Location = new System.Drawing.Point(98, 154);
            this.check_min.Name = "check_min";
            this.check_min.Size = new System.Drawing.Size(262, 27);
            this.check_min.TabIndex = 1;
            this.check_min.Text = "تنبيه المواد التي تجاوزت الحد الأدنى";
            this.check_min.UseVisualStyleBackColor = true;
            this.check_min.Visible = false;
            // 
            // check_max
            // 
            this.check_max.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.check_max.AutoSize = true;
            this.check_max.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.check_max.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.check_max.Location = new System.Drawing.Point(96, 115);
            this.check_max.Name = "check_max";
            this.check_max.Size = new System.Drawing.Size(266, 27);
            this.check_max.TabIndex = 0;
            this.check_max.Text = "تنبيه المواد التي تجاوزت الحد الأعلى";
            this.check_max.UseVisualStyleBackColor = true;
            this.check_max.Visible = false;
            // 
            // tabBackup
            // 
            this.tabBackup.Controls.Add(this.checkBox2);
            this.tabBackup.Controls.Add(this.checkBox1);
            this.tabBackup.Controls.Add(this.shadi_Simple_Group1);
            this.tabBackup.Controls.Add(this.shadi_Simple_Group15);
            this.tabBackup.Controls.Add(this.shadi_Label59);
            this.tabBackup.Controls.Add(this.shadi_Label58);
            this.tabBackup.Controls.Add(this.btn_path2);
            this.tabBackup.Controls.Add(this.shadi_Label1);
            this.tabBackup.Controls.Add(this.btn_path1);
            this.tabBackup.Controls.Add(this.shadi_Label11);
            this.tabBackup.Location = new System.Drawing.Point(4, 25);
            this.tabBackup.Name = "tabBackup";
            this.tabBackup.Padding = new System.Windows.Forms.Padding(3);
            this.tabBackup.Size = new System.Drawing.Size(1069, 646);
            this.tabBackup.TabIndex = 1;
            this.tabBackup.Text = "النسخ الإحتياطي";
            this.tabBackup.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBox2.AutoSize = true;
            this.checkBox2.Enabled = false;
            this.checkBox2.Location = new System.Drawing.Point(717, 193);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(167, 21);
            this.checkBox2.TabIndex = 81;
            this.checkBox2.Text = "السؤال عند اخد نسخة؟";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(626, 166);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(259, 21);
            this.checkBox1.TabIndex = 80;
            this.checkBox1.Text = "اخذ نسخة احتياطية عند إغلاق البرنامج؟";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.txtPath2);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(584, 98);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(301, 42);
            this.shadi_Simple_Group1.TabIndex = 77;
            // 
            // txtPath2
            // 
            this.txtPath2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtPath2.BorderStyle = BorderStyle.None;
            this.txtPath2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPath2.Location = new System.Drawing.Point(8, 6);
            this.txtPath2.Multiline = true;
            this.txtPath2.Name = "txtPath2";
            this.txtPath2.RightToLeft = RightToLeft.Yes;
            this.txtPath2.Size = new System.Drawing.Size(282, 30);
            this.txtPath2.TabIndex = 0;
            this.txtPath2.TextAlign = HorizontalAlignment.Center;
            // 
            // shadi_Simple_Group15
            // 
            this.shadi_Simple_Group15.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Simple_Group15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group15.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group15.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group15.Controls.Add(this.txtPath1);
            this.shadi_Simple_Group15.Location = new System.Drawing.Point(584, 46);
            this.shadi_Simple_Group15.Name = "shadi_Simple_Group15";
            this.shadi_Simple_Group15.Size = new System.Drawing.Size(301, 42);
            this.shadi_Simple_Group15.TabIndex = 74;
            // 
            // txtPath1
            // 
            this.txtPath1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtPath1.BorderStyle = BorderStyle.None;
            this.txtPath1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPath1.Location = new System.Drawing.Point(8, 6);
            this.txtPath1.Multiline = true;
            this.txtPath1.Name = "txtPath1";
            this.txtPath1.RightToLeft = RightToLeft.Yes;
            this.txtPath1.Size = new System.Drawing.Size(282, 30);
            this.txtPath1.TabIndex = 0;
            this.txtPath1.TextAlign = HorizontalAlignment.Center;
            // 
            // shadi_Label59
            // 
            this.shadi_Label59.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label59.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label59.Animation = true;
            this.shadi_Label59.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label59.Button_Text = "خاص بقاعدة بيانات البرنامج";
            this.shadi_Label59.Color_Main = System.Drawing.Color.DarkGray;
            this.shadi_Label59.Color_Out = System.Drawing.Color.White;
            this.shadi_Label59.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label59.Location = new System.Drawing.Point(297, 51);
            this.shadi_Label59.Name = "shadi_Label59";
            this.shadi_Label59.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Arabic;
            this.shadi_Label59.Size = new System.Drawing.Size(235, 28);
            this.shadi_Label59.TabIndex = 103;
            this.shadi_Label59.TabStop = false;
            // 
            // shadi_Label58
            // 
            this.shadi_Label58.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label58.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label58.Animation = true;
            this.shadi_Label58.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label58.Button_Text = "خاص بقاعدة بيانات الشركات";
            this.shadi_Label58.Color_Main = System.Drawing.Color.DarkGray;
            this.shadi_Label58.Color_Out = System.Drawing.Color.White;
            this.shadi_Label58.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label58.Location = new System.Drawing.Point(297, 104);
            this.shadi_Label58.Name = "shadi_Label58";
            this.shadi_Label58.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Arabic;
            this.shadi_Label58.Size = new System.Drawing.Size(235, 28);
            this.shadi_Label58.TabIndex = 102;
            this.shadi_Label58.TabStop = false;
            // 
            // btn_path2
            // 
            this.btn_path2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_path2.BackColor = System.Drawing.Color.Transparent;
            this.btn_path2.Caption = "";
            this.btn_path2.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_path2.Cursor = Cursors.Hand;
            this.btn_path2.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_path2.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_path2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_path2.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_path2.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_path2.Image = global::Melrero.Properties.Resources.Folders;
            this.btn_path2.Image_Left_Migra = 2;
            this.btn_path2.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_path2.Image_Top_Migra = 0;
            this.btn_path2.Location = new System.Drawing.Point(538, 98);
            this.btn_path2.Name = "btn_path2";
            this.btn_path2.Size = new System.Drawing.Size(40, 42);
            this.btn_path2.String_Left_Migra = 0;
            this.btn_path2.String_Top_Migra = 2;
            this.btn_path2.TabIndex = 79;
            this.btn_path2.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_path2.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_path2.Click += new System.EventHandler(this.btn_path2_Click);
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":مسار النسخ الاحتياطي 2";
            this.shadi_Label1.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(891, 103);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(173, 28);
            this.shadi_Label1.TabIndex = 78;
            this.shadi_Label1.TabStop = false;
            // 
            // btn_path1
            // 
            this.btn_path1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btn_path1.BackColor = System.Drawing.Color.Transparent;
            this.btn_path1.Caption = "";
            this.btn_path1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_path1.Cursor = Cursors.Hand;
            this.btn_path1.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_path1.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_path1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_path1.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_path1.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_path1.Image = global::Melrero.Properties.Resources.Folders;
            this.btn_path1.Image_Left_Migra = 2;
            this.btn_path1.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_path1.Image_Top_Migra = 0;
            this.btn_path1.Location = new System.Drawing.Point(538, 46);
            this.btn_path1.Name = "btn_path1";
            this.btn_path1.Size = new System.Drawing.Size(40, 42);
            this.btn_path1.String_Left_Migra = 0;
            this.btn_path1.String_Top_Migra = 2;
            this.btn_path1.TabIndex = 76;
            this.btn_path1.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_path1.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_path1.Click += new System.EventHandler(this.btn_store_Click);
            this.btn_path1.ChangeUICues += new UICuesEventHandler(this.btn_store_ChangeUICues);
            // 
            // shadi_Label11
            // 
            this.shadi_Label11.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label11.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.shadi_Label11.Animation = true;
            this.shadi_Label11.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label11.Button_Text = ":مسار النسخ الاحتياطي 1";
            this.shadi_Label11.Color_Main = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Label11.Color_Out = System.Drawing.Color.White;
            this.shadi_Label11.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label11.Location = new System.Drawing.Point(891, 51);
            this.shadi_Label11.Name = "shadi_Label11";
            this.shadi_Label11.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.English_Arabic;
            this.shadi_Label11.Size = new System.Drawing.Size(173, 28);
            this.shadi_Label11.TabIndex = 75;
        }
    }
}
