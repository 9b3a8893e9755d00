/*
 * Builds the dialog's controls and wires their events. The grid has a visible label column and
 * date column, plus hidden safi, id and client columns that the other half of the class reads and
 * writes by name. The form also gets the digit-only search box and the OK and close buttons, and
 * KeyPreview lets the form's KeyDown handler see Escape and Ctrl+S first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    partial class select_bills
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container that owns the custom controls created with
        /// this.components, then the form's own resources.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(select_bills));
            this.shadi_Simple_Group3 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.dg_branch = new System.Windows.Forms.DataGridView();
            this.cl_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_safi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_client = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.shadi_Simple_Group5 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group4 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txt_search = new System.Windows.Forms.TextBox();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.btn_ok = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Simple_Group3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_branch)).BeginInit();
            this.shadi_Simple_Group5.SuspendLayout();
            this.shadi_Simple_Group4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            this.SuspendLayout();
            // 
            // shadi_Simple_Group3
            // 
            this.shadi_Simple_Group3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group3.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group3.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group3.Controls.Add(this.dg_branch);
            this.shadi_Simple_Group3.Controls.Add(this.panel1);
            this.shadi_Simple_Group3.Location = new System.Drawing.Point(4, 122);
            this.shadi_Simple_Group3.Name = "shadi_Simple_Group3";
            this.shadi_Simple_Group3.Size = new System.Drawing.Size(627, 546);
            this.shadi_Simple_Group3.TabIndex = 21;
            // 
            // dg_branch
            // 
            this.dg_branch.AllowUserToAddRows = false;
            this.dg_branch.BackgroundColor = System.Drawing.Color.White;
            this.dg_branch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_branch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_branch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_branch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_name,
            this.cl_date,
            this.cl_safi,
            this.cl_id,
            this.cl_client});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.MediumPurple;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_branch.DefaultCellStyle = dataGridViewCellStyle2;
            this.dg_branch.Location = new System.Drawing.Point(12, 10);
            this.dg_branch.MultiSelect = false;
            this.dg_branch.Name = "dg_branch";
            this.dg_branch.ReadOnly = true;
            this.dg_branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_branch.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dg_branch.RowHeadersVisible = false;
            this.dg_branch.RowTemplate.Height = 26;
            this.dg_branch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_branch.Size = new System.Drawing.Size(606, 533);
            this.dg_branch.TabIndex = 0;
            this.dg_branch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_groups_CellDoubleClick);
            this.dg_branch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dg_branch_CellFormatting);
            this.dg_branch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_groups_KeyDown);
            this.dg_branch.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dg_groups_MouseDoubleClick);
            // 
            // cl_name
            // 
            this.cl_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cl_name.HeaderText = "الفاتورة";
            this.cl_name.Name = "cl_name";
            this.cl_name.ReadOnly = true;
            // 
            // cl_date
            // 
            this.cl_date.HeaderText = "التاريخ";
            this.cl_date.Name = "cl_date";
            this.cl_date.ReadOnly = true;
            // 
            // cl_safi
            // 
            this.cl_safi.HeaderText = "Column1";
            this.cl_safi.Name = "cl_safi";
            this.cl_safi.ReadOnly = true;
            this.cl_safi.Visible = false;
            // 
            // cl_id
            // 
            this.cl_id.HeaderText = "Column1";
            this.cl_id.Name = "cl_id";
            this.cl_id.ReadOnly = true;
            this.cl_id.Visible = false;
            // 
            // cl_client
            // 
            this.cl_client.HeaderText = "Column1";
            this.cl_client.Name = "cl_client";
            this.cl_client.ReadOnly = true;
            this.cl_client.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(38, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(555, 64);
            this.panel1.TabIndex = 13;
            // 
            // shadi_Simple_Group5
            // 
            this.shadi_Simple_Group5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group5.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.shadi_Simple_Group5.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.shadi_Simple_Group5.Controls.Add(this.shadi_Label3);
            this.shadi_Simple_Group5.Location = new System.Drawing.Point(4, 5);
            this.shadi_Simple_Group5.Name = "shadi_Simple_Group5";
            this.shadi_Simple_Group5.Size = new System.Drawing.Size(630, 66);
            this.shadi_Simple_Group5.TabIndex = 66;
            // 
            // shadi_Simple_Group4
            // 
            this.shadi_Simple_Group4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Simple_Group4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group4.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group4.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group4.Controls.Add(this.txt_search);
            this.shadi_Simple_Group4.Location = new System.Drawing.Point(220, 76);
            this.shadi_Simple_Group4.Name = "shadi_Simple_Group4";
            this.shadi_Simple_Group4.Size = new System.Drawing.Size(246, 42);
            this.shadi_Simple_Group4.TabIndex = 68;
            // 
            // txt_search
            // 
            this.txt_search.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_search.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_search.Location = new System.Drawing.Point(8, 10);
            this.txt_search.Name = "txt_search";
            this.txt_search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_search.Size = new System.Drawing.Size(230, 23);
            this.txt_search.TabIndex = 0;
            this.txt_search.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt_search.TextChanged += new System.EventHandler(this.txt_search_TextChanged);
            this.txt_search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_search_KeyPress);
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = ":بحث حسب رقم الفاتورة";
            this.shadi_Label2.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label2.Location = new System.Drawing.Point(472, 83);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.include_Numbers;
            this.shadi_Label2.Size = new System.Drawing.Size(162, 28);
            this.shadi_Label2.TabIndex = 67;
            this.shadi_Label2.TabStop = false;
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.Color.Transparent;
            this.btn_ok.Caption = "موافق";
            this.btn_ok.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.btn_ok.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ok.Down_Color = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(220)))), ((int)(((byte)(228)))));
            this.btn_ok.Down_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(241)))));
            this.btn_ok.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.btn_ok.Hover_Color = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(237)))), ((int)(((byte)(248)))));
            this.btn_ok.Hover_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(189)))), ((int)(((byte)(236)))));
            this.btn_ok.Image = global::Melrero.Properties.Resources.check;
            this.btn_ok.Image_Left_Migra = 0;
            this.btn_ok.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Left;
            this.btn_ok.Image_Top_Migra = 0;
            this.btn_ok.Location = new System.Drawing.Point(531, 674);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(100, 46);
            this.btn_ok.String_Left_Migra = 0;
            this.btn_ok.String_Top_Migra = 0;
            this.btn_ok.TabIndex = 23;
            this.btn_ok.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_ok.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "الفواتير";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.shadi_Label3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.include_Numbers;
            this.shadi_Label3.Size = new System.Drawing.Size(630, 66);
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            this.shadi_Label3.Click += new System.EventHandler(this.shadi_Label3_Click);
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
            this.btn_close.Location = new System.Drawing.Point(425, 674);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 69;
            this.btn_close.Up_Color = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(237)))));
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click_1);
            // 
            // select_bills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(637, 725);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.shadi_Simple_Group4);
            this.Controls.Add(this.shadi_Label2);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.shadi_Simple_Group3);
            this.Controls.Add(this.shadi_Simple_Group5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "select_bills";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.groups_frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.select_serial_frm_KeyDown);
            this.shadi_Simple_Group3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_branch)).EndInit();
            this.shadi_Simple_Group5.ResumeLayout(false);
            this.shadi_Simple_Group4.ResumeLayout(false);
            this.shadi_Simple_Group4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ShadiControlLibrary.Shadi_Round_Button btn_ok;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private System.Windows.Forms.DataGridView dg_branch;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.TextBox txt_search;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_safi;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_client;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
    }
}
