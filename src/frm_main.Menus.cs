/*
 * Handles the main form's menu and button clicks. Nearly every handler first asks a new
 * Users_class, sharing this form's db, whether the key string is active for frm_login.user_id. On
 * false it shows a modal message dialog and stops; otherwise it creates the target form and shows
 * it. It shows that form either owned by frm_main through Show(this), which returns at once, or
 * modally through ShowDialog, which blocks until closed. When backgroundWorker2 completes, its
 * point-of-sale items and buttons are added, and each button opens frm_point through btn_click. A
 * restore routine reads backup folders from tbl_backup_setting, checks the chosen .bak header
 * against the open company, and runs a RESTORE batch.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_main : Form
    {
        private void سندقبضToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The key is the form name followed by 9, the same number passed as frm_sanad's second
            // argument. A false result only shows the dialog, and no frm_sanad is created.
            if (!new Users_class { db = db }.is_active("frm_sanad9",frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                
            }
            else
            {
                frm_sanad f = new frm_sanad(-1, 9);
                f.BringToFront();
                // Show(this) makes frm_main the owner, so this window stays above the main form
                // and is closed with it. The call does not wait for the user, so several of these
                // forms can be open together.
                f.Show(this);
            }
        }

        private void سنددفعToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Key and constructor number pair up as 10 here, following the same pattern as the
            // handler above with 9.
            if (!new Users_class { db = db }.is_active("frm_sanad10", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_sanad f = new frm_sanad(-1, 10);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void ديونافتتاحيةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Opening-debt entry: key suffix 11 matches frm_sanad_den's second argument.
            if (!new Users_class { db = db }.is_active("frm_sanad_den11", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_sanad_den f = new frm_sanad_den(-1, 11);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void ديونمعدومةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Same frm_sanad_den form as the handler above, but key and argument are both 12, so
            // the two menu items are granted separately.
            if (!new Users_class { db = db }.is_active("frm_sanad_den12", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_sanad_den f = new frm_sanad_den(-1, 12);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void سندايداعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frm_sanad_dept is opened with 13 here and 14 in the next handler, each behind the
            // key carrying the same number.
            if (!new Users_class { db = db }.is_active("frm_sanad_dept13", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_sanad_dept f = new frm_sanad_dept(-1, 13);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void سندسحبToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active("frm_sanad_dept14", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_sanad_dept f = new frm_sanad_dept(-1, 14);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void مدفوعاتومقبوضاتToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Unlike the numbered keys above, this key has no suffix, while frm_mas still receives
            // 15 as its second argument.
            if (!new Users_class { db = db }.is_active("frm_mas", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_mas f = new frm_mas(-1, 15);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void فاتورةبضاعةأولالمدةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frm_buy_bills serves three menu items, with argument 3 here, 2 and 5 below; each has
            // its own key ending in that number.
            if (!new Users_class { db = db }.is_active("frm_buy_bills3", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_buy_bills f = new frm_buy_bills(-1, 3);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void فاتورةمشترياتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active("frm_buy_bills2", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_buy_bills f = new frm_buy_bills(-1, 2);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void فاتورةمبيعاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frm_sell_bills is reached with 1 here, 4 and 19 below, each behind a key ending in
            // the matching number. Argument 1 also shares its key with the point-of-sale paths.
            if (!new Users_class { db = db }.is_active("frm_sell_bills1", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_sell_bills f = new frm_sell_bills(-1, 1);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void فاتورةاخراجمستودعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active("frm_menus_bills6", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // Key suffix 6 matches the second argument of frm_menus_bills.
                frm_menus_bills f = new frm_menus_bills(-1, 6);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void فاتورةادخالمستودعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active("frm_positive_bills7", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // Key suffix 7 matches the second argument of frm_positive_bills.
                frm_positive_bills f = new frm_positive_bills(-1, 7);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void فاتورةمرتجعمشترياتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active("frm_buy_bills5", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_buy_bills f = new frm_buy_bills(-1, 5);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void فاتورةمرتجعمبيعاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active("frm_sell_bills4", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_sell_bills f = new frm_sell_bills(-1, 4);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void مناقلةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_monakala8", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // Key suffix 8 matches the second argument of frm_monakala.
                frm_monakala f = new frm_monakala(-1, 8);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void فاتورةالمبيعاتالنقديةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active("frm_sell_bills19", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_sell_bills f = new frm_sell_bills(-1, 19);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void المبيعاتالنقديةToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void نقاطالبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void تعريفالفواتيرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active("frm_Bill_setting", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // ShowDialog without an owner argument uses the active window as owner and blocks
                // the main form until frm_Bill_setting is closed.
                frm_Bill_setting f = new frm_Bill_setting(1);
                f.ShowDialog();

            }
        }

        private void أرباحالفواتيرToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_bills_win", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_bills_win f = new frm_bills_win(false, "", 0, 0, 1,0,4,string.Empty);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void تعريفنقاطالبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void نقاطالبيعToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

            // Uses the same frm_sell_bills1 key as the sales bill item and btn_click, so one grant
            // covers all three.
            if (!new Users_class { db = db }.is_active("frm_sell_bills1", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }

        }

        /// <summary>
        /// Shows the points of sale that backgroundWorker2 read from tbl_point_sell: their items at
        /// the end of the bills menu, their buttons below the last button of the bills panel, whose
        /// open height grows by theirs.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a worker error neither the menu nor the panel changes, so the bills menu and
            // panel keep only their designer items.
            if (e.Error != null)
                return;
            // AddRange appends, so the point-of-sale items follow whatever the bills menu already
            // holds.
            الفواتيرToolStripMenuItem.DropDownItems.AddRange(toolstripmenuitemArr);
            // top starts at button39's bottom edge and moves down by each placed button's height,
            // so the new buttons stack with no gaps and match button39's left edge and width.
            int top = button39.Bottom;
            for (int i = 0; i < point_buttons.Length; i++)
            {
                point_buttons[i].Location = new System.Drawing.Point(button39.Left, top);
                point_buttons[i].Width = button39.Width;
                top += point_buttons[i].Height;
            }
            // The buttons are positioned before they join panelBill, so they first appear at their
            // final places.
            panelBill.Controls.AddRange(point_buttons);
            // The growth equals the stacked height: if button39.Bottom is 200 and two buttons are
            // 40 high, they land at 200 and 240, top ends at 280, and MaximumSize.Height rises by
            // 80. With no buttons the loop is skipped and the height is unchanged.
            panelBill.MaximumSize = new System.Drawing.Size(panelBill.MaximumSize.Width, panelBill.MaximumSize.Height + top - button39.Bottom);
        }

        private void btn_click(object sender, EventArgs e)
        {
            // Point-of-sale buttons are gated by the same key as the sales bill menu item.
            if (!new Users_class { db = db }.is_active("frm_sell_bills1", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // The item's Name is the id of its row in tbl_point_sell.
                frm_point f = new frm_point(1, Convert.ToInt32(((Control)sender).Name));
                f.BringToFront();
                f.Show(this);
            }
        }

        private void تعريفالطاولاتوالصالاتToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_hole", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_hole f = new frm_hole(-1, string.Empty, string.Empty);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void الضرائبToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_tax", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_tax f = new frm_tax(-1);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void الطاولاتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active("frm_table_order", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_table_order f = new frm_table_order();
                f.BringToFront();
                f.Show(this);
            }
        }

        private void الحجوزاتToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_reverse", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_reverse f = new frm_reverse(-1, string.Empty, string.Empty);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void الطاولاتالمفتوحةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_open_table", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_open_table f = new frm_open_table();
                f.BringToFront();
                f.Show(this);
            }
        }

        private void تقريرالحجزToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_reserve_table", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_reserve_table f = new frm_reserve_table();
                f.BringToFront();
                f.Show(this);
            }
        }

        private void طلبياتالطاولاتToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void بحثالفواتيرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens without an is_active lookup, unlike most handlers here, owned by frm_main.
            frm_bill_search f = new frm_bill_search();
            f.BringToFront();
            f.Show(this);
        }

        private void طلبياتالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void طلبياتالمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void بحثالطلبياتToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void بطاقةشريكToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("partner_frm", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // The partner form comes from GetInstance rather than new. If the returned form is
                // already visible it is hidden first, because Form.Show(owner) throws
                // InvalidOperationException for a form that is already visible.
                partner_frm partner_f = partner_frm.GetInstance(-1);
                partner_f.BringToFront();
                if (partner_f.Visible)
                    partner_f.Visible = false;
                partner_f.Show(this);
            }

        }

        private void سندايداعToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same key and arguments as the other frm_sanad_dept 13 handler, so both menu items
            // are governed by one permission.
            if (!new Users_class { db = db }.is_active("frm_sanad_dept13", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_sanad_dept f = new frm_sanad_dept(-1, 13);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void سندسحبToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            // Same key and arguments as the other frm_sanad_dept 14 handler, so both menu items
            // are governed by one permission.
            if (!new Users_class { db = db }.is_active("frm_sanad_dept14", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_sanad_dept f = new frm_sanad_dept(-1, 14);
                f.BringToFront();
                f.Show(this); 
            }
        }

        private void بطاقةعميلToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("client_frm", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
               
                // Uses the same hide-then-show sequence as the partner card, so a client form
                // returned by GetInstance while already visible can be shown again with frm_main
                // as owner.
                client_frm client_f = client_frm.GetInstance(-1,"");
                client_f.BringToFront();
                if (client_f.Visible)
                    client_f.Visible = false;
                client_f.Show(this);
            }
        }

        private void كشفحسابعميلToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_client_history", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // frm_client_history is opened with empty strings and zeros as its four arguments.
                frm_client_history f = new frm_client_history(string.Empty, string.Empty, 0, 0);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void قائمةالديونToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_deon_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_deon_list f = new frm_deon_list();
                f.BringToFront();
                f.Show(this);
            }
        }

        private void نقاطورصيدالعميلToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_Client_points", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_Client_points f = new frm_Client_points();
                f.BringToFront();
                f.Show(this);
            }
        }

        private void مقارنةالعملاءToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_client_compare", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_client_compare f = new frm_client_compare();
                f.BringToFront();
                f.Show(this);
            }
        }

        private void تخصيصأسعارللعملاءToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("customize_client_price_frm", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // Modal: the price customisation form must be closed before the main form responds
                // again.
                customize_client_price_frm f = new customize_client_price_frm();
                f.ShowDialog();
            }
        }

        private void شرائحالحسمToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("customize_range_discount_frm", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // Modal, like the price customisation form above.
                customize_range_discount_frm f = new customize_range_discount_frm();
                f.ShowDialog();
            }
        }

        private void تقسيطالمبالغToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_tak", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_tak f = new frm_tak(-1);
                f.BringToFront();
                f.Show(this);

            }
        }

        private void الأقساطالمستحقةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_tak_mos", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_tak_mos f = new frm_tak_mos(false);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void بطاقةعملةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("currency_frm", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // Show() without an owner leaves currency_frm independent of frm_main, so it is
                // not kept above it or closed with it.
                currency_frm f = new currency_frm();
                f.Show();
            }
        }

        private void الشركاتالمصنعةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_company", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
               
                // The variable is named factory_f, but the pattern is the same as the other
                // GetInstance cards: hide if visible, then Show(this).
                frm_company factory_f = frm_company.GetInstance(-1);
                factory_f.BringToFront();
                if (factory_f.Visible)
                    factory_f.Visible = false;
                factory_f.Show(this);
            }
        }

        private void بطاقةفرعToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_branches", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
               
                // frm_branches follows the same single-instance sequence, reusing the factory_f
                // name.
                frm_branches factory_f = frm_branches.GetInstance(-1);
                factory_f.BringToFront();
                if (factory_f.Visible)
                    factory_f.Visible = false;
                factory_f.Show(this);
            }
        }

        private void دفعاتالمندوبينToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_mandob_payment", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_mandob_payment f = new frm_mandob_payment( -1);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void كشفحسابمندوبToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_mandob_history", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_mandob_history f = new frm_mandob_history();
                f.BringToFront();
                f.Show(this);
            }
        }

        private void بطاقةمندوبToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("mandob_frm", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                
                // Representative card: GetInstance plus hide-if-visible, so repeated clicks reshow
                // the returned form instead of throwing.
                mandob_frm mandob_f = mandob_frm.GetInstance(-1);
                mandob_f.BringToFront();
                if (mandob_f.Visible)
                    mandob_f.Visible = false;
                mandob_f.Show(this);
            }
        }

        private void بطاقةمستخدمToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("user_frm", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                
                // User card: same GetInstance sequence, with the -1 argument used by the other
                // cards.
                user_frm f = user_frm.GetInstance(-1);
                f.BringToFront();
                if (f.Visible)
                    f.Visible = false;
                f.Show(this);
            }
        }

        private void المستخدمونالمتواجدونToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!new Users_class { db = db }.is_active("user_active_frm", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                user_active_frm user_f = new user_active_frm();
                // Modal, so the active-users list blocks the main form until dismissed.
                user_f.ShowDialog();
            }
        }

        private void الصلاحياتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            
                // Same gate as the other handlers, applied to the permissions form itself, so only
                // users whose frm_prev key is active can open it.
                if (!new Users_class { db = db }.is_active("frm_prev", frm_login.user_id))
                {
                    message m = new message("ليس لديك صلاحية الوصول ");
                    m.ShowDialog();

                }
                else
                {
                    frm_prev f = new frm_prev();
                    f.BringToFront();
                    f.Show(this);
                }
            }

        private void بطاقةموظفToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_employee", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                
                // GetInstance here takes no argument, unlike the other card forms, but is followed
                // by the same hide-then-show steps.
                frm_employee f = frm_employee.GetInstance();
                f.BringToFront();
                if (f.Visible)
                    f.Visible = false;
                f.Show(this);
            }
        }

        private void العملياتعلىالرواتبToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_emp_discount", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_emp_discount f = new frm_emp_discount(-1);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void كشفراتبموظفToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_emp_bian", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                frm_emp_bian f = new frm_emp_bian();
                f.BringToFront();
                f.Show(this);
            }
        }

        private void الرواتبToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_salary", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // frm_salary is opened with (0, 0), not the -1 used by most entry forms.
                frm_salary f = new frm_salary(0, 0);
                f.BringToFront();
                f.Show(this);

            }
        }

        private void رواتبمسددةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_sanad_salary18", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // The key ends in 18 while the form mode comes from enum_sanad_type.cashDa. This
                // handler and the next differ only in key and enum member.
                frm_sanad_salary f = new frm_sanad_salary(-1, (int)enum_sanad_type.cashDa);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void مبالغمستردةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_sanad_salary17", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // The key ends in 17 with enum_sanad_type.cash as the mode passed to
                // frm_sanad_salary.
                frm_sanad_salary f = new frm_sanad_salary(-1, (int)enum_sanad_type.cash);
                f.BringToFront();
                f.Show(this);
            }
        }

        private void نسخاحتياطيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            backup();
        }

        private void اعداداتToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void استعادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // restoredatabase runs its own is_active check on the restore key, so this handler
            // calls it directly.
            restoredatabase();

        }
        /// <summary>
        /// Restores a SQL Server backup over either sample_company or the open company database. It
        /// asks for confirmation, opens a file dialog at a configured folder, and reads the backup
        /// header. It then runs a single-user, REPLACE restore batch through db.noneResult. Every
        /// failure inside the try ends in one generic error dialog.
        /// </summary>
        void restoredatabase()
        {

            if (!new Users_class { db = db }.is_active("restore", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
            }
            else
            {
                MyDialogResult_frm k = new MyDialogResult_frm("تقوم باستعادة نسخة احتياطية.هل ترغب بالمتابعة");
                DialogResult hh = k.ShowDialog();
                // Only an explicit No stops here; any other result from the confirmation dialog
                // continues to the restore.
                if (hh == DialogResult.No)
                    return;
                // The try covers the settings query, header read and both restore batches, so an
                // exception from any of them is reported the same way and its details are dropped.
                try
                {
                    DataTable dt1 = db.pSelect("select back_path1,back_path2 from tbl_backup_setting");
                    // Rows[0] assumes tbl_backup_setting has a row; an empty table throws here and
                    // lands in the catch.
                    string back_path1 = Convert.ToString(dt1.Rows[0][0]);
                    string back_path2 = Convert.ToString(dt1.Rows[0][1]);
                    string initial_path = "";
                    // The first non-empty path wins: back_path1, then back_path2, then "C:". A
                    // backslash is appended below, so "D:\Backups" becomes "D:\Backups\".
                    if (!string.IsNullOrEmpty(back_path1))
                        initial_path = back_path1;
                    else if (!string.IsNullOrEmpty(back_path2))
                        initial_path = back_path2;
                    else
                        initial_path = "C:";




                    OpenFileDialog opendialog1 = new OpenFileDialog
                    {
                        InitialDirectory = initial_path + "\\",
                        Title = "Browse bak Files",

                        CheckFileExists = true,
                        CheckPathExists = true,

                        DefaultExt = "orange",
                        Filter = "bak files (*.bak)|*.bak",
                        FilterIndex = 2,
                        RestoreDirectory = true,

                        ReadOnlyChecked = true,
                        ShowReadOnly = true
                    };
                    string path = "";
                    // The open company's database name is read before the dialog and is used both
                    // for the header check and as the restore target.
                    string company_name = select_company_file.company_database;
                    // Cancelling the dialog skips everything below, with no message.
                    if (opendialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {

                        path = opendialog1.FileName;
                        // Doubling single quotes keeps the path inside the T-SQL string literal;
                        // for example C:\O'Hara\x.bak becomes C:\O''Hara\x.bak. The same escaped
                        // path is used in the header query and both restore batches.
                        string sql_path = path.Replace("'", "''");
                        // RESTORE HEADERONLY returns one row per backup set in the file. Only the
                        // first row's DatabaseName is examined.
                        string sql1 = "RESTORE HEADERONLY  FROM DISK = '" + sql_path + "'";
                        DataTable dt = db.pSelect(sql1);
                        string data_n = Convert.ToString(dt.Rows[0]["DatabaseName"]);
                        // string.Equals is an ordinal, case-sensitive comparison, so the header
                        // name must match exactly.
                        if (data_n.Equals("sample_company"))
                        {
                            // A backup whose header names sample_company is restored over that
                            // database before any check against the open company. The database is
                            // put in single-user mode with ROLLBACK IMMEDIATE so other sessions
                            // are cut off and RESTORE can get exclusive access. It is set back to
                            // multi-user at the end of the same batch.
                            string sql = "USE [master] ALTER DATABASE sample_company SET SINGLE_USER WITH ROLLBACK IMMEDIATE " +
                                 "RESTORE DATABASE [sample_company]  FROM  DISK = N'" + sql_path + "' WITH  FILE = 1,  NOUNLOAD,REPLACE,  STATS = 5" +
                                    " ALTER DATABASE sample_company SET MULTI_USER";
                            db.noneResult(sql);
                        
                            message m = new message("تمت استعادة قاعدة بيانات  الشركات بنجاح");
                            m.ShowDialog();
                            // This return keeps the company-name check and the second restore from
                            // running after the sample_company restore.
                            return;
                        }

                        // Any other database name stops the restore with a warning, so a backup
                        // can only replace the company database whose name it carries.
                        if (!data_n.Equals(company_name))
                        {
                            message ms = new message("تحاول استعادة قاعدة بيانات لشركة آخرى..الرجاء التحقق ثم حاول مجددا");
                            ms.ShowDialog();
                            return;
                        }


                        // This holds the same restore batch as the sample_company branch, with a
                        // placeholder name. The next line swaps in the selected company's database
                        // name, so the USE, both ALTERs and the RESTORE all target the same
                        // database.
                        string sql11 = "USE [master] ALTER DATABASE program_db_replcae SET SINGLE_USER WITH ROLLBACK IMMEDIATE " +
                                 "RESTORE DATABASE [program_db_replcae]  FROM  DISK = N'" + sql_path + "' WITH  FILE = 1,  NOUNLOAD,REPLACE,  STATS = 5" +
                                    " ALTER DATABASE program_db_replcae SET MULTI_USER";
                        string completely_sql = sql11.Replace("program_db_replcae", company_name);
                        // The batch runs against master, per its USE, so the company database can
                        // be taken to single-user and replaced while it is the restore target.
                        db.noneResult(completely_sql);
                        message m1 = new message("تمت استعادة قاعدة بيانات البرنامج بنجاح"); 
                        m1.ShowDialog();

                    }

                }
                catch (Exception)
                {
                    // Reached for any exception in the steps above, including a missing settings
                    // row, an unreadable header, or a failed restore.
                    message m = new message("حدث خطأ في استعادة قاعدة البيانات.حاول لاحقا");
                    m.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Runs a query on a fresh connection built from the given builder rather than through db,
        /// so the caller chooses server, login and catalog. The result comes back in a DataTable
        /// named "Table".
        /// </summary>
        public DataTable pSelect(string sql, SqlConnectionStringBuilder builder)
        {

            SqlConnection conn = new SqlConnection(builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {

                DataTable dt = new DataTable("Table");
                // The connection is opened before Fill; since it was already open, SqlDataAdapter
                // leaves it open, which is why Close is called explicitly afterwards.
                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                conn.Close();
                return dt;

            }
        }
        /// <summary>
        /// Asks the server named in frm_welcom.servername for its default data folder, connecting
        /// to master with a SQL login built here, independent of db.
        /// </summary>
        private string get_sql_path()
        {
            SqlConnectionStringBuilder bb = new SqlConnectionStringBuilder();

                bb.DataSource = frm_welcom.servername;

                bb.UserID = "sa";
                bb.Password = "<sa-password>";
            bb.InitialCatalog = "master";
            // SERVERPROPERTY('InstanceDefaultDataPath') yields the instance's default data file
            // folder, converted to sysname so it reads back as a string.
            string sql = "select  CONVERT(sysname,SERVERPROPERTY('InstanceDefaultDataPath'))";
            DataTable dt = pSelect(sql, bb);
            // If the property comes back NULL, Convert.ToString turns the DBNull into an empty
            // string.
            string path = Convert.ToString(dt.Rows[0][0]);
             return path;
        }
        private void شاشةتوقفToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void ارسالالتقاريرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal, and opened without an is_active lookup.
            frm_send_report f = new frm_send_report();
            f.ShowDialog();
        }

        private void السجلاتالمفقودةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_lost_record", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // Lost-records form, shown owned by frm_main once the frm_lost_record key is
                // active.
                frm_lost_record f = new frm_lost_record();
                f.BringToFront();
                f.Show(this);

            }
        }

        private void مسجلالحركاتToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_register_move", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // Movement register form, shown owned by frm_main once the frm_register_move key
                // is active.
                frm_register_move f = new frm_register_move();
                f.BringToFront();
                f.Show(this);

            }
        }

        private void احصائياتعامةToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!new Users_class { db = db }.is_active("frm_general_report", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();

            }
            else
            {
                // While backgroundWorker1 is still running the click does nothing, with no
                // message. The statistics form is therefore created only after the worker
                // finishes.
                if (backgroundWorker1.IsBusy)
                    return;
                // listresult is handed to the form as it stands when the click passes the IsBusy
                // check.
                frm_general_report f = new frm_general_report(listresult);
                f.BringToFront();
                f.Show(this);

            }
        }

        private void تسجيلخروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            
        }
    }


}
