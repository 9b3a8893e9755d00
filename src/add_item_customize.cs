/*
 * Adds or edits one client's custom discount on an item group, stored in
 * tbl_customize_client_discount. The constructor stores the record id and client id. Load fills
 * the item text and percent from the stored row when the id is above zero. Item text is filled by
 * Items_class lookups from the search button or the Enter key. Save parses the percent, reads the
 * item id out of the text, refuses a duplicate for a new record, and after a Yes confirmation
 * updates or adds the row and closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class add_item_customize : Form
    {
        /// <summary>
        /// Created once in the constructor and handed to every Items_class and
        /// Customize_client_discount_class this form builds.
        /// </summary>
        database db;
        int item_id;
        /// <summary>
        /// Zero means a new record and a positive value is the row to edit. Load sets no title for
        /// a negative id, and save treats it like a new record but skips the duplicate check.
        /// </summary>
        public int id
        {
            get { return item_id; }
            set { item_id = value; }
        }
        int item_client_id;
        public int client_id
        {
            get { return item_client_id; }
            set { item_client_id = value; }
        }
        /// <summary>
        /// Both ids are set before the form is built, and db exists before Load runs, which is when
        /// the form is first shown.
        /// </summary>
        public add_item_customize(int id, int client_id)
        {
            this.id = id;
            this.client_id = client_id;
            InitializeComponent();
            db = new database();
        }

        private void btn_select_Click(object sender, EventArgs e)
        {
            Items_class it = new Items_class();
            it.db = db;
            string id_2 = "";
            // The returned text replaces what was typed. btn_save_Click later reads the item id
            // from this text, so it must keep the id after its first '-'.
            string s = it.get_items(txtItemName.Text, -1, true, ref id_2);
            txtItemName.Text = s;
        }

        private void add_item_customize_Load(object sender, EventArgs e)
        {
            if (id > 0)
            {
                shadi_Label3.Button_Text = "تعديل حسم مخصص";

                // Reads item_group_id and discount_percent from the row being edited.
                DataTable dt = db.pSelect("select * from tbl_customize_client_discount where id=" + id);
                int item_group_id = Convert.ToInt32(dt.Rows[0]["item_group_id"].ToString());
                float client_discount = float.Parse(dt.Rows[0]["discount_percent"].ToString());
                Items_class it = new Items_class();
                it.db = db;
                // Builds the display text from the stored group id so that save can parse the id
                // back out of it.
                string s = it.get_item(item_group_id);
                txtItemName.Text = s;
                txtClientDiscount.Text = client_discount.ToString();
            }
            else if (id == 0)
            {
                shadi_Label3.Button_Text = "اضافة حسم مخصص";
            }
        }

        private void txtItemName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Items_class it = new Items_class();
                it.db = db;
                string id_2 = "";
                string s = it.get_items(txtItemName.Text, -1, true, ref id_2);
                txtItemName.Text = s;
                // After a lookup on Enter, the discount gets focus with its text selected, so
                // typing replaces the default "0".
                txtClientDiscount.Focus();
                txtClientDiscount.SelectAll();
            }
        }

        private void txtClientDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows only digits, '.', and control keys such as Backspace. More than one '.' can
            // still be typed; btn_save_Click then refuses the percent.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) &&
(e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Discount text that does not parse (empty, or "1.2.3") is refused and nothing is saved.
            float f = 0;
            try
            {
                f = float.Parse(txtClientDiscount.Text);
            }
            catch (Exception)
            {
                message msg = new message("الرجاء ادخال نسبة صحيحة");
                msg.ShowDialog();
                txtClientDiscount.Focus();
                txtClientDiscount.SelectAll();
                return;
            }
            Items_class it = new Items_class();
            it.db = db;
            int item_group_id = 0;
            
            // The item id is taken from the text between the first and second '-', so "Rice-42"
            // looks up "42". Text naming no item (empty, no '-', or an unknown name) is refused and
            // nothing is saved.
            if(txtItemName.Text.Contains('-'))
            {
                string[] fulAsString = txtItemName.Text.Split('-');
                item_group_id = it.getItemtId(fulAsString[1]);
            }
            // getItemtId returning zero or less is taken as "not found", the same as when no '-'
            // is present.
            if (item_group_id <= 0)
            {
                message msg = new message("المادة غير موجودة");
                msg.ShowDialog();
                txtItemName.Focus();
                txtItemName.SelectAll();
                return;
            }
            
            // Only rows for this client that have is_item='true' count as duplicates; the client
            // id is passed as a query parameter.
            DataTable dt_test = db.pSelect("select * from tbl_customize_client_discount where is_item='true' and item_group_id=" + item_group_id + " and client_id=@client_id", new object[] { "@client_id", client_id });
            // The check is skipped when editing (id > 0), so a row may keep its own item.
            if (dt_test.Rows.Count > 0 && id == 0)
            {
                message ms = new message("المادة مكررة .أدخل مادة أخرى");

                ms.ShowDialog();
                txtItemName.Clear();
            }
            else
            {

                Customize_client_discount_class cust = new Customize_client_discount_class(client_id, true, f, item_group_id);
                cust.db = db;
                MyDialogResult_frm my = new MyDialogResult_frm("تقوم بحفظ حسم مخصص.هل تريد المتابعة؟");
                DialogResult d = my.ShowDialog();
                // Any answer other than Yes leaves the form open with its inputs as they were.
                switch (d)
                {
                    case System.Windows.Forms.DialogResult.Yes:

                        if (id > 0)
                        {

                            cust.update(id);
                        }
                        else
                        {

                            cust.add();
                        }
                        // The form closes only after a Yes and a write.
                        Close();
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        break;
                }
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void add_item_customize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Called with null sender and args; neither handler reads them.
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_save_Click(null, null);
            }
        }

        private void add_item_customize_Shown(object sender, EventArgs e)
        {
            // Done on Shown rather than Load, because focus only takes effect once the form is
            // visible.
            txtItemName.Focus();
            txtItemName.SelectAll();
        }

        private void txtItemName_Enter(object sender, EventArgs e)
        {
            Users_class.setColorEnterLeve(this, txtItemName.Name, shadi_Simple_Group2.Name);
        }

        private void txtClientDiscount_Enter(object sender, EventArgs e)
        {

            Users_class.setColorEnterLeve(this, txtClientDiscount.Name, shadi_Simple_Group14.Name);
        }
    }
}
