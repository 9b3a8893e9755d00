/*
 * Backs a dialog that edits an existing group when id is above zero, or creates a new one
 * otherwise. On Load it fills the fields from the constructor values. For a new group it proposes
 * a symbol one past the largest g_id. The save path runs checkinput first, then turns the parent
 * text into a parent id and calls update or add on a Groups_class built from the fields.
 * OnFormClosing asks for confirmation unless a save has set is_new, so the close button and Escape
 * both pass through that prompt. Return moves focus from symbol to name to parent, and in the
 * parent box it runs the lookup.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class add_cat_frm : Form
    {
        /// <summary>
        /// Key of the group being edited; zero or less means a new group. It is also appended to
        /// the duplicate queries so the row being edited does not count as its own duplicate.
        /// </summary>
        int id;
        database db;
        public string g_parent { get; set; }
        public string g_name { get; set; }
        public string g_symbol { get; set; }
         /// <summary>
         /// Set to 1 only after checkinput passes in btn_save_Click; OnFormClosing reads it to skip
         /// the unsaved-changes prompt.
         /// </summary>
         int is_new=0;
       public bool is_sell_group { get; set; }
        /// <summary>
        /// Values are kept in fields and properties here and copied into the controls on Load. The
        /// single database instance is handed to each Groups_class this form creates.
        /// </summary>
        public add_cat_frm(int id, string g_parent,string g_symbol, string g_name,bool is_sell_group)
        {
          
            this.g_parent = g_parent;
            this.g_name = g_name;
            this.g_symbol = g_symbol;
            this.id = id;
            this.is_sell_group = is_sell_group;
            db = new database();
            InitializeComponent();

        }

        private void add_cat_frm_Load(object sender, EventArgs e)
        {
            // Edit mode shows the second image list entry and restores all four values, including
            // the sales checkbox.
            if (id > 0)
            {
                pictureBox1.Image = imageList1.Images[1];
                shadi_Label3.Button_Text = "تعديل الصنف";
                txtGroupName.Text = g_name;
                txtGroupParent.Text = g_parent;
                txtgroupSymbol.Text = g_symbol;
                checkBox1.Checked = is_sell_group;
            }
            else
            {
                txtGroupName.Text = g_name;
                pictureBox1.Image = imageList1.Images[0];
                shadi_Label3.Button_Text = "صنف جديد";
                // If the query fails or returns something int.Parse rejects, the exception is
                // swallowed and i stays 0, so the suggestion is "1". With a max g_id of 7 the
                // suggestion is "8".
                int i = 0;
                try
                {
                    i = int.Parse(db.pSelect("select max(g_id) from tbl_groups").Rows[0][0].ToString());
                }
                catch (Exception)
                {

                   
                }
                txtgroupSymbol.Text = (i + 1).ToString();
                txtGroupParent.Text = g_parent;
            }
        
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sends the current parent text to get_groups and replaces the box with the returned
        /// string, the same as pressing Return in the parent box.
        /// </summary>
        private void btn_select_Click(object sender, EventArgs e)
        {
            Groups_class gc = new Groups_class();
            gc.db = db;

            string g_name = gc.get_groups(txtGroupParent.Text);
            txtGroupParent.Text = g_name;

        }
        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and selects the
        /// offending box.
        /// </summary>
        private bool checkinput()
        {
            if(txtgroupSymbol.Text=="")
            {
                message msg = new message("الرجاء ادخال رمز الصنف");
                msg.ShowDialog();
                txtgroupSymbol.Focus();
                txtgroupSymbol.SelectAll();
                return false;
            }

            if (txtGroupName.Text == "")
            {
                message msg = new message("الرجاء ادخال اسم الصنف");
                msg.ShowDialog();
                txtGroupName.Focus();
                txtGroupName.SelectAll();
                return false;
            }

            // For a new group id is 0, so the filter is g_id<>0 and the symbol is compared with
            // every row whose g_id is not 0.
            DataTable dt = db.pSelect("select * from tbl_groups where g_symbol =@a and g_id<>" + id, "@a", txtgroupSymbol.Text, false);

            if (dt.Rows.Count > 0)
            {
                message msg = new message("لايمكنك ادخال رمز صنف مكرر");
                msg.ShowDialog();
                txtgroupSymbol.Focus();
                txtgroupSymbol.SelectAll();
                return false;
            }
            DataTable dt1 = db.pSelect("select * from tbl_groups where g_name =@a and g_id<>"+id, "@a", txtGroupName.Text, false);

            if (dt1.Rows.Count > 0)
            {
                message msg = new message("لايمكنك ادخال اسم صنف مكرر");
                msg.ShowDialog();
                txtGroupName.Focus();
                txtGroupName.SelectAll();
                return false;
            }
            return true;

        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Groups_class gc = new Groups_class();
            gc.db = db;


            if (!checkinput())
                return;

            // Setting DialogResult before saving lets the caller treat Yes as "saved"; is_new = 1
            // must come before it (Mono closes in the setter) so OnFormClosing skips the prompt.
            is_new=1;
            DialogResult = System.Windows.Forms.DialogResult.Yes;


            string id = "";

            // Text containing '-' uses only the second piece. For example "Food-12" gives "12",
            // and "a-b-c" gives "b". This local shadows the field, which is why the code below
            // writes this.id.
            if (txtGroupParent.Text.Contains('-'))
            {
                string[] arr = txtGroupParent.Text.Split('-');
                id = arr[1];
            }

            else id = txtGroupParent.Text;

         
            // A negative lookup result is stored as 0, meaning no parent.
            int g_parent = gc.getGrouptId(id);
            if (g_parent < 0)
                g_parent = 0;

            Groups_class group = new Groups_class(txtGroupName.Text, txtgroupSymbol.Text, g_parent,checkBox1.Checked);
            group.db = db;

            // The public properties are refreshed so the caller can read the saved values after
            // the dialog returns.
            g_name = txtGroupName.Text;
            g_symbol=txtgroupSymbol.Text;


            if (this.id > 0)
            {

                group.update(this.id);
            }
            else
            {
                group.add();
            }

            // OnFormClosing sees is_new as 1 here, so no prompt appears.
            Close();
        }



        protected override void OnFormClosing(FormClosingEventArgs e)
        {

            base.OnFormClosing(e);

            // A Windows shutdown closes the form without asking.
            if (e.CloseReason == CloseReason.WindowsShutDown) return;

            if (is_new == 0)
            {
                MyDialogResult_frm msg = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                // Yes lets the close continue and No cancels it; any other result leaves e.Cancel
                // unchanged.
                switch (msg.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        e.Cancel = true;
                        break;
                }
            }
            else
            {

                e.Cancel = false;

            }

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void add_cat_frm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form even while a text box has focus.
            // Ctrl+S is matched by comparing the key's name with "S".
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_save_Click(null, null);
            }


        }

        private void txtGroupParent_ImeModeChanged(object sender, EventArgs e)
        {

        }

        private void txtGroupParent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Groups_class gc = new Groups_class();
                gc.db = db;

                string g_name = gc.get_groups(txtGroupParent.Text);
                txtGroupParent.Text = g_name;
            }

        }

        private void txtgroupSymbol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtGroupName.Focus();
                txtGroupName.SelectAll();
            }

        }

        private void txtGroupName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtGroupParent.Focus();
                txtGroupParent.SelectAll();
            }
        }

        /// <summary>
        /// Each Enter handler passes the container, the focused box's name and its surrounding
        /// group's name to setColorEnterLeve.
        /// </summary>
        private void txtgroupSymbol_Enter(object sender, EventArgs e)
        {
            Melrero.Users_class.setColorEnterLeve(sg_container, txtgroupSymbol.Name, shadi_Simple_Group4.Name);
        }

        private void txtGroupName_Enter(object sender, EventArgs e)
        {
            Melrero.Users_class.setColorEnterLeve(sg_container, txtGroupName.Name, shadi_Simple_Group1.Name);
        }

        private void txtGroupParent_Enter(object sender, EventArgs e)
        {
            Melrero.Users_class.setColorEnterLeve(sg_container, txtGroupParent.Name, shadi_Simple_Group2.Name);
        }

        /// <summary>
        /// Focusing in Shown places the cursor in the symbol box once the form is visible.
        /// </summary>
        private void add_cat_frm_Shown(object sender, EventArgs e)
        {
            txtgroupSymbol.Focus();
        }
    }
}
