/*
 * Shows the tables of every hole as coloured buttons, one tab per hole, and runs table commands
 * against the database. A command button first passes a permission check through
 * Users_class.is_active and then arms one mode flag; the next table click goes to btn_table_Click,
 * which acts on that table according to the armed flag and then repaints all buttons from
 * tbl_table, tbl_reserve and tbl_rest_setting. A transfer takes two table clicks: the source is
 * stored in fields and the destination click calls trans_table. Three background workers share the
 * form's database object: backgroundWorker3 builds the tab pages and the UI thread attaches them,
 * backgroundWorker2 runs every timer1 tick to deactivate expired reservations, and
 * backgroundWorker1 recalculates after a bill is closed. Printing fills a DataTable and report
 * parameters and sends a local report to the hole's default printer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ShadiControlLibrary;
using System.IO.Ports;
using System.Management;
using System.Threading;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace Melrero
{
    /// <summary>
    /// The form keeps one armed command mode at a time: every command button calls cancel_foc
    /// before it sets its own flag, and btn_table_Click spends the mode on the next table click.
    /// </summary>
    public class frm_table_order : Form
    {
        /// <summary>
        /// Created in the constructor and assigned to the db field of every helper object the form
        /// creates, so all queries go through this one instance. That includes the queries made on
        /// the threads of backgroundWorker1, backgroundWorker2 and backgroundWorker3.
        /// </summary>
        database db;
        /// <summary>
        /// Second stage of a transfer. It is set once the source table is confirmed, and the next
        /// table click is then taken as the destination. Because btn_table_Click tests the open,
        /// close, haj, delete and trans flags before this one, arming one of those modes takes
        /// priority while this flag stays set.
        /// </summary>
        bool is_select_another_table = false;
        /// <summary>
        /// Source and destination table ids of a pending transfer. They are reset to 0 after the
        /// destination click is handled, whether the user confirms or not.
        /// </summary>
        int table_id_from = 0;
        int table_id_to = 0;
        /// <summary>
        /// Hole ids of the transfer source and destination, read from tbl_table.f_hole_id.
        /// trans_table writes the destination's id into a bill it moves.
        /// </summary>
        int f_hole_id_from = 0;
        int f_hole_id_to = 0;
        /// <summary>
        /// One flag per command button. cancel_foc clears all of them before a button arms its own,
        /// so at most one is true after any command button click. Each branch of btn_table_Click
        /// clears its flag, except delete, whose flag is cleared at the end of the handler, so a
        /// mode applies to one table click.
        /// </summary>
        bool is_btn_open_click = false;
        bool is_btn_close_table_click = false;
        bool is_btn_haj_click = false;
        bool is_btn_delete_table_click = false;
        bool is_btn_trans_click = false;
        bool is_btn_print_click = false;
        bool is_btn_active_click = false;
        bool is_btn_nonactive_click = false;
        bool is_btn_bill_click = false;
        bool is_btn_print_old_click = false;

        /// <summary>
        /// Only the database wrapper is created here. The table tabs are built later, when Load
        /// starts backgroundWorker3.
        /// </summary>
        public frm_table_order()
        {
            db = new database();
            InitializeComponent();
        }

        /// <summary>
        /// Starts the first build of the table tabs. The size and right edge of tabControl2 are
        /// read here on the UI thread and passed to the worker, so that the worker does not read
        /// live controls for them. The bar is reset to the range 0 to 100 and is hidden again in
        /// RunWorkerCompleted. A request made while the worker is busy is dropped, not queued.
        /// </summary>
        private void frm_table_order_Load(object sender, EventArgs e)
        {
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            List<my_class> l = new List<my_class>();
            // r is the right edge of tabControl2, and getItemButton places the first button of
            // each row from it. For example, r 861 and a button width of 100 give a first x of
            // 753.
            l.Add(new my_class(tabControl2.Width, tabControl2.Height, tabControl2.Right));
            if (!backgroundWorker3.IsBusy)
                backgroundWorker3.RunWorkerAsync(l);
        }

        /// <summary>
        /// Closes the table's open bill: it is marked not open, OrderMatbakh_class.delete gets the
        /// bill number and table id, the net value is shown, and then update_bill_after may run on
        /// backgroundWorker1. Returns silently when there is no open bill. If several are open,
        /// only the first row is used. Returns false, with nothing written, while backgroundWorker1
        /// is still busy, so the caller leaves the table open.
        /// </summary>
        bool save_bill(int f_table_id)
        {
            // Reads the first row of tbl_general_setting. With this option off, the busy check is
            // skipped and no background recalculation starts after the close.
            bool is_update_change_avg = Convert.ToBoolean(db.pSelect("select is_update_change_avg from tbl_general_setting").Rows[0][0]);
            if (is_update_change_avg)
            {
                // Refusing here, before any write, keeps RunWorkerAsync from being called on a
                // busy worker; BackgroundWorker throws InvalidOperationException in that case.
                if (backgroundWorker1.IsBusy)
                {
                    MessageBox.Show("هناك عملية تجري بالخلفية.انتظر قليلا ثم حاول مجددا");
                    return false;
                }
            }
            DataTable dt_bill = db.pSelect("select * from tbl_bills where f_table_id=" + f_table_id + " and f_is_still_open='true'");
            // Returning true lets the caller close a table that was opened but never got a bill.
            if (dt_bill.Rows.Count == 0) return true;
            int bill_id = Convert.ToInt32(dt_bill.Rows[0]["id"]);
            int bill_no = Convert.ToInt32(dt_bill.Rows[0]["f_bill_number"]);
            DateTime bill_date = Convert.ToDateTime(dt_bill.Rows[0]["f_bill_date"]);
            // Only the open flag of the bill changes. The amount shown below is the f_bill_safi
            // that was read before this update.
            string query7 = "update tbl_bills set f_is_still_open='false' where id=" + bill_id;
            db.noneResult(query7);
            OrderMatbakh_class s1 = new OrderMatbakh_class();
            s1.db = db;
            s1.delete(bill_no, f_table_id);
            double bill_safi = Convert.ToDouble(dt_bill.Rows[0]["f_bill_safi"]);
            // The dialog is modal, so the recalculation below starts only after the user dismisses
            // it.
            frm_close_table_result f = new frm_close_table_result("قيمة فاتورة الطاولة " + bill_safi.ToString(), this.Width);
            f.ShowDialog();
            // The bill date is the worker argument; backgroundWorker1_DoWork turns it back into a
            // DateTime with Convert.ToDateTime.
            if (is_update_change_avg)
                backgroundWorker1.RunWorkerAsync(bill_date);
            return true;
        }

        /// <summary>
        /// Repaints every table button on every tab from the database. Each button's Name holds its
        /// tbl_table id, set in getItemButton, and that id picks the row to read. Every button
        /// costs four queries: its table row, one in get_rev and two in get_reorder. Runs on the UI
        /// thread, including when backgroundWorker2 calls it through Invoke.
        /// </summary>
        void refresh()
        {
            foreach (TabPage tpage in tabControl2.Controls.OfType<TabPage>())
            {
                foreach (Button btn in tpage.Controls.OfType<Button>())
                {
                    int btn_id = Convert.ToInt32(btn.Name);
                    DataTable dt_table = db.pSelect("select * from tbl_table where id=" + btn_id);
                    bool is_open = Convert.ToBoolean(dt_table.Rows[0]["is_open"]);
                    bool is_damage = Convert.ToBoolean(dt_table.Rows[0]["is_damage"]);
                    bool is_print = Convert.ToBoolean(dt_table.Rows[0]["is_print"]);
                    bool is_rev = get_rev(btn_id);
                    bool is_reorder = get_reorder(btn_id);
                    // Calls the overload that takes the button by value. Button is a reference
                    // type, so the colours land on the button inside the tab page.
                    table_State(is_open, is_print, is_damage, is_rev, is_reorder, btn);
                }
            }
        }

        /// <summary>
        /// True when tbl_reserve has an active row for the table. The query already filters on
        /// is_active, so any returned row makes the result true and no rows give false.
        /// </summary>
        public bool get_rev(int id)
        {
            DataTable dt_rev = db.pSelect("select * from tbl_reserve where is_active='true' and  f_table_id=" + id);
            for (int i = 0; i < dt_rev.Rows.Count; i++)
            {
                bool is_active = Convert.ToBoolean(dt_rev.Rows[i]["is_active"]);
                if (is_active)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Decides whether an open table is overdue for an order. If an order came after the
        /// opening, the second_order minutes count from last_order_date; otherwise the first_order
        /// minutes count from start_open_date. Each alarm can be switched off in tbl_rest_setting.
        /// A closed table returns no row and gives false. Example: the table opens at 12:00 with no
        /// order, first_order is 15 and the alarm is on; after 12:15 the result is true.
        /// </summary>
        public bool get_reorder(int id)
        {
            DataTable dt_setting = db.pSelect("select * from tbl_rest_setting");
            bool is_alarm_first = Convert.ToBoolean(dt_setting.Rows[0]["is_alarm_first_order"]);
            bool is_alarm_second = Convert.ToBoolean(dt_setting.Rows[0]["is_alarm_second_order"]);
            int first_order = Convert.ToInt32(dt_setting.Rows[0]["first_order"]);
            int second_order = Convert.ToInt32(dt_setting.Rows[0]["second_order"]);
            DataTable dt_table = db.pSelect("select * from tbl_table where is_open='true' and id=" + id);
            for (int i = 0; i < dt_table.Rows.Count; i++)
            {
                DateTime start_open_date = Convert.ToDateTime(dt_table.Rows[i]["start_open_date"]);
                DateTime last_order_date = Convert.ToDateTime(dt_table.Rows[i]["last_order_date"]);
                // Only a strictly later last order takes the second-order branch. Equal timestamps
                // count as no order yet. Example: last order at 12:20 with second_order 30 gives
                // true after 12:50.
                if ((last_order_date - start_open_date).TotalMilliseconds > 0)
                {
                    last_order_date = last_order_date.AddMinutes(second_order);
                    if (is_alarm_second && last_order_date < DateTime.Now)
                        return true;
                }
                else
                {
                    start_open_date = start_open_date.AddMinutes(first_order);
                    if (is_alarm_first && start_open_date < DateTime.Now)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same colour mapping as the by-value overload below. This form needs an assignable Button
        /// variable at the call site.
        /// </summary>
        void table_State(bool is_open, bool is_print, bool is_damage, bool is_rev, bool is_reorder, ref Button btn_table)
        {
            if (is_damage)
            {
                btn_table.BackColor = Color.Black;
                btn_table.ForeColor = Color.White;
            }
            else
            {
                if (is_print)
                {
                    btn_table.BackColor = Color.DeepSkyBlue;
                    btn_table.ForeColor = Color.DarkSlateBlue;
                }
                else if (is_reorder)
                {
                    btn_table.BackColor = Color.Pink;
                    btn_table.ForeColor = Color.DarkSlateBlue;
                }
                else if (is_open)
                {
                    btn_table.BackColor = Color.OrangeRed;
                    btn_table.ForeColor = Color.DarkSlateBlue;
                }
                else if (is_rev)
                {
                    btn_table.BackColor = Color.Silver;
                    btn_table.ForeColor = Color.DarkSlateBlue;
                }
                else
                {
                    btn_table.BackColor = Color.Gold;
                    btn_table.ForeColor = Color.DarkSlateBlue;
                }
            }

        }

        /// <summary>
        /// Maps the flags to colours by priority: damaged first, then printed, then overdue, then
        /// open, then reserved, and Gold when none apply. So an open table with an active
        /// reservation shows OrangeRed, and a printed table that is overdue still shows
        /// DeepSkyBlue. The colours match the legend panels and labels on the first command tab.
        /// </summary>
        private void table_State(bool is_open, bool is_print, bool is_damage, bool is_rev, bool is_reorder, Button btn_table)
        {
            if (is_damage)
            {
                // White text is used only on the Black damaged background; every other state uses
                // DarkSlateBlue text.
                btn_table.BackColor = Color.Black;
                btn_table.ForeColor = Color.White;
            }
            else
            {
                if (is_print)
                {
                    btn_table.BackColor = Color.DeepSkyBlue;
                    btn_table.ForeColor = Color.DarkSlateBlue;
                }
                else if (is_reorder)
                {
                    btn_table.BackColor = Color.Pink;
                    btn_table.ForeColor = Color.DarkSlateBlue;
                }
                else if (is_open)
                {
                    btn_table.BackColor = Color.OrangeRed;
                    btn_table.ForeColor = Color.DarkSlateBlue;
                }
                else if (is_rev)
                {
                    btn_table.BackColor = Color.Silver;
                    btn_table.ForeColor = Color.DarkSlateBlue;
                }
                else
                {
                    // Gold is also the colour getItemButton gives every new button, so freshly
                    // built tabs look empty until refresh runs.
                    btn_table.BackColor = Color.Gold;
                    btn_table.ForeColor = Color.DarkSlateBlue;
                }
            }

        }

        /// <summary>
        /// Single handler for all table buttons. It takes the table id from the button's Name,
        /// reads is_open once, and runs the branch of the first armed flag in this order: open,
        /// close, haj, delete, trans, transfer destination, print, active, nonactive, bill,
        /// print_old. With no flag armed it opens the order screen for the table. Branches that
        /// return early skip the final refresh.
        /// </summary>
        private void btn_table_Click(object sender, EventArgs e)
        {
            Table_class s = new Table_class(); s.db = db;
            ReverseTable_class s2 = new ReverseTable_class(); s2.db = db;
            int table_id = Convert.ToInt32(((Button)sender).Name);
            // Read before any branch changes the table. In the destination branch it describes the
            // clicked destination, and the recursive close call from the print branch reads it
            // again.
            bool is_open = Convert.ToBoolean(db.pSelect("select is_open from tbl_table where id=" + table_id).Rows[0][0]);
            if (is_btn_open_click)
            {
                // The mode is disarmed and its button reset to Azure first, so the mode is spent
                // even if the user declines the reservation prompt.
                is_btn_open_click = false;
                btn_open.Up_Color = Color.Azure;
                btn_open.Up_Color2 = Color.Azure;
                // An active reservation only asks for confirmation. Answering No returns without
                // opening the table.
                bool is_rev = get_rev(table_id);
                if (is_rev)
                {
                    MyDialogResult_frm res_f = new MyDialogResult_frm("هذه الطاولة محجوزة .تريد المتابعة؟");
                    var res = res_f.ShowDialog();
                    if (res == System.Windows.Forms.DialogResult.No)
                        return;
                }
                s.update_table_state_open(table_id, true);
            }
            else if (is_btn_close_table_click)
            {
                is_btn_close_table_click = false;
                btn_close_table.Up_Color = Color.Azure;
                btn_close_table.Up_Color2 = Color.Azure;
                // Only an open table can be closed; clicking a closed one just ends the mode.
                if (!is_open)
                    return;
                string text = ((Button)sender).Text;
                MyDialogResult_frm f = new MyDialogResult_frm("تقوم بإغلاق طاولة " + text + "  تريد المتابعة؟");
                var res = f.ShowDialog();
                switch (res)
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        // bill_id is read before save_bill marks the bill closed, because the
                        // print below needs it and this query only matches open bills. With no
                        // open bill, Rows[0] throws, the exception is caught and bill_id stays 0.
                        int bill_id = 0;
                        try
                        {
                            DataTable dt_bill = db.pSelect("select id,f_bill_number from tbl_bills where f_table_id=" + table_id + " and f_is_still_open='true'");
                            bill_id = Convert.ToInt32(dt_bill.Rows[0][0]);
                        }
                        catch (Exception)
                        {

                        }
                        // False means backgroundWorker1 was busy. The table then stays open and
                        // nothing is printed.
                        if (!save_bill(table_id))
                            break;
                        // The table state is set to closed only after the bill has been settled.
                        s.update_table_state_close(table_id);
                        // When bill_id stayed 0, print looks up bill 0 and returns without output
                        // if that finds no detail rows.
                        bool isprintclose = Convert.ToBoolean(db.pSelect("select is_print_when_close from tbl_rest_setting").Rows[0][0]);
                        if (isprintclose)
                            print(bill_id);
                        break;
                    case System.Windows.Forms.DialogResult.No:

                        break;
                }
            }
            else if (is_btn_haj_click)
            {
                // Asks for confirmation over an active reservation, like the open branch, before
                // showing the reservation dialog.
                bool is_rev = get_rev(table_id);
                if (is_rev)
                {
                    MyDialogResult_frm res_f = new MyDialogResult_frm("هذه الطاولة محجوزة .تريد المتابعة؟");
                    var res = res_f.ShowDialog();
                    if (res == System.Windows.Forms.DialogResult.No)
                        return;
                }
                // frm_reverse gets 0, the button caption and the selected tab's text. A Yes result
                // paints the button Silver at once, and the final refresh then repaints it from
                // tbl_reserve.
                frm_reverse f = new frm_reverse(0, ((Button)sender).Text, tabControl2.SelectedTab.Text);
                switch (f.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        ((Button)sender).BackColor = Color.Silver;
                        ((Button)sender).ForeColor = Color.DarkSlateBlue;
                        break;
                    case System.Windows.Forms.DialogResult.No:

                        break;
                }

                is_btn_haj_click = false;
                btn_haj.Up_Color = Color.Azure;
                btn_haj.Up_Color2 = Color.Azure;
            }
            else if (is_btn_delete_table_click)
            {
                // The delete flag is left set here, because the end of the handler reads it to
                // skip the refresh.
                btn_delete_table.Up_Color = Color.Azure;
                btn_delete_table.Up_Color2 = Color.Azure;
                DataTable dt_bill = db.pSelect("select * from tbl_bills where f_table_id=" + table_id);
                DataTable dt_rev = db.pSelect("select * from tbl_reserve where f_table_id=" + table_id);
                DataTable dt_matbakh = db.pSelect("select * from tbl_order_matbakh where f_table_id=" + table_id);
                // Any referencing row, from a closed or open bill, any reservation or any
                // tbl_order_matbakh row, blocks the delete. Example: 0 bills, 1 old reservation
                // and 0 order rows give 1, so a message is shown and nothing is deleted.
                int all = dt_bill.Rows.Count + dt_rev.Rows.Count + dt_matbakh.Rows.Count;
                if (all > 0)
                {
                    string message_text = "";
                    message_text = "لايمكنك حذف الطاولةلارتباطها بعمليات أخرى";
                    message f_mess = new message(message_text);
                    f_mess.ShowDialog();
                    return;
                }
                MyDialogResult_frm f1 = new MyDialogResult_frm("تقوم بحذف طاولة.تريد المتابعة؟");
                switch (f1.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        // After a deletion the whole tab set is rebuilt on backgroundWorker3
                        // rather than one button being removed. RunWorkerCompleted then calls
                        // refresh.
                        Table_class s1 = new Table_class(); s1.db = db;
                        s1.del(table_id);
                        progressBar1.Maximum = 100;
                        progressBar1.Step = 1;
                        progressBar1.Value = 0;
                        progressBar1.Visible = true;
                        List<my_class> l = new List<my_class>();
                        l.Add(new my_class(tabControl2.Width, tabControl2.Height, tabControl2.Right));
                        if (!backgroundWorker3.IsBusy)
                            backgroundWorker3.RunWorkerAsync(l);
                        break;
                    case System.Windows.Forms.DialogResult.No:

                        break;
                }
            }
            else if (is_btn_trans_click)
            {
                string text = ((Button)sender).Text;
                string tabname = tabControl2.SelectedTab.Text;
                is_btn_trans_click = false;
                btn_trans.Up_Color = Color.Azure;
                btn_trans.Up_Color2 = Color.Azure;
                // Only an open table can be a transfer source.
                if (!is_open)
                    return;
                table_id_from = table_id;
                DataTable dt_bill = db.pSelect("select * from tbl_bills where f_table_id=" + table_id_from + " and f_is_still_open='true'");
                // A source without an open bill cannot be moved, because trans_table reads Rows[0]
                // of that bill. The message shows the numeric table id, not the caption.
                if (dt_bill.Rows.Count == 0)
                {
                    message f = new message("لم يتم اضافة اي طلب للطاولة رقم : " + table_id_from + ". لايمكن نقل الطاولة");
                    f.ShowDialog();
                    return;
                }
                MyDialogResult_frm f1 = new MyDialogResult_frm("تقوم بنقل الطاولة  " + text + " تريد المتابعة؟");
                switch (f1.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        // Arms the destination stage. The trans flag is already cleared, so the
                        // next table click reaches the destination branch unless another mode has
                        // been armed.
                        is_select_another_table = true;
                        table_id_from = table_id;
                        f_hole_id_from = Convert.ToInt32(db.pSelect("select f_hole_id from tbl_table where id=" + table_id_from).Rows[0][0]);
                        break;
                    case System.Windows.Forms.DialogResult.No:

                        break;
                }

            }
            else if (is_select_another_table)
            {
                // Any table click is taken as the destination. A disabled destination, or the
                // source table itself, cancels the whole transfer without a message.
                table_id_to = table_id;
                // The destination's hole is read before the checks, and it goes to trans_table
                // only after the user confirms.
                f_hole_id_to = Convert.ToInt32(db.pSelect("select f_hole_id from tbl_table where id=" + table_id_to).Rows[0][0]);
                string text = ((Button)sender).Text;
                bool is_damage = Convert.ToBoolean(db.pSelect("select is_damage from tbl_table where id=" + table_id_to).Rows[0][0]);
                if (is_damage || table_id_to == table_id_from)
                {
                    table_id_from = 0;
                    table_id_to = 0;

                    is_select_another_table = false;
                    return;
                }
                MyDialogResult_frm f = new MyDialogResult_frm("هل انت متأكد من نقل الزبائن إالى الطاولة " + text + " ؟");
                switch (f.ShowDialog())
                {
                    case System.Windows.Forms.DialogResult.Yes:
                        // is_open was read at the top for the clicked table, which here is the
                        // destination. trans_table uses it to choose between moving the source
                        // bill (destination closed, or open with no bill yet) and merging it into
                        // the destination's open bill.
                        trans_table(table_id_from, table_id_to, f_hole_id_from, f_hole_id_to, is_open);
                        break;
                    case System.Windows.Forms.DialogResult.No:

                        break;
                }

                // The reset runs after Yes and No alike, so a declined destination ends the
                // transfer and a new one has to start from btn_trans.
                table_id_from = 0;
                table_id_to = 0;

                is_select_another_table = false;
            }
            else if (is_btn_print_click)
            {
                is_btn_print_click = false;
                btn_print.Up_Color = Color.Azure;
                btn_print.Up_Color2 = Color.Azure;
                // Printing applies only to open tables.
                if (!is_open)
                    return;
                // The print flag is set before the bill lookup, so the refresh paints the button
                // DeepSkyBlue even if no open bill is found.
                s.update_table_state_print(table_id, true);
                int id = 0;
                // Same lookup as in the close branch: id stays 0 when the table has no open bill.
                try
                {
                    DataTable dt_bill = db.pSelect("select id,f_bill_number from tbl_bills where f_table_id=" + table_id + " and f_is_still_open='true'");
                    id = Convert.ToInt32(dt_bill.Rows[0][0]);
                }
                catch (Exception)
                {
                    
                }
                print(id);
                bool is_close_when_print = Convert.ToBoolean(db.pSelect("select is_close_when_print from tbl_rest_setting").Rows[0][0]);
                // With is_close_when_print on, the handler arms close mode and calls itself for
                // the same button. That runs the close branch with its confirmation and its own
                // refresh, and the outer call refreshes again when it returns.
                if (is_close_when_print)
                {
                    is_btn_close_table_click = true;
                    btn_table_Click(sender, e);
                }
            }
            else if (is_btn_active_click)
            {
                // Reactivation applies only to a damaged table. The flag is cleared before that
                // test, so the mode is spent either way.
                bool is_damage = Convert.ToBoolean(db.pSelect("select is_damage from tbl_table where id=" + table_id).Rows[0][0]);

                is_btn_active_click = false;
                btn_active.Up_Color = Color.Azure;
                btn_active.Up_Color2 = Color.Azure;
                if (!is_damage)
                    return;
                s.update_table_state_damage(table_id, false);
            }
            else if (is_btn_nonactive_click)
            {
                is_btn_nonactive_click = false;
                btn_nonactive.Up_Color = Color.Azure;
                btn_nonactive.Up_Color2 = Color.Azure;
                // An open table cannot be marked damaged. A closed one can, whatever its
                // reservation state.
                if (is_open)
                    return;
                s.update_table_state_damage(table_id, true);

            }
            else if (is_btn_bill_click)
            {
                is_btn_bill_click = false;
                btn_bill.Up_Color = Color.Azure;
                btn_bill.Up_Color2 = Color.Azure;
                // Only the first open bill of the table is shown. The form opens non-modally, so
                // the refresh below runs while it is still on screen.
                DataTable dt_bill = db.pSelect("select * from tbl_bills where f_is_still_open='true' and f_table_id=" + table_id);
                if (dt_bill.Rows.Count == 0)
                    return;
                int bill_id = Convert.ToInt32(dt_bill.Rows[0]["id"]);
                List<Order_class> list = new List<Order_class>();
                // The values 19 and 0 and the empty list are passed to frm_sell_bills as they
                // stand; btn_sell_cash checks the permission key frm_sell_bills19.
                frm_sell_bills f = new frm_sell_bills(bill_id, 19, 0, list);
                f.Show();

            }
            else if(is_btn_print_old_click)
            {
                is_btn_print_old_click = false;
                btn_print_old.Up_Color = Color.Azure;
                btn_print_old.Up_Color2 = Color.Azure;
                // Works for a table in any state. The table id and false go to frm_old_bill, which
                // is shown modally.
                frm_old_bill f = new frm_old_bill(table_id, false);
                f.ShowDialog();
            }
            else
            {
                // With no mode armed, a click on a damaged table does nothing.
                bool is_damage = Convert.ToBoolean(db.pSelect("select is_damage from tbl_table where id=" + table_id).Rows[0][0]);
                if (is_damage)
                    return;
                // The bill id and number stay 0 when the table has no open bill, and the order
                // screen receives those zeros.
                int id = 0;
                int number = 0;
                try
                {
                    DataTable dt_bill = db.pSelect("select id,f_bill_number from tbl_bills where f_table_id=" + table_id + " and f_is_still_open='true'");
                    id = Convert.ToInt32(dt_bill.Rows[0][0]);
                    number = Convert.ToInt32(dt_bill.Rows[0][1]);
                }
                catch (Exception)
                {

                }
                // A closed table ignores a plain click; it has to be opened first through btn_open
                // mode.
                if (!is_open)
                    return;
                // The order screen's progress bar is reset and its backgroundGroup worker started
                // before ShowDialog, so its data loads while the dialog is up. The repaint here
                // runs only after the dialog closes.
                frm_sell_cash_table f = new frm_sell_cash_table(table_id,id,number);
                f.progressBar1.Maximum = 100;
                f.progressBar1.Step = 1;
                f.progressBar1.Value = 0;
                f.progressBar1.Visible = true;
                f.backgroundGroup.RunWorkerAsync();
                f.ShowDialog();
            }
            // Skipped in delete mode. A confirmed deletion repaints through the backgroundWorker3
            // rebuild instead.
            if(!is_btn_delete_table_click)
                refresh();
            is_btn_delete_table_click = false;
        }

        /// <summary>
        /// Moves the customers of one table to another. Destination closed, or open with no bill
        /// yet: the source's open bill is re-pointed to the destination table and hall, and the
        /// table flags move with it. Destination open with a bill: the source bill is merged into
        /// the destination's open bill. Header and detail amounts are converted from the source
        /// bill's currency to the destination's and added. The source header is then deleted, and
        /// f_safi_price is recomputed for every destination row.
        /// </summary>
        void trans_table(int f_table_id_from, int f_table_id_to, int f_hole_id_from, int f_hole_id_to, bool is_open)
        {
            // Table_class writes the table flags and Currency_Class converts amounts between the
            // two bills' currency values.
            Table_class s = new Table_class(); s.db = db;
            Currency_Class s1 = new Currency_Class(); s1.db = db;

            // The destination's open bills are counted through a parameter @a passed as a name and
            // value pair. Zero rows send an open destination down the move path as well.
            if (!is_open || db.pSelect("select id from tbl_bills where f_table_id=@a and f_is_still_open='true'", new object[] { "@a", f_table_id_to }).Rows.Count == 0)/// الطاولة مغلقة
            {
                // Only the first open bill of the source is moved.
                DataTable dt_bill_from = db.pSelect("select * from tbl_bills where f_table_id=" + f_table_id_from + " and f_is_still_open='true'");

                int bill_id_from = Convert.ToInt32(dt_bill_from.Rows[0]["id"]);
                string query = "update  tbl_bills set f_table_id=" + f_table_id_to + ", f_hole_id=" + f_hole_id_to + " where id=" + bill_id_from;
                db.noneResult(query);
                // The source's flags are copied to the destination before the source is closed.
                // Because btn_table_Click only starts transfers from open tables, the destination
                // ends up open with the source's print and damage flags.
                DataTable dt_table_from = db.pSelect("select * from tbl_table where id=" + f_table_id_from);
                bool is_table_open = Convert.ToBoolean(dt_table_from.Rows[0]["is_open"]);
                bool is_print = Convert.ToBoolean(dt_table_from.Rows[0]["is_print"]);
                bool is_damage = Convert.ToBoolean(dt_table_from.Rows[0]["is_damage"]);
                s.update_table_state_open(f_table_id_to, is_table_open);
                s.update_table_state_print(f_table_id_to, is_print);
                s.update_table_state_damage(f_table_id_to, is_damage);
                s.update_table_state_close(f_table_id_from);
            }
            else///الطاولة مفتوحة
            {
                DataTable dt_bill_from = db.pSelect("select * from tbl_bills where f_table_id=" + f_table_id_from + " and f_is_still_open='true'");
                // The destination's open bill was found above.
                DataTable dt_bill_to = db.pSelect("select * from tbl_bills where f_table_id=" + f_table_id_to + " and f_is_still_open='true'");

                int bill_id_from = Convert.ToInt32(dt_bill_from.Rows[0]["id"]);
                double bill_currency_from = Convert.ToDouble(dt_bill_from.Rows[0]["f_curr_value"]);
                double bill_total_from = Convert.ToDouble(dt_bill_from.Rows[0]["f_bill_total"]);
                double bill_discount_from = Convert.ToDouble(dt_bill_from.Rows[0]["f_bill_discount"]);
                double bill_extra_from = Convert.ToDouble(dt_bill_from.Rows[0]["f_bill_extra"]);
                double bill_safi_from = Convert.ToDouble(dt_bill_from.Rows[0]["f_bill_safi"]);

                int bill_id_to = Convert.ToInt32(dt_bill_to.Rows[0]["id"]);
                double bill_currency_to = Convert.ToDouble(dt_bill_to.Rows[0]["f_curr_value"]);
                double bill_total_to = Convert.ToDouble(dt_bill_to.Rows[0]["f_bill_total"]);
                double bill_discount_to = Convert.ToDouble(dt_bill_to.Rows[0]["f_bill_discount"]);
                double bill_extra_to = Convert.ToDouble(dt_bill_to.Rows[0]["f_bill_extra"]);
                double bill_safi_to = Convert.ToDouble(dt_bill_to.Rows[0]["f_bill_safi"]);

                // Each header amount is the destination's value plus the source's value converted
                // with convertCurrency from the source to the destination currency value. Example:
                // a destination total of 50 plus a converted source total of 30 gives 80.
                // Discount, extra and safi are summed the same way, each on its own.
                double bill_total_new = bill_total_to + s1.convertCurrency(bill_total_from, bill_currency_from, bill_currency_to);
                double bill_discount_new = bill_discount_to + s1.convertCurrency(bill_discount_from, bill_currency_from, bill_currency_to);
                double bill_extra_new = bill_extra_to + s1.convertCurrency(bill_extra_from, bill_currency_from, bill_currency_to);
                double bill_safi_new = bill_safi_to + s1.convertCurrency(bill_safi_from, bill_currency_from, bill_currency_to);

                // The merged header totals are written before any detail row moves.
                string query1 = "update tbl_bills set f_bill_total=" + bill_total_new + ",f_bill_discount=" + bill_discount_new + ",f_bill_extra=" + bill_extra_new + ",f_bill_safi=" + bill_safi_new + " where id=" + bill_id_to;
                db.noneResult(query1);

                // Each source detail row is converted and re-pointed to the destination bill in
                // place, keeping its id.
                DataTable dt_bills_detail_from = db.pSelect("select * from tbl_bills_detail where f_bill_id=" + bill_id_from);
                double pendiscount = 0;
                double penextra = 0;
                double pensum = 0;
                for (int i = 0; i < dt_bills_detail_from.Rows.Count; i++)
                {
                    double f_item_price = s1.convertCurrency(Convert.ToDouble(dt_bills_detail_from.Rows[i]["f_item_price"]), bill_currency_from, bill_currency_to);
                    double f_total = s1.convertCurrency(Convert.ToDouble(dt_bills_detail_from.Rows[i]["f_total"]), bill_currency_from, bill_currency_to);
                    double f_discount = s1.convertCurrency(Convert.ToDouble(dt_bills_detail_from.Rows[i]["f_discount"]), bill_currency_from, bill_currency_to);
                    double f_extra = s1.convertCurrency(Convert.ToDouble(dt_bills_detail_from.Rows[i]["f_extra"]), bill_currency_from, bill_currency_to);
                    double f_safi = s1.convertCurrency(Convert.ToDouble(dt_bills_detail_from.Rows[i]["f_safi"]), bill_currency_from, bill_currency_to);
                    double f_safi_price = s1.convertCurrency(Convert.ToDouble(dt_bills_detail_from.Rows[i]["f_safi_price"]), bill_currency_from, bill_currency_to);
                    // These sums cover only the moved rows, in the destination currency, and they
                    // feed Fill_safi_price below.
                    pendiscount += f_discount;
                    penextra += f_extra;
                    pensum += f_total;
                    string query2 = "update tbl_bills_detail set f_bill_id=" + bill_id_to + ",f_item_price=" + f_item_price + ",f_total=" + f_total + ",f_discount=" + f_discount + ",f_extra=" + f_extra + ",f_safi=" + f_safi + ",f_safi_price=" + f_safi_price + " where id=" + Convert.ToInt32(dt_bills_detail_from.Rows[i]["id"]);
                    db.noneResult(query2);
                }
                // The source header is deleted after its details have been re-pointed.
                string query3 = "delete from tbl_bills where id=" + bill_id_from;
                string query4 = "delete from tbl_bills_detail where f_bill_id=" + bill_id_from;
                db.noneResult(query3);
                db.noneResult(query4);
                // Recomputes f_safi_price for every row of the destination bill, old and moved
                // alike. It uses the merged header discount and extra with the pen sums of the
                // moved rows.
                DataTable dt_bills_detail_to = db.pSelect("select * from tbl_bills_detail where f_bill_id=" + bill_id_to);
                Fill_safi_price(dt_bills_detail_to, bill_discount_new, bill_extra_new, pendiscount, penextra, pensum);
                DataTable dt_table_from = db.pSelect("select * from tbl_table where id=" + f_table_id_from);
                // The source table is closed last, after the bills have been merged.
                s.update_table_state_close(f_table_id_from);
            }
        }

        /// <summary>
        /// تعبئة قيمة صافي السعر في تفاصيل الفاتورة 
        /// </summary>
        /// <param name="dt_bills_detail_to">تفاصيل الفاتورة</param>
        /// <param name="bill_discount">خصم الفاتورة</param>
        /// <param name="bill_extra">اضافي الفاتورة</param>
        /// <param name="pen_discount">خصم الأقلام</param>
        /// <param name="pen_extra">اضافي الأقلام</param>
        /// <param name="pen_sum">مجموع قيمة الأقلام</param>
        void Fill_safi_price(DataTable dt_bills_detail_to, double bill_discount, double bill_extra, double pen_discount, double pen_extra, double pen_sum)
        {
            // Each row is handled in its own try block, so a row that fails conversion or its
            // update is skipped and the remaining rows are still written.
            for (int i = 0; i < dt_bills_detail_to.Rows.Count; i++)
            {
                try
                {
                    // f_item_value and f_prize fall back to 0 when missing or not convertible.
                    // price_all, their sum, divides the row's f_safi.
                    double valueall=0;
                    try
                    {
                        valueall = Convert.ToDouble(dt_bills_detail_to.Rows[i]["f_item_value"]);
                    }
                    catch (Exception)
                    {
                    }
                    double f_prize = 0;
                    try
                    {
                        f_prize = Convert.ToDouble(dt_bills_detail_to.Rows[i]["f_prize"]);
                    }
                    catch (Exception)
                    {

                    }
                    double price_all = valueall + f_prize;
                    double f_safi = Convert.ToDouble(dt_bills_detail_to.Rows[i]["f_safi"]);

                    // The formula spreads the bill discount and extra over rows in proportion to
                    // the net pen sum. Example: pen sum 100, pen discount 10 and pen extra 0 give
                    // 90; a bill discount of 9, f_safi 30 and price_all 3 give 10 - 10*9/90 = 9.
                    double pensum = pen_sum - pen_discount + pen_extra;
                    double f_safi_price = 0; 
                    // A net pen sum of 0 stores 0 instead of dividing by it.
                    if (pensum != 0)
                        f_safi_price = (f_safi / price_all) - ((f_safi / price_all) * bill_discount / pensum) + ((f_safi / price_all) * bill_extra / pensum);
                    else
                        f_safi_price = 0;
                    // Math.Round with two digits uses banker's rounding by default, so a midpoint
                    // such as 2.125 becomes 2.12.
                    string query6 = "update tbl_bills_detail set f_safi_price=" + Math.Round(f_safi_price, 2) + " where id=" + Convert.ToInt32(dt_bills_detail_to.Rows[i]["id"]);
                    db.noneResult(query6);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Attached to the group's Paint event in InitializeComponent and draws nothing itself.
        /// </summary>
        private void shadi_Simple_Group37_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Checks the permission key made of the form name, an underscore and the button name for
        /// frm_login.user_id. A refusal shows a message and leaves all modes as they were. Pressing
        /// an armed button again disarms it; otherwise all modes are cleared and this one is armed
        /// and highlighted.
        /// </summary>
        private void btn_open_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active(this.Name.ToString() + "_" +btn_open.Name.ToString(),frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            // cancel_foc runs on both paths, so switching off also clears any other armed flag.
            if (is_btn_open_click)
            {
                cancel_foc();
                is_btn_open_click = false;
                // No button is named nothing, so every command button goes back to Azure.
                round_btn_color("nothing");
            }
            else
            {
                cancel_foc();
                is_btn_open_click = true;
                round_btn_color(btn_open.Name.ToString());
            }
        }

        /// <summary>
        /// Arms the close mode, after the same permission and toggle steps as the open button. The
        /// close branch in btn_table_Click then settles the bill through save_bill.
        /// </summary>
        private void btn_close_table_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active(this.Name.ToString() + "_" + btn_close_table.Name.ToString(), frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            if (is_btn_close_table_click)
            {
                cancel_foc();
                is_btn_close_table_click = false;
                round_btn_color("nothing");
            }
            else
            {
                cancel_foc();
                is_btn_close_table_click = true;
                round_btn_color(btn_close_table.Name.ToString());
            }
        }

        /// <summary>
        /// Recolours only the round buttons on the pages of tabControl1, matched by Name. The named
        /// one is set to LightSkyBlue and every other one to Azure, so an unknown name resets them
        /// all.
        /// </summary>
        public void round_btn_color(string name)
        {
            foreach (TabPage tpage in tabControl1.Controls.OfType<TabPage>())
            {
                foreach (Shadi_Round_Button btn in tpage.Controls.OfType<Shadi_Round_Button>())
                    if (btn.Name.Equals(name))
                    {
                        btn.Up_Color = Color.LightSkyBlue;
                        btn.Up_Color2 = Color.LightSkyBlue;
                    }
                    else
                    {
                        btn.Up_Color = Color.Azure;
                        btn.Up_Color2 = Color.Azure;
                    }
            }
        }

        /// <summary>
        /// Checks the fixed key frm_reverse_btn_new, not a key built from this form's name, and
        /// then toggles the haj mode like the other command buttons.
        /// </summary>
        private void btn_haj_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active("frm_reverse_btn_new", frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            if (is_btn_haj_click)
            {
                cancel_foc();
                is_btn_haj_click = false;
                round_btn_color("nothing");
            }
            else
            {
                cancel_foc();
                is_btn_haj_click = true;
                round_btn_color(btn_haj.Name.ToString());
            }
        }

        /// <summary>
        /// Checks the fixed key frm_hole_btn_delete_t before it arms the delete mode.
        /// </summary>
        private void btn_delete_table_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active("frm_hole_btn_delete_t", frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            if (is_btn_delete_table_click)
            {
                cancel_foc();
                is_btn_delete_table_click = false;
                round_btn_color("nothing");
            }
            else
            {
                cancel_foc();
                is_btn_delete_table_click = true;
                round_btn_color(btn_delete_table.Name.ToString());
            }
        }

        /// <summary>
        /// Clears all ten mode flags but not is_select_another_table or the stored transfer ids, so
        /// a pending transfer destination survives the press of a command button.
        /// </summary>
        private void cancel_foc()
        {
            is_btn_open_click = false;
            is_btn_close_table_click = false;
            is_btn_haj_click = false;
            is_btn_delete_table_click = false;
            is_btn_trans_click = false;
            is_btn_print_click = false;
            is_btn_active_click = false;
            is_btn_nonactive_click = false;
            is_btn_bill_click = false;
            is_btn_print_old_click = false;
        }
        /// <summary>
        /// Arms the first stage of a transfer. The source click then sets is_select_another_table
        /// for the destination click.
        /// </summary>
        private void btn_trans_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active(this.Name.ToString() + "_" +btn_trans.Name.ToString(), frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            if (is_btn_trans_click)
            {
                cancel_foc();
                is_btn_trans_click = false;
                round_btn_color("nothing");
            }
            else
            {
                cancel_foc();
                is_btn_trans_click = true;
                round_btn_color(btn_trans.Name.ToString());
            }
        }

        /// <summary>
        /// Arms the print mode. The print branch can chain into the close branch when
        /// is_close_when_print is set.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active(this.Name.ToString() + "_" +btn_print.Name.ToString(), frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            if (is_btn_print_click)
            {
                cancel_foc();
                is_btn_print_click = false;
                round_btn_color("nothing");
            }
            else
            {
                cancel_foc();
                is_btn_print_click = true;
                round_btn_color(btn_print.Name.ToString());
            }
        }

        /// <summary>
        /// Arms the reactivation mode; the table branch clears is_damage only on damaged tables.
        /// </summary>
        private void btn_active_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active(this.Name.ToString() + "_" +btn_active.Name.ToString(), frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            if (is_btn_active_click)
            {
                cancel_foc();
                is_btn_active_click = false;
                round_btn_color("nothing");
            }
            else
            {
                cancel_foc();
                is_btn_active_click = true;
                round_btn_color(btn_active.Name.ToString());
            }
        }

        /// <summary>
        /// Arms the disable mode; the table branch refuses open tables.
        /// </summary>
        private void btn_nonactive_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active(this.Name.ToString() + "_" +btn_nonactive.Name.ToString(), frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            if (is_btn_nonactive_click)
            {
                cancel_foc();
                is_btn_nonactive_click = false;
                round_btn_color("nothing");
            }
            else
            {
                cancel_foc();
                is_btn_nonactive_click = true;
                round_btn_color(btn_nonactive.Name.ToString());
            }
        }

        /// <summary>
        /// The fixed key frm_table_order_btn_bill is the same string as the form name plus the
        /// button name, because the form's Name is frm_table_order.
        /// </summary>
        private void btn_bill_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active("frm_table_order_btn_bill", frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            if (is_btn_bill_click)
            {
                cancel_foc();
                is_btn_bill_click = false;
                round_btn_color("nothing");
            }
            else
            {
                cancel_foc();
                is_btn_bill_click = true;
                round_btn_color(btn_bill.Name.ToString());
            }
        }

        /// <summary>
        /// Arms the print_old mode, which opens frm_old_bill for the next table clicked.
        /// </summary>
        private void btn_print_old_Click(object sender, EventArgs e)
        {

            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active(this.Name.ToString() + "_" + btn_print_old.Name.ToString(), frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            if (is_btn_print_old_click)
            {
                cancel_foc();
                is_btn_print_old_click = false;
                round_btn_color("nothing");
            }
            else
            {
                cancel_foc();
                is_btn_print_old_click = true;
                round_btn_color(btn_print_old.Name.ToString());
            }

        }
        private void frm_table_order_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs Bill_class.update_bill_after on a worker thread with the date of the bill save_bill
        /// just closed, using the form's db instance. No completion handler is attached, so nothing
        /// repaints when it ends.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Bill_class s = new Bill_class(); s.db = db;
            s.update_bill_after(Convert.ToDateTime( e.Argument));
        }

        /// <summary>
        /// Opens the cash sale form with no table, non-modally, and starts its backgroundGroup
        /// worker first, as the plain table click does for the table order screen. The armed mode
        /// is not touched.
        /// </summary>
        private void btn_sell_cash_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active("frm_sell_bills19", frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            frm_sell_cash f = new frm_sell_cash();
            f.progressBar1.Maximum = 100;
            f.progressBar1.Step = 1;
            f.progressBar1.Value = 0;
            f.progressBar1.Visible = true;
            f.backgroundGroup.RunWorkerAsync();
            f.Show();
        }
        /// <summary>
        /// Adds a table to the hole of the selected tab. getHoletId maps the tab's text, which Init
        /// set to the hole name, to an id; a failure or a result of 0 ends the method silently.
        /// Names only have to be unique within one hole.
        /// </summary>
        private void btn_add_table_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active("frm_hole_btn_new_t", frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            Hole_class s1 = new Hole_class(); s1.db = db;
            frm_keypad key = new frm_keypad("", "الرجاء أدخل اسم الطاولة", true);

            int holeid = 0;
            try
            {
                holeid = s1.getHoletId(tabControl2.SelectedTab.Text);
            }
            catch (Exception)
            {
            }

            if (holeid == 0)
                return;

            switch (key.ShowDialog())
            {
                case System.Windows.Forms.DialogResult.Yes:
                    string table_name = key.value;
                    // The name is passed as parameter @a, while the hole id is joined into the
                    // text.
                    DataTable dt_table = db.pSelect("select * from tbl_table where f_table_name =@a and f_hole_id="+holeid, "@a", table_name, false);
                    if (dt_table.Rows.Count > 0)
                    {
                        message f = new message("لايمكنك ادخال اسم طاولة مكرر");
                        f.ShowDialog();
                        return;
                    }

                    Table_class s2 = new Table_class(table_name, holeid, 0, false, "", false, false, false);
                    s2.add();
                    // A successful add rebuilds all tabs through backgroundWorker3, so the new
                    // button appears with the others.
                    progressBar1.Maximum = 100;
                    progressBar1.Step = 1;
                    progressBar1.Value = 0;
                    progressBar1.Visible = true;
                    List<my_class> l = new List<my_class>();
                    l.Add(new my_class(tabControl2.Width, tabControl2.Height, tabControl2.Right));
                    if (!backgroundWorker3.IsBusy)
                        backgroundWorker3.RunWorkerAsync(l);

                    break;
                case System.Windows.Forms.DialogResult.No:

                    break;
            }
        }
        /// <summary>
        /// Marks the current user logged out on this machine with setLogin(false, ...) and then
        /// shows frm_login_point modally with -1 while this form stays open underneath.
        /// </summary>
        private void shadi_Round_Button10_Click(object sender, EventArgs e)
        {
            string user_name = frm_login.user_name;
            Users_class s = new Users_class(); s.db = db;
            s.setLogin(false, Environment.MachineName, user_name);
            frm_login_point f = new frm_login_point(-1);
            f.ShowDialog();
        }

        /// <summary>
        /// connection_index chooses how the drawer is reached. 0 writes to the serial port
        /// com_name, 1 uses a CashDrawerClass with the fixed name CashDrawer, 2 uses one named
        /// after printer_name, and other values do nothing. Any exception, such as a missing
        /// settings row or a port that will not open, is caught and nothing is shown.
        /// </summary>
        private void btn_opnen_Draw_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active(this.Name.ToString() + "_" +btn_opnen_Draw.Name.ToString(), frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            try
            {
                DataTable dt_set = db.pSelect("select * from tbl_draw_setting");
                int index = Convert.ToInt32(dt_set.Rows[0]["connection_index"]);
                string com_name = Convert.ToString(dt_set.Rows[0]["com_name"]);
                string printer_name = Convert.ToString(dt_set.Rows[0]["printer_name"]);

                switch (index)
                {
                    case 0:
                        opencomdraw(com_name);
                        break;
                    case 1:
                        CashDrawerClass cdc = new CashDrawerClass("CashDrawer");
                        cdc.OpenCashDrawer();
                        break;
                    case 2:
                        CashDrawerClass cdc1 = new CashDrawerClass(printer_name);
                        cdc1.OpenCashDrawer();
                        break;
                    default:
                        break;
                }

            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Opens the port at 38400 baud, 8 data bits, no parity and one stop bit with DTR on,
        /// writes three chars and closes the port. With Encoding.Unicode each char is sent as two
        /// bytes in little-endian order.
        /// </summary>
        private void opencomdraw(string com)
        {
            Encoding utf = Encoding.Unicode;
            SerialPort serialPort1 = new SerialPort();
            serialPort1.PortName = com;
            serialPort1.Encoding = utf;
            serialPort1.BaudRate = 38400;
            serialPort1.Parity = Parity.None;
            serialPort1.DataBits = 8;
            serialPort1.StopBits = StopBits.One;
            serialPort1.DtrEnable = true;
            serialPort1.Open();
            serialPort1.Write((char)0x701B + "" + (char)0x2500 + "" + (char)0x0D25);
            serialPort1.Close();
        }

        /// <summary>
        /// Opens the open tables form non-modally after the frm_open_table permission check.
        /// </summary>
        private void btn_open_table_report_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active("frm_open_table", frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            frm_open_table f = new frm_open_table();
            f.Show();
        }

        /// <summary>
        /// After the frm_box permission check, shows frm_box non-modally; its arguments are passed
        /// as they stand.
        /// </summary>
        private void btn_resturant_sell_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active("frm_box", frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            frm_box f3 = new frm_box(false, false, false, false, false, false,0,0, string.Empty,false,4);
            f3.Show();
        }

        /// <summary>
        /// Opens the reservation report non-modally after the frm_reserve_table permission check.
        /// </summary>
        private void btn_haj_report_Click(object sender, EventArgs e)
        {
            Users_class s = new Users_class(); s.db = db;
            message m;
            if (!s.is_active("frm_reserve_table", frm_login.user_id))
            {
                m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            frm_reserve_table f = new frm_reserve_table();
            f.Show();

        }

        /// <summary>
        /// timer1 fires every 1000 ms. A tick is skipped while the previous pass of
        /// backgroundWorker2 is still running, so passes never overlap.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (backgroundWorker2.IsBusy)
                return;
            backgroundWorker2.RunWorkerAsync();
        }

        /// <summary>
        /// Shows stopscreen modally, which blocks this form until it closes.
        /// </summary>
        private void shadi_Round_Button15_Click(object sender, EventArgs e)
        {
            stopscreen f = new stopscreen();
            f.ShowDialog();
        }

        /// <summary>
        /// Deactivates reservations whose time plus remove_haj minutes has passed. The date column
        /// gives the day and the time column the hour and minute, and seconds are dropped. Example:
        /// a reservation at 19:30 with remove_haj 45 is deactivated on the first tick after 20:15
        /// of its day. With is_remove_haj off, the worker returns before the repaint.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            ReverseTable_class s = new ReverseTable_class(); s.db = db;
            DataTable dt_rev = db.pSelect("select * from tbl_reserve where is_active='true'");
            DataTable dt_settings = db.pSelect("select * from tbl_rest_setting");
            bool is_remove_haj = Convert.ToBoolean(dt_settings.Rows[0]["is_remove_haj"]);
            if (!is_remove_haj)
                return;
            int remove_haj = Convert.ToInt32(dt_settings.Rows[0]["remove_haj"]);
            for (int i = 0; i < dt_rev.Rows.Count; i++)
            {
                int rev_id = Convert.ToInt32(dt_rev.Rows[i]["id"]);
                DateTime date = Convert.ToDateTime(dt_rev.Rows[i]["date"]).Date;
                int hour = Convert.ToDateTime(dt_rev.Rows[i]["time"]).Hour;
                int minute = Convert.ToDateTime(dt_rev.Rows[i]["time"]).Minute;
                date = date.AddHours(hour); date = date.AddMinutes(minute);
                date = date.AddMinutes(remove_haj);
                if (date < DateTime.Now)
                {
                    s.update_active(rev_id, false);
                }
            }
            // Invoke runs refresh on the UI thread and blocks this worker until it finishes, so
            // IsBusy stays true meanwhile and timer ticks skip.
            this.Invoke((MethodInvoker)delegate { refresh(); });
        }

        /// <summary>
        /// Builds the receipt for one bill and prints it without a preview. The detail rows come
        /// from bills_view, limited to f_item_merge_id 0, and are copied as strings into a ten
        /// column table that feeds the report's data source. If there are no rows, nothing is
        /// printed. The header and footer come from tbl_print_setting and tbl_bills.
        /// </summary>
        void print(int f_bill_id)
        {
            Users_class s = new Users_class(); s.db = db;
            DataTable dt = new DataTable();
            dt.Columns.Add("item");
            dt.Columns.Add("symbol");
            dt.Columns.Add("unit");
            dt.Columns.Add("value");
            dt.Columns.Add("price");
            dt.Columns.Add("total");
            dt.Columns.Add("discount");
            dt.Columns.Add("extra");
            dt.Columns.Add("safi");
            dt.Columns.Add("prize");
            DataTable dtmain = db.pSelect("select f_item_name,f_item_symbol,f_unit_name,f_item_value,f_item_price,f_total,f_discount,f_extra,f_prize,f_safi from bills_view where f_item_merge_id=0  and  f_bill_id=" + f_bill_id);
            for (int i = 0; i < dtmain.Rows.Count; i++)
            {
                dt.Rows.Add(Convert.ToString(dtmain.Rows[i][0]), Convert.ToString(dtmain.Rows[i][1]),
                                                Convert.ToString(dtmain.Rows[i][2]), Convert.ToString(dtmain.Rows[i][3]),
                                                Convert.ToString(dtmain.Rows[i][4]), Convert.ToString(dtmain.Rows[i][5]),
                                                Convert.ToString(dtmain.Rows[i][6]), Convert.ToString(dtmain.Rows[i][7]),
                                                Convert.ToString(dtmain.Rows[i][8]), Convert.ToString(dtmain.Rows[i][9]));

            }

            if (dt.Rows.Count == 0)
                return;
            DataTable dtprint = db.pSelect("select * from tbl_print_setting");
            // The logo goes to the report as Base64 text. A null or non-byte value, such as
            // DBNull, gives an empty string.
            byte[] logoByte = dtprint.Rows[0]["logo"] as byte[];
            string logo = logoByte == null ? "" : Convert.ToBase64String(logoByte);
            string company = Convert.ToString(dtprint.Rows[0]["company"]);
            string phone1 = Convert.ToString(dtprint.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dtprint.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(dtprint.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(dtprint.Rows[0]["mobile2"]);
            string fax = Convert.ToString(dtprint.Rows[0]["fax"]);
            string address = Convert.ToString(dtprint.Rows[0]["address"]);
            string notice = Convert.ToString(dtprint.Rows[0]["notice"]);
            string segelt = Convert.ToString(dtprint.Rows[0]["segelt"]);
            string segels = Convert.ToString(dtprint.Rows[0]["segels"]);
            string phone = "";
            int size = Convert.ToInt32(dtprint.Rows[0]["billsize"]);
            // Both numbers are joined with a dash. With one of them empty the other stands alone,
            // and with both empty the result is empty.
            if (!String.IsNullOrEmpty(phone1) && !String.IsNullOrEmpty(phone2))
            {
                phone = phone1 + "-" + phone2;
            }
            else
            {
                phone = phone1 + phone2;
            }
            string mobile = "";
            if (!String.IsNullOrEmpty(mobile1) && !String.IsNullOrEmpty(mobile2))
            {
                mobile = mobile1 + "-" + mobile2;
            }
            else
            {
                mobile = mobile1 + mobile2;
            }
            // The prefixes are added only to non-empty values, so empty registration fields add no
            // text to info.
            if (!String.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" + segelt;
            }
            if (!String.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;
            }
            string info = "";
            // For any size other than 2, info holds the address, both joined phone and mobile
            // values and both registration lines. Size 2 keeps only the first non-empty phone and
            // mobile and leaves out the registration lines.
            if (size != 2)
            {
                info = address;
                if (!String.IsNullOrEmpty(address))
                {
                    info += Environment.NewLine;
                }
                if (!String.IsNullOrEmpty(phone)) info += "Tel:" + phone;
                if (!String.IsNullOrEmpty(mobile)) info += "   Mob:" + mobile;
                if (!String.IsNullOrEmpty(segels)) info += Environment.NewLine + segels;
                if (!String.IsNullOrEmpty(segelt)) info += "   " + segelt;
            }
            else
            {
                info = address;
                if (!String.IsNullOrEmpty(address))
                {
                    info += Environment.NewLine;
                }
                if (!String.IsNullOrEmpty(phone1)) info += "Tel:" + phone1;
                else if (!String.IsNullOrEmpty(phone2)) info += "Tel:" + phone2;
                if (!String.IsNullOrEmpty(mobile1)) info += "   Mob:" + mobile1;
                else if (!String.IsNullOrEmpty(mobile2)) info += "   Mob:" + mobile2;
            }
            // Each header value is fetched by bill id with its own query.
            int f_client_id = Convert.ToInt32(db.pSelect("select f_client_id from tbl_bills where id=" + f_bill_id).Rows[0][0]);
            int f_table_id = Convert.ToInt32(db.pSelect("select f_table_id from tbl_bills where id=" + f_bill_id).Rows[0][0]);
            int f_hole_id = Convert.ToInt32(db.pSelect("select f_hole_id from tbl_bills where id=" + f_bill_id).Rows[0][0]);
            Client_class s1 = new Client_class(); s1.db = db;
            Table_class s2 = new Table_class(); s2.db = db;
            string table_name = s2.getTableName(f_table_id);
            string client_name = s1.getClientName(f_client_id);

            // The array holds exactly the seventeen parameters set below, indices 0 to 16, and all
            // of them go to SetParameters in one call.
            ReportParameter[] par = new ReportParameter[17];
            string title = "فاتورة الطاولة " + table_name;
            string billno = Convert.ToString(db.pSelect("select f_bill_number from tbl_bills where id=" + f_bill_id).Rows[0][0]);
            DateTime billdate = Convert.ToDateTime(db.pSelect("select f_bill_date from tbl_bills where id=" + f_bill_id).Rows[0][0]);
            double billdiscount = Convert.ToDouble(db.pSelect("select f_bill_discount from tbl_bills where id=" + f_bill_id).Rows[0][0]);
            double billextra = Convert.ToDouble(db.pSelect("select f_bill_extra from tbl_bills where id=" + f_bill_id).Rows[0][0]);
            double billsafi = Convert.ToDouble(db.pSelect("select f_bill_safi from tbl_bills where id=" + f_bill_id).Rows[0][0]);
            // These sums cover all detail rows of the bill, including those with a nonzero merge
            // id that are not in the printed table.
            double pendiscount = Convert.ToDouble(db.pSelect("select sum(f_discount) from tbl_bills_detail where f_bill_id=" + f_bill_id).Rows[0][0]);
            double penextra = Convert.ToDouble(db.pSelect("select sum(f_extra) from tbl_bills_detail where f_bill_id=" + f_bill_id).Rows[0][0]);
            double billtotal = Convert.ToDouble(db.pSelect("select f_bill_total from tbl_bills where id=" + f_bill_id).Rows[0][0]);
            int f_curr_id = Convert.ToInt32(db.pSelect("select f_curr_id from tbl_bills where id=" + f_bill_id).Rows[0][0]);
            Currency_Class s3 = new Currency_Class();
            s3.db = db;
            string currencyname = s3.getCurrencyname(f_curr_id);
            // currencyindex indexes the five entry list ci, so the order of the Add calls must
            // match the numbering of getCurrencyindex. An index outside 0 to 4, or a failing
            // conversion, leaves the amount in words empty.
            int currencyindex = s3.getCurrencyindex(currencyname);
            List<CurrencyInfo> ci = new List<CurrencyInfo>();
            string strarabic = "";
            ci.Add(new CurrencyInfo(CurrencyInfo.Currencies.Iraq));
            ci.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            ci.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            ci.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            ci.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            try
            {
                ToWord toword = new ToWord(Convert.ToDecimal(billsafi), ci[currencyindex]);
                strarabic = toword.ConvertToArabic();
            }
            catch (Exception)
            {
                strarabic = string.Empty;
            }
            par[0] = new ReportParameter("title", title);
            par[1] = new ReportParameter("company", company);
            par[2] = new ReportParameter("info", info);
            par[3] = new ReportParameter("notice", notice);
            par[4] = new ReportParameter("billno", "رقم الفاتورة : " + billno);
            par[5] = new ReportParameter("billdate", "تاريخ الفاتورة : " + billdate.ToShortDateString());
            par[6] = new ReportParameter("pendiscount", "خصم الأقلام : " + pendiscount.ToString());
            par[7] = new ReportParameter("penextra", "إضافي الأقلام : " + penextra.ToString());
            par[8] = new ReportParameter("billdiscount", "خصم الفاتورة : " + billdiscount.ToString());
            par[9] = new ReportParameter("billextra", "إضافي الفاتورة: " + billextra.ToString());
            par[10] = new ReportParameter("billvalue", billsafi.ToString());
            par[11] = new ReportParameter("arabic", strarabic);
            par[12] = new ReportParameter("logo", logo);
            par[13] = new ReportParameter("user", "المستخدم : " + frm_login.user_name);
            // The totals combine line and bill values. For example, a pen discount of 5 and a bill
            // discount of 10 print a total discount of 15.
            double totaldiscount = pendiscount + billdiscount;
            par[14] = new ReportParameter("totaldiscount", totaldiscount.ToString());
            double totalentra = penextra + billextra;
            par[15] = new ReportParameter("totalextra", totalentra.ToString());
            par[16] = new ReportParameter("totalbill", billtotal.ToString());


            reportviewerbills ss = new reportviewerbills(dt);
            // billsize 0 selects the A4 report and 1 the A5 report; any other value selects the 8
            // layout, the same value that shortens info when it is 2.
            if (size == 0)
            {
                ss.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillsA4.rdlc";
            }
            else if (size == 1)
            {
                ss.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillsA5.rdlc";
            }
            else
            {
                ss.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.Reportbills8.rdlc";
            }
            ss.reportViewer1.LocalReport.SetParameters(par);
            ss.DataTable1BindingSource.DataSource = dt;
            // The printer name is the default_printer of the bill's hole in tbl_hole.
            // AutoPrint.Print sends the local report to it.
            DataTable dt1 = db.pSelect("select * from tbl_hole where id =" + f_hole_id);
            string printname = Convert.ToString(dt1.Rows[0]["default_printer"]);
            
            AutoPrint.Print(ss.reportViewer1.LocalReport, printname);          
        }

        /// <summary>
        /// Declares SetDefaultPrinter from winspool.drv for P/Invoke. It returns true on success,
        /// and SetLastError lets Marshal.GetLastWin32Error read the failure code.
        /// </summary>
        public static class PrinterClass
        {
            [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool SetDefaultPrinter(string Printer);
        }
        private void button1_Click(object sender, EventArgs e)
        {
          
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Written by backgroundWorker3 on its thread and read by RunWorkerCompleted on the UI
        /// thread, which is the only place the pages are attached to tabControl2.
        /// </summary>
        List<TabPage> listtabpage = new List<TabPage>();
        /// <summary>
        /// Builds one TabPage per tbl_hole row, with Name set to the hole id and Text to the hole
        /// name, each holding that hole's table buttons. Progress is (i+1)*100/count in integer
        /// division, so three holes report 33, 66 and 100. With is_show_empty_hole true, a hole
        /// with no tables gets no tab.
        /// </summary>
        List<TabPage> Init(int w,int h,int r)
        {
            List<TabPage> list = new List<TabPage>();
            DataTable dt= db.pSelect("select * from tbl_hole");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                backgroundWorker3.ReportProgress((i + 1) * 100 / dt.Rows.Count);
                int hole_id = Convert.ToInt32(dt.Rows[i]["id"]);
                DataTable dt1 = db.pSelect("select * from tbl_table where f_hole_id="+hole_id);
                DataTable dt2 = db.pSelect("select * from tbl_rest_setting");
                bool is_show_empty_hole = Convert.ToBoolean(dt2.Rows[0]["is_show_empty_hole"]);
                if (is_show_empty_hole && dt1.Rows.Count<=0)
                    continue;
                TabPage tp = new TabPage();
                tp.Name = Convert.ToString(dt.Rows[i]["id"]);
                tp.Padding = new System.Windows.Forms.Padding(3);
                tp.Size = new System.Drawing.Size(w,h);
                tp.AutoScroll = true;
                tp.Text = Convert.ToString(dt.Rows[i]["f_hole_name"]);
                tp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                
                tp.UseVisualStyleBackColor = true;
                List<Button> btns = getItemButton(hole_id,r);
                tp.Controls.AddRange(btns.ToArray());
                list.Add(tp);
            }
            return list;
        }
        /// <summary>
        /// Lays the buttons out from right to left. The first is at x = r - btnw - 8, y = 8, and
        /// each next one is btnw + 2 further left; when x drops below 0 the row wraps, y grows by
        /// btnh + 2 and x resets. Example: r 861 and btnw 100 give 753, 651, 549, 447, 345, 243,
        /// 141 and 39, then -63 wraps, so eight buttons fit in a row.
        /// </summary>
        List<Button> getItemButton(int f_hole_id,int r)
        {

            List<Button> list = new List<Button>();
            DataTable dt1 = db.pSelect("select * from tbl_rest_setting");
            int btnw = Convert.ToInt32(dt1.Rows[0]["table_w"]);
            int btnh = Convert.ToInt32(dt1.Rows[0]["table_h"]);
            int font= Convert.ToInt32(dt1.Rows[0]["table_font"]);
            int x1 = r - btnw-8;
            int y1 = 8;
            DataTable dt = db.pSelect("select * from tbl_table where f_hole_id=" + f_hole_id);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Button b = new Button();
                // The Name carries the tbl_table id that refresh and btn_table_Click parse back
                // with Convert.ToInt32.
                b.Name = Convert.ToInt32(dt.Rows[i]["id"]).ToString();
                b.Text = Convert.ToString(dt.Rows[i]["f_table_name"]);
                b.BackColor = Color.Gold;
                b.Margin = new Padding(2, 2, 2, 2);
                b.Cursor = Cursors.Hand;
                b.Size = new Size(btnw, btnh);
                b.Font = new System.Drawing.Font("Times New Roman", font, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                b.UseVisualStyleBackColor = false;
                b.Location = new System.Drawing.Point(x1, y1);
                x1 -= btnw + 2;
                if (x1 < 0)
                {
                    y1 += btnh + 2;
                    x1 = r - btnw - 8;
                }
                // Every table button shares btn_table_Click, which tells them apart only by Name.
                b.Click += new EventHandler(btn_table_Click);
                list.Add(b);
            }
            return list;
        }

        /// <summary>
        /// Unpacks the sizes captured on the UI thread and stores the built pages in listtabpage
        /// for the completion handler.
        /// </summary>
        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            List<my_class> l = (List<my_class>)e.Argument;
            int w = l[0].w;
            int h = l[0].h;
            int r = l[0].r;
            listtabpage = Init(w, h, r);
        }

        /// <summary>
        /// An empty result keeps the existing tabs and only hides the bar. Otherwise the old pages
        /// are replaced and refresh colours the new buttons, which getItemButton left Gold.
        /// </summary>
        private void backgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (listtabpage.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }
            tabControl2.TabPages.Clear();
            tabControl2.Controls.AddRange(listtabpage.ToArray());
            refresh();
            progressBar1.Visible = false;
        }

        private void frm_table_order_Shown(object sender, EventArgs e)
        {
      
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call from Init and moves the bar to the
        /// reported percentage.
        /// </summary>
        private void backgroundWorker3_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Carries the width, height and right edge of tabControl2 into backgroundWorker3 as a
        /// single list element.
        /// </summary>
        private class my_class
        {
            public int w { get; set; }
            public int h { get; set; }
            public int r { get; set; }

            public my_class(int w, int h, int r)
            {
                this.w = w;
                this.h = h;
                this.r = r;
            }
        }

        /// <summary>
        /// Holds the components built with it, such as timer1 and the ShadiControlLibrary buttons
        /// and group, so that Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container only when called with disposing true, then passes the
        /// call on to the base Form.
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
        /// Builds a two-column layout. A fixed 351 px column holds tabControl1 with the command
        /// buttons and the colour legend, and the filling column holds panel8, with progressBar1
        /// docked on top of tabControl2. With RightToLeft set, column 0 appears on the right. The
        /// hole tabs are added to tabControl2 at runtime. Here timer1 is enabled at 1000 ms,
        /// backgroundWorker3 is set to report progress, and the Load, Shown, button and worker
        /// handlers are attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_table_order));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.shadi_Simple_Group37 = new ShadiControlLibrary.Shadi_Simple_Group(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.shadi_Label5 = new ShadiControlLibrary.Shadi_Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.shadi_Label4 = new ShadiControlLibrary.Shadi_Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.shadi_Label3 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label2 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label1 = new ShadiControlLibrary.Shadi_Label();
            this.shadi_Label16 = new ShadiControlLibrary.Shadi_Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_nonactive = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_active = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_print = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_close_table = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_open = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_sell_cash = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_haj = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_trans = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_add_table = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_delete_table = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btn_haj_report = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_resturant_sell = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_open_table_report = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button15 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_opnen_Draw = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_print_old = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.btn_bill = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.shadi_Round_Button10 = new ShadiControlLibrary.Shadi_Round_Button(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.progressBar1 = new NewProgressBar();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1.SuspendLayout();
            this.shadi_Simple_Group37.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 351F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.shadi_Simple_Group37, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel8, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 780F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1218, 780);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // shadi_Simple_Group37
            // 
            this.shadi_Simple_Group37.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group37.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Simple_Group37.Color2 = System.Drawing.Color.Transparent;
            this.shadi_Simple_Group37.Controls.Add(this.tabControl1);
            this.shadi_Simple_Group37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shadi_Simple_Group37.Location = new System.Drawing.Point(870, 3);
            this.shadi_Simple_Group37.Name = "shadi_Simple_Group37";
            this.shadi_Simple_Group37.Size = new System.Drawing.Size(345, 774);
            this.shadi_Simple_Group37.TabIndex = 104;
            this.shadi_Simple_Group37.Paint += new System.Windows.Forms.PaintEventHandler(this.shadi_Simple_Group37_Paint);
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(345, 774);
            this.tabControl1.TabIndex = 129;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.shadi_Label5);
            this.tabPage1.Controls.Add(this.panel7);
            this.tabPage1.Controls.Add(this.shadi_Label4);
            this.tabPage1.Controls.Add(this.panel6);
            this.tabPage1.Controls.Add(this.panel5);
            this.tabPage1.Controls.Add(this.shadi_Label3);
            this.tabPage1.Controls.Add(this.shadi_Label2);
            this.tabPage1.Controls.Add(this.shadi_Label1);
            this.tabPage1.Controls.Add(this.shadi_Label16);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.btn_nonactive);
            this.tabPage1.Controls.Add(this.btn_active);
            this.tabPage1.Controls.Add(this.btn_print);
            this.tabPage1.Controls.Add(this.btn_close_table);
            this.tabPage1.Controls.Add(this.btn_open);
            this.tabPage1.Controls.Add(this.btn_sell_cash);
            this.tabPage1.Controls.Add(this.btn_haj);
            this.tabPage1.Controls.Add(this.btn_trans);
            this.tabPage1.Controls.Add(this.btn_add_table);
            this.tabPage1.Controls.Add(this.btn_delete_table);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(337, 745);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "العمليات";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // shadi_Label5
            // 
            this.shadi_Label5.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.shadi_Label5.Animation = true;
            this.shadi_Label5.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label5.Button_Text = "الطلب الأول وتجديد الطلب";
            this.shadi_Label5.Color_Main = System.Drawing.Color.Pink;
            this.shadi_Label5.Color_Out = System.Drawing.Color.White;
            this.shadi_Label5.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label5.Location = new System.Drawing.Point(12, 628);
            this.shadi_Label5.Name = "shadi_Label5";
            this.shadi_Label5.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label5.Size = new System.Drawing.Size(250, 28);
            this.shadi_Label5.TabIndex = 154;
            this.shadi_Label5.TabStop = false;
            // 
            // panel7
            // 
            this.panel7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panel7.BackColor = System.Drawing.Color.Pink;
            this.panel7.Location = new System.Drawing.Point(268, 621);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(60, 35);
            this.panel7.TabIndex = 153;
            // 
            // shadi_Label4
            // 
            this.shadi_Label4.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.shadi_Label4.Animation = true;
            this.shadi_Label4.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label4.Button_Text = "طاولة محجوزة";
            this.shadi_Label4.Color_Main = System.Drawing.Color.Silver;
            this.shadi_Label4.Color_Out = System.Drawing.Color.White;
            this.shadi_Label4.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label4.Location = new System.Drawing.Point(12, 709);
            this.shadi_Label4.Name = "shadi_Label4";
            this.shadi_Label4.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label4.Size = new System.Drawing.Size(250, 28);
            this.shadi_Label4.TabIndex = 152;
            this.shadi_Label4.TabStop = false;
            // 
            // panel6
            // 
            this.panel6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panel6.BackColor = System.Drawing.Color.Silver;
            this.panel6.Location = new System.Drawing.Point(268, 702);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(60, 35);
            this.panel6.TabIndex = 151;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.panel5.Location = new System.Drawing.Point(12, 481);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(316, 2);
            this.panel5.TabIndex = 150;
            // 
            // shadi_Label3
            // 
            this.shadi_Label3.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.shadi_Label3.Animation = true;
            this.shadi_Label3.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label3.Button_Text = "طاولة معطلة";
            this.shadi_Label3.Color_Main = System.Drawing.Color.Black;
            this.shadi_Label3.Color_Out = System.Drawing.Color.White;
            this.shadi_Label3.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label3.Location = new System.Drawing.Point(12, 668);
            this.shadi_Label3.Name = "shadi_Label3";
            this.shadi_Label3.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label3.Size = new System.Drawing.Size(250, 28);
            this.shadi_Label3.TabIndex = 149;
            this.shadi_Label3.TabStop = false;
            // 
            // shadi_Label2
            // 
            this.shadi_Label2.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.shadi_Label2.Animation = true;
            this.shadi_Label2.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label2.Button_Text = "طاولة مفتوحة تم طباعة فاتورتها";
            this.shadi_Label2.Color_Main = System.Drawing.Color.DeepSkyBlue;
            this.shadi_Label2.Color_Out = System.Drawing.Color.White;
            this.shadi_Label2.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label2.Location = new System.Drawing.Point(12, 587);
            this.shadi_Label2.Name = "shadi_Label2";
            this.shadi_Label2.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label2.Size = new System.Drawing.Size(250, 28);
            this.shadi_Label2.TabIndex = 148;
            this.shadi_Label2.TabStop = false;
            // 
            // shadi_Label1
            // 
            this.shadi_Label1.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.shadi_Label1.Animation = true;
            this.shadi_Label1.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label1.Button_Text = "طاولة مفتوحة";
            this.shadi_Label1.Color_Main = System.Drawing.Color.OrangeRed;
            this.shadi_Label1.Color_Out = System.Drawing.Color.White;
            this.shadi_Label1.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label1.Location = new System.Drawing.Point(12, 546);
            this.shadi_Label1.Name = "shadi_Label1";
            this.shadi_Label1.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label1.Size = new System.Drawing.Size(250, 28);
            this.shadi_Label1.TabIndex = 147;
            this.shadi_Label1.TabStop = false;
            // 
            // shadi_Label16
            // 
            this.shadi_Label16.Align_Text = ShadiControlLibrary.Shadi_Label.AlignText.Center;
            this.shadi_Label16.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.shadi_Label16.Animation = true;
            this.shadi_Label16.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Label16.Button_Text = "طاولة فارغة";
            this.shadi_Label16.Color_Main = System.Drawing.Color.Gold;
            this.shadi_Label16.Color_Out = System.Drawing.Color.White;
            this.shadi_Label16.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.shadi_Label16.Location = new System.Drawing.Point(12, 500);
            this.shadi_Label16.Name = "shadi_Label16";
            this.shadi_Label16.numbers_type = ShadiControlLibrary.Shadi_Label.Numbers_Types.Arabic;
            this.shadi_Label16.Size = new System.Drawing.Size(250, 28);
            this.shadi_Label16.TabIndex = 146;
            this.shadi_Label16.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panel4.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.panel4.Location = new System.Drawing.Point(268, 580);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(60, 35);
            this.panel4.TabIndex = 145;
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panel3.BackColor = System.Drawing.Color.Black;
            this.panel3.Location = new System.Drawing.Point(268, 661);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(60, 35);
            this.panel3.TabIndex = 144;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panel2.BackColor = System.Drawing.Color.OrangeRed;
            this.panel2.Location = new System.Drawing.Point(268, 539);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(60, 35);
            this.panel2.TabIndex = 143;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.panel1.BackColor = System.Drawing.Color.Gold;
            this.panel1.Location = new System.Drawing.Point(268, 496);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(60, 35);
            this.panel1.TabIndex = 142;
            // 
            // btn_nonactive
            // 
            this.btn_nonactive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_nonactive.BackColor = System.Drawing.Color.Transparent;
            this.btn_nonactive.Caption = "تعطيل طاولة";
            this.btn_nonactive.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_nonactive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_nonactive.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_nonactive.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_nonactive.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_nonactive.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_nonactive.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_nonactive.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_nonactive.Image = global::Melrero.Properties.Resources.notactive48;
            this.btn_nonactive.Image_Left_Migra = 0;
            this.btn_nonactive.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_nonactive.Image_Top_Migra = 0;
            this.btn_nonactive.Location = new System.Drawing.Point(12, 382);
            this.btn_nonactive.Name = "btn_nonactive";
            this.btn_nonactive.Size = new System.Drawing.Size(151, 88);
            this.btn_nonactive.String_Left_Migra = 0;
            this.btn_nonactive.String_Top_Migra = 2;
            this.btn_nonactive.TabIndex = 140;
            this.btn_nonactive.Up_Color = System.Drawing.Color.Azure;
            this.btn_nonactive.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_nonactive.Click += new System.EventHandler(this.btn_nonactive_Click);
            // 
            // btn_active
            // 
            this.btn_active.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_active.BackColor = System.Drawing.Color.Transparent;
            this.btn_active.Caption = "تفعيل طاولة";
            this.btn_active.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_active.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_active.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_active.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_active.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_active.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_active.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_active.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_active.Image = global::Melrero.Properties.Resources.active48;
            this.btn_active.Image_Left_Migra = 0;
            this.btn_active.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_active.Image_Top_Migra = 0;
            this.btn_active.Location = new System.Drawing.Point(177, 382);
            this.btn_active.Name = "btn_active";
            this.btn_active.Size = new System.Drawing.Size(151, 88);
            this.btn_active.String_Left_Migra = 0;
            this.btn_active.String_Top_Migra = 2;
            this.btn_active.TabIndex = 139;
            this.btn_active.Up_Color = System.Drawing.Color.Azure;
            this.btn_active.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_active.Click += new System.EventHandler(this.btn_active_Click);
            // 
            // btn_print
            // 
            this.btn_print.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_print.BackColor = System.Drawing.Color.Transparent;
            this.btn_print.Caption = "طباعة فاتورة";
            this.btn_print.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_print.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_print.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_print.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_print.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_print.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_print.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_print.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_print.Image = global::Melrero.Properties.Resources.print48;
            this.btn_print.Image_Left_Migra = 0;
            this.btn_print.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_print.Image_Top_Migra = 0;
            this.btn_print.Location = new System.Drawing.Point(177, 6);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(151, 88);
            this.btn_print.String_Left_Migra = 0;
            this.btn_print.String_Top_Migra = 2;
            this.btn_print.TabIndex = 119;
            this.btn_print.Up_Color = System.Drawing.Color.Azure;
            this.btn_print.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_close_table
            // 
            this.btn_close_table.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_close_table.BackColor = System.Drawing.Color.Transparent;
            this.btn_close_table.Caption = "إغلاق الطاولة";
            this.btn_close_table.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_close_table.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close_table.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_close_table.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_close_table.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_close_table.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_close_table.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_close_table.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_close_table.Image = global::Melrero.Properties.Resources.closetable;
            this.btn_close_table.Image_Left_Migra = 0;
            this.btn_close_table.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_close_table.Image_Top_Migra = 0;
            this.btn_close_table.Location = new System.Drawing.Point(12, 6);
            this.btn_close_table.Name = "btn_close_table";
            this.btn_close_table.Size = new System.Drawing.Size(151, 88);
            this.btn_close_table.String_Left_Migra = 0;
            this.btn_close_table.String_Top_Migra = 2;
            this.btn_close_table.TabIndex = 120;
            this.btn_close_table.Up_Color = System.Drawing.Color.Azure;
            this.btn_close_table.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_close_table.Click += new System.EventHandler(this.btn_close_table_Click);
            // 
            // btn_open
            // 
            this.btn_open.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_open.BackColor = System.Drawing.Color.Transparent;
            this.btn_open.Caption = "فتح طاولة";
            this.btn_open.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_open.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_open.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_open.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_open.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_open.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_open.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_open.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_open.Image = global::Melrero.Properties.Resources.Opentable48;
            this.btn_open.Image_Left_Migra = 0;
            this.btn_open.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_open.Image_Top_Migra = 0;
            this.btn_open.Location = new System.Drawing.Point(177, 100);
            this.btn_open.Name = "btn_open";
            this.btn_open.Size = new System.Drawing.Size(151, 88);
            this.btn_open.String_Left_Migra = 0;
            this.btn_open.String_Top_Migra = 2;
            this.btn_open.TabIndex = 125;
            this.btn_open.Up_Color = System.Drawing.Color.Azure;
            this.btn_open.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_open.Click += new System.EventHandler(this.btn_open_Click);
            // 
            // btn_sell_cash
            // 
            this.btn_sell_cash.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_sell_cash.BackColor = System.Drawing.Color.Transparent;
            this.btn_sell_cash.Caption = "مبيعات نقدية";
            this.btn_sell_cash.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_sell_cash.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sell_cash.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_sell_cash.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_sell_cash.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_sell_cash.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_sell_cash.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_sell_cash.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_sell_cash.Image = global::Melrero.Properties.Resources.debt;
            this.btn_sell_cash.Image_Left_Migra = 0;
            this.btn_sell_cash.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_sell_cash.Image_Top_Migra = 0;
            this.btn_sell_cash.Location = new System.Drawing.Point(12, 100);
            this.btn_sell_cash.Name = "btn_sell_cash";
            this.btn_sell_cash.Size = new System.Drawing.Size(151, 88);
            this.btn_sell_cash.String_Left_Migra = 0;
            this.btn_sell_cash.String_Top_Migra = 2;
            this.btn_sell_cash.TabIndex = 126;
            this.btn_sell_cash.Up_Color = System.Drawing.Color.Azure;
            this.btn_sell_cash.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_sell_cash.Click += new System.EventHandler(this.btn_sell_cash_Click);
            // 
            // btn_haj
            // 
            this.btn_haj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_haj.BackColor = System.Drawing.Color.Transparent;
            this.btn_haj.Caption = "حجز طاولة";
            this.btn_haj.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_haj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_haj.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_haj.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_haj.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_haj.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_haj.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_haj.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_haj.Image = global::Melrero.Properties.Resources.hajtable48;
            this.btn_haj.Image_Left_Migra = 0;
            this.btn_haj.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_haj.Image_Top_Migra = 0;
            this.btn_haj.Location = new System.Drawing.Point(177, 194);
            this.btn_haj.Name = "btn_haj";
            this.btn_haj.Size = new System.Drawing.Size(151, 88);
            this.btn_haj.String_Left_Migra = 0;
            this.btn_haj.String_Top_Migra = 2;
            this.btn_haj.TabIndex = 127;
            this.btn_haj.Up_Color = System.Drawing.Color.Azure;
            this.btn_haj.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_haj.Click += new System.EventHandler(this.btn_haj_Click);
            // 
            // btn_trans
            // 
            this.btn_trans.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_trans.BackColor = System.Drawing.Color.Transparent;
            this.btn_trans.Caption = "نقل طاولة";
            this.btn_trans.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_trans.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_trans.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_trans.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_trans.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_trans.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_trans.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_trans.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_trans.Image = global::Melrero.Properties.Resources.transf48;
            this.btn_trans.Image_Left_Migra = 0;
            this.btn_trans.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_trans.Image_Top_Migra = 0;
            this.btn_trans.Location = new System.Drawing.Point(12, 288);
            this.btn_trans.Name = "btn_trans";
            this.btn_trans.Size = new System.Drawing.Size(151, 88);
            this.btn_trans.String_Left_Migra = 0;
            this.btn_trans.String_Top_Migra = 2;
            this.btn_trans.TabIndex = 127;
            this.btn_trans.Up_Color = System.Drawing.Color.Azure;
            this.btn_trans.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_trans.Click += new System.EventHandler(this.btn_trans_Click);
            // 
            // btn_add_table
            // 
            this.btn_add_table.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_add_table.BackColor = System.Drawing.Color.Transparent;
            this.btn_add_table.Caption = "طاولة إضافية";
            this.btn_add_table.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_add_table.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_add_table.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_add_table.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_add_table.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_add_table.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_add_table.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_add_table.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_add_table.Image = global::Melrero.Properties.Resources.add48;
            this.btn_add_table.Image_Left_Migra = 0;
            this.btn_add_table.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_add_table.Image_Top_Migra = 0;
            this.btn_add_table.Location = new System.Drawing.Point(12, 194);
            this.btn_add_table.Name = "btn_add_table";
            this.btn_add_table.Size = new System.Drawing.Size(151, 88);
            this.btn_add_table.String_Left_Migra = 0;
            this.btn_add_table.String_Top_Migra = 2;
            this.btn_add_table.TabIndex = 126;
            this.btn_add_table.Up_Color = System.Drawing.Color.Azure;
            this.btn_add_table.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_add_table.Click += new System.EventHandler(this.btn_add_table_Click);
            // 
            // btn_delete_table
            // 
            this.btn_delete_table.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_delete_table.BackColor = System.Drawing.Color.Transparent;
            this.btn_delete_table.Caption = "حذف طاولة";
            this.btn_delete_table.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_delete_table.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_delete_table.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_delete_table.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_delete_table.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_delete_table.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_delete_table.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_delete_table.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_delete_table.Image = global::Melrero.Properties.Resources.deletetable48;
            this.btn_delete_table.Image_Left_Migra = 0;
            this.btn_delete_table.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_delete_table.Image_Top_Migra = 0;
            this.btn_delete_table.Location = new System.Drawing.Point(177, 288);
            this.btn_delete_table.Name = "btn_delete_table";
            this.btn_delete_table.Size = new System.Drawing.Size(151, 88);
            this.btn_delete_table.String_Left_Migra = 0;
            this.btn_delete_table.String_Top_Migra = 2;
            this.btn_delete_table.TabIndex = 128;
            this.btn_delete_table.Up_Color = System.Drawing.Color.Azure;
            this.btn_delete_table.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_delete_table.Click += new System.EventHandler(this.btn_delete_table_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btn_haj_report);
            this.tabPage2.Controls.Add(this.btn_resturant_sell);
            this.tabPage2.Controls.Add(this.btn_open_table_report);
            this.tabPage2.Controls.Add(this.shadi_Round_Button15);
            this.tabPage2.Controls.Add(this.btn_opnen_Draw);
            this.tabPage2.Controls.Add(this.btn_print_old);
            this.tabPage2.Controls.Add(this.btn_bill);
            this.tabPage2.Controls.Add(this.shadi_Round_Button10);
            this.tabPage2.Controls.Add(this.pictureBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(337, 745);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "عمليات أخرى";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btn_haj_report
            // 
            this.btn_haj_report.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_haj_report.BackColor = System.Drawing.Color.Transparent;
            this.btn_haj_report.Caption = "تقرير الحجز";
            this.btn_haj_report.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_haj_report.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_haj_report.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_haj_report.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_haj_report.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_haj_report.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_haj_report.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_haj_report.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_haj_report.Image = global::Melrero.Properties.Resources.hajreport48;
            this.btn_haj_report.Image_Left_Migra = 0;
            this.btn_haj_report.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_haj_report.Image_Top_Migra = 0;
            this.btn_haj_report.Location = new System.Drawing.Point(14, 308);
            this.btn_haj_report.Name = "btn_haj_report";
            this.btn_haj_report.Size = new System.Drawing.Size(151, 88);
            this.btn_haj_report.String_Left_Migra = 0;
            this.btn_haj_report.String_Top_Migra = 0;
            this.btn_haj_report.TabIndex = 139;
            this.btn_haj_report.Up_Color = System.Drawing.Color.Azure;
            this.btn_haj_report.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_haj_report.Click += new System.EventHandler(this.btn_haj_report_Click);
            // 
            // btn_resturant_sell
            // 
            this.btn_resturant_sell.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_resturant_sell.BackColor = System.Drawing.Color.Transparent;
            this.btn_resturant_sell.Caption = "حركة الصندوق";
            this.btn_resturant_sell.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_resturant_sell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_resturant_sell.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_resturant_sell.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_resturant_sell.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_resturant_sell.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_resturant_sell.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_resturant_sell.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_resturant_sell.Image = global::Melrero.Properties.Resources.sell_report48;
            this.btn_resturant_sell.Image_Left_Migra = 0;
            this.btn_resturant_sell.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_resturant_sell.Image_Top_Migra = 0;
            this.btn_resturant_sell.Location = new System.Drawing.Point(171, 308);
            this.btn_resturant_sell.Name = "btn_resturant_sell";
            this.btn_resturant_sell.Size = new System.Drawing.Size(151, 88);
            this.btn_resturant_sell.String_Left_Migra = 0;
            this.btn_resturant_sell.String_Top_Migra = 0;
            this.btn_resturant_sell.TabIndex = 129;
            this.btn_resturant_sell.Up_Color = System.Drawing.Color.Azure;
            this.btn_resturant_sell.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_resturant_sell.Click += new System.EventHandler(this.btn_resturant_sell_Click);
            // 
            // btn_open_table_report
            // 
            this.btn_open_table_report.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_open_table_report.BackColor = System.Drawing.Color.Transparent;
            this.btn_open_table_report.Caption = "الطاولات المفتوحة";
            this.btn_open_table_report.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_open_table_report.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_open_table_report.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_open_table_report.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_open_table_report.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_open_table_report.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_open_table_report.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_open_table_report.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_open_table_report.Image = global::Melrero.Properties.Resources.opne48;
            this.btn_open_table_report.Image_Left_Migra = 0;
            this.btn_open_table_report.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_open_table_report.Image_Top_Migra = 0;
            this.btn_open_table_report.Location = new System.Drawing.Point(14, 214);
            this.btn_open_table_report.Name = "btn_open_table_report";
            this.btn_open_table_report.Size = new System.Drawing.Size(151, 88);
            this.btn_open_table_report.String_Left_Migra = 0;
            this.btn_open_table_report.String_Top_Migra = 0;
            this.btn_open_table_report.TabIndex = 136;
            this.btn_open_table_report.Up_Color = System.Drawing.Color.Azure;
            this.btn_open_table_report.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_open_table_report.Click += new System.EventHandler(this.btn_open_table_report_Click);
            // 
            // shadi_Round_Button15
            // 
            this.shadi_Round_Button15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Round_Button15.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button15.Caption = "شاشة حماية";
            this.shadi_Round_Button15.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button15.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button15.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button15.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.shadi_Round_Button15.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button15.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button15.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button15.Image = global::Melrero.Properties.Resources.lock48;
            this.shadi_Round_Button15.Image_Left_Migra = 0;
            this.shadi_Round_Button15.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.shadi_Round_Button15.Image_Top_Migra = 0;
            this.shadi_Round_Button15.Location = new System.Drawing.Point(171, 214);
            this.shadi_Round_Button15.Name = "shadi_Round_Button15";
            this.shadi_Round_Button15.Size = new System.Drawing.Size(151, 88);
            this.shadi_Round_Button15.String_Left_Migra = 0;
            this.shadi_Round_Button15.String_Top_Migra = 0;
            this.shadi_Round_Button15.TabIndex = 133;
            this.shadi_Round_Button15.Up_Color = System.Drawing.Color.Azure;
            this.shadi_Round_Button15.Up_Color2 = System.Drawing.Color.Azure;
            this.shadi_Round_Button15.Click += new System.EventHandler(this.shadi_Round_Button15_Click);
            // 
            // btn_opnen_Draw
            // 
            this.btn_opnen_Draw.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_opnen_Draw.BackColor = System.Drawing.Color.Transparent;
            this.btn_opnen_Draw.Caption = "فتح الدرج";
            this.btn_opnen_Draw.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_opnen_Draw.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_opnen_Draw.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_opnen_Draw.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_opnen_Draw.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_opnen_Draw.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_opnen_Draw.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_opnen_Draw.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_opnen_Draw.Image = global::Melrero.Properties.Resources.draw48;
            this.btn_opnen_Draw.Image_Left_Migra = 0;
            this.btn_opnen_Draw.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_opnen_Draw.Image_Top_Migra = 0;
            this.btn_opnen_Draw.Location = new System.Drawing.Point(14, 120);
            this.btn_opnen_Draw.Name = "btn_opnen_Draw";
            this.btn_opnen_Draw.Size = new System.Drawing.Size(151, 88);
            this.btn_opnen_Draw.String_Left_Migra = 0;
            this.btn_opnen_Draw.String_Top_Migra = 0;
            this.btn_opnen_Draw.TabIndex = 137;
            this.btn_opnen_Draw.Up_Color = System.Drawing.Color.Azure;
            this.btn_opnen_Draw.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_opnen_Draw.Click += new System.EventHandler(this.btn_opnen_Draw_Click);
            // 
            // btn_print_old
            // 
            this.btn_print_old.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_print_old.BackColor = System.Drawing.Color.Transparent;
            this.btn_print_old.Caption = "طباعة فاتورة سابقة";
            this.btn_print_old.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_print_old.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_print_old.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_print_old.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_print_old.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_print_old.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_print_old.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_print_old.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_print_old.Image = global::Melrero.Properties.Resources.print48;
            this.btn_print_old.Image_Left_Migra = 0;
            this.btn_print_old.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_print_old.Image_Top_Migra = 0;
            this.btn_print_old.Location = new System.Drawing.Point(171, 120);
            this.btn_print_old.Name = "btn_print_old";
            this.btn_print_old.Size = new System.Drawing.Size(151, 88);
            this.btn_print_old.String_Left_Migra = 0;
            this.btn_print_old.String_Top_Migra = 0;
            this.btn_print_old.TabIndex = 134;
            this.btn_print_old.Up_Color = System.Drawing.Color.Azure;
            this.btn_print_old.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_print_old.Click += new System.EventHandler(this.btn_print_old_Click);
            // 
            // btn_bill
            // 
            this.btn_bill.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_bill.BackColor = System.Drawing.Color.Transparent;
            this.btn_bill.Caption = "الفاتورة";
            this.btn_bill.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.btn_bill.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_bill.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.btn_bill.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.btn_bill.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btn_bill.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_bill.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.btn_bill.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.btn_bill.Image = global::Melrero.Properties.Resources.bill48;
            this.btn_bill.Image_Left_Migra = 0;
            this.btn_bill.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.btn_bill.Image_Top_Migra = 0;
            this.btn_bill.Location = new System.Drawing.Point(14, 26);
            this.btn_bill.Name = "btn_bill";
            this.btn_bill.Size = new System.Drawing.Size(151, 88);
            this.btn_bill.String_Left_Migra = 0;
            this.btn_bill.String_Top_Migra = 0;
            this.btn_bill.TabIndex = 131;
            this.btn_bill.Up_Color = System.Drawing.Color.Azure;
            this.btn_bill.Up_Color2 = System.Drawing.Color.Azure;
            this.btn_bill.Click += new System.EventHandler(this.btn_bill_Click);
            // 
            // shadi_Round_Button10
            // 
            this.shadi_Round_Button10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.shadi_Round_Button10.BackColor = System.Drawing.Color.Transparent;
            this.shadi_Round_Button10.Caption = "تبديل مستخدم";
            this.shadi_Round_Button10.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
            this.shadi_Round_Button10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.shadi_Round_Button10.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
            this.shadi_Round_Button10.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
            this.shadi_Round_Button10.Font = new System.Drawing.Font("Traditional Arabic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.shadi_Round_Button10.ForeColor = System.Drawing.Color.DarkSlateBlue;
            this.shadi_Round_Button10.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
            this.shadi_Round_Button10.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
            this.shadi_Round_Button10.Image = global::Melrero.Properties.Resources.login48;
            this.shadi_Round_Button10.Image_Left_Migra = 0;
            this.shadi_Round_Button10.Image_Location = ShadiControlLibrary.Shadi_Round_Button.enum_img_location.Top;
            this.shadi_Round_Button10.Image_Top_Migra = 0;
            this.shadi_Round_Button10.Location = new System.Drawing.Point(171, 26);
            this.shadi_Round_Button10.Name = "shadi_Round_Button10";
            this.shadi_Round_Button10.Size = new System.Drawing.Size(151, 88);
            this.shadi_Round_Button10.String_Left_Migra = 0;
            this.shadi_Round_Button10.String_Top_Migra = 0;
            this.shadi_Round_Button10.TabIndex = 132;
            this.shadi_Round_Button10.Up_Color = System.Drawing.Color.Azure;
            this.shadi_Round_Button10.Up_Color2 = System.Drawing.Color.Azure;
            this.shadi_Round_Button10.Click += new System.EventHandler(this.shadi_Round_Button10_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.pictureBox1.Image = global::Melrero.Properties.Resources.almufidlogo;
            this.pictureBox1.Location = new System.Drawing.Point(66, 610);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(206, 129);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 142;
            this.pictureBox1.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.progressBar1);
            this.panel8.Controls.Add(this.tabControl2);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(861, 774);
            this.panel8.TabIndex = 105;
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(861, 10);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 40;
            this.progressBar1.Visible = false;
            // 
            // tabControl2
            // 
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl2.RightToLeftLayout = true;
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(861, 774);
            this.tabControl2.TabIndex = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // backgroundWorker3
            // 
            this.backgroundWorker3.WorkerReportsProgress = true;
            this.backgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker3_DoWork);
            this.backgroundWorker3.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker3_ProgressChanged);
            this.backgroundWorker3.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker3_RunWorkerCompleted);
            // 
            // frm_table_order
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1218, 780);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_table_order";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_table_order_Load);
            this.Shown += new System.EventHandler(this.frm_table_order_Shown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.shadi_Simple_Group37.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shadi_Label16)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ShadiControlLibrary.Shadi_Simple_Group shadi_Simple_Group37;
        private ShadiControlLibrary.Shadi_Round_Button btn_print;
        private ShadiControlLibrary.Shadi_Round_Button btn_close_table;
        private ShadiControlLibrary.Shadi_Round_Button btn_delete_table;
        private ShadiControlLibrary.Shadi_Round_Button btn_trans;
        private ShadiControlLibrary.Shadi_Round_Button btn_add_table;
        private ShadiControlLibrary.Shadi_Round_Button btn_haj;
        private ShadiControlLibrary.Shadi_Round_Button btn_open;
        /// <summary>
        /// round_btn_color scans the pages of this control for round buttons to recolour.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private ShadiControlLibrary.Shadi_Round_Button btn_nonactive;
        private ShadiControlLibrary.Shadi_Round_Button btn_active;
        private ShadiControlLibrary.Shadi_Round_Button btn_haj_report;
        private ShadiControlLibrary.Shadi_Round_Button btn_resturant_sell;
        private ShadiControlLibrary.Shadi_Round_Button btn_open_table_report;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button15;
        private ShadiControlLibrary.Shadi_Round_Button btn_opnen_Draw;
        private ShadiControlLibrary.Shadi_Round_Button btn_print_old;
        private ShadiControlLibrary.Shadi_Round_Button btn_bill;
        private ShadiControlLibrary.Shadi_Round_Button shadi_Round_Button10;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ShadiControlLibrary.Shadi_Label shadi_Label3;
        private ShadiControlLibrary.Shadi_Label shadi_Label2;
        private ShadiControlLibrary.Shadi_Label shadi_Label1;
        private ShadiControlLibrary.Shadi_Label shadi_Label16;
        private System.Windows.Forms.Panel panel5;
        /// <summary>
        /// Runs update_bill_after; save_bill checks IsBusy before it closes a bill.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ShadiControlLibrary.Shadi_Label shadi_Label4;
        private System.Windows.Forms.Panel panel6;
        private ShadiControlLibrary.Shadi_Round_Button btn_sell_cash;
        /// <summary>
        /// Started by timer1 on every tick unless it is still busy; this is the one worker declared
        /// public.
        /// </summary>
        public System.ComponentModel.BackgroundWorker backgroundWorker2;
        /// <summary>
        /// Enabled at startup with a 1000 ms interval.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private ShadiControlLibrary.Shadi_Label shadi_Label5;
        private System.Windows.Forms.Panel panel7;
        /// <summary>
        /// Builds the hole tabs on Load, after a table is added and after a table is deleted. It
        /// reports progress to progressBar1.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker3;
        /// <summary>
        /// Holds one runtime TabPage per hole, each with table buttons whose Names are tbl_table
        /// ids.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.Panel panel8;
        /// <summary>
        /// Hidden until a rebuild starts, then hidden again by the backgroundWorker3 completion
        /// handler.
        /// </summary>
        private NewProgressBar progressBar1;
    }

}
