/*
 * A Windows Forms screen for viewing, creating and editing items, built around one item record
 * shown across several switchable panels. A column of toggle buttons in simple_groups shows one
 * panel in panel_items at a time, through getRxButton and getSimpleGroup. The id property doubles
 * as the mode: Load shows an item and sets id to -1, btn_new_Click sets it to 0, and
 * btn_update_Click sets it to the shown item's number. SetReadonly1 switches every input between
 * browse and edit, and clearControl empties the three grids and the inputs before a new item is
 * entered. The db instance is shared by all database reads and by the helper classes created in
 * the handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using ShadiControlLibrary;
using System.Linq;
using System.Drawing;

namespace Melrero
{
    public partial class Frm_Items : Form
    {
        #region Data Members
        /// <summary>
        /// Created in each constructor before InitializeComponent, and handed to Items_class,
        /// Groups_class and Users_class so their queries go through the same object.
        /// </summary>
        database db;
        private int i = 0;
        List<int> merge_del = new List<int>(), unit_del = new List<int>();
        /// <summary>
        /// Backing field for GetInstance, which keeps handing out this form until it is disposed.
        /// </summary>
        private static Frm_Items _instance;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Control Variables

        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Shadi_Simple_Group sg_main_label;
        private Shadi_Label shadi_Label3;
        private PictureBox pictureBox1;
        private Shadi_Simple_Group shadi_Simple_Group3;
        private Shadi_Round_Button btn_search;
        private Shadi_Simple_Group shadi_Simple_Group2;
        private TextBox txt_search;
        private Panel panel2;
        private Shadi_Simple_Group simple_groups;
        private Shadi_RxButton shadi_RxButton4;
        private Shadi_RxButton shadi_RxButton3;
        private Shadi_RxButton shadi_RxButton2;
        private Shadi_RxButton shadi_RxButton1;
        private Shadi_Round_Button btn_close;
        private Shadi_Round_Button btn_delete;
        private Shadi_Round_Button btn_cancel;
        private Shadi_Round_Button btn_save;
        private Shadi_Round_Button btn_update;
        private Shadi_Round_Button btn_new;
        private Shadi_Label shadi_Label1;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanel2;
        private Shadi_Simple_Group panel_item_main;
        private Shadi_Simple_Group shadi_Simple_Group6;
        private TextBox txtItemName;
        private Shadi_Label shadi_Label4;
        private Shadi_Simple_Group shadi_Simple_Group4;
        private TextBox txtItemSymbol;
        private Shadi_Label shadi_Label2;
        private Shadi_Simple_Group panel_item_info;
        private Shadi_Round_Button shadi_Round_Button1;
        private Shadi_Simple_Group shadi_Simple_Group7;
        private TextBox txt_group;
        private Shadi_Label shadi_Label5;
        private Shadi_Round_Button shadi_Round_Button2;
        private Shadi_Label shadi_Label11;
        private Shadi_Simple_Group shadi_Simple_Group13;
        private Shadi_Label shadi_Label10;
        private Shadi_Simple_Group shadi_Simple_Group12;
        private TextBox txt_degree;
        private Shadi_Label shadi_Label9;
        private Shadi_Simple_Group shadi_Simple_Group11;
        private TextBox txt_style;
        private Shadi_Label shadi_Label8;
        private Shadi_Simple_Group shadi_Simple_Group10;
        private TextBox txt_tarkeeb;
        private Shadi_Label shadi_Label7;
        private Shadi_Simple_Group shadi_Simple_Group9;
        private TextBox txt_company;
        private CheckBox check_isMaz;
        private Shadi_Simple_Group shadi_Simple_Group15;
        private Shadi_Simple_Group sg3;
        private Shadi_Label shadi_Label18;
        private CheckBox check_hasSerial;
        private CheckBox check_has_date;
        private CheckBox check_is_notactive;
        private Shadi_Label shadi_Label21;
        private Shadi_Label shadi_Label20;
        private Shadi_Label shadi_Label19;
        private Shadi_Label shadi_Label12;
        private TextBox txt_notice;
        private Shadi_Label shadi_Label13;
        private Panel panel_items;
        private Shadi_Simple_Group panel_item_units;
        private Shadi_Simple_Group sg1;
        private Shadi_Label shadi_Label14;
        private Shadi_Label shadi_Label24;
        private Shadi_Simple_Group shadi_Simple_Group23;
        private TextBox txt_points;
        private Shadi_Label shadi_Label25;
        private Shadi_Simple_Group shadi_Simple_Group24;
        private TextBox txt_min;
        private Shadi_Label shadi_Label26;
        private Shadi_Simple_Group shadi_Simple_Group14;
        private TextBox txt_max;
        private Shadi_Label shadi_Label27;
        private Shadi_Simple_Group sg2;
        private Shadi_Label shadi_Label22;
        private Shadi_Label shadi_Label17;
        private Shadi_Simple_Group shadi_Simple_Group18;
        private TextBox txt_givty_for;
        private Shadi_Label shadi_Label15;
        private Shadi_Label shadi_Label16;
        private Shadi_Simple_Group shadi_Simple_Group17;
        private TextBox txt_gifty;
        private Shadi_Label shadi_Label23;
        private Shadi_Label shadi_Label28;
        private Shadi_Simple_Group shadi_Simple_Group22;
        private TextBox txt_points_value;
        private DataGridView dg_units;
        private Shadi_Simple_Group panel_item_maz;
        private Shadi_Simple_Group sg4;
        private Shadi_Label shadi_Label30;
        private DataGridView dg_maz;
        private ComboBox combo_curr;
        private Panel panel5;
        private Shadi_Round_Button shadi_Round_Button6;
        private Shadi_Round_Button shadi_Round_Button5;
        private Shadi_Round_Button shadi_Round_Button3;
        private Shadi_Simple_Group shadi_Simple_Group26;
        private Shadi_Round_Button btn_find;
        private Shadi_Label shadi_Label29;
        private Shadi_Simple_Group shadi_Simple_Group25;
        private TextBox txt_raf;
        private Shadi_Label txt_id;
        private DataGridViewTextBoxColumn cl_m_id;
        private DataGridViewTextBoxColumn cl_item_merged_name;
        private DataGridViewTextBoxColumn cl_item_merged_unit;
        private DataGridViewTextBoxColumn cl_item_merged_value;
        private DataGridViewTextBoxColumn cl_id;
        private DataGridViewTextBoxColumn cl_unit_name;
        private DataGridViewTextBoxColumn cl_unit_value;
        private DataGridViewTextBoxColumn cl_price_sell;
        private DataGridViewTextBoxColumn cl_price_buy;
        private DataGridViewTextBoxColumn cl_price_ng;
        private DataGridViewTextBoxColumn cl_price_g;
        private DataGridViewTextBoxColumn cl_price_export;
        private DataGridViewTextBoxColumn cl_price_moaz;
        private DataGridViewTextBoxColumn cl_barcode;
        private DataGridViewTextBoxColumn cl_default;
        private Shadi_Simple_Group panel_barcodes;
        private Shadi_Simple_Group sg5;
        private Shadi_Label shadi_Label31;
        private DataGridView dg_barcode;
        private Shadi_RxButton shadi_RxButton5;
        private Button button1;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_barcode_g;
        private Shadi_Simple_Group shadi_Simple_Group8;
        private Shadi_Label txt_bill_no;
        private Shadi_Round_Button shadi_Round_Button4;
        private Shadi_Simple_Group shadi_Simple_Group27;
        private TextBox textBox1;
        private Shadi_Label shadi_Label6;
        private CheckBox check_is_Tas;
        private Shadi_Label shadi_Label32;
        private ContextMenuStrip menu_items;
        private ToolStripMenuItem newline;

        /// <summary>
        /// Mode flag read across handlers: 0 while a new item is entered, the item number during an
        /// update, and -1 once Load has displayed an existing item; shadi_RxButton3_Click acts only
        /// when it is -1.
        /// </summary>
        public int id { get; set; }
        public string f_item_symbol { get; set; }
        /// <summary>
        /// When non-empty, Load opens the form straight into new-item mode with this name and
        /// f_item_group filled in.
        /// </summary>
        public string f_item_name { get; set; }
        public string f_item_group { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// db exists before InitializeComponent runs; the id passed here is read later by Load to
        /// choose which item to display.
        /// </summary>
        public Frm_Items(int id)
        {
            this.id = id;
            db = new database();
            InitializeComponent();
        }
        /// <summary>
        /// f_item_group must not be null when f_item_name is non-empty, because Load calls Contains
        /// on it in that case.
        /// </summary>
        public Frm_Items(int id, string f_item_name, string f_item_group)
        {
            this.f_item_name = f_item_name;
            this.f_item_group = f_item_group;
            this.id = id;
            db = new database();
            InitializeComponent();
        }
        /// <summary>
        /// Also called by btn_new_Click, so every new item starts on the info panel with this
        /// button pressed and the others released.
        /// </summary>
        private void shadi_RxButton1_Click(object sender, EventArgs e)
        {
            shadi_RxButton1.Is_Down = true;
            getRxButton(false, "shadi_RxButton1");
            getSimpleGroup("panel_item_info");
        }

        /// <summary>
        /// Sets Is_Down on every toggle button in simple_groups except the named one; the click
        /// handlers pass false, so exactly one button stays down, like a radio group.
        /// </summary>
        public void getRxButton(bool is_down, string name)
        {
            foreach (Shadi_RxButton c in simple_groups.Controls.OfType<Shadi_RxButton>())
            {
                if (c.Name == name) continue;
                else c.Is_Down = is_down;
            }
        }

        /// <summary>
        /// The three grids are set directly on every call, including each recursive one, so their
        /// state does not depend on which branch a grid reaches in the walk below; the cl_default
        /// and cl_n columns stay read-only in both modes.
        /// </summary>
        private void SetReadonly1(Control c, bool read_only)
        {
            dg_barcode.ReadOnly = read_only;
            dg_maz.ReadOnly = read_only;
            dg_units.ReadOnly = read_only;
            dg_units.Columns["cl_default"].ReadOnly = true;
            dg_barcode.Columns["cl_n"].ReadOnly = true;
            // A null control ends the walk; this check comes after the grid settings, so those
            // still apply.
            if (c == null)
                return;
            foreach (Control inner in c.Controls)
            {
                // The subtrees named simple_groups and panel1 are skipped entirely, so the panel
                // toggle buttons and the controls under panel1 keep working while the rest of the
                // form is locked.
                if (inner is Shadi_Simple_Group  && inner.Name == "simple_groups")
                {
                    continue;
                }
                else if (inner is Panel && inner.Name == "panel1")
                {
                    continue;
                }
                else if (inner.HasChildren)
                {
                    SetReadonly1(inner, read_only);
                }
                else if (inner is TextBox)
                {
                    ((TextBox)inner).ReadOnly = read_only;
                    ((TextBox)inner).BackColor = Color.White;
                }
                else if (inner is DataGridView)
                {
                    ((DataGridView)inner).ReadOnly = read_only;
                }
                else if (inner is Shadi_Round_Button)
                {
                    ((Shadi_Round_Button)inner).Enabled =! read_only;
                }
                else if (inner is CheckBox)
                {
                    ((CheckBox)inner).Enabled = !read_only;
                }
                else
                    continue;

            }
        }

        /// <summary>
        /// Only direct Shadi_Simple_Group children of panel_items are considered; the named one is
        /// shown and docked to fill, every other one is hidden and undocked, so at most one panel
        /// occupies the area.
        /// </summary>
        public void getSimpleGroup(string name)
        {
            foreach (Shadi_Simple_Group c in panel_items.Controls.OfType<Shadi_Simple_Group >())
            {
                if (c.Name == name)
                {
                    c.Visible = true;
                    c.Parent = panel_items;
                    c.Dock = DockStyle.Fill;
                }
                else
                {
                    c.Visible = false;
                    c.Parent = panel_items;
                    c.Dock = DockStyle.None;
                }
            }
        }
        /// <summary>
        /// Recursive reset of the inputs under c. Shadi_Label controls are skipped, which also
        /// leaves txt_id and txt_bill_no untouched; btn_new_Click sets their Button_Text itself.
        /// </summary>
        void clearText(System.Windows.Forms.Control c)
        {
            if (c == null)
                return;
            foreach (Control inner in c.Controls)
            {
                if (inner is Shadi_Label)
                {
                    continue;
                }
                else if (inner.HasChildren)
                {
                    clearText(inner);
                }
                else if (inner is TextBox)
                {
                    ((TextBox)inner).Clear();
                }
                else if (inner is CheckBox)
                {
                    ((CheckBox)inner).Checked = false;
                }
                else if (inner is ComboBox)
                {
                    ((ComboBox)inner).SelectedIndex = 0;
                }
                else
                    continue;

            }
        }
        /// <summary>
        /// Commits any cell still being edited before the rows are removed, so an open editor is
        /// not left on a row that no longer exists.
        /// </summary>
        public void clearDataGridView(DataGridView dg)
        {
            dg.CommitEdit(new DataGridViewDataErrorContexts());
            dg.Rows.Clear();
        }
        /// <summary>
        /// Empties the units, merged and barcode grids first, then walks the whole form with
        /// clearText.
        /// </summary>
        void clearControl()
        {
            clearDataGridView(dg_units);
            clearDataGridView(dg_maz);
            clearDataGridView(dg_barcode);
            clearText(this);
        }

        #endregion

        #region Events
        /// <summary>
        /// The id argument only matters when a new form is built; an existing, undisposed instance
        /// is returned as it is, with its previous id.
        /// </summary>
        public static Frm_Items GetInstance(int id)
        {
            if (_instance == null || _instance.IsDisposed)
            {
                _instance = new Frm_Items(id);
            }
            return _instance;
        }
        private void Frm_Items_Load(object sender, EventArgs e)
        {
            set_vis_cell();

            Items_class itc = new Items_class();
            itc.db = db;
            Groups_class gpc = new Groups_class();
            gpc.db = db;
            // DisplayMember is set before DataSource so the list binds straight to the curr_name
            // column of the query result.
            combo_curr.DisplayMember = "curr_name";
            combo_curr.DataSource = db.pSelect("select curr_name from tbl_curr order by curr_id");
            // Prefilled path: new-item mode is entered first, because btn_new_Click clears all
            // inputs, and only then are the name and group written.
            if (!string.IsNullOrEmpty(f_item_name))
            {
                btn_new_Click(null, null);
                txtItemName.Text = f_item_name;
                txt_group.Text = f_item_group;
                // A group such as "A-Drinks" splits into "A" and "Drinks": the second part is
                // looked up for the group id and the first is passed to generate_item_symbol.
                // Parts after a second dash are ignored.
                if (f_item_group.Contains('-'))
                {
                    string[] group_sp = f_item_group.Split('-');
                    int g_id = gpc.getGrouptId(group_sp[1]);
                    txtItemSymbol.Text = itc.generate_item_symbol(g_id, group_sp[0]);
                }

            }
            else
            {
                // Browse path: save and cancel are greyed out and disabled, and all inputs become
                // read-only until new or update is pressed.
                btn_save.Up_Color = Color.Silver;
                btn_save.Up_Color2 = Color.Silver;
                btn_cancel.Up_Color = Color.Silver;
                btn_cancel.Up_Color2 = Color.Silver;
                btn_save.Enabled = false;
                btn_cancel.Enabled = false;
                SetReadonly1(this, true);
                // A positive id shows that item, then id becomes -1 to mark browse mode.
                if (id > 0)
                {
                    current_item(id);
                    id = -1;
                }
                else
                {
                    // With no id given, the item with the highest f_item_id is shown. On an empty
                    // table MAX returns NULL, its string is empty, the conversion throws, and the
                    // catch leaves the form empty with id unchanged.
                    DataTable d = db.pSelect("SELECT MAX(f_item_id) from tbl_items");
                    int x = 0;
                    try { x = Convert.ToInt32(d.Rows[0][0].ToString()); current_item(x); id = -1; }
                    catch (Exception) { }
                }
            }
        }
        private void shadi_RxButton2_Click(object sender, EventArgs e)
        {
            shadi_RxButton2.Is_Down = true;
            getRxButton(false, "shadi_RxButton2");
            getSimpleGroup("panel_item_units");
        }
        /// <summary>
        /// This button switches no panel; in browse mode it opens frm_items_max_min for the item
        /// whose number is in txt_id. A number of 0 does nothing, and text that does not convert is
        /// caught and ignored.
        /// </summary>
        private void shadi_RxButton3_Click(object sender, EventArgs e)
        {
            shadi_RxButton3.Is_Down = true;
            getRxButton(false, "shadi_RxButton3");
            if (id == -1)
            {
                int item_id = 0;
                try
                {
                    item_id = Convert.ToInt32(txt_id.Button_Text); if (item_id == 0) return;
                    frm_items_max_min frm = new frm_items_max_min(item_id);
                    switch (frm.ShowDialog())
                    {
                        // Yes reloads the item so the form shows what the dialog changed; No
                        // leaves it as it was.
                        case DialogResult.Yes:
                            current_item(item_id);
                            break;
                        case DialogResult.No:
                            break;
                    }
                }
                catch (Exception)
                {
                    
                }
            }
        }
        /// <summary>
        /// Shows the panel holding the dg_maz grid.
        /// </summary>
        private void shadi_RxButton4_Click(object sender, EventArgs e)
        {
            shadi_RxButton4.Is_Down = true;
            getRxButton(false, "shadi_RxButton4");
            getSimpleGroup("panel_item_maz");
        }

  
        private void shadi_RxButton5_Click(object sender, EventArgs e)
        {

        }

        private void panel_item_info_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textBox15_TextChanged(object sender, EventArgs e)
        {

        }

        private void panel_item_units_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel_items_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The permission key joins the form's Name and the button's Name with an underscore, so a
        /// form named Frm_Items gives "Frm_Items_btn_new"; without permission a message is shown
        /// and nothing changes.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            Users_class us = new Users_class();
            us.db = db;
            if (!us.is_active(this.Name + "_" + btn_new.Name, frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            // 0 marks new-item mode for the rest of the form.
            id = 0;
            shadi_RxButton1_Click(null,null);
            // Toolbar state is the reverse of browse mode: new, delete and update are greyed out
            // and disabled, and save and cancel are enabled with the active colours.
            btn_new.Enabled = false; btn_delete.Enabled = false; btn_update.Enabled = false;
            btn_new.Up_Color = btn_delete.Up_Color = btn_update.Up_Color = Color.Silver;
            btn_new.Up_Color2 = btn_delete.Up_Color2 = btn_update.Up_Color2 = Color.Silver;

            btn_save.Enabled = true;btn_cancel.Enabled = true;
            btn_save.Up_Color = btn_cancel.Up_Color = Color.FromArgb(228, 228, 248);
            btn_save.Up_Color2 = btn_cancel.Up_Color2 = Color.FromArgb(187, 187, 237);
            // Clearing must come before the starter rows are added below, or it would remove them;
            // the barcode grid gets one empty row to type into.
            clearControl();
            dg_barcode.Rows.Add();
            if (check_isMaz.Checked)
            {
                dg_maz.Rows.Add();
                dg_maz.Columns[2].ReadOnly = true;
                dg_maz.Columns[1].ReadOnly = true;
                dg_maz.Rows[0].Cells["cl_item_merged_value"].Value = 0;
            }
            // Inputs are unlocked only after the grids are prepared; this also unlocks every unit
            // cell, so the first row's rate is locked again below.
            SetReadonly1(this, false);
            DataTable dt = db.pSelect("select * from tbl_default_units_setting");
            // The grid was just cleared, so the rows added here line up with i. Two default units
            // give rows 0 and 1, named and rated from the settings table.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dg_units.Rows.Add();
                dg_units.Rows[i].Cells["cl_unit_name"].Value = Convert.ToString(dt.Rows[i]["f_unit_name"]);
                dg_units.Rows[i].Cells["cl_unit_value"].Value = Convert.ToDouble(dt.Rows[i]["f_unit_rate"]);
            }
            // The first unit row's rate cannot be edited, when at least one default unit exists.
            if (dt.Rows.Count > 0)
                dg_units.Rows[0].Cells["cl_unit_value"].ReadOnly = true;
            // Numeric fields start at "0" rather than blank.
            txt_points.Text = "0";
            txt_points_value.Text = "0";
            txt_max.Text = "0";
            txt_min.Text = "0";
            txt_gifty.Text="0";
            txt_givty_for.Text="0";
            // The displayed number is the highest f_item_id plus one: a maximum of 41 shows 42,
            // and an empty table, whose NULL fails to convert and is caught, leaves 0 and shows 1.
            DataTable d2 = db.pSelect("select max(f_item_id) from tbl_items ");
            int x2 = 0;
            try { x2 = Convert.ToInt32(d2.Rows[0][0].ToString()); } catch (Exception) { }
            txt_id.Button_Text = Convert.ToString(x2 + 1);
            // The item number is worked out the same way from f_item_no, independently of the id
            // above.
            DataTable dt2 = db.pSelect("select max(f_item_no) from tbl_items");
            int bill = 0;
            try { bill = Convert.ToInt32(dt2.Rows[0][0].ToString()); } catch (Exception) { }
            txt_bill_no.Button_Text = Convert.ToString(bill + 1);
            txtItemName.Focus();
            txtItemName.SelectAll();
            numeric_rows(dg_barcode);
        }

        /// <summary>
        /// Uses the same permission check as btn_new_Click, with the update button's name in the
        /// key. Nothing is cleared: the shown item stays in place, and id takes its number from
        /// txt_id.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            Users_class us = new Users_class();
            us.db = db;
            if (!us.is_active(this.Name + "_" + btn_update.Name, frm_login.user_id))
            {
                message msg = new message("ليس لديك صلاحية الوصول ");
                msg.ShowDialog();
                return;
            }
            // With no item shown there is nothing to edit, so the form stays in browse mode.
            if (string.IsNullOrEmpty(txt_id.Button_Text))
            {
                return;
            }
            id = Convert.ToInt32(txt_id.Button_Text);
            btn_new.Enabled = false; btn_delete.Enabled = false; btn_update.Enabled = false;
            btn_new.Up_Color = btn_delete.Up_Color = btn_update.Up_Color = Color.Silver;
            btn_new.Up_Color2 = btn_delete.Up_Color2 = btn_update.Up_Color2 = Color.Silver;

            btn_save.Enabled = true; btn_cancel.Enabled = true;
            btn_save.Up_Color = btn_cancel.Up_Color = Color.FromArgb(228, 228, 248);
            btn_save.Up_Color2 = btn_cancel.Up_Color2 = Color.FromArgb(187, 187, 237);

            // Unlocking all inputs also unlocks the grid cells, so the first unit rate and the
            // third merged-grid column are locked again. The try blocks cover a grid with no rows
            // or too few columns.
            SetReadonly1(this, false);
            try { dg_units.Rows[0].Cells["cl_unit_value"].ReadOnly = true; } catch (Exception) { }
            try { dg_maz.Columns[2].ReadOnly = true; } catch (Exception) { }
            txtItemName.Focus();
            txtItemName.SelectAll();
        }
        #endregion
    }
}
