/*
 * Switches the point-of-sale screen between its four parked-bill tabs, resets the bill fields to
 * their defaults, and handles cancel, change of user, opening a second screen and closing. A tab
 * click first saves the tab being left into its listN/listDN pair, keyed on tabCurrent. It then
 * loads the chosen tab's pair into the grids and sets tabCurrent, so the next click knows which
 * tab to save. The closing guard counts every parked list plus the grid rows, and it blocks
 * closing while any bill is pending.
 */
using Microsoft.PointOfService;
using ShadiControlLibrary;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
namespace Melrero
{   
    public partial class frm_point : Form
    {
        #region actin with the bill
        private void btn3_Click(object sender, EventArgs e)
        {            
            #region "Color before 3 click "
            // The chosen tab text turns maroon. All tab texts are reset to black here, and further
            // down any other tab that still holds a bill is turned green.
            btn1.ForeColor = System.Drawing.Color.Black;
            btn2.ForeColor = System.Drawing.Color.Black;
            btn3.ForeColor = System.Drawing.Color.Maroon;
            btn4.ForeColor = System.Drawing.Color.Black;
            #endregion

            #region "get new bill no"           
            // A bill number is fetched on every tab switch, so the box shows a fresh number for
            // whichever tab is now active.
            txtBillNo.Button_Text = get_bill_no().ToString(); 
            #endregion

            #region" color buttons before click tab"
            // move first location            
            btn2.Up_Color = Color.FromArgb(187, 187, 237);
            btn2.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn1.Up_Color = Color.FromArgb(187, 187, 237);
            btn1.Up_Color2 = Color.FromArgb(187, 187, 237);
            // set color in 3 tab
            btn3.Up_Color = Color.FromArgb(228, 228, 248);
            btn3.Up_Color2 = Color.FromArgb(228, 228, 248);
            btn4.Up_Color = Color.FromArgb(187, 187, 237);
            btn4.Up_Color2 = Color.FromArgb(187, 187, 237);

            // The active tab is raised to btnMaxTop and every other tab drops to btnMinTop. Only
            // one tab sits in the raised position at a time.
            btn2.Top = btnMinTop;
            btn3.Top = btnMaxTop;//this location is max
            btn1.Top = btnMinTop;
            btn4.Top = btnMinTop;
            #endregion

            #region "move lists before click tab"
            // This must run before tabCurrent is set to 3, because it saves the tab being left.
            // When tab 3 is clicked while already active, case 3 saves list3 and the lines below
            // reload it unchanged.
            switch (tabCurrent)
            {
                case 1:
                    list1 = fill_list();
                    listD1 = fill_listD();
                    break;
                case 2:
                    list2 = fill_list();
                    listD2 = fill_listD();
                    break;
                
                case 3:
                    list3 = fill_list();
                    listD3 = fill_listD();
                    break;
               
                case 4:
                    list4 = fill_list();
                    listD4 = fill_listD();
                    break;
            }
            // The row counter follows the loaded tab's item count. For example, a parked bill of 5
            // lines gives row = 5.
            fill_dg(list3);
            fill_D(listD3);
            row = list3.Count;
            #endregion

            this.tabCurrent = 3;
            txtKey.Focus();
            #region "notify bill exist"
            // Tab 3 is skipped because it is the active tab and stays maroon.
            if (list1.Count > 0)
                btn1.ForeColor = System.Drawing.Color.SeaGreen;
            if (list2.Count > 0)
                btn2.ForeColor = System.Drawing.Color.SeaGreen;
         
            if (list4.Count > 0)
                btn4.ForeColor = System.Drawing.Color.SeaGreen;
            #endregion
        }
        private void btn4_Click(object sender, EventArgs e)
        {
            #region "Color before 4 click "
            btn1.ForeColor = System.Drawing.Color.Black;
            btn2.ForeColor = System.Drawing.Color.Black;
            btn3.ForeColor = System.Drawing.Color.Black;
            btn4.ForeColor = System.Drawing.Color.Maroon;
            #endregion

            #region "get new bill no"
            txtBillNo.Button_Text = get_bill_no().ToString();
            #endregion

            #region" color buttons before click tab"
            // move first location            
            btn2.Up_Color = Color.FromArgb(187, 187, 237);
            btn2.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn1.Up_Color = Color.FromArgb(187, 187, 237);
            btn1.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn3.Up_Color = Color.FromArgb(187, 187, 237);
            btn3.Up_Color2 = Color.FromArgb(187, 187, 237);
            // set color in 4 tab
            btn4.Up_Color = Color.FromArgb(228, 228, 248);
            btn4.Up_Color2 = Color.FromArgb(228, 228, 248);

            btn2.Top = btnMinTop;
            btn3.Top = btnMinTop;
            btn1.Top = btnMinTop;
            btn4.Top = btnMaxTop;//this location is max
            #endregion

            #region "move lists before click tab"
            // Same save step as in btn3_Click: the tab being left is stored before tab 4 is
            // loaded. It has to run while tabCurrent still holds the old tab.
            switch (tabCurrent)
            {
                case 1:
                    list1 = fill_list();
                    listD1 = fill_listD();
                    break;
                case 2:
                    list2 = fill_list();
                    listD2 = fill_listD();
                    break;
                case 3:
                    list3 = fill_list();
                    listD3 = fill_listD();
                    break;
                
                case 4:
                    list4 = fill_list();
                    listD4 = fill_listD();
                    break;
            }
            fill_dg(list4);
            fill_D(listD4);
            row = list4.Count;
            #endregion

            this.tabCurrent = 4;
            txtKey.Focus();
            #region "notify bill exist"
            if (list1.Count > 0)
                btn1.ForeColor = System.Drawing.Color.SeaGreen;
            if (list2.Count > 0)
                btn2.ForeColor = System.Drawing.Color.SeaGreen;
           
            // Tab 4 is skipped here because it is now active.
            if (list3.Count > 0)
                btn3.ForeColor = System.Drawing.Color.SeaGreen;
            #endregion
        }
        #endregion

