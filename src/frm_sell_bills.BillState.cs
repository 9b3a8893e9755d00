/*
 * Loads, resets and unlocks the state of a bill form for the current f_bill_type, using the shared
 * db connection. current_bill reads one bill row and its unmerged detail rows, fills the header
 * controls and the dg_items grid, and sets whether update and delete are available from the bill's
 * open state and factory link. btn_new_Click and btn_update_Click put the form into edit mode.
 * They clear or keep the fields, unlock controls through SetReadonly1, then narrow them with the
 * per-user permission checks in setPrev and setprevRows. cancel returns the form to the locked
 * browse state. The form-level id field carries the mode: 0 for a new bill, positive for an
 * existing bill and -1 after cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_sell_bills : Form
    {
        #region Private Functions
        /// <summary>
        /// Fills the form from bill id of the current f_bill_type. Each lookup goes through a
        /// helper object pointed at the same db. Header values are converted before any header
        /// control is written, so a null or malformed column throws partway, after the grid has
        /// already been cleared. The method ends by calling numeric_rows and then calculate.
        /// </summary>
        void current_bill(int id)
        {
            #region
            Client_class client = new Client_class();
            client.db = db;
            Currency_Class currency = new Currency_Class();
            currency.db = db;
            Store_Class store = new Store_Class();
            store.db = db;
            Items_class item = new Items_class();
            item.db = db;
            Units_class u = new Units_class();
            u.db = db;
            #endregion

            #region
            // The bill-type filter means an id that belongs to another bill type returns no row,
            // and the method exits without touching the form.
            DataTable tbl_bills = db.pSelect("select * from tbl_bills where id=" + id + " and f_bill_type=" + f_bill_type);
            // Only detail rows with f_item_merge_id 0 are loaded, in ascending id order. Rows with
            // a non-zero merge id never reach the grid.
            DataTable tbl_bills_detail = db.pSelect("select * from tbl_bills_detail where f_item_merge_id=0 and  f_bill_id=" + id + " order by id asc");

            // The early return comes before the grid is cleared, so a missing bill leaves whatever
            // was shown before still on screen.
            if (tbl_bills.Rows.Count == 0)
                return;
            dg_items.Rows.Clear();
            #endregion

            #region
            int f_table_id = Convert.ToInt32(tbl_bills.Rows[0]["f_table_id"]);
            int f_hole_id = Convert.ToInt32(tbl_bills.Rows[0]["f_hole_id"]);
            bool f_is_still_open = Convert.ToBoolean(tbl_bills.Rows[0]["f_is_still_open"]);
            #region
            // For bill type 19, a bill still marked open cannot be updated. The factory-link block
            // further down can still override the result.
            if (f_bill_type == 19)
            {
                if (f_is_still_open)
                {
                    btn_update.Up_Color = Color.Silver;
                    btn_update.Up_Color2 = Color.Silver;
                    btn_update.Enabled = false;
                }
                else
                {
                    btn_update.Up_Color = Color.FromArgb(228, 228, 248);
                    btn_update.Up_Color2 = Color.FromArgb(187, 187, 237);
                    btn_update.Enabled = true;
                }
            }
            #endregion
            int f_bill_no = Convert.ToInt32(tbl_bills.Rows[0]["f_bill_number"].ToString());
            int f_tasdeed_type = Convert.ToInt32(tbl_bills.Rows[0]["f_tasdeed_type"]);
            #region
            // Any f_tasdeed_type other than 0, 1 or 2 leaves the label text from the previously
            // shown bill or from clearText.
            if (f_tasdeed_type == 0)
            {
                lbl_tasdeed_state.Button_Text = "مسدد ";
            }
            else if (f_tasdeed_type == 1)
            {
                lbl_tasdeed_state.Button_Text = "غير مسدد ";
            }
            else if (f_tasdeed_type == 2)
            {
                lbl_tasdeed_state.Button_Text = " غير مسدد جزئي ";
            }
            #endregion
            Double f_bill_total = Convert.ToDouble(tbl_bills.Rows[0]["f_bill_total"].ToString());
            Double f_bill_discount = Convert.ToDouble(tbl_bills.Rows[0]["f_bill_discount"].ToString());
            Double f_bill_extra = Convert.ToDouble(tbl_bills.Rows[0]["f_bill_extra"].ToString());
            Double f_bill_safi = Convert.ToDouble(tbl_bills.Rows[0]["f_bill_safi"].ToString());
            Boolean f_is_cash = Convert.ToBoolean(tbl_bills.Rows[0]["f_is_cash"].ToString());
            DateTime f_bill_date = Convert.ToDateTime(tbl_bills.Rows[0]["f_bill_date"].ToString());
            string f_bill_bian = Convert.ToString(tbl_bills.Rows[0]["f_bill_bian"]);
            string f_bill_iso = Convert.ToString(tbl_bills.Rows[0]["f_bill_iso"]);
            int f_client_id = Convert.ToInt32(tbl_bills.Rows[0]["f_client_id"].ToString());
            // Client, currency and store names are resolved from their ids here, but they are
            // written to controls only after the grid has been filled.
            string f_client_name = client.getClientName(f_client_id);
            int f_curr_id = Convert.ToInt32(tbl_bills.Rows[0]["f_curr_id"].ToString());
            string text_currency = currency.getCurrencyname(f_curr_id);
            Double f_cur_value = Convert.ToDouble(tbl_bills.Rows[0]["f_curr_value"].ToString());
            int f_store = Convert.ToInt32(tbl_bills.Rows[0]["f_store_id"].ToString());
            string f_store_txt = store.getStoretName(f_store);
            double f_pyment = Convert.ToDouble(tbl_bills.Rows[0]["f_payment"].ToString());
            double f_remain = Convert.ToDouble(tbl_bills.Rows[0]["f_remain"].ToString());
            int f_branch_id = Convert.ToInt32(tbl_bills.Rows[0]["f_branch_id"].ToString());
            // This column is converted from the raw object rather than through ToString. A DBNull
            // value therefore throws InvalidCastException instead of FormatException.
            double f_mandob_percent = Convert.ToDouble(tbl_bills.Rows[0]["f_mandob_discount"]);
            int f_factory_id = Convert.ToInt32(tbl_bills.Rows[0]["f_factory_id"]);
            #region
            // This runs after the bill-type-19 block and sets the update button in both branches.
            // An invoice with no factory link re-enables update unless that block had
            // just disabled it. A factory-linked invoice always gets update and delete disabled.
            if (f_factory_id > 0)
            {
                btn_update.Enabled = false;
                btn_update.Up_Color = Color.Silver;
                btn_update.Up_Color2 = Color.Silver;
                btn_delete.Enabled = false;
                btn_delete.Up_Color = Color.Silver;
                btn_delete.Up_Color2 = Color.Silver;
            }
            else
            {
                if (!(f_bill_type == 19 && f_is_still_open))
                {
                    btn_update.Enabled = true;
                    btn_update.Up_Color = Color.FromArgb(228, 228, 248);
                    btn_update.Up_Color2 = Color.FromArgb(187, 187, 237);
                }
                btn_delete.Enabled = true;
                btn_delete.Up_Color = Color.FromArgb(228, 228, 248);
                btn_delete.Up_Color2 = Color.FromArgb(187, 187, 237);
            }
            #endregion
            #region
            txtMandobPercent.Text = f_mandob_percent.ToString();
            Branch_Class barnch2 = new Branch_Class();
            barnch2.db = db;
            string f_branch_name = barnch2.getbranchtName(f_branch_id);
            txtBranch.Text = f_branch_name;
            #endregion
            #region
            // Any failure while reading or resolving the mandob leaves the name empty instead of
            // aborting the load, so a bill without a mandob shows a blank field.
            string f_mandob_name = "";
            int f_mandob_id;
            try
            {
                f_mandob_id = Convert.ToInt32(tbl_bills.Rows[0]["f_mandob_id"].ToString());
                Mandob_class mandob = new Mandob_class();
                mandob.db = db;
                f_mandob_name = mandob.getmandobName(f_mandob_id);
            }
            catch (Exception)
            {
            }
            txt_mandob.Text = f_mandob_name;
            #endregion
            #region
            // Row 0 of the movements with type 0 supplies both the creating user and the creation
            // time. If no such movement exists, Rows[0] throws and the rest of the form is not
            // filled.
            DataTable tbl_r = db.pSelect("select * from tbl_bill_mov where   f_mov_type=0 and  f_bill_id=" + id);//  اول حركة لكون هى حركة انشا الفاتورة
            int r = Convert.ToInt32(tbl_r.Rows[0]["f_user_id"].ToString());//اختيار المستخدم الذي قام باضافة الفاتورة
            string user_name = db.pSelect("select user_name from tbl_users where id=" + r).Rows[0][0].ToString();
            txtCreatedBy.Button_Text = "منشأ من قبل المستخدم " + user_name;
            DateTime date_invoice = Convert.ToDateTime(tbl_r.Rows[0]["f_date"].ToString());
            string date_created = date_invoice.Date.ToShortDateString();
            string time_created = date_invoice.ToLongTimeString();
            txtDateCreated.Button_Text = date_created + " " + time_created;
            #endregion
            #region
            // All grid rows are added in one call and then filled by index i. This relies on the
            // grid having been cleared above, so that grid row i matches detail row i.
            if (tbl_bills_detail.Rows.Count > 0)
                dg_items.Rows.Add(tbl_bills_detail.Rows.Count);
            for (int i = 0; i < tbl_bills_detail.Rows.Count; i++)
            {
                int item_item_id = Convert.ToInt32(tbl_bills_detail.Rows[i]["f_item_id"].ToString());
                string i_name = item.get_item(item_item_id);
                string i_name_2 = "";
                string symbol = "";
                // Item names are split on '-': the first piece is the symbol and the second the
                // display name, so "AB-Widget" gives symbol "AB" and name "Widget". A name with no
                // '-' leaves both cells empty, and any pieces after a second '-' are dropped.
                if (i_name.Contains('-'))
                {
                    string[] ss = i_name.Split('-');
                    i_name_2 = ss[1];
                    symbol = ss[0];
                }
                int det_id = Convert.ToInt32(tbl_bills_detail.Rows[i]["id"].ToString());
                int item_unit_id = Convert.ToInt32(tbl_bills_detail.Rows[i]["f_item_unit_id"].ToString());
                string item_unit_name = u.get_unit_name(item_unit_id);
                double count = Convert.ToDouble(tbl_bills_detail.Rows[i]["f_count"].ToString());
                double w_with = Convert.ToDouble(tbl_bills_detail.Rows[i]["f_w_ka"].ToString());
                double w_safe = Convert.ToDouble(tbl_bills_detail.Rows[i]["f_w_safi"].ToString());
                double price = Convert.ToDouble(tbl_bills_detail.Rows[i]["f_item_price"].ToString());
                double total = Convert.ToDouble(tbl_bills_detail.Rows[i]["f_total"].ToString());
                double discount_persent = Convert.ToDouble(tbl_bills_detail.Rows[i]["f_discount_percent"].ToString());
                double discount = Convert.ToDouble(tbl_bills_detail.Rows[i]["f_discount"].ToString());
                double extra = Convert.ToDouble(tbl_bills_detail.Rows[i]["f_extra"].ToString());
                double extra_percent = Convert.ToDouble(tbl_bills_detail.Rows[i]["f_extra_percent"].ToString());
                double safi = Convert.ToDouble(tbl_bills_detail.Rows[i]["f_safi"].ToString());
                double safi_price = Convert.ToDouble(tbl_bills_detail.Rows[i]["f_safi_price"].ToString());
                int prize = Convert.ToInt32(tbl_bills_detail.Rows[i]["f_prize"].ToString());
                double cl_w_discount = Convert.ToDouble(tbl_bills_detail.Rows[i]["f_w_discount"].ToString());
                dg_items.Rows[i].Cells["cl_w_discount"].Value = cl_w_discount;
                dg_items.Rows[i].Cells["cl_id"].Value = det_id;
                dg_items.Rows[i].Cells["cl_item_name"].Value = i_name_2;
                dg_items.Rows[i].Cells["cl_item_symbol"].Value = symbol;
                dg_items.Rows[i].Cells["cl_item_unit"].Value = item_unit_name;
                dg_items.Rows[i].Cells["cl_w_safi"].Value = w_safe;
                dg_items.Rows[i].Cells["cl_w_ka"].Value = w_with;
                dg_items.Rows[i].Cells["cl_count"].Value = count;
                dg_items.Rows[i].Cells["cl_price"].Value = price;
                dg_items.Rows[i].Cells["cl_total"].Value = total;
                dg_items.Rows[i].Cells["cl_discount_percent"].Value = discount_persent;
                dg_items.Rows[i].Cells["cl_discount"].Value = discount;
                dg_items.Rows[i].Cells["cl_extra_percent"].Value = extra_percent;
                dg_items.Rows[i].Cells["cl_extra"].Value = extra;
                dg_items.Rows[i].Cells["cl_safi"].Value = safi;
                dg_items.Rows[i].Cells["cl_safi_price"].Value = safi_price;
                dg_items.Rows[i].Cells["cl_prize"].Value = prize;
            }
            #endregion
            #endregion

            #region
            // Order matters here. txtCurValue first gets the rate stored on the bill. Assigning
            // cboCurrency.Text afterwards can raise cboCurrency_SelectedIndexChanged when the
            // selection changes, and that handler overwrites txtCurValue with the rate currently
            // in tbl_curr and recalculates.
            txtCurValue.Text = f_cur_value.ToString();
            txtBian.Text = f_bill_bian.ToString();
            txtIso.Text = f_bill_iso.ToString();
            txtCurrency.Button_Text = text_currency;
            cboCurrency.Text = text_currency;
            txtStore.Text = f_store_txt;
            // f_is_cash true maps to payment index 0 and false to index 1. Index 2, which
            // clearText uses for new bills, is never chosen when loading a bill.
            if (f_is_cash)
            {
                txtTypePayment.Button_Text = "نقدا";
                cboTypePayment.SelectedIndex = 0;
            }
            else
            {
                txtTypePayment.Button_Text = "آجل";
                cboTypePayment.SelectedIndex = 1;
            }
            Hole_class hole = new Hole_class();
            hole.db = db;
            Table_class table = new Table_class();
            table.db = db;
            string table_name = table.getTableName(f_table_id);
            string whole_name = hole.getHoletName(f_hole_id);
            lbl_table_name.Button_Text = table_name;
            lbl_hole_name.Button_Text = whole_name;
            // The picker and the date label both take the stored bill date, so calculate and any
            // later save see the bill's own date rather than today.
            txtDate.Button_Text = f_bill_date.ToShortDateString();
            dateTimePicker1.Value = f_bill_date;
            txtClient.Text = f_client_name;
            txt_bill_no.Button_Text = f_bill_no.ToString();
            txt_id.Button_Text = Convert.ToString(id);
            txtBillDiscount.Button_Text = f_bill_discount.ToString();
            txtBillExtra.Button_Text = f_bill_extra.ToString();
            txtPayment.Button_Text = f_pyment.ToString();
            txtRemailn.Button_Text = f_remain.ToString();
            #endregion
            // Row numbers and totals are refreshed only after every cell and header field has been
            // set.
            numeric_rows();
            calculate();
        }
        #endregion

        #region
        /// <summary>
        /// Locks (true) or unlocks (false) the form for editing. The grid's ReadOnly follows the
        /// flag. The currency and payment-type pairs switch between a read-only label and an
        /// editable combo, while lbl_table_name and lbl_hole_name stay visible either way. The
        /// method then walks c's control tree recursively: controls with children are descended
        /// into, and only leaf TextBox, DataGridView and Shadi_Round_Button controls are changed.
        /// Round buttons are enabled exactly when unlocking.
        /// </summary>
        private void SetReadonly1(Control c, Boolean read_only)
        {
            #region
            dg_items.ReadOnly = read_only;

            txtCurrency.Visible = read_only;
            cboCurrency.Visible = !read_only;

            lbl_table_name.Visible = true;
            lbl_hole_name.Visible = true;

            txtTypePayment.Visible = read_only;
            cboTypePayment.Visible = !read_only;
            #endregion
            {
                #region
                // These four grid columns become read-only whatever read_only is, including when
                // unlocking, so this method can never make them editable.
                dg_items.Columns["cl_n"].ReadOnly = true;
                dg_items.Columns["cl_item_unit"].ReadOnly = true;
                dg_items.Columns["cl_item_symbol"].ReadOnly = true;
                dg_items.Columns["cl_w_safi"].ReadOnly = true;
                #endregion

                // A null root skips the walk, but the grid and visibility changes above have
                // already been applied.
                if (c == null) { }
                else
                foreach (Control c2 in c.Controls)
                {
                    #region
                    // The Shadi_Simple_Group named simple_groups and the Panel named panel1 are
                    // skipped together with all their children, so buttons and text boxes inside
                    // them keep whatever state other code gave them.
                    if ((c2 is ShadiControlLibrary.Shadi_Simple_Group) && c2.Name == "simple_groups")
                    {
                    }
                    else if ((c2 is Panel) && c2.Name == "panel1")
                    { }
                    else
                    {
                        if (c2.HasChildren)
                        {
                            SetReadonly1(c2, read_only);
                        }
                        else
                        {
                            if (c2 is TextBox)
                            {
                                // txt_search stays editable in both modes, and continue moves on
                                // to the next sibling. Every other leaf text box also gets a white
                                // background, even when locked.
                                if ((c2 as TextBox).Name == "txt_search")
                                    continue;
                                (c2 as TextBox).ReadOnly = read_only;
                                (c2 as TextBox).BackColor = Color.White;
                            }
                            else if (c2 is DataGridView)
                            {
                                (c2 as DataGridView).ReadOnly = read_only;
                            }
                            else if (c2 is ShadiControlLibrary.Shadi_Round_Button)
                            {
                                (c2 as ShadiControlLibrary.Shadi_Round_Button).Enabled = !read_only;
                            }
                        }
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// Narrows grid editing according to the logged-in user's permissions. Each key is the form
        /// Name, then f_bill_type, then a suffix. The price and total columns share one key, the
        /// two discount columns share another, and the two extra columns a third. The method only
        /// ever sets columns to read-only and never back, and cl_safi and cl_safi_price are locked
        /// unconditionally.
        /// </summary>
        private void setprevRows()
        {
            #region
            Users_class users = new Users_class();
            users.db = db;
            #endregion
            #region
            #region
            dg_items.Columns["cl_safi"].ReadOnly = true;
            dg_items.Columns["cl_safi_price"].ReadOnly = true;
            #endregion
            #region
            // Example: with a form Name of "frm_sell_bills" and bill type 19, the key checked here
            // is "frm_sell_bills19_price".
            if (!users.is_active(this.Name + f_bill_type + "_price", frm_login.user_id))
            {
                dg_items.Columns["cl_price"].ReadOnly = true;
            }
            #endregion
            #region
            if (!users.is_active(this.Name + f_bill_type + "_price", frm_login.user_id))
            {
                dg_items.Columns["cl_total"].ReadOnly = true;
            }
            #endregion
            #region
            if (!users.is_active(this.Name + f_bill_type + "_pen_discount", frm_login.user_id))
            {
                dg_items.Columns["cl_discount_percent"].ReadOnly = true;
            }
            #endregion
            #region
            if (!users.is_active(this.Name + f_bill_type + "_pen_discount", frm_login.user_id))
            {
                dg_items.Columns["cl_discount"].ReadOnly = true;
            }
            #endregion
            #region
            if (!users.is_active(this.Name + f_bill_type + "_pen_extra", frm_login.user_id))
            {
                dg_items.Columns["cl_extra_percent"].ReadOnly = true;
            }
            #endregion
            #region
            if (!users.is_active(this.Name + f_bill_type + "_pen_extra", frm_login.user_id))
            {
                dg_items.Columns["cl_extra"].ReadOnly = true;
            }
            #endregion
            #region
            if (!users.is_active(this.Name + f_bill_type + "_prize", frm_login.user_id))
            {
                dg_items.Columns["cl_prize"].ReadOnly = true;
            }
            #endregion
            #endregion
        }
        /// <summary>
        /// Applies per-control permissions to an existing bill. Both combos are re-enabled first so
        /// that a restriction from an earlier bill does not carry over. With id 0 or below the
        /// method stops there, so a new bill gets no field restrictions from it. Otherwise, a
        /// missing permission makes the field read-only and disables its picker button where one
        /// exists.
        /// </summary>
        private void setPrev()
        {
            cboCurrency.Enabled = true;
            cboTypePayment.Enabled = true;
            if (id <= 0)
                return;
            #region
            Users_class users = new Users_class();
            users.db = db;

            // Each key is the form Name, the bill type, "_" and the control's Name. For example, a
            // form Name of "frm_sell_bills", bill type 19 and cboCurrency give
            // "frm_sell_bills19_cboCurrency".
            if (!users.is_active(this.Name + f_bill_type + "_" + cboCurrency.Name, frm_login.user_id))
            {
                cboCurrency.Enabled = false;
            }

            if (!users.is_active(this.Name + f_bill_type + "_" + cboTypePayment.Name, frm_login.user_id))
            {

                cboTypePayment.Enabled = false;
            }

            if (!users.is_active(this.Name + f_bill_type + "_" + txtCurValue.Name, frm_login.user_id))
            {
                // These text boxes and buttons are not reset here. Callers run SetReadonly1(this,
                // false) first, which clears ReadOnly on leaf text boxes outside the skipped
                // containers, so this call must come after it.
                txtCurValue.ReadOnly = true;
            }

            if (!users.is_active(this.Name + f_bill_type + "_" + txtBranch.Name, frm_login.user_id))
            {
                txtBranch.ReadOnly = true;
                btn_branch.Enabled = false;
            }

            if (!users.is_active(this.Name + f_bill_type + "_" + txtStore.Name, frm_login.user_id))
            {
                txtStore.ReadOnly = true;
                btn_store.Enabled = false;
            }

            if (!users.is_active(this.Name + f_bill_type + "_" + txtClient.Name, frm_login.user_id))
            {

                txtClient.ReadOnly = true;
                btn_client.Enabled = false;
            }

            if (!users.is_active(this.Name + f_bill_type + "_" + txt_mandob.Name, frm_login.user_id))
            {

                txt_mandob.ReadOnly = true;
                btn_mandob.Enabled = false;
            }

            if (!users.is_active(this.Name + f_bill_type + "_" + txtMandobPercent.Name, frm_login.user_id))
            {
                txtMandobPercent.ReadOnly = true;
            }
            #endregion
        }

        #endregion
        #region
        /// <summary>
        /// Resets the form to the defaults for a new bill of f_bill_type. The default currency
        /// comes from tbl_bills_set via tbl_curr, and its curr_index is used as the combo position,
        /// so curr_index must match the combo's item order. The branch defaults to the logged-in
        /// user's branch. Each Rows[0] here throws if the matching setting or branch row is
        /// missing. The method ends by committing any pending cell edit and emptying the grid.
        /// </summary>
        private void clearText()
        {
            //بالتحديد اختيار العملة الاساسية
            DataTable dt_curr = db.pSelect("select * from tbl_curr where curr_id=(select f_curr_id from tbl_bills_set where f_bill_type=" + f_bill_type + ")");
            // Setting SelectedIndex raises cboCurrency_SelectedIndexChanged only when the position
            // actually changes. That handler reloads txtCurValue and recalculates.
            cboCurrency.SelectedIndex = Convert.ToInt32(dt_curr.Rows[0]["curr_index"]);

            // Index 2 is the third payment option, the default for a new bill. current_bill never
            // selects it when loading an existing one.
            cboTypePayment.SelectedIndex = 2;
            lbl_hole_name.Button_Text = "";
            lbl_table_name.Button_Text = "";
            // The date label is derived from the picker after the picker is set to now, which
            // keeps the two in step.
            dateTimePicker1.Value = DateTime.Now;
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            Store_Class stor = new Store_Class();
            stor.db = db;

            //اختيار المخزن من المستخدم
            DataTable dt_user_stores = db.pSelect("select * from tbl_store_branch where f_branch_id=" + frm_login.branch_id);

            DataTable dv_stores_setting = db.pSelect("select * from tbl_bills_set where f_bill_type=" + f_bill_type);

            DataTable tbl_branch = db.pSelect("select * from tbl_branch where id=" + frm_login.branch_id);
            if (!tbl_branch.Equals(null))
            {
                string name = tbl_branch.Rows[0]["f_branch_name"].ToString();
                txtBranch.Text = name;
            }
            lbl_tasdeed_state.Button_Text = "مسدد";
            txt_mandob.Clear();
            txtMandobPercent.Text = "0";
            txtBian.Clear();
            txtClient.Clear();
            txtIso.Clear();
            txtCreatedBy.Button_Text = "";
            txtDateCreated.Button_Text = "";
            txtBillDiscount.Button_Text = "0";
            txtBillExtra.Button_Text = "0";
            txtPenDiscount.Button_Text = "0";
            txtPenExtra.Button_Text = "0";
            txtPenSum.Button_Text = "0";
            txtBillSum.Button_Text = "0";
            txtPayment.Button_Text = "0";
            txtRemailn.Button_Text = "0";
            txtCurrArabic.Button_Text = "صفر ";
            // The search box receives fixed placeholder text rather than being emptied.
            txt_search.Text = "بحث عن مادة";
            lblnumpen.Button_Text = "0";
            lblsumvalue.Button_Text = "0";
            // Both pricing labels are read from tbl_bills_set for this bill type, one query each.
            lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
            lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
            clearDataGridView(dg_items);
        }
        #endregion

        #region
        /// <summary>
        /// Commits any cell still in edit mode before all rows are removed. The error-context value
        /// passed has no flags set.
        /// </summary>
        public void clearDataGridView(DataGridView dg)
        {
            #region
            var v = new DataGridViewDataErrorContexts();
            dg.CommitEdit(v);
            dg.Rows.Clear();
            #endregion
        }

        #endregion

        #region
        /// <summary>
        /// Proposes the next bill number in txt_bill_no. The branch is resolved from txtBranch by
        /// name, falling back to the login branch when the box is empty. If
        /// is_branch_tarkeem_mostakel is set, numbering is counted per branch; otherwise it is
        /// counted per bill type across all branches.
        /// </summary>
        private void bill_number()
        {
            DataTable data_bills_no = new DataTable();
            DataTable tb = db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting");
            bool is_branch_tarkeem = Convert.ToBoolean(tb.Rows[0][0]);
            int brnch_id;
            Branch_Class branch_ = new Branch_Class();
            branch_.db = db;
            String branchtx = txtBranch.Text;
            if (String.IsNullOrEmpty(branchtx))
                brnch_id = frm_login.branch_id;
            else
                brnch_id = branch_.getbranchtId(branchtx);
            if (is_branch_tarkeem)//اذاكان مشروط بالفرع
            {
                if (id == 0)//جديد
                {
                    string s = "select max(f_bill_number) from tbl_bills where  f_bill_type=" + f_bill_type + " and f_branch_id=" + brnch_id;
                    data_bills_no = db.pSelect(s);
                }
                else if (id > 0)//موجود
                {
                    // For an existing bill, the branch stored on it is compared with the chosen
                    // branch. Moving a bill to another branch gives it that branch's next number.
                    int g = Convert.ToInt32(db.pSelect("select f_branch_id from tbl_bills where id=" + Convert.ToInt32(txt_id.Button_Text)).Rows[0][0]);
                    if (g != brnch_id)//الفرع المحدد فى الفاتورة من غيراللى موجود قبل كده
                    {
                        string s = "select max(f_bill_number) from tbl_bills where  f_bill_type=" + f_bill_type + " and f_branch_id=" + brnch_id;
                        data_bills_no = db.pSelect(s);
                    }
                    else
                    {
                        // Same branch: the bill keeps its stored number, read with a parameterized
                        // query, and no increment is applied.
                        txt_bill_no.Button_Text = Convert.ToString(db.pSelect("select f_bill_number from tbl_bills where id=@id", new object[] { "@id", Convert.ToInt32(txt_id.Button_Text) }).Rows[0][0]);
                        return;
                    }
                }
            }
            else
            {
                data_bills_no = db.pSelect("select max(f_bill_number) from tbl_bills where f_bill_type=" + f_bill_type);
            }
            // Worked example: a maximum of 57 proposes 58. With no bills, max returns DBNull,
            // whose ToString is empty, so Convert throws, the exception is caught and the first
            // number is 1. With id below 0 under per-branch numbering, no query runs, Rows[0] on
            // the empty table throws, and the result is again 1.
            int fatora_number = 0;
            try
            {
                fatora_number = Convert.ToInt32(data_bills_no.Rows[0][0].ToString());
            }
            catch (Exception ee) { }
            txt_bill_no.Button_Text = Convert.ToString(fatora_number + 1);
        }
        #endregion

        #region
        /// <summary>
        /// Starts a new bill after checking the btn_new permission; a user without it only sees a
        /// message. The method sets id to 0, greys out the browse buttons and enables save and
        /// cancel. It then resets the fields, proposes the number again, unlocks controls and
        /// applies permissions. It finishes with one empty grid row and the cursor placed on it.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            #region
            Users_class users = new Users_class();
            users.db = db;
            #endregion

            #region
            if (!users.is_active(this.Name + f_bill_type + "_" + btn_new.Name, frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
            }
            else
            {
                #region
                id = 0;
                //العملة
                cboCurrency.Visible = true;
                txtCurrency.Visible = false;
                //button state
                btn_new.Enabled = false;
                btn_win.Enabled = false;
                btn_delete.Enabled = false;
                btn_update.Enabled = false;
                btn_print.Enabled = false;
                btn_mov.Enabled = false;
                btn_mov.Up_Color = Color.Silver;
                btn_mov.Up_Color2 = Color.Silver;
                #region
                btn_new.Up_Color = Color.Silver;
                btn_new.Up_Color2 = Color.Silver;
                btn_win.Up_Color = Color.Silver;
                btn_win.Up_Color2 = Color.Silver;
                btn_delete.Up_Color = Color.Silver;
                btn_delete.Up_Color2 = Color.Silver;
                btn_update.Up_Color = Color.Silver;
                btn_update.Up_Color2 = Color.Silver;
                #endregion
                btn_save.Enabled = true;
                btn_cancel.Enabled = true;
                #region
                btn_save.Up_Color = Color.FromArgb(228, 228, 248);
                btn_save.Up_Color2 = Color.FromArgb(187, 187, 237);
                btn_cancel.Up_Color = Color.FromArgb(228, 228, 248);
                btn_cancel.Up_Color2 = Color.FromArgb(187, 187, 237);
                btn_print.Up_Color = Color.Silver;
                btn_print.Up_Color2 = Color.Silver;
                #endregion
                #region
                // txt_id shows max(id)+1 as the expected new id: a maximum of 120 shows 121, and
                // an empty table falls back to 0 through the caught exception and shows 1. This
                // select reserves nothing in the database.
                DataTable dt_id = db.pSelect("select max(id) from tbl_bills ");
                DataTable bills_no = new DataTable();
                DataTable tb = db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting");
                bool is_branch_tarkeem = Convert.ToBoolean(tb.Rows[0][0]);

                int brnch_id;
                Branch_Class branch_ = new Branch_Class();
                branch_.db = db;
                String branchtx = txtBranch.Text;
                if (String.IsNullOrEmpty(branchtx))
                    brnch_id = frm_login.branch_id;
                else
                    brnch_id = branch_.getbranchtId(branchtx);

                if (is_branch_tarkeem)
                {
                    // This first bill number is computed before clearText runs and is then
                    // replaced by bill_number.
                    string sql = "select max(f_bill_number) from tbl_bills where  f_bill_type=" + f_bill_type + "and f_branch_id=" + brnch_id;
                    bills_no = db.pSelect(sql);

                }
                else
                    bills_no = db.pSelect("select max(f_bill_number) from tbl_bills where f_bill_type=" + f_bill_type);


                int bills_id = 0;
                int fatora_number = 0;
                //رقم الفاتورة والمعرف
                try
                {
                    bills_id = Convert.ToInt32(dt_id.Rows[0][0].ToString());
                }
                catch (Exception ee) { }

                txt_id.Button_Text = Convert.ToString(bills_id + 1);


                try
                {

                    fatora_number = Convert.ToInt32(bills_no.Rows[0][0].ToString());
                }
                catch (Exception ee) { }
                txt_bill_no.Button_Text = Convert.ToString(fatora_number + 1);


                #endregion

                #region

                // clearText resets the currency and branch fields, so the bill number is
                // proposed again for the reset branch.
                clearText();
                bill_number();
                // Unlocking must come before setPrev and setprevRows, because unlocking clears the
                // text boxes' ReadOnly flags and would undo any restriction applied earlier.
                SetReadonly1(this, false);
                //الصلاحيات
                setPrev();
                setprevRows();
                #endregion

                // numeric_rows gives the new blank row number 1. Setting CurrentCell at column
                // index 2 assumes the grid has at least three columns.
                dg_items.Rows.Add();
                numeric_rows();
                dg_items.CurrentCell = dg_items[2, 0];

                txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();

                #endregion
            }
            #endregion
        }
        /// <summary>
        /// Writes 1-based sequence numbers into cl_n for every row, so three rows get 1, 2 and 3.
        /// An exception on one row is ignored and numbering continues with the next row.
        /// </summary>
        private void numeric_rows()
        {
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    dg_items.Rows[i].Cells["cl_n"].Value = (i + 1);
                }
                catch (Exception w) { }
            }
        }

        /// <summary>
        /// Looks up the selected currency's rate by display name with a parameterized query, then
        /// recalculates. If no tbl_curr row has that name, Rows[0] throws. clearText and
        /// current_bill both raise this handler when they change the selection.
        /// </summary>
        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            #region
            DataTable currency = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            txtCurValue.Text = currency.Rows[0][0].ToString();
            calculate();
            #endregion
        }

        /// <summary>
        /// Puts the loaded bill into edit mode after checking the btn_update permission. Nothing
        /// happens when txt_id is empty or 0, and a non-numeric txt_id makes Convert.ToInt32 throw.
        /// Because id is taken from txt_id and is positive, setPrev then applies its full set of
        /// field permissions.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class();
            users.db = db;

            if (!users.is_active(this.Name + f_bill_type + "_" + btn_update.Name, frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
            }
            else
            {
                if (String.IsNullOrEmpty(txt_id.Button_Text) || Convert.ToInt32(txt_id.Button_Text) == 0)
                {

                    return;
                }
                id = Convert.ToInt32(txt_id.Button_Text);
                btn_new.Enabled = false;
                btn_win.Enabled = false;
                btn_delete.Enabled = false;
                btn_update.Enabled = false;
                btn_print.Enabled = false;
                btn_mov.Enabled = false;
                btn_mov.Up_Color = Color.Silver;
                btn_mov.Up_Color2 = Color.Silver;
                #region
                btn_new.Up_Color = Color.Silver;
                btn_new.Up_Color2 = Color.Silver;
                btn_win.Up_Color = Color.Silver;
                btn_win.Up_Color2 = Color.Silver;
                btn_delete.Up_Color = Color.Silver;
                btn_delete.Up_Color2 = Color.Silver;
                btn_update.Up_Color = Color.Silver;
                btn_update.Up_Color2 = Color.Silver;
                btn_print.Up_Color = Color.Silver;
                btn_print.Up_Color2 = Color.Silver;
                btn_save.Enabled = true;
                btn_cancel.Enabled = true;
                btn_save.Up_Color = Color.FromArgb(228, 228, 248);
                btn_save.Up_Color2 = Color.FromArgb(187, 187, 237);
                btn_cancel.Up_Color = Color.FromArgb(228, 228, 248);
                btn_cancel.Up_Color2 = Color.FromArgb(187, 187, 237);
                #endregion

                SetReadonly1(this, false);
                //الصلاحيات
                setPrev();
                setprevRows();
                // A blank row is appended after the existing detail rows so more items can be
                // entered. Unlike in btn_new_Click, it is not numbered here.
                dg_items.Rows.Add();
            }
        }


        #endregion

        #region Items - Method 
        /// <summary>
        /// Restores browse mode: save and cancel are disabled and greyed, and every other button is
        /// enabled with the normal colours. Update and delete come back enabled without the
        /// open-bill and factory-link checks that current_bill applies.
        /// </summary>
        void btn_cancel_state()
        {

            btn_new.Enabled = true;
            btn_win.Enabled = true;
            btn_delete.Enabled = true;
            btn_update.Enabled = true;
            btn_save.Enabled = false;
            btn_cancel.Enabled = false;
            btn_print.Enabled = true;
            btn_mov.Enabled = true;

            btn_mov.Up_Color = Color.FromArgb(228, 228, 248);
            btn_mov.Up_Color2 = Color.FromArgb(187, 187, 237);

            btn_win.Up_Color = Color.FromArgb(228, 228, 248);
            btn_win.Up_Color2 = Color.FromArgb(187, 187, 237);

            btn_save.Up_Color = Color.Silver;
            btn_save.Up_Color2 = Color.Silver;
            btn_cancel.Up_Color = Color.Silver;
            btn_cancel.Up_Color2 = Color.Silver;
            #region
            btn_new.Up_Color = Color.FromArgb(228, 228, 248);
            btn_new.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_update.Up_Color = Color.FromArgb(228, 228, 248);
            btn_update.Up_Color2 = Color.FromArgb(187, 187, 237); btn_delete.Up_Color = Color.FromArgb(228, 228, 248);
            btn_delete.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_print.Up_Color = Color.FromArgb(228, 228, 248);
            btn_print.Up_Color2 = Color.FromArgb(187, 187, 237);
            #endregion
        }
        /// <summary>
        /// Leaves edit mode without saving. The buttons are reset first, then SetReadonly1 locks
        /// controls and clearText empties the fields and grid. Finally id -1 marks that no bill is
        /// loaded: setPrev treats it like a new bill, and bill_number's per-branch path runs
        /// neither query for it.
        /// </summary>
        private void cancel()
        {
            #region
            btn_cancel_state();
            SetReadonly1(this, true);
            clearText();
            id = -1;
            #endregion
        }
        #endregion
    }
}
