/*
 * Shows the program's settings, loads the stored values into many controls and writes them back as
 * one batch. The constructor creates a database object, builds the controls, fills the printer
 * list from WMI and loads the current values. When the form is shown, the Load event sets which
 * cells of the units grid can be edited and removes tabPage5 for three company types. Saving runs
 * in a fixed order: permission check, confirmation, committing any unfinished grid edit,
 * validation, then reading the controls into seven lists that a single Setting_class call stores
 * before the form closes. Numeric text boxes fall back to zero when their text doesn't parse, and
 * the same database object is handed to every helper class the save uses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Melrero
{ 
    public partial class frm_setting : Form
    {

        /// <summary>
        /// The single database object created in the constructor. It is given to Users_class,
        /// Items_class and Setting_class, so the permission check, the item lookups and the final
        /// save all go through the same instance.
        /// </summary>
        database db;
        public frm_setting()
        {
               // db is created before InitializeComponent and Load2, so it already exists when the
               // stored settings are read into the controls.
               db = new database();
            InitializeComponent();
            // Load2 must come after InitializeComponent because it writes into controls that exist
            // only once the designer code has built them.
            Load2();
        }

        /// <summary>
        /// Fills the printer list and loads the stored settings into the controls (the units grid
        /// included, which frm_setting_Load needs). A machine without the printer service leaves
        /// the printer list empty; the stored printer name still shows.
        /// </summary>
        private void Load2()
        {
            // The printer query has its own try block, so a failure there still lets
            // curren_setting load every other setting.
            try
            {
                GetAllPrinterList();
            }
            catch (Exception)
            {
            }
            curren_setting();
        }

        /// <summary>
        /// Lets Control_KeyPress check what is typed into a cell of the units grid.
        /// </summary>
        private void dg_units_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Removing before adding keeps exactly one subscription. The grid reuses its editing
            // control for later cells, so adding alone would attach the handler again on each
            // edit, and Control_KeyPress would then run several times for one key.
            e.Control.KeyPress -= Control_KeyPress;
            e.Control.KeyPress += Control_KeyPress;
        }

        private void btn_store_ChangeUICues(object sender, UICuesEventArgs e)
        {

        }

        private void btn_store_Click(object sender, EventArgs e)
        {
              // On OK the chosen folder replaces the text of txtPath1, the first backup path.
              // Cancel or closing the dialog leaves the old path as it was.
              FolderBrowserDialog Folder1 = new FolderBrowserDialog();
              Folder1.ShowNewFolderButton = true;
              DialogResult result1 = Folder1.ShowDialog();
              if (result1 == DialogResult.OK)
              {
                  txtPath1.Text = Folder1.SelectedPath;
                  Environment.SpecialFolder rooFolder1 = Folder1.RootFolder;
              }
        
        }

        private void btn_path2_Click(object sender, EventArgs e)
        {
            // Same flow as btn_store_Click, but the chosen folder goes to txtPath2.
            FolderBrowserDialog Folder1 = new FolderBrowserDialog();
            Folder1.ShowNewFolderButton = true;
            DialogResult result1 = Folder1.ShowDialog();
            if (result1 == DialogResult.OK)
            {
                txtPath2.Text = Folder1.SelectedPath;
                Environment.SpecialFolder rooFolder1 = Folder1.RootFolder;
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // The permission key is the form's Name and the button's Name joined by an underscore,
            // checked for frm_login.user_id. If Name is "frm_setting", the key is
            // "frm_setting_btn_save". Without permission, a message says access isn't allowed and
            // nothing is saved.
            Users_class check_permission = new Users_class(); check_permission.db = db;
            if (!(check_permission.is_active(this.Name + "_" + btn_save.Name, frm_login.user_id)))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
        
           // The prompt says the settings are about to change and asks whether to continue. Only
           // an explicit No stops the save; Yes, or any other result such as Cancel or closing the
           // dialog, lets it go on.
           MyDialogResult_frm f = new MyDialogResult_frm("تقوم بتغيير الإعدادات.هل تريد المتابعة؟");
            DialogResult result = f.ShowDialog();
            if (result != System.Windows.Forms.DialogResult.No)
            {
               
            }
            else
                return;

            // A value still being typed in a grid cell isn't in the cell's Value until it is
            // committed. Without this step the last edit would be missing from both check() and
            // the units list read below.
            if (dg_units.IsCurrentCellDirty)
            {
                dg_units.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dg_units.EndEdit();
            }
            // When check() returns false, the method stops before anything is built or written,
            // and the form stays open.
            if (!check())
                return;

            // Each category is passed as a list, but every list except the units list holds a
            // single entry built from the current controls.
            List<Back_setting> backupSettings = new List<Back_setting>();
            backupSettings.Add(new Back_setting(txtPath1.Text, txtPath2.Text, checkBox1.Checked, checkBox2.Checked));

            //عام
            List<GeneralSetting> generalSettings = new List<GeneralSetting>();
            // Each day count is parsed with its own fallback. Text that isn't a whole number
            // within Int32 range, such as empty text or "3.5", leaves that value at 0, while "15"
            // gives 15. One bad box blocks neither the others nor the save.
            int orderday = 0;
            try
            {
                orderday = Convert.ToInt32(txtorderday.Text);
            }
            catch (Exception ex)
            { }
            int expireday = 0;
            try
            {
                expireday = Convert.ToInt32(txtexpireday.Text);
            }
            catch (Exception ex)
            { }
            int takday = 0;
            try
            {
                takday = Convert.ToInt32(txttakday.Text);
            }
            catch (Exception ex)
            { }
            int sellExpireDays = 0;
            try
            {
                sellExpireDays = Convert.ToInt32(sellexpireday.Text);
            }
            catch (Exception ex)
            { }
            int buyExpireDays = 0;
            try
            {
                buyExpireDays = Convert.ToInt32(buyexpireday.Text);
            }
            catch (Exception ex)
            { }
            int aralmbill = 0;
            try
            {
                // This value goes through Convert.ToInt16, so it must fit the 16-bit range.
                // "40000" throws OverflowException and is stored as 0, the same as non-numeric
                // text.
                aralmbill = Convert.ToInt16(txtAralmBill.Text);
            }
            catch
            { }
            // The arguments must follow the GeneralSetting constructor's order exactly; most are
            // booleans or ints, so a swap would still compile. The NumericUpDown values are cast
            // to int, which drops any fractional part.
            generalSettings.Add(new GeneralSetting(check_max.Checked, check_min.Checked, check_alarm_neg.Checked, check_prevent_neg.Checked, orderday, expireday, takday, checkalarmsellexpire.Checked, checkpreventsellexpire.Checked, sellExpireDays, checkalarmbuyexpire.Checked, checkpreventbuyexpire.Checked, buyExpireDays, checkrepeate.Checked, (int)num_group_w.Value, (int)num_group_h.Value, (int)num_item_w.Value, (int)num_item_h.Value, (int)num_group_size.Value, (int)num_item_size.Value, checkBox7.Checked, checkBox9.Checked, checkBox8.Checked, checkBox10.Checked, aralmbill));

            //طباعة
            List<PrintSetting> printSettings = new List<PrintSetting>();
            byte[] imagebyte = null;
            using (System.IO.MemoryStream data_image = new System.IO.MemoryStream())
            {
                // The logo is copied into a new Bitmap for saving, but the format test reads the
                // original image, because a Bitmap built from another image reports an in-memory
                // format rather than JPEG or PNG.
                System.Drawing.Bitmap saveBmp = new System.Drawing.Bitmap(picLogo.Image);
                // A JPEG source is written as JPEG and a PNG source as PNG. Any other format
                // writes nothing, so the stream stays empty and imagebyte becomes an empty array
                // rather than null.
                if (picLogo.Image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Jpeg))
                {
                    saveBmp.Save(data_image, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                else if (picLogo.Image.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Png))
                {
                    saveBmp.Save(data_image, System.Drawing.Imaging.ImageFormat.Png);
                }
                imagebyte = data_image.ToArray();
            }

            // The three size combo boxes are stored by SelectedIndex, so the stored numbers depend
            // on the order of their items, and -1 is stored when nothing is selected.
            // numericUpDown1 goes through Convert.ToInt32, which rounds a decimal to the nearest
            // whole number, with halves going to the even one.
            printSettings.Add(new PrintSetting(imagebyte, txtCompany.Text, txtPhone1.Text, txtPhone2.Text, txtMobile1.Text, txtMobile2.Text, txtFax.Text, txtSeglT.Text, txtSegelS.Text, cboBillSize.SelectedIndex, cbopointSize.SelectedIndex, cboDefaultSize.SelectedIndex, checkautoprint.Checked, txtNotice.Text, txtAddress.Text, Convert.ToInt32(numericUpDown1.Value)));

            List<DrawSetting> drawSettings = new List<DrawSetting>();
            // The connection type is stored by index, while the port and printer are stored as
            // text. A printer name kept from earlier settings is therefore saved even when the
            // printer list came back empty.
            drawSettings.Add(new DrawSetting(cbotypecon.SelectedIndex, cboport.Text, cboprinter.Text));

            List<EmailSetting> emailSettings = new List<EmailSetting>();
            // The email values go in as their raw control text and check states; nothing here
            // checks the addresses.
            emailSettings.Add(new EmailSetting(comboBox1.Text, txtsendername.Text,
              txtsenderemail.Text,txtsenderpass.Text,checksendclient.Checked, checksendemail.Checked,
              txtrecemail.Text, checkBox3.Checked, checkBox4.Checked, checkBox5.Checked, checkBox6.Checked));

            List<ResSetting> restSettings = new List<ResSetting>();
            // Same zero fallback as the day counts above.
            int firstorder = 0;
            try
            {
                firstorder = Convert.ToInt32(txtfirstorder.Text);
            }
            catch (Exception ex)
            { }
            int secondorder = 0;
            try
            {
                secondorder = Convert.ToInt32(txtsecondorder.Text);
            }
            catch (Exception ex)
            { }
            int removehaj = 0;
            try
            {
                removehaj = Convert.ToInt32(txtremovehaj.Text);
            }
            catch (Exception ex)
            { }

            Items_class it = new Items_class();
            it.db = db;
            // Five item names are turned into ids through getItemtId. Each id goes into ResSetting
            // exactly as returned; nothing here checks for a name that matches no item.
            int item_discount_id = it.getItemtId(txtItemName1.Text);
            int item_kased_id= it.getItemtId(txtItemName2.Text);
            int item_haj_id= it.getItemtId(txtItemName3.Text);
            int item_takhfeed_id= it.getItemtId(txtItemName4.Text);
            int item_mt_id= it.getItemtId(txtItemName5.Text);

            // ResSetting takes twenty arguments in a fixed order, with the five item ids between
            // check_is_dis_order and check_is_pirnt_items.
            restSettings.Add(new ResSetting(check_is_alarm_first_order.Checked, firstorder, check_is_alarm_second_order.Checked, secondorder, check_close_when_print.Checked, check_print_when_close.Checked, check_show_empty_hole.Checked, check_is_remove_haj.Checked, removehaj, check_is_dis_order.Checked, item_discount_id, item_kased_id, item_haj_id, item_takhfeed_id, item_mt_id, check_is_pirnt_items.Checked, (int)num_w.Value, (int)num_h.Value, (int)num_f.Value, checktax.Checked));

            List<Default_units_setting> unitSettings = new List<Default_units_setting>();
            // Each grid row becomes one Default_units_setting, with the cell at position 1 as the
            // unit name and the cell at position 2 as its value. The cells are read by position,
            // so reordering the grid's columns changes what is saved. An empty value cell converts
            // to 0 and an empty name to an empty string, while a non-numeric value throws
            // FormatException.
            for (int i = 0; i < dg_units.Rows.Count; ++i)
            {
                unitSettings.Add(new Default_units_setting(Convert.ToString(dg_units.Rows[i].Cells[1].Value), Convert.ToDouble(dg_units.Rows[i].Cells[2].Value)));
            }

            // All seven lists go to Setting_class together and are written by one add call, using
            // the same db object as the checks above.
            new Setting_class(backupSettings, generalSettings, printSettings, drawSettings, emailSettings, restSettings, unitSettings) { db = db }.add();

            // The form closes only after add returns; if add throws, this line is not reached.
            this.Close();
        }

        private void frm_setting_Load(object sender, EventArgs e)
        {
            // The unit name column is made editable, and only the first row's value cell is
            // locked, so that row keeps whatever value was loaded into it.
            dg_units.Columns["cl_unit_name"].ReadOnly = false;
            dg_units.Rows[0].Cells["cl_unit_value"].ReadOnly = true;


            // The company type string on select_company_file decides whether tabPage5 stays.
            // Warehouses, pharmacies and game halls lose it, while restaurants and cafes keep it.
            // The comparison is an exact string match, so a type not listed, or spelled
            // differently, also keeps the tab.
            if (select_company_file.company_type.Equals("مستودعات"))
            {
                tabSetting.TabPages.RemoveByKey("tabPage5");
            }
            else if (select_company_file.company_type.Equals("مطاعم ومقاهي"))
            {
                
            }
            else if(select_company_file.company_type.Equals("صيدليات"))
            {
                tabSetting.TabPages.RemoveByKey("tabPage5");
            }
            else if (select_company_file.company_type.Equals("صالات ألعاب"))
            {
                tabSetting.TabPages.RemoveByKey("tabPage5");
            }
            
        }

        /// <summary>
        /// Asks WMI in the local default namespace for every Win32_Printer instance and adds each
        /// Name to cboprinter in the order returned. Items are appended, not replaced, so a second
        /// call would list every printer twice; Load2 calls it once. Any connection or query
        /// failure goes up to Load2, which ignores it.
        /// </summary>
        private void GetAllPrinterList()
        {

            System.Management.ManagementScope objMS = new System.Management.ManagementScope(System.Management.ManagementPath.DefaultPath);
            objMS.Connect();
            System.Management.SelectQuery objSQ = new System.Management.SelectQuery();
            objSQ.QueryString = "Select * from win32_Printer";
            System.Management.ManagementObjectSearcher objMOS = new System.Management.ManagementObjectSearcher(objMS, objSQ);
            System.Management.ManagementObjectCollection objMOC = objMOS.Get();

            foreach (System.Management.ManagementObject objMO in objMOC)
            {
                cboprinter.Items.Add(objMO["Name"].ToString());

            }

        }

        /// <summary>
        /// Controls declared for the designer. btn_save_Click reads many of them by field name, so
        /// renaming one in the designer also means renaming it in the save code.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group5;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private ShadiControlLibrary.Shadi_Round_Button btn_close;
        private ShadiControlLibrary.Shadi_Round_Button btn_cancel;
        private ShadiControlLibrary.Shadi_Round_Button btn_save;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group3;
        private ShadiControlLibrary.Shadi_Simple_Group panel_general;
        private System.Windows.Forms.TabControl tabSetting;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.TabPage tabBackup;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group15;
        private System.Windows.Forms.TextBox txtPath1;
        private ShadiControlLibrary.Shadi_Label shadi_Label11;
        private ShadiControlLibrary.Shadi_Round_Button btn_path1;
        private ShadiControlLibrary.Shadi_Round_Button btn_path2;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group1;
        private System.Windows.Forms.TextBox txtPath2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckBox check_alarm_neg;
        private System.Windows.Forms.CheckBox check_min;
        private System.Windows.Forms.CheckBox check_max;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group30;
        private System.Windows.Forms.TextBox txtorderday;
        private System.Windows.Forms.CheckBox checkpreventbuyexpire;
        private ShadiControlLibrary.Shadi_Label shadi_Label7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group7;
        private System.Windows.Forms.TextBox buyexpireday;
        private System.Windows.Forms.CheckBox checkalarmbuyexpire;
        private System.Windows.Forms.CheckBox checkpreventsellexpire;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group2;
        private System.Windows.Forms.TextBox sellexpireday;
        private System.Windows.Forms.CheckBox checkalarmsellexpire;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private System.Windows.Forms.CheckBox checkrepeate;
        private ShadiControlLibrary.Shadi_Label shadi_Label19;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group19;
        private System.Windows.Forms.PictureBox picLogo;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group18;
        private System.Windows.Forms.TextBox txtAddress;
        private ShadiControlLibrary.Shadi_Label shadi_Label18;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group17;
        private ShadiControlLibrary.Shadi_Label shadi_Label17;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group16;
        private ShadiControlLibrary.Shadi_Label shadi_Label16;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group14;
        private ShadiControlLibrary.Shadi_Label shadi_Label15;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group13;
        private System.Windows.Forms.TextBox txtSegelS;
        private ShadiControlLibrary.Shadi_Label shadi_Label14;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group12;
        private System.Windows.Forms.TextBox txtSeglT;
        private ShadiControlLibrary.Shadi_Label shadi_Label13;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group11;
        private System.Windows.Forms.TextBox txtFax;
        private ShadiControlLibrary.Shadi_Label shadi_Label12;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group10;
        private System.Windows.Forms.TextBox txtMobile2;
        private ShadiControlLibrary.Shadi_Label shadi_Label10;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group9;
        private System.Windows.Forms.TextBox txtMobile1;
        private ShadiControlLibrary.Shadi_Label shadi_Label9;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group8;
        private System.Windows.Forms.TextBox txtPhone2;
        private ShadiControlLibrary.Shadi_Label shadi_Label8;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group6;
        private System.Windows.Forms.TextBox txtPhone1;
        private ShadiControlLibrary.Shadi_Label shadi_Label6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group4;
        private System.Windows.Forms.TextBox txtCompany;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button1;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button3;
        private System.Windows.Forms.CheckBox checkautoprint;
        private System.Windows.Forms.CheckBox check_prevent_neg;
        private System.Windows.Forms.ComboBox cboDefaultSize;
        private System.Windows.Forms.ComboBox cbopointSize;
        private System.Windows.Forms.ComboBox cboBillSize;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group20;
        private ShadiControlLibrary.Shadi_Label shadi_Label20;
        private System.Windows.Forms.RichTextBox txtNotice;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage4;
        private ShadiControlLibrary.Shadi_Simple_Group g_port;
        private System.Windows.Forms.ComboBox cboport;
        private ShadiControlLibrary.Shadi_Label lblport;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group22;
        private System.Windows.Forms.ComboBox cbotypecon;
        private ShadiControlLibrary.Shadi_Label shadi_Label22;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group21;
        private System.Windows.Forms.ComboBox cbodrawtype;
        private ShadiControlLibrary.Shadi_Label shadi_Label21;
        private ShadiControlLibrary.Shadi_Simple_Group g_printer;
        /// <summary>
        /// Filled by GetAllPrinterList during construction, and saved from its Text rather than
        /// from its selected item.
        /// </summary>
        private System.Windows.Forms.ComboBox cboprinter;
        private ShadiControlLibrary.Shadi_Label lblprinter;
        private System.Windows.Forms.CheckBox checkdrawactive;
        private ShadiControlLibrary.Shadi_Label shadi_Label24;
        private ShadiControlLibrary.Shadi_Label shadi_Label25;
        private ShadiControlLibrary.Shadi_Label shadi_Label26;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ShadiControlLibrary.Shadi_Label shadi_Label23;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group23;
        private System.Windows.Forms.TextBox txtrecemail;
        private ShadiControlLibrary.Shadi_Label shadi_Label27;
        private System.Windows.Forms.CheckBox checksendemail;
        private System.Windows.Forms.CheckBox checksendclient;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group27;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group25;
        private System.Windows.Forms.TextBox txtsenderemail;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group26;
        private System.Windows.Forms.TextBox txtsendername;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group24;
        private System.Windows.Forms.TextBox txtsenderpass;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group28;
        private System.Windows.Forms.ComboBox comboBox1;
        private ShadiControlLibrary.Shadi_Label shadi_Label28;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group29;
        private ShadiControlLibrary.Shadi_Label shadi_Label29;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private ShadiControlLibrary.Shadi_Label shadi_Label32;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group31;
        private ShadiControlLibrary.Shadi_Label shadi_Label30;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group32;
        private ShadiControlLibrary.Shadi_Label shadi_Label36;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group33;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group36;
        private ShadiControlLibrary.Shadi_Label shadi_Label31;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group34;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group35;
        private ShadiControlLibrary.Shadi_Label shadi_Label33;
        private ShadiControlLibrary.Shadi_Label shadi_Label34;
        private System.Windows.Forms.PictureBox pictureBox4;
        private ShadiControlLibrary.Shadi_Label shadi_Label35;
        private System.Windows.Forms.NumericUpDown num_item_w;
        private System.Windows.Forms.NumericUpDown num_item_h;
        private System.Windows.Forms.NumericUpDown num_group_w;
        private System.Windows.Forms.NumericUpDown num_group_h;
        private ShadiControlLibrary.Shadi_Label shadi_Label37;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group39;
        private System.Windows.Forms.NumericUpDown num_item_size;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group38;
        private System.Windows.Forms.NumericUpDown num_group_size;
        private System.Windows.Forms.CheckBox checkBox7;
        private ShadiControlLibrary.Shadi_Label shadi_Label38;
        /// <summary>
        /// frm_setting_Load removes this page by the key "tabPage5", so its Name must stay
        /// "tabPage5" for the removal to find it.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group37;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group41;
        private System.Windows.Forms.NumericUpDown num_f;
        private ShadiControlLibrary.Shadi_Label shadi_Label39;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group44;
        private System.Windows.Forms.NumericUpDown num_w;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group45;
        private System.Windows.Forms.NumericUpDown num_h;
        private ShadiControlLibrary.Shadi_Label shadi_Label42;
        private ShadiControlLibrary.Shadi_Label shadi_Label43;
        private System.Windows.Forms.PictureBox pictureBox5;
        private ShadiControlLibrary.Shadi_Label shadi_Label44;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group46;
        private ShadiControlLibrary.Shadi_Label shadi_Label49;
        private ShadiControlLibrary.Shadi_Label shadi_Label45;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group43;
        private System.Windows.Forms.TextBox txtremovehaj;
        private System.Windows.Forms.CheckBox check_is_remove_haj;
        private System.Windows.Forms.CheckBox check_show_empty_hole;
        private System.Windows.Forms.CheckBox check_print_when_close;
        private System.Windows.Forms.CheckBox check_close_when_print;
        private ShadiControlLibrary.Shadi_Label shadi_Label41;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group42;
        private System.Windows.Forms.TextBox txtsecondorder;
        private System.Windows.Forms.CheckBox check_is_alarm_second_order;
        private ShadiControlLibrary.Shadi_Label shadi_Label40;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group40;
        private System.Windows.Forms.TextBox txtfirstorder;
        private System.Windows.Forms.CheckBox check_is_alarm_first_order;
        private System.Windows.Forms.CheckBox check_is_dis_order;
        private System.Windows.Forms.CheckBox check_is_pirnt_items;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button7;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group51;
        private System.Windows.Forms.TextBox txtItemName5;
        private ShadiControlLibrary.Shadi_Label shadi_Label51;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button6;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group50;
        private System.Windows.Forms.TextBox txtItemName4;
        private ShadiControlLibrary.Shadi_Label shadi_Label50;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button4;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group49;
        private System.Windows.Forms.TextBox txtItemName3;
        private ShadiControlLibrary.Shadi_Label shadi_Label48;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button2;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group48;
        private System.Windows.Forms.TextBox txtItemName2;
        private ShadiControlLibrary.Shadi_Label shadi_Label47;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button5;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group47;
        private System.Windows.Forms.TextBox txtItemName1;
        private ShadiControlLibrary.Shadi_Label shadi_Label46;
        private System.Windows.Forms.CheckBox checktax;
        private ShadiControlLibrary.Shadi_Label shadi_Label55;
        private ShadiControlLibrary.Shadi_Label shadi_Label56;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group53;
        private System.Windows.Forms.TextBox txttakday;
        private ShadiControlLibrary.Shadi_Label shadi_Label53;
        private ShadiControlLibrary.Shadi_Label shadi_Label54;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group52;
        private System.Windows.Forms.TextBox txtexpireday;
        private ShadiControlLibrary.Shadi_Label shadi_Label52;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private ShadiControlLibrary.Shadi_Label shadi_Label59;
        private ShadiControlLibrary.Shadi_Label shadi_Label58;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group54;
        private System.Windows.Forms.PictureBox pictureBox6;
        /// <summary>
        /// btn_save_Click reads the cells of each row by position 1 and 2, while frm_setting_Load
        /// finds columns by the names "cl_unit_name" and "cl_unit_value". Both ways must still
        /// match after any change to the columns.
        /// </summary>
        private System.Windows.Forms.DataGridView dg_units;
        private ShadiControlLibrary.Shadi_Label shadi_Label57;
        private System.Windows.Forms.ContextMenuStrip menu_items;
        private System.Windows.Forms.ToolStripMenuItem newline;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_unit_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_unit_value;
        private ShadiControlLibrary.Shadi_Label shadi_Label61;
        private ShadiControlLibrary.Shadi_Label shadi_Label62;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group56;
        /// <summary>
        /// Read through Convert.ToInt16 on save, so a value outside -32768 to 32767 is stored as 0.
        /// </summary>
        private System.Windows.Forms.TextBox txtAralmBill;
        private System.ComponentModel.IContainer components = null;

    }
}
