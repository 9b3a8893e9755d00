/*
 * Validates and saves the item edit form, and handles its cancel, close, delete and
 * keyboard-shortcut actions, plus the in-grid navigation of the units grid. btn_save_Click first
 * commits any pending grid edits and then calls check(), which queries the database for duplicates
 * and reports the first problem it finds. Only after check() passes does the save read every
 * control and grid into one Items_class, which is added or updated after the user confirms. The
 * shown code reads id as a mode flag: 0 means a new item, any other non-negative value means an
 * existing item is being edited, and -1 means browse mode. cancel(), btn_cancel_Click,
 * OnFormClosing, the shortcuts and the grid handlers all branch on that value. Several parsing
 * steps swallow exceptions and fall back to 0 or skip the row, so a bad value in those fields is
 * saved as 0 rather than reported.
 */
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class Frm_Items : Form
    {
        /// <summary>
        /// Builds the item from the whole form and writes it. The order is fixed: commit the grid
        /// edits, validate, read the scalar fields, build the unit, merge, max/min and barcode
        /// lists, confirm, then add or update. Every early return before item_s.add() or
        /// item_s.update() leaves the database untouched and the form still in edit mode.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // A cell that is still being edited has not yet pushed its text into Value. Without
            // this commit, check() and the loops below would read the old value and miss the
            // user's last entry. The same step is repeated for each of the three grids.
            if (dg_units.IsCurrentCellDirty)
            {
                dg_units.CommitEdit(DataGridViewDataErrorContexts.Commit);

                dg_units.EndEdit();

            }
            if (dg_barcode.IsCurrentCellDirty)
            {
                dg_barcode.CommitEdit(DataGridViewDataErrorContexts.Commit);

                dg_barcode.EndEdit();

            }
            if (dg_maz.IsCurrentCellDirty)
            {
                dg_maz.CommitEdit(DataGridViewDataErrorContexts.Commit);

                dg_maz.EndEdit();

            }
            // check() shows its own message and moves focus to the offending field, so nothing
            // more is needed here on failure.
            if (!check())
                return;
            // These two are assigned to form fields, not locals. Everything else gathered here is
            // local to this save.
            f_item_symbol = txtItemSymbol.Text;
            f_item_name = txtItemName.Text;
            string f_notice = txt_notice.Text;
            string f_raf = txt_raf.Text;
            string f_degree = txt_degree.Text;
            string f_tarkeeb = txt_tarkeeb.Text;
            string f_style = txt_style.Text;
            bool f_has_serial;
            // Each of these if/else blocks just copies the checkbox's Checked value into the local
            // bool.
            if (check_hasSerial.Checked)
                f_has_serial = true;
            else
                f_has_serial = false;
            bool f_has_expire;
            if (check_has_date.Checked)
                f_has_expire = true;
            else
                f_has_expire = false;
            bool f_is_maz;
            if (check_isMaz.Checked)
                f_is_maz = true;
            else
                f_is_maz = false;

            float f_gift_percent = 0;


            // An empty or non-numeric txt_gifty falls into the empty catch and leaves 0. For
            // example, "" or "abc" both save a gift percent of 0 instead of stopping the save. The
            // next three fields follow the same pattern.
            try
            {
                f_gift_percent = float.Parse(txt_gifty.Text);
            }
            catch (Exception ex)
            {

            }
            float f_gift_percent_for_others = 0;
            try
            {
                f_gift_percent_for_others = float.Parse(txt_givty_for.Text);
            }
            catch (Exception ex)
            {

            }
            double f_rest_points = 0;
            try
            {
                f_rest_points = Convert.ToDouble(txt_points.Text);
            }
            catch (Exception ex)
            {

            }
            double f_rest_points_value = 0;
            try
            {
                f_rest_points_value = Convert.ToDouble(txt_points_value.Text);
            }
            catch (Exception ex)
            {

            }
            bool f_is_notactive;
            if (check_is_notactive.Checked)
                f_is_notactive = true;
            else
                f_is_notactive = false;
            // Unlike the company lookup below, this currency lookup is not inside a try, so any
            // exception it raises leaves the handler before anything is saved.
            int f_curr_id =
            Convert.ToInt32(db.Get_id(combo_curr.Text, "tbl_curr", "curr_name"));

            // check() has already required a '-' and a matching g_name, so strr[1] exists here.
            // For "A1-Tools" the symbol is "A1" and the group name looked up is "Tools". For
            // "A1-Tools-X" only "Tools", the part between the first two dashes, is used.
            string[] strr = txt_group.Text.Split('-');
            string f_group_symbol = strr[0];
            int f_group_id = db.Get_id(strr[1], "tbl_groups", "g_name");

            // The company is optional. If txt_company does not resolve to an id, the item is saved
            // with company id 0.
            int f_company_id = 0;
            try
            {
                f_company_id = db.Get_id(txt_company.Text, "tbl_factory_company", "company_name");
            }
            catch (Exception ex)
            {

            }

            List<Units_class> lis = new List<Units_class>();
            // Each unit row is parsed inside its own try. A named row whose value or price does
            // not parse stops the save with a notice naming its line. A row with no name, such as
            // the new-row placeholder whose null name throws on ToString(), is dropped.
            for (int i = 0; i < dg_units.Rows.Count; i++)
            {
                try
                {
                    // Convert.ToString turns a null cell into an empty string, so the
                    // IsNullOrEmpty tests below treat blank and null cells alike. A non-empty cell
                    // is then parsed again from its Value.
                    string unit_value = Convert.ToString(
                    dg_units.Rows[i].Cells["cl_unit_value"].Value);
                    string unit_price = Convert.ToString(
                    dg_units.Rows[i].Cells["cl_price_sell"].Value);
                    string unit_price2 = Convert.ToString(
                    dg_units.Rows[i].Cells["cl_price_ng"].Value);
                    string unit_price3 = Convert.ToString(
                    dg_units.Rows[i].Cells["cl_price_g"].Value);
                    string unit_price4 = Convert.ToString(
                    dg_units.Rows[i].Cells["cl_price_export"].Value);
                    string unit_price5 = Convert.ToString(
                    dg_units.Rows[i].Cells["cl_price_moaz"].Value);
                    string unit_price_buy = Convert.ToString(
                dg_units.Rows[i].Cells["cl_price_buy"].Value);

                    string unit_name = (dg_units.Rows[i].Cells["cl_unit_name"].Value).ToString();
                    float f_unit_value = 0;
                    // For example, cl_unit_value "12" gives 12, and an empty cell gives 0. A cell
                    // holding "x" makes float.Parse throw, which jumps to the outer catch for this
                    // row.
                    if (string.IsNullOrEmpty(unit_value))
                        f_unit_value = 0;
                    else
                        f_unit_value = float.Parse((
                    dg_units.Rows[i].Cells["cl_unit_value"].Value.ToString()));
                    float unit_price_f = 0;
                    if (string.IsNullOrEmpty(unit_price))
                        unit_price_f = 0;
                    else
                        unit_price_f = float.Parse(dg_units.Rows[i].Cells["cl_price_sell"].Value.ToString());
                    float unit_price2_f = 0;
                    if (string.IsNullOrEmpty(unit_price2))
                        unit_price2_f = 0;
                    else
                        unit_price2_f = float.Parse(Convert.ToString(
                    dg_units.Rows[i].Cells["cl_price_ng"].Value));
                    float unit_price3_f = 0;
                    if (string.IsNullOrEmpty(unit_price3))
                        unit_price3_f = 0;
                    else
                        unit_price3_f = float.Parse(Convert.ToString(
                   dg_units.Rows[i].Cells["cl_price_g"].Value));
                    float unit_price4_f = 0;
                    if (string.IsNullOrEmpty(unit_price4))
                        unit_price4_f = 0;
                    else

                        unit_price4_f = float.Parse(dg_units.Rows[i].Cells["cl_price_export"].Value.ToString());


                    float unit_price5_f = 0;
                    if (string.IsNullOrEmpty(unit_price5))
                        unit_price5_f = 0;
                    else
                        unit_price5_f = float.Parse(dg_units.Rows[i].Cells["cl_price_moaz"].Value.ToString());

                    float unit_price_buy_f = 0;
                    if (string.IsNullOrEmpty(unit_price_buy))
                        unit_price_buy_f = 0;
                    else
                        unit_price_buy_f = float.Parse(dg_units.Rows[i].Cells["cl_price_buy"].Value.ToString());



                    string unit_barcode = Convert.ToString(dg_units.Rows[i]
                 .Cells["cl_barcode"].Value);
                    // A unit with no role chosen is saved with the first of the three role strings
                    // that return_unit_dafault offers, so no unit is stored with an empty default.
                    string unit_default = Convert.ToString(dg_units.Rows[i].Cells["cl_default"].Value);
                    if (string.IsNullOrEmpty(unit_default))
                        unit_default = "مبيع_شراء";



                    // A row whose cl_id is empty or non-numeric is passed on with unit id 0.
                    int unit_id = 0;
                    try
                    {
                        unit_id = int.Parse(dg_units.Rows[i]
                      .Cells["cl_id"].Value.ToString());
                    }
                    catch (Exception ex)
                    {

                    }
                    // The constructor takes the prices in the order sell, ng, g, export, moaz,
                    // buy, which must stay in step with Units_class's parameter list.
                    lis.Add(new Units_class(unit_id, unit_name, f_unit_value,
                        unit_price_f, unit_price2_f,unit_price3_f, unit_price4_f,unit_price5_f,unit_price_buy_f,
                        unit_barcode, unit_default));
                }
                catch (Exception)
                {
                    // The row is reported only if it has a name; rows without a name are dropped
                    // silently. Returning here happens before add or update, so a bad row aborts
                    // the entire save.
                    if (!string.IsNullOrEmpty(Convert.ToString(dg_units.Rows[i].Cells["cl_unit_name"].Value)))
                    {
                        message dlg = new message(@"قيمة غير صحيحة في السطر رقم : " + (i + 1).ToString());
                        dlg.ShowDialog();
                        shadi_RxButton2_Click(null, null);
                        dg_units.Rows[i].Cells["cl_unit_name"].Selected = true;
                        return;
                    }
                }
            }



            // Each merge row names an item and one of its units by text. These are turned into ids
            // through getItemtId and then get_unit_id, and the unit lookup needs the item id from
            // the first call. A row that fails any lookup or parse is skipped without a message,
            // including the grid's new-row placeholder.
            List<Merge_class> lis_merge = new List<Merge_class>();
            Items_class item = new Items_class();
            item.db = db;
            Units_class unitsno = new Units_class();
            unitsno.db = db;
            for (int i = 0; i < dg_maz.Rows.Count; i++)
            {

                try
                {
                    int item_id = item.getItemtId(dg_maz.Rows[i].Cells["cl_item_merged_name"].Value.ToString());
                    int unit_id = unitsno.get_unit_id(dg_maz.Rows[i].Cells["cl_item_merged_unit"].Value.ToString(), item_id);
                    float value = float.Parse(dg_maz.Rows[i].Cells["cl_item_merged_value"].Value.ToString());
                    int m_id = 0;
                    try

                    {
                        // cl_m_id is empty for rows that have no stored merge id, and those rows
                        // carry m_id 0.
                        m_id = int.Parse(dg_maz.Rows[i].Cells["cl_m_id"].Value.ToString());

                    }
                    catch (Exception ex)
                    {
                    }
                    lis_merge.Add(new Merge_class(m_id, item_id, unit_id, value));
                }
                catch (Exception)
                { }
            }


            List<MaxMin_class> maxminlist = new List<MaxMin_class>();
            float f_max = 0;
            float f_min = 0;
            // TryParse sets the output to 0 when it fails, so an empty max or min field becomes 0,
            // the same value check() used when comparing the two.
            float.TryParse(txt_max.Text, out f_max);
            float.TryParse(txt_min.Text, out f_min);
            // For a new item, one max/min entry is made for every row of tbl_store, all with the
            // form's values. When editing, store 1 takes the form's values and every other store
            // keeps its stored limits. For example, editing item 7 with stores 1, 2 and 3 gives
            // (1, form max, form min), (2, stored), (3, stored).
            if (id == 0)
            {
                DataTable dt = db.pSelect(@"select * from tbl_store");
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    maxminlist.Add(new MaxMin_class(Convert.ToInt32(dt.Rows[i]["id"].ToString()),
                   f_max,
                   f_min));

                }
            }
            else
            {
                maxminlist.Add(new MaxMin_class(1,
                  f_max,
                  f_min));
                // The query excludes store 1 so that it is not listed twice next to the entry
                // built just above. The stored limits are parsed with float.Parse outside any try.
                DataTable dt = db.pSelect(@"select * from tbl_items_max_min where f_item_id=" + id + " and f_store_id<>1");
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    maxminlist.Add(new MaxMin_class(Convert.ToInt32(dt.Rows[i]["f_store_id"].ToString()),
                   float.Parse(dt.Rows[i]["f_max"].ToString()),
                   float.Parse(dt.Rows[i]["f_min"].ToString())));

                }
            }

            List<Barcodes_item> barcodelist = new List<Barcodes_item>();
            // Blank barcode rows are skipped. Non-blank ones were already checked against other
            // items' barcodes in check().
            for (int i = 0; i < dg_barcode.Rows.Count; i++)
            {
                try
                {
                    string barcodeq = Convert.ToString(dg_barcode.Rows[i].Cells["cl_barcode_g"].Value);
                    if (string.IsNullOrEmpty(barcodeq))
                        continue;

                    barcodelist.Add(new Barcodes_item(barcodeq));

                }
                catch (Exception)
                { }
            }
            // The item number comes from txt_bill_no's button text and is converted with no try,
            // so this text must be numeric.
            int f_item_no = Convert.ToInt32(txt_bill_no.Button_Text);
            Items_class item_s = new Items_class(
                f_item_no, f_group_symbol, f_item_symbol, f_item_name, f_notice, f_raf, f_degree, f_tarkeeb,
          f_style, f_has_serial, f_has_expire, f_is_maz,
          f_gift_percent, f_gift_percent_for_others, f_rest_points, f_rest_points_value, f_is_notactive,
          f_curr_id, f_group_id, f_company_id, check_is_Tas.Checked, lis, lis_merge, maxminlist, barcodelist, merge_del, unit_del
                );
            item_s.db = db;
            // A confirmation is shown before either write. Answering No returns before cancel(),
            // so the form stays in edit mode with its entries intact.
            switch (id)
            {
                case 0:
                    MyDialogResult_frm dlgg = new MyDialogResult_frm(@"تقوم باضافة مادة .هل تريد المتابعة؟");

                    if (dlgg.ShowDialog() == DialogResult.No)
                        return;

                    item_s.add();
                    break;
                default:
                    MyDialogResult_frm dlg = new MyDialogResult_frm(@"تقوم بتعديل مادة .هل تريد المتابعة؟");

                    if (dlg.ShowDialog() == DialogResult.No)
                        return;
                    // The update targets the id shown in txt_id, which is the same id check()
                    // excluded from its duplicate queries.
                    item_s.update(int.Parse(txt_id.Button_Text));

                    break;
            }
      
            // The form returns to browse mode, then reports Yes to its caller (Mono closes in the
            // setter). cancel() sets id to -1, which OnFormClosing and the keyboard shortcuts read
            // as "nothing unsaved".
            cancel();
            DialogResult = System.Windows.Forms.DialogResult.Yes;
        }
        /// <summary>
        /// Puts the toolbar into browse layout: new, update and delete are enabled with the blue
        /// colour pair, while save and cancel are disabled and greyed with silver.
        /// </summary>
        private void btn_cancel_state()
        {
            btn_new.Enabled = true;
            btn_delete.Enabled = true;
            btn_update.Enabled = true;
            btn_save.Enabled = false;
            btn_cancel.Enabled = false;
            btn_save.Up_Color = Color.Silver;
            btn_save.Up_Color2 = Color.Silver;
            btn_cancel.Up_Color = Color.Silver;
            btn_cancel.Up_Color2 = Color.Silver;
            btn_new.Up_Color = Color.FromArgb(228, 228, 248);
            btn_new.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_update.Up_Color = Color.FromArgb(228, 228, 248);
            btn_update.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_delete.Up_Color = Color.FromArgb(228, 228, 248);
            btn_delete.Up_Color2 = Color.FromArgb(187, 187, 237);
        }
        /// <summary>
        /// Returns the form to browse mode after a successful save. Unlike btn_cancel_Click, it
        /// does not reload an item from the database, so the saved values stay on screen.
        /// </summary>
        private void cancel()
        {
            btn_cancel_state();
            SetReadonly1(this, true);
            id = -1;
        }

        /// <summary>
        /// Discards the edit by reloading the item with the highest f_item_id. On an empty
        /// tbl_items, MAX gives NULL, whose text is empty, so Convert.ToInt32 throws, the inner
        /// catch skips current_item, and the form keeps whatever it showed.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            btn_cancel_state();
            SetReadonly1(this, true);
            DataTable dt;
            try
            {
                dt = db.pSelect(@"SELECT MAX(f_item_id) from tbl_items");
                int item_id = 0;
                try
                {
                    item_id = Convert.ToInt32(dt.Rows[0][0].ToString());
                    current_item(item_id);
                }
                catch (Exception ex) { }
            }
            catch (Exception error2)
            {
            }
            // Browse mode is set even when the reload failed, so closing afterwards does not ask
            // about unsaved data.
            id = -1;

            Users_class.NonsetColorEnterLeve(this);

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // The dialog result is set before Close so the caller sees No. OnFormClosing can still
            // cancel the close if an item is being edited.
            DialogResult = System.Windows.Forms.DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Windows shutdown is never blocked. In browse mode (id below 0) the close always goes
        /// ahead. Otherwise an application-wide exit is refused with a notice and the form brought
        /// to the front, while an ordinary close asks for confirmation.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.WindowsShutDown)
                return;
            if (id >= 0)
            {
                System.ComponentModel.CancelEventArgs cl = new System.ComponentModel.CancelEventArgs();
                if (e.CloseReason == CloseReason.ApplicationExitCall)
                {
                    this.WindowState = FormWindowState.Maximized;
                    this.BringToFront();
                    message dlg = new message(@"لديك مادة غير محفوظة .الرجاء حفظ المادة قبل اغلاق البرنامج");
                    dlg.ShowDialog();

                    e.Cancel = true;
                    cl.Cancel = true;
                    Application.Exit(cl);

                }
                else
                {
                    MyDialogResult_frm dlg = new MyDialogResult_frm(@"متأكد انك تريد الاغلاق بدون الحفظ؟");

                    // Only a No answer cancels the close. Yes, or any other result, lets it
                    // continue.
                    switch (dlg.ShowDialog())
                    {
                        case DialogResult.Yes:

                            break;

                        case DialogResult.No:

                            e.Cancel = true;
                            break;
                    }
                }


            }
            else
                e.Cancel = false;
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure. Each failure shows a
        /// message, focuses or selects the offending field or cell, and returns false. The
        /// duplicate queries exclude id_item, so an item being edited never clashes with its own
        /// name, symbol or barcodes.
        /// </summary>
        private bool check()
        {
            message dlg;
            if (string.IsNullOrEmpty(txtItemName.Text.Trim()))
            {
                dlg = new message(@"الرجاء ادخال اسم المادة");

                dlg.ShowDialog();
                txtItemName.Focus();
                txtItemName.SelectAll();
                return false;
            }
         
            else
            {

                int id_item = 0;
                try
                {
                    // If txt_id's text is not a number, id_item stays 0 and the duplicate queries
                    // exclude only f_item_id 0.
                    id_item = Convert.ToInt32(txt_id.Button_Text);
                }
                catch (Exception ex)
                {
                }

                // Every non-blank barcode in dg_barcode is looked up in both tbl_barcode and
                // tbl_units. A match in either table belonging to another item fails the check.
                for (int i = 0; i < dg_barcode.Rows.Count; i++)
                {
                    string barcode = Convert.ToString(dg_barcode.Rows[i].Cells["cl_barcode_g"].Value);
                    if (string.IsNullOrEmpty(barcode))
                        continue;
                    DataTable dt23 = db.pSelect(@"select * from tbl_barcode where f_barcode =@a and f_item_id<> " + id_item
                    , "@a",
                      barcode, false);
                    DataTable dt3 = db.pSelect(@"select * from tbl_units where f_barcode =@a and f_item_id<> " + id_item
                  , "@a",
                    barcode, false);
                    if (dt23.Rows.Count + dt3.Rows.Count > 0)
                    {
                        dlg = new message((@"باركود مكرر في السطر رقم : ") + (i + 1).ToString());
                        dlg.ShowDialog();
                        shadi_RxButton5_Click_1(null, null);

                        dg_barcode.Rows[i].Cells["cl_barcode_g"].Selected = true;
                        return false;
                    }
                }




                // The name is trimmed before comparing, so " Tea " clashes with an existing "Tea".
                DataTable dt2 = db.pSelect(@"select * from tbl_items where f_item_name =@a and f_item_id<> " + id_item
                   , "@a",
                     txtItemName.Text.Trim(), false);
                if (dt2.Rows.Count > 0)
                {
                    dlg = new message(@"لايمكنك ادخال اسم مادة مكرر");

                    dlg.ShowDialog();
                    txtItemName.Focus();
                    txtItemName.SelectAll();
                    return false;
                }
                else if (string.IsNullOrEmpty(txt_group.Text))
                {
                    dlg = new message(@"الرجاء اختيار صنف المادة");

                    dlg.ShowDialog();
                    shadi_RxButton1_Click(null, null);
                    txt_group.Focus();
                    txt_group.SelectAll();
                    return false;
                }
                else if (!txt_group.Text.Contains('-'))
                {
                    dlg = new message(@"صنف مادة خاطئ");

                    dlg.ShowDialog();
                    shadi_RxButton1_Click(null, null);
                    txt_group.Focus();
                    txt_group.SelectAll();
                    return false;
                }
                // The group name is the text after the first '-'. It must match a g_name in
                // tbl_groups exactly, which is the same split btn_save_Click relies on later.
                string[] strr = txt_group.Text.Split('-');
                string a = strr[1];

                DataTable dtv = db.pSelect(@"select * from tbl_groups where g_name=@gname", "@gname", a, false);
                if (!(dtv.Rows.Count > 0))
                {
                    dlg = new message(@"صنف مادة غير موجود");

                    dlg.ShowDialog();
                    shadi_RxButton1_Click(null, null);
                    txt_group.Focus();
                    txt_group.SelectAll();
                    return false;
                }
                else if (string.IsNullOrEmpty(txtItemSymbol.Text))
                {
                    dlg = new message(@"الرجاء ادخال رمز المادة");

                    dlg.ShowDialog();
                    txtItemSymbol.Focus();
                    txtItemSymbol.SelectAll();
                    return false;
                }
                else
                {
                    DataTable dt3 = db.pSelect(@"select * from tbl_items where f_item_symbol =@a and f_item_id<> " + id_item
                    , "@a",
                      txtItemSymbol.Text.Trim(), false);
                    if (dt3.Rows.Count > 0)
                    {
                        dlg = new message(@"لايمكنك ادخال رمز مادة مكرر");

                        dlg.ShowDialog();
                        txtItemSymbol.Focus();
                        txtItemSymbol.SelectAll();
                        return false;
                    }
                    else
                    {
                        float f_min = 0;
                        try
                        {
                            f_min = float.Parse(txt_min.Text);
                        }
                        catch (Exception ex)
                        {

                        }
                        float f_max = 0;
                        try
                        {
                            f_max = float.Parse(txt_max.Text);
                        }
                        catch (Exception ex)
                        {

                        }
                        // Min above max is refused only when max is non-zero. For example, min 10
                        // and max 5 is rejected, while min 10 and max 0 is accepted. A field that
                        // does not parse counts as 0.
                        if (f_min > f_max && f_max != 0)
                        {
                            dlg = new message(@"لايجوز ان يكون الحد الأدنى أكبر من الحد الأعلى ");

                            dlg.ShowDialog();
                            txt_min.Focus();
                            txt_min.SelectAll();
                            return false;
                        }







                        else if (string.IsNullOrEmpty(Convert.ToString(dg_units.Rows[0].Cells["cl_unit_name"].Value)))
                        {
                            // The first unit row must have a name. It is the only row whose
                            // missing name fails the check whatever its other cells hold.
                            dlg = new message(@"الرجاء ادخل الواحدة الرئيسية");

                            dlg.ShowDialog();
                            shadi_RxButton2_Click(null, null);
                            dg_units.Rows[0].Cells["cl_unit_name"].Selected = true;

                            return false;
                        }
                        else
                        {
                            // The first row's barcode is trimmed and must not already belong to
                            // another item in tbl_barcode or tbl_units.
                            if (!string.IsNullOrEmpty(Convert.ToString(dg_units.Rows[0].Cells["cl_barcode"].Value)))
                            {
                                string barcode = Convert.ToString(dg_units.Rows[0].Cells["cl_barcode"].Value);
                                DataTable dt23 = db.pSelect(@"select * from tbl_barcode where f_barcode =@a and f_item_id<> " + id_item
                                    , "@a",
                                      barcode.Trim(), false);
                                DataTable dt33 = db.pSelect(@"select * from tbl_units where f_barcode =@a and f_item_id<> " + id_item
                              , "@a",
                                barcode.Trim(), false);
                                int f = dt23.Rows.Count + dt33.Rows.Count;
                                if (f > 0)
                                {
                                    dlg = new message(@"لايمكنك ادخال باركود مادة مكرر");

                                    dlg.ShowDialog();
                                    shadi_RxButton2_Click(null, null);
                                    dg_units.Rows[0].Cells["cl_barcode"].Selected = true;

                                    return false;
                                }
                            }
                            


                            // Rows from the second onward are checked in three steps. First, a row
                            // with no name but any value above zero, or any barcode, is refused.
                            // Second, a named row needs a value above 0. Third, a row's barcode
                            // must be unused. The whole body is inside one try, so a parse failure
                            // ends that row's checks without a message. For the empty new-row
                            // placeholder, the first float.Parse throws on its blank value cell,
                            // so it passes silently.
                            for (int i = 1; i < dg_units.Rows.Count; i++)
                            {
                                try
                                {
                                    if (string.IsNullOrEmpty(Convert.ToString(dg_units.Rows[i].Cells["cl_unit_name"].Value))
                                        && (float.Parse(Convert.ToString(dg_units.Rows[i].Cells["cl_unit_value"].Value)) > 0
                                        || float.Parse(Convert.ToString(dg_units.Rows[i].Cells["cl_price_sell"].Value)) > 0
                                        || float.Parse(Convert.ToString(dg_units.Rows[i].Cells["cl_price_ng"].Value)) > 0
                                        || float.Parse(Convert.ToString(dg_units.Rows[i].Cells["cl_price_g"].Value)) > 0
                                        || float.Parse(Convert.ToString(dg_units.Rows[i].Cells["cl_price_moaz"].Value)) > 0
                                        || float.Parse(Convert.ToString(dg_units.Rows[i].Cells["cl_price_export"].Value)) > 0
                                        || float.Parse(Convert.ToString(dg_units.Rows[i].Cells["cl_price_buy"].Value)) > 0
                                        || !string.IsNullOrEmpty(Convert.ToString(dg_units.Rows[i].Cells["cl_barcode"].Value))))
                                    {
                                        dlg = new message(@"الرجاء ادخل الواحدة في السطر رقم : " + (i + 1).ToString());

                                        dlg.ShowDialog();
                                        shadi_RxButton2_Click(null, null);
                                        dg_units.Rows[i].Cells["cl_unit_name"].Selected = true;
                                        return false;
                                    }
                                    if (!string.IsNullOrEmpty(Convert.ToString(dg_units.Rows[i].Cells["cl_unit_name"].Value))
                                        && float.Parse(dg_units.Rows[i].Cells["cl_unit_value"].Value.ToString()) <= 0)
                                    {
                                        dlg = new message(@"قيمة غير صحيحة في السطر رقم : " + (i + 1).ToString());

                                        dlg.ShowDialog();
                                        shadi_RxButton2_Click(null, null);
                                        dg_units.Rows[i].Cells["cl_unit_name"].Selected = true;
                                        return false;
                                    }
                                    if (!string.IsNullOrEmpty(Convert.ToString(dg_units.Rows[i].Cells["cl_barcode"].Value)))
                                    {
                                        string barcode = Convert.ToString(dg_units.Rows[i].Cells["cl_barcode"].Value).Trim();
                                        DataTable dt23 = db.pSelect(@"select * from tbl_items where f_barcode =@a and f_item_id<> "
                                            + id_item
                                           , "@a",
                                              barcode, false);
                                        DataTable dt33 = db.pSelect(@"select * from tbl_units where f_barcode =@a and f_item_id<> " + id_item
                                      , "@a",
                                        barcode, false);
                                        int f = dt23.Rows.Count + dt33.Rows.Count;
                                        if (f > 0)
                                        {
                                            dlg = new message(@"لايمكنك ادخال باركود مادة مكرر");

                                            dlg.ShowDialog();
                                            shadi_RxButton2_Click(null, null);
                                            dg_units.Rows[i].Cells["cl_barcode"].Selected = true;

                                            return false;
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                }


                            }

                            //check merged items
                            if (check_isMaz.Checked)
                            {
                                // Merge rows are validated only when check_isMaz is ticked. A row
                                // with neither item name nor value is skipped. Every other row
                                // needs an item, a unit and a value that parses to more than 0;
                                // for example, "0" is refused and "2.5" is accepted.
                                for (int i = 0; i < dg_maz.Rows.Count; i++)
                                {
                                    if (string.IsNullOrEmpty(Convert.ToString(dg_maz.Rows[i].Cells["cl_item_merged_name"].Value))
                                        && string.IsNullOrEmpty(Convert.ToString(dg_maz.Rows[i].Cells["cl_item_merged_value"].Value))
                                        && string.IsNullOrEmpty(Convert.ToString(dg_maz.Rows[i].Cells["cl_item_merged_value"].Value))
                                        )
                                        continue;
                                    if (string.IsNullOrEmpty(Convert.ToString(dg_maz.Rows[i].Cells["cl_item_merged_name"].Value)))
                                    {
                                        dlg = new message(@"الرجاء ادخل المادة في السطر رقم : " + (i + 1).ToString());

                                        dlg.ShowDialog();
                                        shadi_RxButton4_Click(null, null);
                                        dg_maz.Rows[i].Cells["cl_item_merged_name"].Selected = true;
                                        return false;
                                    }

                                    if (string.IsNullOrEmpty(Convert.ToString(dg_maz.Rows[i].Cells["cl_item_merged_unit"].Value)))
                                    {
                                        dlg = new message(@"الرجاء ادخل الواحدة في السطر رقم : " + (i + 1).ToString());

                                        dlg.ShowDialog();
                                        shadi_RxButton4_Click(null, null);
                                        dg_maz.Rows[i].Cells["cl_item_merged_unit"].Selected = true;
                                        return false;
                                    }

                                    if (string.IsNullOrEmpty(Convert.ToString(dg_maz.Rows[i].Cells["cl_item_merged_value"].Value)))
                                    {
                                        dlg = new message(@"الرجاء ادخل القيمة في السطر رقم : " + (i + 1).ToString());

                                        dlg.ShowDialog();
                                        shadi_RxButton4_Click(null, null);
                                        dg_maz.Rows[i].Cells["cl_item_merged_value"].Selected = true;
                                        return false;
                                    }

                                    if (!string.IsNullOrEmpty(Convert.ToString(dg_maz.Rows[i].Cells["cl_item_merged_value"].Value)))
                                    {
                                        float merged_value;
                                        if (!float.TryParse(dg_maz.Rows[i].Cells["cl_item_merged_value"].Value.ToString(), out merged_value) || merged_value <= 0)
                                        {
                                            dlg = new message(@"قيمة غير صحيحة في السطر رقم : " + (i + 1).ToString());

                                            dlg.ShowDialog();
                                            shadi_RxButton4_Click(null, null);
                                            dg_maz.Rows[i].Cells["cl_item_merged_value"].Selected = true;
                                            return false;
                                        }
                                    }
                                }
                            }

                            // Reached only after every check above has passed.
                            return true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The shortcuts are gated on the same mode values as the toolbar. Ctrl+S (save) and Ctrl+E
        /// (cancel) act only while editing (id 0 or above). Ctrl+Z (new), Ctrl+A (update) and
        /// Ctrl+D (delete) act only in browse mode (id -1). Escape always goes through
        /// btn_close_Click, so OnFormClosing's checks still apply.
        /// </summary>
        private void Frm_Items_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
                
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                if (id >= 0)
                    btn_save_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "Z")
            {
                if (id == -1)
                   
                    btn_new_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "A")
            {
                if (id == -1)
                    btn_update_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "E")
            {
                if (id >= 0)
                    btn_cancel_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "D")
            {
                if (id == -1)
                    btn_delete_Click(null, null);

            }
        }

        /// <summary>
        /// Any exception from clearing the rows is swallowed, so a grid that cannot be cleared
        /// keeps its rows.
        /// </summary>
        private void delete_datagrid(DataGridView dg)
        {
            try
            {
                dg.Rows.Clear();
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Ticking the box while editing resets dg_maz to a single row with value 0 and makes
        /// columns 1 and 2 read-only. Unticking it, or ticking it in browse mode, changes nothing
        /// here.
        /// </summary>
        private void check_isMaz_CheckedChanged(object sender, EventArgs e)
        {
            if (id >= 0)
            {
                if (check_isMaz.Checked)
                {
                    delete_datagrid(dg_maz);
                    dg_maz.Rows.Add();

                    dg_maz.Rows[0].Cells["cl_item_merged_value"].Value = 0;
                    dg_maz.Columns[2].ReadOnly = true;
                    dg_maz.Columns[1].ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Deletes the item shown in txt_id. In order, this requires a permission keyed by the form
        /// and button names, a non-zero id, no references in the seven tables and views queried
        /// below, and a Yes confirmation.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            message dlg;
            if (!(new Users_class { db = db }.is_active(this.Name + "_" + btn_delete.Name, frm_login.user_id)))
            {
                dlg = new message(@"ليس لديك صلاحية الوصول ");
                dlg.ShowDialog();
                return;
            }

            if (string.IsNullOrEmpty(txt_id.Button_Text) || txt_id.Button_Text.Equals("0"))
            {
                return;
            }
            int gf = Convert.ToInt32(txt_id.Button_Text);
            // The id to show next is taken before item.del runs, while gf is still in tbl_items.
            // After the delete, the form moves to that item.
            int currennt = prev_id(gf);
            Items_class item = new Items_class();
            item.db = db;

            DataTable dt3 = db.pSelect(@"select * from bills_view where f_item_id=" + gf);
            DataTable dt4 = db.pSelect(@"select * from tbl_customize_client_discount where is_item="+
                "'true' and item_group_id=" + gf);
            DataTable dt5 = db.pSelect(@"select * from tbl_order_detail where f_item_id=" + gf);
            DataTable dt6 = db.pSelect(@"select * from tbl_order_matbakh where f_item_id=" + gf);
            DataTable dt7 = db.pSelect(@"select * from tbl_customize_client_price where item_id=" + gf);
            DataTable dt11 = db.pSelect(@"select * from tbl_merge where f_item_in_id=" + gf);
            DataTable dt12 = db.pSelect(@"select * from tbl_rest_setting where f_item_id1=" + gf +
                " or f_item_id2=" + gf + " or f_item_id3=" + gf + " or f_item_id4=" + gf);
            // A single row in any of the seven results blocks the delete, whether from bills,
            // orders, client prices or discounts, merges, or the rest settings' four item slots.
            if (dt3.Rows.Count + dt4.Rows.Count + dt5.Rows.Count
                + dt6.Rows.Count + dt7.Rows.Count +
                dt11.Rows.Count + dt12.Rows.Count > 0)
            {
                dlg = new message(@"لايمكنك حذف المادة.لارتباطها بعمليات أخرى");
                dlg.ShowDialog();
                return;
            }



            MyDialogResult_frm dlg1 = new MyDialogResult_frm(@"تقوم بحذف مادة .هل تريد المتابعة؟");

            switch (dlg1.ShowDialog())
            {
                case System.Windows.Forms.DialogResult.Yes:
                    item.del(gf);
                    current_item(currennt);



                    break;

                case System.Windows.Forms.DialogResult.No:

                    break;
            }
        }

        private void shadi_Simple_Group9_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// After a cell edit, focus moves one column to the right in the same row. When the row is
        /// not the last one and the edited column is not 2, an Up key is also sent. If column_index
        /// + 1 is past the last column, the indexer throws and the general catch sends Up anyway.
        /// An InvalidOperationException is ignored with no key sent.
        /// </summary>
        private void dg_units_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int column_index = e.ColumnIndex;
            int row_index = e.RowIndex;
            try
            {
                dg_units.CurrentCell = dg_units[column_index + 1, row_index];
                if (!(dg_units.Rows.Count - 1 == row_index))
                    if (!(column_index == 2))
                        System.Windows.Forms.SendKeys.Send("{UP}");
            }
            catch (InvalidOperationException es)
            {
            }
            catch (Exception es)
            {


                System.Windows.Forms.SendKeys.Send("{UP}");

            }

        }

        private void dg_units_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter is suppressed and moves focus one cell to the right. At the last column the
        /// indexer throws, and focus goes to column 1 of the next row, with a row added first if
        /// the current row is the last. Other keys in column 10, while editing, step the cell
        /// through the roles that return_unit_dafault allows for this row. On any failure the cell
        /// falls back to the combined role.
        /// </summary>
        private void dg_units_KeyDown(object sender, KeyEventArgs e)
        {
            List<string> roles = new List<string>();
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                int a = dg_units.CurrentCell.ColumnIndex;
                int f = dg_units.CurrentCell.RowIndex;
                try
                {
                    dg_units.CurrentCell = dg_units[a + 1, f];
                }
                catch (Exception es)
                {

                    if (dg_units.Rows.Count - 1 == f)
                    {
                        dg_units.Rows.Add(1);
                        dg_units.CurrentCell = dg_units[1, f + 1];
                    }
                    else
                        dg_units.CurrentCell = dg_units[1, f + 1];

                }

            }
            else if (dg_units.CurrentCell.ColumnIndex == 10)
            {
                if (id >= 0)
                {
                    roles = return_unit_dafault(dg_units.CurrentCell.RowIndex);
                    try
                    {
                        dg_units.CurrentCell.Value = roles[i];
                        i++;
                    }
                    catch (Exception ex)
                    {

                        i = 0;
                        dg_units.CurrentCell.Value = "مبيع_شراء";



                    }
                }
            }
        }

        /// <summary>
        /// Returns the default-role choices for one unit row, judged from the first other row whose
        /// cl_default holds a known role. If that row has the combined role, all three choices
        /// remain. If it has the second role, only the first and third are offered. If it has the
        /// third role, only the first and second are offered. For example, with row 0 set to the
        /// second role, row 1 gets the first and third. If no other row has a known role, all three
        /// are returned.
        /// </summary>
        public List<string> return_unit_dafault(int row_index)
        {
            List<string> roles = new List<string>();
            roles.Add("مبيع_شراء");
            roles.Add("مبيع");
            roles.Add("شراء");
            for (int i = 0; i < dg_units.Rows.Count; i++)
            {
                try
                {
                    if (i == row_index)
                        continue;
                    string a = Convert.ToString(dg_units.Rows[i].Cells["cl_default"].Value);
                    if (a.Equals(roles[0]))
                    {
                        roles.Clear();

                        roles.Add("مبيع_شراء");
                        roles.Add("مبيع");
                        roles.Add("شراء");
                        break;
                    }
                    else if (a.Equals(roles[1]))
                    {
                        roles.Clear();
                        roles.Add("مبيع_شراء");
                        roles.Add("شراء");
                    
                        break;

                    }
                    else if (a.Equals(roles[2]))
                    {
                        roles.Clear();
                        roles.Add("مبيع_شراء");
                        roles.Add("مبيع");
                        break;

                    }
                }
                catch (Exception er)
                {

                }

            }

            return roles;
        }

        private void Frm_Items_Activated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns the id after current_id in f_item_id order, using LEAD over tbl_items. With ids
        /// 3, 5 and 9, next_id(5) gives 9. For the last id, next_id is NULL and the conversion
        /// throws, so next_id(9) returns 9. An id that is not in the table also returns itself,
        /// because Rows[0] does not exist.
        /// </summary>
        private int next_id(int current_id)
        {
            try
            {
                string query = @"select prev_id, next_id,f_item_id from (select lag(f_item_id) over (order by f_item_id) as prev_id,lead(f_item_id) over (order by f_item_id) as next_id,f_item_id from tbl_items) as t where f_item_id=" + current_id;
                DataTable dt_next = db.pSelect(query);
                return Convert.ToInt32(dt_next.Rows[0]["next_id"]);
            }
            catch (Exception)
            {
                return current_id;
            }
        }



    }
}