        #region" new and clear from another screen"
       
        //وظيفة تفريغ جميع الحقول وافتراضيات
        private void clear()
        {
            // Resets totals, discounts and counters to zero and the written amount to its zero
            // word. Price type, currency and store are reloaded from this screen's settings row.
            Currency_Class currency = new Currency_Class();
            currency.db = db;
            // Rows[0] is read with no check, so a settings row for this screen's id must exist.
            DataTable dt_setting = db.pSelect("select * from tbl_point_sell where id=" + id);
            
            txtPenDiscount.Button_Text = "0";
            txtPenExtra.Button_Text ="0";        
            txtBillDiscount.Button_Text = "0";
            txtBillExtra.Button_Text = "0";
            txtPenSum.Button_Text = "0";
            txtBillSum.Button_Text = "0";
            lblsumvalue.Button_Text = "0";
            lblnumpen.Button_Text = "0";
            txtCurrArabic.Button_Text = "صفر";

            lbl_price_type.Button_Text = Convert.ToString(dt_setting.Rows[0]["price_type_name"]);
            int curr_id = Convert.ToInt32(dt_setting.Rows[0]["f_curr_id"]);
            txtCurrency.Button_Text = currency.getCurrencyname(curr_id);
                //fill store name
            Store_Class store = new Store_Class();
            store.db = db;          
            // The store comes from the branch-to-store mapping first. If that read throws, for
            // example when the branch has no mapping row so Rows[0] fails, the catch falls back to
            // the store in the screen's settings row.
            int store_id = 1;
            DataTable dtTemp = db.pSelect("select * from tbl_store_branch where f_branch_id=" + frm_login.branch_id);
            string storeName;
            try
            {
                store_id = Convert.ToInt32(dtTemp.Rows[0]["f_store_id"]);                
            }
            catch (Exception)
            {
                store_id = Convert.ToInt32(dt_setting.Rows[0]["f_store_id"]);
            }
            storeName = store.getStoretName(store_id);
            
            txtStore.Button_Text = storeName ;
            txtBranch.Button_Text = frm_login.branch_name;
            txtUser.Button_Text = frm_login.user_name;
          

            txtMandob.Button_Text="";
            txtClient.Button_Text="";
            txtPoinNum.Button_Text="";
        }
        
        private void shadi_Round_Button19_Click(object sender, EventArgs e)
        {
            // Only a Yes answer clears the parked data through clear_list. Any other result leaves
            // the bill untouched.
            MyDialogResult_frm dest = new MyDialogResult_frm("متأكد من إالغاء الفاتورة؟");
            switch (dest.ShowDialog())
            {
                case DialogResult.Yes:
                    clear_list();
                    txtKey.Focus();
                    break;
                case DialogResult.No:
                    //nothing
                    break;
               
            }
            txtKey.Focus();
        }
        private void shadi_Round_Button21_Click(object sender, EventArgs e)
        {
            string user_name = frm_login.user_name;           

            Users_class user = new Users_class();
            user.db = db;
            // The current user is marked logged out for this machine before the login dialog
            // opens.
            user.setLogin(false, Environment.MachineName, user_name);

            frm_login_point f3 = new frm_login_point(f_bill_type);
            f3.ShowDialog();
            // The labels are refreshed from frm_login's static fields after the modal dialog
            // closes, so they show whatever values those fields hold at that point.
            txtBranch.Button_Text = frm_login.branch_name;
            txtUser.Button_Text = frm_login.user_name;
           
            txtKey.Focus();
        }
        #endregion

        #region"modify closing form"
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base method runs first. When Windows is shutting down, closing is allowed
            // straight away with no pending-bill check.
            base.OnFormClosing(e);
            //Suppress if windows is shutting down
            if (e.CloseReason == CloseReason.WindowsShutDown) return;            
            message m;
            //chick if there is bill purchase            
            int num = list1.Count + 1 * list2.Count + 1 * list3.Count + list4.Count + dg_point.Rows.Count;
            if (num > 0)
            {
                // The form is maximized and brought to the front so the warning appears over it.
                WindowState = FormWindowState.Maximized;
                this.BringToFront();
                m = new message("لديك فواتير معلقة .الرجاء حفظ الفاتورة");
                m.ShowDialog();
                e.Cancel = true;
                // For an application-wide exit, Application.Exit is called again with a
                // CancelEventArgs that carries the cancelled state.
                if (e.CloseReason == CloseReason.ApplicationExitCall)
                {
                    CancelEventArgs C = new CancelEventArgs(e.Cancel);
                    Application.Exit(C);
                }
            }
            else
                e.Cancel = false;
        }
        #endregion

        #region "close بمفتاح الخروج"
        private void shadi_Round_Button36_Click(object sender, EventArgs e)
        {
            // Close goes through OnFormClosing, so the pending-bill guard still applies.
            Close();
        }


        #endregion
        //مفتوحة
        private void shadi_Round_Button15_Click(object sender, EventArgs e)
        {
            Users_class user = new Users_class();
            user.db = db;
            // Access is checked against a permission key built from "frm_sell_bills" plus the
            // current bill type. If the user lacks it, nothing opens.
            if (!user.is_active("frm_sell_bills" + f_bill_type,frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // A second screen opens non-modally with the same id, so this one stays usable.
            frm_point f1 = new frm_point(4,this.id);
            f1.Show();
            txtKey.Focus();
           
        }
    }
}
