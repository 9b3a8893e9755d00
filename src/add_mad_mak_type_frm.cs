/*
 * A dialog that adds or edits one row of tbl_mad_mak_type, which holds a name and a boolean
 * f_is_mad. The id passed to the constructor picks the mode: zero means add and a positive id
 * means edit. Load fills the name box and the combo, either from the caller's name or from the
 * stored row. Save checks the input with checkinput, turns the combo index into the flag, and
 * hands name and flag to Mad_Mak_type_class add or update. Escape closes the form, while Ctrl+S
 * saves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    public class add_mad_mak_type_frm : Form
    {
        database db;
        /// <summary>
        /// Both properties are set before InitializeComponent, and the Load handler reads them
        /// later. f_name keeps the name given here, and btn_save_Click passes it to update as the
        /// old name.
        /// </summary>
        public add_mad_mak_type_frm(string f_name, int id)
        {
            this.id = id;
            this.f_name = f_name;
            db = new database();
            InitializeComponent();
        }
        #region
        private void add_cat_frm_Load(object sender, EventArgs e)
        {
            // A negative id matches neither branch, so the combo keeps no selection and the title
            // keeps its designer text.
            if (id == 0)
            {
                shadi_Label3.Button_Text = "إضافة مقبوضات مدفوعات";
                comboBox1.SelectedIndex = 0;
                txtName.Text = f_name;
            }
            else if (id > 0)
            {
                shadi_Label3.Button_Text = "تعديل مقبوضات مدفوعات";
                // The id must match an existing row, because Rows[0] is read without checking the
                // row count.
                DataTable data = db.pSelect("select * from tbl_mad_mak_type where id=" + id);
                bool f_is_mad = Convert.ToBoolean(data.Rows[0]["f_is_mad"]);
                // This local shadows the f_name property, so the stored name only fills the text
                // box and the property keeps the constructor's value.
                string f_name = Convert.ToString(data.Rows[0]["f_name"]);
                txtName.Text = f_name;
                // Combo index 0 is the first item added in InitializeComponent and stands for
                // f_is_mad true. Index 1 stands for false, so the item order and this mapping must
                // change together.
                if(f_is_mad)
                    comboBox1.SelectedIndex = 0;
                else
                    comboBox1.SelectedIndex = 1;
            }
        }
        #endregion
        #region
        private void btn_new_Click(object sender, EventArgs e)
        {

        }
        private void btn_select_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns false and puts focus back on the name box when the name is empty. In add mode it
        /// also returns false when the same name already exists. In edit mode duplicates are not
        /// checked, and a name made only of spaces passes.
        /// </summary>
        bool checkinput()
        {
            message m;
            if (string.IsNullOrEmpty(txtName.Text))
            {
                m = new message("الرجاء ادخال الاسم ");
                m.ShowDialog();
                txtName.Focus();
                txtName.SelectAll();
                return false;
            }

            else
            {
                if (id == 0)
                {
                    // The name is passed as the @a parameter rather than joined into the SQL text.
                    DataTable data = db.pSelect("select * from tbl_mad_mak_type where f_name=@a", "@a", txtName.Text, false);
                    if (data.Rows.Count > 0)
                    {
                        m = new message("لايمكنك ادخال اسم  مكرر");
                        m.ShowDialog();
                        txtName.Focus();
                        txtName.SelectAll();
                        return false;
                    }
                }
                return true;
            }
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (!checkinput())
                return;


            bool f_is_mad = false;

            // Any index other than 0, including -1 for no selection, gives false.
            if (comboBox1.SelectedIndex == 0)
                f_is_mad = true;
            else
                f_is_mad = false;

            // The new name and flag travel in the object, while update also gets the id and the
            // name the form was opened with.
            Mad_Mak_type_class mmc = new Mad_Mak_type_class(f_is_mad, txtName.Text);
            if (id == 0)
                mmc.add();
            else if (id > 0)
            {
                mmc.update(id, f_name, txtName.Text);
            }
            // The form closes after either branch, so with a negative id it closes without saving
            // anything.
            this.Close();
        }


        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees these keys before the focused
        /// control. Ctrl+S is detected by comparing the key name to "S".
        /// </summary>
        private void add_cat_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                this.btn_save_Click(null, null);
            }
        }
        private void txtGroupParent_ImeModeChanged(object sender, EventArgs e)
        {

        }

        private void txtGroupName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_save_Click(null, null);
            }
        }

        /// <summary>
        /// Focuses and selects the name on first display, so typing replaces the text from the
        /// constructor or from the loaded row.
        /// </summary>
        private void add_mandob_frm_Shown(object sender, EventArgs e)
        {
            this.txtName.Focus();
            txtName.SelectAll();
        }

        private void txtmandobPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

        }

        private void txtmandobName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtmandobPhone_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtmandobMobile_KeyDown(object sender, KeyEventArgs e)
        {
        }



        private void txtmandobFax_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtmandobEmail_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtmandobWeb_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtmandobPercent_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtmandobAddress_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Wired to txtName.Enter. It passes the names of the text box and of its surrounding group
        /// to Users_class.setColorEnterLeve.
        /// </summary>
        private void txtmandobName_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtName.Name, shadi_Simple_Group12.Name);
        }

        private void txtmandobPhone_Enter(object sender, EventArgs e)
        {

        }

        private void txtmandobMobile_Enter(object sender, EventArgs e)
        {

        }

        private void txtmandobFax_Enter(object sender, EventArgs e)
        {

        }

        private void txtmandobEmail_Enter(object sender, EventArgs e)
        {

        }

        private void txtmandobWeb_Enter(object sender, EventArgs e)
        {

        }

        private void txtmandobPercent_Enter(object sender, EventArgs e)
        {
        }

        private void txtmandobAddress_Enter(object sender, EventArgs e)
        {

        }

        private void txtmandobNotice_Enter(object sender, EventArgs e)
        {

        }

        private void btn_save_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion

        private Shadi_Simple_Group sg_main_label;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private Shadi_Round_Button btn_close;
        private Shadi_Round_Button btn_save;
        private Shadi_Simple_Group shadi_Simple_Group12;
        private TextBox txtName;
        private Shadi_Label shadi_Label12;
        private Shadi_Label shadi_Label1;
        private Shadi_Simple_Group shadi_Simple_Group1;
        private ComboBox comboBox1;
        public string f_name { get; set; }
        public int id { get; set; }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the group and button controls created with
        /// this.components, and then runs the base Form cleanup.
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
        /// Builds the layout. Layout is suspended while properties are set and resumed at the end,
        /// and the Load, Shown and KeyDown handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(add_mad_mak_type_frm));
            this.sg_main_label = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.shadi_Simple_Group12 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.txtName = new System.Windows.Forms.TextBox();
            this.shadi_Simple_Group1 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label12 = new ShadiControlLibrary.Shadi_Label();
            this.btn_close = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_save = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.sg_main_label.SuspendLayout();
            this.shadi_Simple_Group12.SuspendLayout();
            this.shadi_Simple_Group1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            this.SuspendLayout();
            // 
            // sg_main_label
            // 
            this.sg_main_label.BackColor = System.Drawing.Color.Transparent;
            this.sg_main_label.Color1 = System.Drawing.Color.WhiteSmoke;
            this.sg_main_label.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.sg_main_label.Controls.Add(this.shadi_Label3);
            this.sg_main_label.Location = new System.Drawing.Point(2, 5);
            this.sg_main_label.Name = "sg_main_label";
            this.sg_main_label.Size = new System.Drawing.Size(330, 51);
            this.sg_main_label.TabIndex = 17;
            // 
            // shadi_Simple_Group12
            // 
            this.shadi_Simple_Group12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group12.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group12.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group12.Controls.Add(this.txtName);
            this.shadi_Simple_Group12.Location = new System.Drawing.Point(20, 87);
            this.shadi_Simple_Group12.Name = "shadi_Simple_Group12";
            this.shadi_Simple_Group12.Size = new System.Drawing.Size(239, 42);
            this.shadi_Simple_Group12.TabIndex = 9;
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(8, 9);
            this.txtName.Name = "txtName";
            this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Size = new System.Drawing.Size(225, 23);
            this.txtName.TabIndex = 0;
            this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtName.Enter += new System.EventHandler(this.txtmandobName_Enter);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmandobName_KeyDown);
            // 
            // shadi_Simple_Group1
            // 
            this.shadi_Simple_Group1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group1.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(197)))), ((int)(((byte)(247)))));
            this.shadi_Simple_Group1.Color2 = System.Drawing.Color.White;
            this.shadi_Simple_Group1.Controls.Add(this.comboBox1);
            this.shadi_Simple_Group1.Location = new System.Drawing.Point(20, 135);
            this.shadi_Simple_Group1.Name = "shadi_Simple_Group1";
            this.shadi_Simple_Group1.Size = new System.Drawing.Size(239, 42);
            this.shadi_Simple_Group1.TabIndex = 48;
            // 
            // comboBox1
            // 
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox1.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "مدفوعات",
            "مقبوضات"});
            this.comboBox1.Location = new System.Drawing.Point(8, 5);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(223, 30);
            this.comboBox1.TabIndex = 0;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = ":النوع";
            this.shadi_Label1.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(267, 142);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Word;
            this.shadi_Label1.Size = new System.Drawing.Size(65, 28);
            this.shadi_Label1.TabIndex = 47;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Label12
            // 
            this.shadi_Label12.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Right;
            this.shadi_Label12.Animation = true;
            this.shadi_Label12.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label12.Button_Text = ":الاسم";
            this.shadi_Label12.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label12.Color_Out = System.Drawing.Color.White;
            this.shadi_Label12.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label12.Location = new System.Drawing.Point(267, 93);
            this.shadi_Label12.Name = "shadi_Label12";
            this.shadi_Label12.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Word;
            this.shadi_Label12.Size = new System.Drawing.Size(65, 28);
            this.shadi_Label12.TabIndex = 46;
            this.shadi_Label12.TabStop = false;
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
            this.btn_close.Image = global::Melrero.Properties.Resources.Users_Exit_icon;
            this.btn_close.Image_Left_Migra = 0;
            this.btn_close.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.btn_close.Image_Top_Migra = 0;
            this.btn_close.Location = new System.Drawing.Point(31, 200);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 46);
            this.btn_close.String_Left_Migra = 0;
            this.btn_close.String_Top_Migra = 0;
            this.btn_close.TabIndex = 19;
            this.btn_close.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_close.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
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
            this.btn_save.Image = global::Melrero.Properties.Resources.Save_icon;
            this.btn_save.Image_Left_Migra = 0;
            this.btn_save.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.left;
            this.btn_save.Image_Top_Migra = 0;
            this.btn_save.Location = new System.Drawing.Point(151, 200);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(100, 46);
            this.btn_save.String_Left_Migra = 0;
            this.btn_save.String_Top_Migra = 0;
            this.btn_save.TabIndex = 18;
            this.btn_save.Up_Color = System.Drawing.Color.WhiteSmoke;
            this.btn_save.Up_Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(248)))));
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            this.btn_save.Paint += new System.Windows.Forms.PaintEventHandler(this.btn_save_Paint);
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "إضافة مقبوضات مدفوعات";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Maroon;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.Location = new System.Drawing.Point(0, 0);
            this.shadi_Label3.Margin = new System.Windows.Forms.Padding(1);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Word;
            this.shadi_Label3.Size = new System.Drawing.Size(330, 50);
            this.shadi_Label3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.shadi_Label3.TabIndex = 5;
            this.shadi_Label3.TabStop = false;
            // 
            // add_mad_mak_type_frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(340, 252);
            this.Controls.Add(this.shadi_Simple_Group1);
            this.Controls.Add(this.shadi_Label1);
            this.Controls.Add(this.shadi_Simple_Group12);
            this.Controls.Add(this.shadi_Label12);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.sg_main_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "add_mad_mak_type_frm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.add_cat_frm_Load);
            this.Shown += new System.EventHandler(this.add_mandob_frm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.add_cat_frm_KeyDown);
            this.sg_main_label.ResumeLayout(false);
            this.shadi_Simple_Group12.ResumeLayout(false);
            this.shadi_Simple_Group12.PerformLayout();
            this.shadi_Simple_Group1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
