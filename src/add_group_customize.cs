/*
 * A dialog that adds or edits one client's custom discount on a group. The constructor stores the
 * record id and client id and creates a single database object, which is handed to every helper
 * the form builds. When id > 0, the Load handler fills the controls from the existing row in
 * tbl_customize_client_discount. The group box is filled by Groups_class.get_groups from the
 * search button or the Enter key. Saving parses the percent, resolves the group id, blocks
 * duplicates for new records, asks for confirmation, then updates or adds and closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class add_group_customize : Form
    {
       
        /// <summary>
        /// Created once in the constructor and assigned to each Groups_class and
        /// Customize_client_discount_class instance, so all queries share one connection object.
        /// </summary>
        database db;
        /// <summary>
        /// id &gt; 0 edits that row and id == 0 adds a new one. A negative id matches neither Load
        /// branch; on save it skips the duplicate check, which needs id == 0, and goes to add.
        /// </summary>
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _client_id;
        public int client_id 
        {
            get { return _client_id; }
            set { _client_id = value; }
        }
        /// <summary>
        /// Both ids are stored before InitializeComponent, so Load, which runs later, can read
        /// them.
        /// </summary>
        public add_group_customize(int id, int client_id)
        {
            this.id = id;
            this.client_id = client_id;
            InitializeComponent();
            db = new database();
        }
        private void btn_select_Click(object sender, EventArgs e)
        {
            Groups_class item = new Groups_class();
            item.db = db;
            // The current text is the search input, and whatever get_groups returns replaces it.
            // The box is ReadOnly, so this handler and Enter are the only ways the user changes
            // it.
            string s = item.get_groups(txtGroupName.Text);
            txtGroupName.Text = s; 

          
        }
       
        private void add_item_customize_Load(object sender, EventArgs e)
        {
            if (id > 0)
            {
                shadi_Label3.Button_Text = "تعديل حسم مخصص";
            
                string s = "select * from tbl_customize_client_discount where id=" + id + "";
                DataTable dt = db.pSelect(s);
                // Only the first returned row is read; item_group_id is then turned back into a
                // display name for the box.
                int  item_id = Convert.ToInt32(dt.Rows[0]["item_group_id"].ToString());
                float disc_percent = float.Parse(dt.Rows[0]["discount_percent"].ToString());
                Groups_class group = new Groups_class();
                group.db = db;
                string group_name =group.getGrouptName(item_id);
                txtGroupName.Text = group_name;
                txtClientDiscount.Text = disc_percent.ToString();
            }
            else if (id == 0)
            {
                shadi_Label3.Button_Text = "اضافة حسم مخصص";
            }
          
        }
     
       
        /// <summary>
        /// Enter resolves the group text just like the search button, then moves to the discount
        /// box with its text selected, so typing replaces the default "0".
        /// </summary>
        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
               Groups_class item = new Groups_class();
               item.db = db;
                string s = item.get_groups(txtGroupName.Text);
                txtGroupName.Text = s;
                txtClientDiscount.Focus();
                txtClientDiscount.SelectAll();
            }
        }

        private void txtClientDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys such as Backspace, digits and '.'; anything else is
            // dropped. Pasted text does not raise KeyPress and is not filtered here.
            if (!Char.IsControl(e.KeyChar)
               && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

          
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            float d = 0;
         
            try
            {
                // The KeyPress filter still lets through input such as "1.2.3" or an empty box;
                // such text is refused and nothing is saved.
                d = float.Parse(txtClientDiscount.Text);

            }
            catch (Exception)
            {
                message msg = new message("الرجاء ادخال نسبة صحيحة");
                msg.ShowDialog();
                txtClientDiscount.Focus();
                txtClientDiscount.SelectAll();
                return;
            }
          
             Groups_class group = new Groups_class();
              group.db = db;
            int group_id = 0;
           
                           
             
            // Only text containing '-' yields a group id; the second piece after splitting is
            // taken as the group name. Text naming no group (empty, no '-', or an unknown name) is
            // refused and nothing is saved.
            if (txtGroupName.Text.Contains('-'))
              {
                
                  string[] parts = txtGroupName.Text.Split('-');
                  group_id = group.getGrouptId(parts[1]);
              
              }
            if (group_id <= 0)
            {
                message msg = new message("الصنف غير موجود");
                msg.ShowDialog();
                txtGroupName.Focus();
                txtGroupName.SelectAll();
                return;
            }

            // It checks this client's rows with is_item='false' only.
            string sql = "select * from tbl_customize_client_discount where is_item='false' and item_group_id=" + group_id + " and client_id=@client_id";
           DataTable dt = db.pSelect(sql, new object[] { "@client_id", client_id });
           // The duplicate check applies only to new entries, so an edit may keep its own group.
           // Clearing the box forces a new pick.
           if (dt.Rows.Count > 0 && id==0) {
               message m = new message("الصنف مكرر .أدخل صنف آخر");
               m.ShowDialog();
               txtGroupName.Clear();
               return;
           }
           
            Customize_client_discount_class cd = new Customize_client_discount_class(client_id,false,d, group_id);
            cd.db = db;
            MyDialogResult_frm dg = new MyDialogResult_frm("تقوم بحفظ حسم مخصص.هل تريد المتابعة؟");
            // Yes saves and closes the form. No, or any other result, leaves the form open with
            // its input intact.
            switch (dg.ShowDialog())
            {
                case System.Windows.Forms.DialogResult.Yes:
                    if (id > 0)
                    {
                        cd.update(id);
                      
                    }
                    else
                    {
                        cd.add();
                       
                    }
                    this.Close();
                    break;

                case System.Windows.Forms.DialogResult.No:
                    break;
 
 
            }
            
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. Escape closes
        /// the form; Ctrl+S runs save by matching the key name "S".
        /// </summary>
        private void add_group_customize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);

            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_save_Click(null, null);
            }
        }

        private void shadi_Simple_Group14_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Focus is set here rather than in Load because a control can take focus only once the
        /// form is visible.
        /// </summary>
        private void add_group_customize_Shown(object sender, EventArgs e)
        {
            txtGroupName.Focus();
            txtGroupName.SelectAll();
        }

        private void txtGroupName_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtGroupName.Name, shadi_Simple_Group2.Name);

        }

        private void txtClientDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void txtClientDiscount_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtClientDiscount.Name, shadi_Simple_Group14.Name);
        }

      
    }
}
