/*
 * Maps main-window shortcut keys to the program's screens. frm_main_KeyUp walks one if/else-if
 * chain on each key release, so the first branch whose key and modifier test matches wins, and a
 * later branch with the same test is not tried. Nearly every branch builds a Users_class on the
 * shared db and asks is_active with a permission key and the static frm_login.user_id. On refusal
 * it shows a message box and returns before any form is created. Allowed screens open as a new
 * modeless form owned by this window, as an instance from GetInstance, or as a modal dialog.
 */
using System;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_main : Form
    { 
        #region key_ddown
        /// <summary>
        /// Runs on key release, so e.Control, e.Shift and e.Alt report the modifiers still held
        /// when the key comes up. The function-key tests check no modifiers, so Shift+F3 or Ctrl+F3
        /// open the same screen as a bare F3.
        /// </summary>
        private void frm_main_KeyUp(object sender, KeyEventArgs e)
        {
            //فاتورة مبيعات
            if (e.KeyCode == Keys.F3)
            {

                // The permission key is the form name followed by the type number that the
                // constructor receives, here frm_sell_bills1 with type 1. F1, F2, F4, F5 and F8
                // keep the same pairing.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_sell_bills1", frm_login.user_id) == false)
                {
                    // The message is modal, so nothing else happens for this key press until it is
                    // closed, and the return then ends the handler.
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // A new instance is built on every press, so pressing F3 twice leaves two bill
                // windows open side by side.
                frm_sell_bills frm2 = new frm_sell_bills(-1, 1);
                frm2.BringToFront();
                // Show(this) makes the main window the owner, so the bill window stays above it
                // and is closed along with it.
                frm2.Show(this);
            }

            else if (e.KeyCode == Keys.F11)
            {

                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_bills_win", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // Opened with its flags false, its texts empty and its numbers 0, 0, 1, 0, 4. The
                // same 4 appears in the box, safi and cheque screens below.
                frm_bills_win frm2 = new frm_bills_win(false, "", 0, 0, 1, 0, 4, string.Empty);
                frm2.BringToFront();
                frm2.Show(this);
            }

            //فاتورة مشتريات عادي
            else if (e.KeyCode == Keys.F1)
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_buy_bills3", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // Type 3 against key frm_buy_bills3. F2 opens the same class with type 2 and key
                // frm_buy_bills2, so one form serves both purchase kinds and only the number
                // differs.
                frm_buy_bills frm2 = new frm_buy_bills(-1, 3);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //فاتورة مشتريات بالودن
            else if (e.KeyCode == Keys.F2)
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_buy_bills2", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_buy_bills frm2 = new frm_buy_bills(-1, 2);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //فاتورة ارجاع مشتريات
            else if (e.KeyCode == Keys.F4)
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_buy_bills5", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // Type 5 with key frm_buy_bills5 reuses frm_buy_bills a third time.
                frm_buy_bills frm2 = new frm_buy_bills(-1, 5);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //فاتوة ارجاع مبيعات

            else if (e.KeyCode == Keys.F5)
            {

                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_sell_bills4", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }

                // frm_sell_bills serves both F3 with type 1 and F5 with type 4, and each number is
                // guarded by its own key.
                frm_sell_bills frm2 = new frm_sell_bills(-1, 4);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //تسوية بضاعة
            else if (e.KeyCode == Keys.F8)
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_monakala8", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // Type 8 pairs with key frm_monakala8, following the same suffix rule as the bill
                // screens.
                frm_monakala frm2 = new frm_monakala(-1, 8);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //محازن
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode.ToString() == "A")
            {

                // Only a bare Ctrl+A lands here. Ctrl+Shift+A falls through to the
                // frm_mandob_history branch and Ctrl+Alt+A to the frm_employee branch further
                // down. Alt+A without Ctrl goes to frm_sanad_den type 11.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_store", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // GetInstance may return a window that is already on screen, which is why Visible
                // is checked before showing it.
                frm_store frm2 = frm_store.GetInstance(-1);

                frm2.BringToFront();
                // WinForms throws InvalidOperationException when Show(owner) is called on a form
                // that is already visible. An open instance is therefore hidden first, then shown
                // again with this window as owner.
                if (frm2.Visible)
                    frm2.Visible = false;

                frm2.Show(this);
            }

            //اصناف
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode.ToString() == "Z")
            {
                // Bare Ctrl+Z only, so that Ctrl+Shift+Z reaches mandob_frm and Ctrl+Alt+Z reaches
                // frm_emp_bian further down. Alt+Z without Ctrl is the frm_sanad type 9 branch.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("Frm_Items", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول. ");
                    frm.ShowDialog();
                    return;
                }
                // Frm_Items follows the same instance rule as frm_store: hidden if visible, then
                // shown with this window as owner.
                Frm_Items frm2 = Frm_Items.GetInstance(-1);

                frm2.BringToFront();
                if (frm2.Visible)
                    frm2.Visible = false;

                frm2.Show(this);
            }
            //بضاعة اولو
            else if (e.Control && e.KeyCode.ToString() == "P")
            {
                // This test ignores Shift and Alt, so Ctrl+Shift+P and Ctrl+Alt+P also open
                // frm_first_items2 here.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                // Guarded by frm_first_items, the same key that the Ctrl+D branch checks before
                // opening frm_first_items, so one right grants both screens.
                if (class_obj.is_active("frm_first_items", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_first_items2 frm2 = new frm_first_items2("", false, 0, 0, 0, false, false);

                frm2.BringToFront();
                frm2.Show(this);
            }
            //نموذج اصناف
            else if (e.Control && !e.Shift && !e.Alt && e.KeyCode.ToString() == "Q")
            {

                // Bare Ctrl+Q only. Ctrl+Shift+Q reaches frm_mandob_payment and Ctrl+Alt+Q reaches
                // frm_emp_discount, while Alt+Q alone opens frm_move_partner.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("tree_items_frm", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // tree_items_frm.GetInstance takes no id, unlike the other GetInstance screens
                // here, which receive -1.
                tree_items_frm frm2 = tree_items_frm.GetInstance();

                frm2.BringToFront();
                if (frm2.Visible)
                    frm2.Visible = false;

                frm2.Show(this);
            }
            //فروع
            else if (e.Control && e.KeyCode.ToString() == "V")
            {
                // No Shift or Alt test, so Ctrl+Alt+V also opens frm_branches. The user_frm branch
                // further down therefore answers only Alt+V without Ctrl.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_branches", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_branches frm2 = frm_branches.GetInstance(-1);

                frm2.BringToFront();
                if (frm2.Visible)
                    frm2.Visible = false;

                frm2.Show(this);
            }
            //انشاء شركه
            else if (e.Control && e.KeyCode.ToString() == "T")
            {

                // This branch opens its screen modally, because the dialog's result decides
                // whether the company label must be refreshed afterwards.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_create_company", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_create_company frm2 = new frm_create_company(-1, false);
                // ShowDialog suspends this handler until the company dialog closes, and then
                // returns the button the user chose.
                DialogResult x = frm2.ShowDialog();
                switch (x)
                {
                    case DialogResult.Cancel:
                        break;

                    // Only Yes refreshes lbl_company from select_company_file.company_name. Cancel
                    // and No leave the label showing the previous company.
                    case DialogResult.Yes:
                        lbl_company.Button_Text = "الشركة : " + select_company_file.company_name;
                        break;

                    case DialogResult.No:
                        break;
                }
            }
            //الشركات
            else if (e.Control && !e.Alt && e.KeyCode.ToString() == "X")
            {

                // The !e.Alt test leaves Ctrl+Alt+X to the frm_sanad_salary cash branch. Shift is
                // not tested, so Ctrl+Shift+X also lands here.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_company", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // frm_company is obtained through GetInstance with -1 and re-shown under the same
                // visibility rule as frm_store.
                frm_company frm2 = frm_company.GetInstance(-1);

                frm2.BringToFront();
                if (frm2.Visible)
                    frm2.Visible = false;

                frm2.Show(this);
            }
            //قوائم الاسعار
            else if (e.Control && !e.Alt && e.KeyCode.ToString() == "E")
            {
                // !e.Alt keeps Ctrl+Alt+E free for frm_setting near the end of the chain. Alt+E
                // alone is the frm_sanad_dept type 13 branch.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_price_list", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // frm_price_list is opened with an empty text argument, as a new modeless window
                // each time.
                frm_price_list frm2 = new frm_price_list("");
                frm2.BringToFront();
                frm2.Show(this);
            }
            //ادخال إصناف
            else if (e.Control && e.KeyCode.ToString() == "D")
            {
                // No Alt test, so Ctrl+Alt+D stops here rather than reaching the Alt+D branch for
                // frm_sanad_dept type 14.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_first_items", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_first_items frm2 = new frm_first_items(false, "", false, 0, 0, 0, false, false);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //قائمة الحد الاعلى
            else if (e.Control && e.KeyCode.ToString() == "C")
            {
                // This test also ignores Alt, so Ctrl+Alt+C opens frm_max_list. The frm_mas branch
                // only sees Alt+C without Ctrl.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_max_list", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_max_list frm2 = new frm_max_list(false);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //قائمة الحد الادنى
            else if (e.Control && e.KeyCode.ToString() == "M")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_min_list", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // frm_min_list and frm_max_list each take one flag, passed false from both
                // shortcuts.
                frm_min_list frm2 = new frm_min_list(false);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //جرد
            else if (e.Control && e.KeyCode.ToString() == "K")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_jard", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_jard frm2 = new frm_jard();
                frm2.BringToFront();
                frm2.Show(this);
            }
            //نقل الأصناف
            else if (e.Control && !e.Alt && e.KeyCode.ToString() == "L")
            {
                // !e.Alt leaves Ctrl+Alt+L for the log-out branch. Without it, Ctrl+Alt+L would
                // open frm_move_items instead of signing the user out.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_move_items", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_move_items frm2 = new frm_move_items("", "", "");
                frm2.BringToFront();
                frm2.Show(this);
            }
            //نقل المجموعات
            else if (e.Control && e.KeyCode.ToString() == "O")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                // Moving groups is guarded by the frm_move_items key, so a user allowed to move
                // items may also move groups.
                if (class_obj.is_active("frm_move_items", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // frm_move_groups takes the same three empty texts as frm_move_items.
                frm_move_groups frm2 = new frm_move_groups("", "", "");
                frm2.BringToFront();
                frm2.Show(this);
            }
            //تغيير الاسعار
            else if (e.Control && !e.Alt && e.KeyCode.ToString() == "W")
            {
                // !e.Alt keeps Ctrl+Alt+W free for the frm_salary branch.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_price_change", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_price_change frm2 = new frm_price_change();
                frm2.BringToFront();
                frm2.Show(this);
            }
            //تغيير الاصناف بحسب التاريخ
            else if (e.Control && e.KeyCode.ToString() == "Y")
            {
                // Ctrl+Y ignores Shift and Alt, since no later branch uses Y.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_items_date", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_items_date frm2 = new frm_items_date();
                frm2.BringToFront();
                frm2.Show(this);
            }
            //خيارات الاصناف
            else if (e.Control && e.KeyCode.ToString() == "H")
            {
                // Ctrl+H likewise ignores Shift and Alt, and its screen is guarded by the
                // frm_items_win key.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_items_win", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_items_win frm2 = new frm_items_win();
                frm2.BringToFront();
                frm2.Show(this);
            }
            //نموذج اكثر مبيعا نوع1
            else if (e.Control && e.KeyCode.ToString() == "N")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_top_items", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // frm_top_items with true here. The Ctrl+B branch below opens the same class with
                // false behind a separate key, frm_top_items2.
                frm_top_items frm2 = new frm_top_items(true);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //نموذج اكثر مبيعا نوع2
            else if (e.Control && !e.Alt && e.KeyCode.ToString() == "B")
            {
                // !e.Alt leaves Ctrl+Alt+B to the backup branch.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_top_items2", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_top_items frm2 = new frm_top_items(false);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //الصناديق
            else if (e.Control && e.KeyCode.ToString() == "1")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_box", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // frm_box is opened with six false flags, zeros, an empty text, another false and
                // the number 4.
                frm_box frm2 = new frm_box(false, false, false, false, false, false, 0, 0, string.Empty, false, 4);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //كشف الصندوق اليومي
            else if (e.Control && e.KeyCode.ToString() == "2")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_daily_report", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_daily_report frm2 = new frm_daily_report();
                frm2.BringToFront();
                frm2.Show(this);
            }
            //صافي الصندوق
            else if (e.Control && e.KeyCode.ToString() == "3")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_safi_win", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // frm_safi_win receives two false flags, four zeros, 4, an empty text and false.
                frm_safi_win frm2 = new frm_safi_win(false, false, 0, 0, 0, 0, 4, "", false);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //تحويلات بين الصناديق
            else if (e.Control && e.KeyCode.ToString() == "4")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_money_move", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_money_move frm2 = new frm_money_move(false);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //شيك وارد مدين
            else if (e.Control && e.KeyCode.ToString() == "5")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_move_mad_mak", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_move_mad_mak frm2 = new frm_move_mad_mak(false, "", false, 0, 0, 0, 4);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //شيك صادر دائن
            else if (e.Control && e.KeyCode.ToString() == "6")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_move_den", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_move_den frm2 = new frm_move_den(false, "", false, 0, 0, 4);
                // Shown with Show() and no owner, so unlike most screens here it is not tied to
                // the main window and is not brought above it.
                frm2.Show();
            }
            else if (e.Control && e.KeyCode.ToString() == "P")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_move_den_ef", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_move_den_ef frm2 = new frm_move_den_ef(false, "", false, 0, 0, 4);
                // frm_move_den_ef is shown without an owner, and its constructor takes the same
                // argument pattern as frm_move_den.
                frm2.Show();
            }
            //العملات
            else if (e.Control && e.KeyCode.ToString() == "7")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("currency_frm", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                currency_frm frm2 = new currency_frm();
                // currency_frm is also shown without an owner.
                frm2.Show();
            }
            //بحث عن فاتورة
            else if (e.Control && e.KeyCode.ToString() == "F")
            {
                // No is_active call guards this branch, so bill search opens for any user.
                frm_bill_search frm = new frm_bill_search();
                frm.BringToFront();
                frm.Show(this);
            }
            //مقبوضات
            else if (e.Alt && !e.Control && e.KeyCode.ToString() == "Z")
            {
                // !e.Control keeps Ctrl+Alt+Z out of this branch so that it can reach
                // frm_emp_bian.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_sanad9", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // frm_sanad type 9 with key frm_sanad9. Alt+X below opens type 10 with
                // frm_sanad10, so the form and the number together select the permission.
                frm_sanad frm2 = new frm_sanad(-1, 9);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //مصروقات
            else if (e.Alt && !e.Control && e.KeyCode.ToString() == "X")
            {

                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_sanad10", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_sanad frm2 = new frm_sanad(-1, 10);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //سند قبض عمله صعبه
            else if (e.Alt && !e.Control && e.KeyCode.ToString() == "A")
            {


                // !e.Control matters here: Ctrl+Alt+A must pass this branch to reach frm_employee.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_sanad_den11", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // frm_sanad_den types 11 and 12 follow the same key pairing, frm_sanad_den11 and
                // frm_sanad_den12.
                frm_sanad_den frm2 = new frm_sanad_den(-1, 11);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //سند صرف عمله صعبه
            else if (e.Alt && !e.Control && e.KeyCode.ToString() == "S")
            {


                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_sanad_den12", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_sanad_den frm2 = new frm_sanad_den(-1, 12);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //سند قيد مدين
            else if (e.Alt && !e.Control && e.KeyCode.ToString() == "E")
            {

                // !e.Control lets Ctrl+Alt+E continue past this branch. In practice that
                // combination is already taken by neither Ctrl+E, which requires no Alt, nor this
                // branch, and so it reaches frm_setting.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_sanad_dept13", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_sanad_dept frm2 = new frm_sanad_dept(-1, 13);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //سند قيد دائن
            else if (e.Alt && e.KeyCode.ToString() == "D")
            {

                // This test has no Control check, but Ctrl+Alt+D never arrives here because the
                // Ctrl+D branch above ignores Alt and matches first.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_sanad_dept14", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_sanad_dept frm2 = new frm_sanad_dept(-1, 14);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //قيود كمسية
            else if (e.Alt && e.KeyCode.ToString() == "C")
            {

                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_mas", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // frm_mas receives type 15, yet its permission key frm_mas carries no number,
                // unlike the other voucher screens.
                frm_mas frm2 = new frm_mas(-1, 15);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //العملاء
            else if (e.Alt && e.KeyCode.ToString() == "1")
            {

                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("client_frm", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // client_frm.GetInstance takes an id and a text, passed -1 and empty, and the
                // Visible check below follows the same owner rule as the other GetInstance
                // screens.
                client_frm frm2 = client_frm.GetInstance(-1, "");
                frm2.BringToFront();
                if (frm2.Visible)
                    frm2.Visible = false;

                frm2.Show(this);
            }
            //تاريخ العملاء
            else if (e.Alt && e.KeyCode.ToString() == "2")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_client_history", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_client_history frm2 = new frm_client_history("", "", 0, 0);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //ارصدة الديون
            else if (e.Alt && e.KeyCode.ToString() == "3")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_deon_list", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_deon_list frm2 = new frm_deon_list();
                frm2.BringToFront();
                frm2.Show(this);
            }
            //نقاط العملاء
            else if (e.Alt && e.KeyCode.ToString() == "4")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_Client_points", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_Client_points frm2 = new frm_Client_points();
                frm2.BringToFront();
                frm2.Show(this);
            }
            //مقارنة اسعار العملاء
            else if (e.Alt && e.KeyCode.ToString() == "5")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_client_compare", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_client_compare frm2 = new frm_client_compare();
                frm2.BringToFront();
                frm2.Show(this);
            }
            //تخصيص اسعار العملاء
            else if (e.Alt && e.KeyCode.ToString() == "6")
            {

                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("customize_client_price_frm", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                customize_client_price_frm frm2 = new customize_client_price_frm();
                // ShowDialog here, so the main window stays blocked until the price customisation
                // closes.
                frm2.ShowDialog();
            }
            //تخصيص تخفيضات الانواع
            else if (e.Alt && e.KeyCode.ToString() == "7")
            {

                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("customize_range_discount_frm", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                customize_range_discount_frm frm2 = new customize_range_discount_frm();
                // The range-discount screen is also modal and runs without an owner argument.
                frm2.ShowDialog();
            }
            //طلبيات المحل
            else if (e.Alt && e.KeyCode.ToString() == "8")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_tak_mos", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_tak_mos frm2 = new frm_tak_mos(false);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //تكملة طلبية
            else if (e.Alt && e.KeyCode.ToString() == "9")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_tak", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_tak frm2 = new frm_tak(-1);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //المناديب
            else if (e.Control && e.Shift && e.KeyCode.ToString() == "Z")
            {
                // Reached because the bare Ctrl+Z test above rejects Shift. Alt is not tested, so
                // Ctrl+Shift+Alt+Z also lands here.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("mandob_frm", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                mandob_frm frm2 = mandob_frm.GetInstance(-1);

                frm2.BringToFront();
                if (frm2.Visible)
                    frm2.Visible = false;

                frm2.Show(this);
            }
            //كشف حساب مندوب
            else if (e.Control && e.Shift && e.KeyCode.ToString() == "A")
            {

                // Ctrl+Shift+A arrives here after the bare Ctrl+A test rejects it on Shift and the
                // Alt+A test rejects it on Control.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_mandob_history", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_mandob_history frm2 = new frm_mandob_history();
                frm2.BringToFront();
                frm2.Show(this);
            }
            //سند دفع لمندوب
            else if (e.Control && e.Shift && e.KeyCode.ToString() == "Q")
            {
                // Ctrl+Shift+Q likewise passes the bare Ctrl+Q and Alt+Q tests before matching
                // here.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_mandob_payment", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_mandob_payment frm2 = new frm_mandob_payment(-1);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //الشركاء
            else if (e.Alt && !e.Control && e.KeyCode.ToString() == "W")
            {
                // !e.Control leaves Ctrl+Alt+W to frm_salary.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("partner_frm", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                partner_frm frm2 = partner_frm.GetInstance(-1);

                frm2.BringToFront();
                if (frm2.Visible)
                    frm2.Visible = false;

                frm2.Show(this);
            }
            //سحب او اضافة من واللى شريك
            else if (e.Alt && !e.Control && e.KeyCode.ToString() == "Q")
            {
                // Alt+Q without Ctrl. Ctrl+Alt+Q falls through to frm_emp_discount.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_move_partner", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_move_partner frm2 = new frm_move_partner();
                frm2.BringToFront();
                frm2.Show(this);
            }
            //مستخدمين البرنامج
            else if (e.Alt && e.KeyCode.ToString() == "V")
            {
                // Only Alt+V without Ctrl arrives here, because Ctrl+V, with or without Alt, is
                // taken by frm_branches above.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("user_frm", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                user_frm frm2 = user_frm.GetInstance(-1);

                frm2.BringToFront();
                if (frm2.Visible)
                    frm2.Visible = false;

                frm2.Show(this);
            }
            //الموظفين
            else if (e.Control && e.Alt && e.KeyCode.ToString() == "A")
            {
                // Trace for Ctrl+Alt+A: the bare Ctrl+A test fails on Alt, the Alt+A test fails on
                // Control, and Ctrl+Shift+A fails on Shift, so the chain stops here.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_employee", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // frm_employee.GetInstance takes no arguments, and the instance is re-shown under
                // the usual Visible rule.
                frm_employee frm2 = frm_employee.GetInstance();

                frm2.BringToFront();
                if (frm2.Visible)
                    frm2.Visible = false;

                frm2.Show(this);
            }
            //حافز موظف
            else if (e.Control && e.Alt && e.KeyCode.ToString() == "Z")
            {
                // Ctrl+Alt+Z is rejected by the bare Ctrl+Z, Alt+Z and Ctrl+Shift+Z tests before
                // matching here.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_emp_bian", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_emp_bian frm2 = new frm_emp_bian();
                frm2.BringToFront();
                frm2.Show(this);
            }
            //سحب موظف
            else if (e.Control && e.Alt && e.KeyCode.ToString() == "Q")
            {

                // Ctrl+Alt+Q reaches this branch only because the three earlier Q tests each
                // exclude Alt, Control or require Shift.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_emp_discount", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_emp_discount frm2 = new frm_emp_discount(-1);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //راتب الموظفين 
            else if (e.Control && e.Alt && e.KeyCode.ToString() == "W")
            {

                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_salary", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_salary frm2 = new frm_salary(0, 0);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //قبض عمولة نقدا مناديب
            else if (e.Control && e.Alt && e.KeyCode.ToString() == "S")
            {

                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_sanad_salary18", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                // Key frm_sanad_salary18 goes with enum_sanad_type.cashDa, and the Ctrl+Alt+X
                // branch pairs frm_sanad_salary17 with enum_sanad_type.cash. The enum is cast to
                // int for the constructor.
                frm_sanad_salary frm2 = new frm_sanad_salary(-1, (int)enum_sanad_type.cashDa);
                frm2.BringToFront();
                frm2.Show(this);
            }
            // دفع رواتب نقدا
            else if (e.Control && e.Alt && e.KeyCode.ToString() == "X")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_sanad_salary17", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_sanad_salary frm2 = new frm_sanad_salary(-1, (int)enum_sanad_type.cash);
                frm2.BringToFront();
                frm2.Show(this);
            }
            //نسخة احتياطية
            else if (e.Control && e.Alt && e.KeyCode.ToString() == "B")
            {
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                // The backup right is checked before the confirmation is shown, so a refused user
                // never sees the question.
                if (class_obj.is_active("backup", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                MyDialogResult_frm mf = new MyDialogResult_frm("تقوم بانشاء نسخة احتياطية.هل ترغب بالمتابعة");
                DialogResult q = mf.ShowDialog();
                // Only an explicit No cancels. Any other result of the confirmation goes on to
                // backup().
                if (q == DialogResult.No)
                    return;
                backup();
            }
            //استرجاع نسخة احتياطية
            else if (e.Control && e.Alt && e.KeyCode.ToString() == "R")
            {
                // This branch calls no is_active before restoredatabase.
                restoredatabase();
            }
            //تسجيل خروج
            else if (e.Control && e.Alt && e.KeyCode.ToString() == "L")
            {
                // The main window hides before the sign-out is recorded and the login dialog
                // opens.
                Hide();
                // The user name is read before the new login dialog runs, then handed to setLogin
                // with false and this machine's name.
                string data = frm_login.user_name;
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                class_obj.setLogin(false, Environment.MachineName, data);

                frm_login frm = new frm_login();
                // Modal, so this handler stays suspended until the login dialog closes.
                frm.ShowDialog();
            }
            //اعدادات البرنامج
            else if (e.Control && e.Alt && e.KeyCode.ToString() == "E")
            {
                // Reached by Ctrl+Alt+E because the Ctrl+E test requires no Alt and the Alt+E test
                // requires no Control.
                Users_class class_obj = new Users_class();
                class_obj.db = db;
                if (class_obj.is_active("frm_setting", frm_login.user_id) == false)
                {
                    message frm = new message("ليس لديك صلاحية الوصول ");
                    frm.ShowDialog();
                    return;
                }
                frm_setting frm2 = new frm_setting();
                // Settings open modally and block the main window until closed.
                frm2.ShowDialog();
            }
        }
        #endregion
    }
}
