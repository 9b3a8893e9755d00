/*
 * Loads a saved bill into this form, resets it for a new bill, and moves it between a view state
 * and an edit state. current_bill reads one header row and its detail rows into the text boxes and
 * dg_items, then numbers the rows and calls calculate. New and update clicks check a permission
 * with Users_class.is_active, swap the save and cancel buttons for the others, unlock the form
 * with SetReadonly1 and then relock fields through setPrev and setprevRows. The shared field id
 * marks the mode: 0 while creating, the bill id while editing, and -1 after a cancel. Bill numbers
 * are either per branch or shared by all branches, depending on the is_branch_tarkeem_mostakel
 * flag in tbl_general_setting.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_menus_bills : Form
    {
        /// <summary>
        /// Shows the bill whose row id is id, but only if its f_bill_type matches this form's
        /// f_bill_type. Detail rows are limited to those with f_item_merge_id=0 and sorted by id,
        /// so the grid lists them in insertion order.
        /// </summary>
        private void current_bill(int id)
        {
            Client_class cl = new Client_class();
            cl.db = db;
            Currency_Class cur = new Currency_Class();
            cur.db = db;
            Store_Class s = new Store_Class();
            s.db = db;
            Items_class it1 = new Items_class(); it1.db = db;
            Units_class un = new Units_class(); un.db = db;
            DataTable dt1 = db.pSelect("select * from tbl_bills where id=" + id + " and f_bill_type=" + f_bill_type);
            DataTable dt2 = db.pSelect("select * from tbl_bills_detail where f_item_merge_id=0  and  f_bill_id=" + id + " order by id asc");
            // No matching header means the method returns before dg_items is cleared, so the form
            // keeps whatever it showed before. btn_cancel_Click relies on this when it passes 0.
            if (dt1.Rows.Count == 0) return;

            dg_items.Rows.Clear();
            #region state
            // f_tasdeed_type 0 shows the paid text, 1 the unpaid text and 2 the partly unpaid
            // text. Any other value leaves the label as it was.
            int state=Convert.ToInt32(dt1.Rows[0]["f_tasdeed_type"]);
            if (state==0) { lbl_tasdeed_state.Button_Text = "مسدد "; }
            else if (state == 1) { lbl_tasdeed_state.Button_Text = "غير مسدد "; }
            else if (state == 2) { lbl_tasdeed_state.Button_Text = " غير مسدد جزئي "; }
            #endregion
            int id_no = Convert.ToInt32(dt1.Rows[0]["f_bill_number"].ToString());
            double sum = Convert.ToDouble(dt1.Rows[0]["f_bill_total"].ToString());
            double discount = Convert.ToDouble(dt1.Rows[0]["f_bill_discount"].ToString());
            double extra = Convert.ToDouble(dt1.Rows[0]["f_bill_extra"].ToString());
            double sum_discount = Convert.ToDouble(dt1.Rows[0]["f_bill_safi"].ToString());
            // f_is_cash is used further down to pick the payment text and to set cboTypePayment to
            // index 0 (cash) or 1 (deferred).
            bool curr_type = Convert.ToBoolean(dt1.Rows[0]["f_is_cash"].ToString());
            DateTime datetimeobj = Convert.ToDateTime(dt1.Rows[0]["f_bill_date"].ToString());
            string bian =Convert.ToString(dt1.Rows[0]["f_bill_bian"]);
            string iso =Convert.ToString(dt1.Rows[0]["f_bill_iso"]);
            int client_id = Convert.ToInt32(dt1.Rows[0]["f_client_id"].ToString());
            // The client, currency and store names come from the helper classes created above,
            // which all share this form's db.
            string client_name = cl.getClientName(client_id);
            int curr_id = Convert.ToInt32(dt1.Rows[0]["f_curr_id"].ToString());
            string curr_name = cur.getCurrencyname(curr_id);
            double curr_value = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
            int store_id = Convert.ToInt32(dt1.Rows[0]["f_store_id"].ToString());
            string store_name = s.getStoretName(store_id);
            double payment = Convert.ToDouble(dt1.Rows[0]["f_payment"].ToString());
            double remain = Convert.ToDouble(dt1.Rows[0]["f_remain"].ToString());
            int branch_id = Convert.ToInt32(dt1.Rows[0]["f_branch_id"].ToString());
            double mandob_percent =Convert.ToDouble(dt1.Rows[0]["f_mandob_discount"]);
           


#region تعيين القراءة فقط
            // A bill with f_factory_id above 0 gets Update and Delete disabled and greyed. Any
            // other bill gets them back with the normal two-tone colours, so switching between
            // bills always leaves the right state.
            int factory_id=Convert.ToInt32(dt1.Rows[0]["f_factory_id"]);
            if (factory_id > 0) { btn_update.Enabled = false; btn_update.Up_Color = Color.Silver; btn_update.Up_Color2 = Color.Silver;

            btn_delete.Enabled = false; btn_delete.Up_Color = Color.Silver; btn_delete.Up_Color2 = Color.Silver;


            }
            else { btn_update.Enabled = true; btn_update.Up_Color = Color.FromArgb(228, 228, 248); btn_update.Up_Color2 = Color.FromArgb(187, 187, 237);

            btn_delete.Enabled = true; btn_delete.Up_Color = Color.FromArgb(228, 228, 248); btn_delete.Up_Color2 = Color.FromArgb(187, 187, 237);
            }
#endregion

            txtMandobPercent.Text = mandob_percent.ToString();

            Branch_Class b=new Branch_Class();
            b.db=db;
            string branch=b.getbranchtName(branch_id);
            txtBranch.Text = branch;

            string mandob_name=""; int mandob_id=0;
            // A DBNull f_mandob_id becomes an empty string, which Convert.ToInt32 rejects. The
            // catch then leaves the name empty and the id 0 instead of stopping the load.
            try
            {
                mandob_id = Convert.ToInt32(dt1.Rows[0]["f_mandob_id"].ToString());
                Mandob_class mo = new Mandob_class();mo.db=db;
                 mandob_name = mo.getmandobName(mandob_id);
            }
            catch (Exception) { }
            txt_mandob.Text = mandob_name;

            // The creator comes from the tbl_bill_mov row with f_mov_type=0. Rows[0] throws if
            // that row is missing, so every bill shown here needs one.
            DataTable dt_user = db.pSelect("select * from tbl_bill_mov where   f_mov_type=0 and  f_bill_id=" + id);
            int user_id = Convert.ToInt32(dt_user.Rows[0]["f_user_id"].ToString());
            string user = db.pSelect("select user_name from tbl_users where id=" + user_id).Rows[0][0].ToString();

            txtCreatedBy.Button_Text = "منشأ من قبل المستخدم " + user;
            DateTime datetimeobj1 = Convert.ToDateTime(dt_user.Rows[0]["f_date"].ToString());
            // The creation time is shown as the short date plus the long time, joined by a space.
            string date1 = datetimeobj1.Date.ToShortDateString();
            string time1 = datetimeobj1.ToLongTimeString();
            txtDateCreated.Button_Text = date1 + " " + time1;
           
            // All grid rows are added in one call so the loop below can write to Rows[i] directly.
            // The call is skipped for zero rows because Rows.Add(0) throws
            // ArgumentOutOfRangeException.
            if (dt2.Rows.Count > 0) dg_items.Rows.Add(dt2.Rows.Count);
            #region تعبئة الجدول

            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                int itemid = Convert.ToInt32(dt2.Rows[i]["f_item_id"].ToString());
                string item = it1.get_item(itemid);
                string item_name="" ;string item_symbol="";
                // get_item returns "symbol-name". For example, "A12-Sugar" gives symbol "A12" and
                // name "Sugar". With more than one hyphen only the second part becomes the name,
                // and with no hyphen both cells stay empty.
                if (item.Contains('-') == true)
                {
                  string[] arr = item.Split(new char[] { '-' });
                   item_name = arr[1];
                   item_symbol = arr[0];
                    }
                int detid = Convert.ToInt32(dt2.Rows[i]["id"].ToString());
                int unitid = Convert.ToInt32(dt2.Rows[i]["f_item_unit_id"].ToString());
                string unit = un.get_unit_name(unitid);
                double quanitiy = Convert.ToDouble(dt2.Rows[i]["f_count"].ToString());
                double w_safi = Convert.ToDouble(dt2.Rows[i]["f_w_safi"].ToString());
                double w_ka = Convert.ToDouble(dt2.Rows[i]["f_w_ka"].ToString());
                double price = Convert.ToDouble(dt2.Rows[i]["f_item_price"].ToString());
                double total = Convert.ToDouble(dt2.Rows[i]["f_total"].ToString());
                double discount_percent = Convert.ToDouble(dt2.Rows[i]["f_discount_percent"].ToString());
                double discount_value = Convert.ToDouble(dt2.Rows[i]["f_discount"].ToString());
                double extra_percent = Convert.ToDouble(dt2.Rows[i]["f_extra_percent"].ToString());
                double extra_value = Convert.ToDouble(dt2.Rows[i]["f_extra"].ToString());
                double safi = Convert.ToDouble(dt2.Rows[i]["f_safi"].ToString());
                double safi_price =Convert.ToDouble(dt2.Rows[i]["f_safi_price"].ToString());
                // Loaded rows always show 0 in cl_prize, because no detail column is read for it.
                int prize=0;
                double v=Convert.ToDouble(dt2.Rows[i]["f_w_discount"].ToString());
                dg_items.Rows[i].Cells["cl_w_discount"].Value = v;

                dg_items.Rows[i].Cells["cl_id"].Value = detid;
                dg_items.Rows[i].Cells["cl_item_name"].Value = item_name;
                dg_items.Rows[i].Cells["cl_item_symbol"].Value = item_symbol;
                dg_items.Rows[i].Cells["cl_item_unit"].Value = unit;
                dg_items.Rows[i].Cells["cl_w_safi"].Value = w_safi;
                dg_items.Rows[i].Cells["cl_w_ka"].Value = w_ka;
                dg_items.Rows[i].Cells["cl_count"].Value = quanitiy;
                dg_items.Rows[i].Cells["cl_price"].Value = price;
                dg_items.Rows[i].Cells["cl_total"].Value = total;
                dg_items.Rows[i].Cells["cl_discount_percent"].Value = discount_percent;
                dg_items.Rows[i].Cells["cl_discount"].Value = discount_value;
                dg_items.Rows[i].Cells["cl_extra_percent"].Value = extra_percent;
                dg_items.Rows[i].Cells["cl_extra"].Value = extra_value;
                dg_items.Rows[i].Cells["cl_safi"].Value = safi;
                dg_items.Rows[i].Cells["cl_safi_price"].Value = safi_price;
                dg_items.Rows[i].Cells["cl_prize"].Value = prize;
            }

            #endregion

            #region عرض بيانات الفاتورة
            // The currency and payment type are written to both the text box and the combo box,
            // because SetReadonly1 shows only one of each pair depending on the mode.
            txtCurValue.Text = curr_value.ToString();
            txtBian.Text = bian.ToString();
            txtIso.Text = iso.ToString();
            txtCurrency.Button_Text = curr_name;
            cboCurrency.Text = curr_name;
            txtStore.Text = store_name;
            if (curr_type) { txtTypePayment.Button_Text = "نقدا"; cboTypePayment.SelectedIndex = 0; }
            else { txtTypePayment.Button_Text = "آجل"; cboTypePayment.SelectedIndex = 1; }
            txtDate.Button_Text = datetimeobj.ToShortDateString();
            dateTimePicker1.Value = datetimeobj;
            txtClient.Text = client_name;
            txt_bill_no.Button_Text = id_no.ToString();
            txt_id.Button_Text = Convert.ToString(id);
            txtBillDiscount.Button_Text = discount.ToString();
            txtBillExtra.Button_Text = extra.ToString();
            txtPayment.Button_Text = payment.ToString();
            txtRemailn.Button_Text = remain.ToString();
#endregion

            // Rows are numbered first, then calculate runs over the filled grid.
            numeric_rows();
            calculate();

        }

        /// <summary>
        /// Switches the form between view (read_only true) and edit (false) by walking c's child
        /// controls recursively. The grid settings at the top run again on every recursive call.
        /// The unit, row-number, symbol and w_safi columns are locked in both modes. A
        /// simple_groups group box matches the first branch, which does nothing, so its children
        /// are not visited. panel1 is skipped as well. Leaf controls other than text boxes, grids
        /// and round buttons are left as they are.
        /// </summary>
        private void SetReadonly1(Control c, bool read_only)
        {
            #region readonly

dg_items.ReadOnly = read_only;


            // In view mode the read-only text boxes show the currency and payment type. In edit
            // mode the combo boxes replace them.
            txtCurrency.Visible = read_only;
            cboCurrency.Visible = !read_only;

            txtTypePayment.Visible = read_only;
            cboTypePayment.Visible = !read_only;

            dg_items.Columns["cl_item_unit"].ReadOnly = true;
            dg_items.Columns["cl_n"].ReadOnly = true;

dg_items.Columns["cl_item_unit"].ReadOnly = true;
dg_items.Columns["cl_item_symbol"].ReadOnly = true;
dg_items.Columns["cl_w_safi"].ReadOnly = true;

// With a null container only the grid and its paired controls are changed.
if (c == null) return;
            foreach (Control c1 in c.Controls)
            {
#region لستسناء تصنيف المواد
                /*
                 شرط اول وطالما الجروب بوكس له نفس اسم الجروب بوكس تصنيف الموارد وهو 
                 simple_groups
                 أخفي الاستثناء
                 */
                #endregion
                if (c1 is ShadiControlLibrary.Shadi_Simple_Group && c1.Name=="simple_groups") { }
                #region إستثناء شبكة عرض المواد فطالما لم يتم عمل هذه الفاتورة لا توجد مواد لعرضها
                    else if (c1 is Panel && c1.Name == "panel1") { continue; }
                #endregion
                else if (c1.HasChildren)
                {
                    // Containers are searched recursively, so text boxes inside nested panels and
                    // group boxes are reached too.
                    SetReadonly1(c1, read_only);
                }
                else if (c1 is TextBox)
                {
                    // txt_search stays editable, so searching still works in view mode.
                    if ((c1 as TextBox).Name == "txt_search") continue;
                    (c1 as TextBox).ReadOnly = read_only;
                    (c1 as TextBox).BackColor = Color.White;
                }
                else if (c1 is DataGridView)
                {
                    (c1 as DataGridView).ReadOnly = read_only;
                }
                else if(c1 is ShadiControlLibrary.Shadi_Round_Button)
                {
                    (c1 as ShadiControlLibrary.Shadi_Round_Button).Enabled = !read_only;
                }
            }
        
#endregion
        }

        // واجهة العرض لعمليات الاضافة و التعديل هي نفسها و يمكن اضافة مواد جديدة
        private void setprevRows()
        {
            // Locks grid columns the logged-in user may not edit. Each key is the form Name, then
            // f_bill_type, then a suffix; for example, "frm_menus_bills" with type 1 gives
            // "frm_menus_bills1_price". This method only sets ReadOnly to true and never unlocks a
            // column. cl_safi and cl_safi_price are always locked.
            Users_class u = new Users_class();
            u.db = db;

#region تفصيل القراءة فقط

        dg_items.Columns["cl_safi"].ReadOnly = true;
        dg_items.Columns["cl_safi_price"].ReadOnly = true;

        // The "_price" permission controls both the price column and the total column.
        if (!u.is_active(this.Name + f_bill_type + "_price", frm_login.user_id))
        {
            dg_items.Columns["cl_price"].ReadOnly = true;

        }
        if (!u.is_active(this.Name + f_bill_type + "_price", frm_login.user_id))
        { dg_items.Columns["cl_total"].ReadOnly = true; }

        // The "_pen_discount" permission controls both the discount percent column and the
        // discount value column.
        if (!u.is_active(this.Name + f_bill_type + "_pen_discount", frm_login.user_id))
        { dg_items.Columns["cl_discount_percent"].ReadOnly = true; }
        if (!u.is_active(this.Name + f_bill_type + "_pen_discount", frm_login.user_id))
        { dg_items.Columns["cl_discount"].ReadOnly = true; }

        // The "_pen_extra" permission controls both the extra percent column and the extra value
        // column.
        if (!u.is_active(this.Name + f_bill_type + "_pen_extra", frm_login.user_id))
        { dg_items.Columns["cl_extra_percent"].ReadOnly = true; }

        if (!u.is_active(this.Name + f_bill_type + "_pen_extra", frm_login.user_id))
        { dg_items.Columns["cl_extra"].ReadOnly = true; }

        if (!u.is_active(this.Name + f_bill_type + "_prize", frm_login.user_id))
        { dg_items.Columns["cl_prize"].ReadOnly = true; }

#endregion
        }

        /// <summary>
        /// The two combo boxes are enabled first, so a new bill always starts with them usable. The
        /// per-field permission checks run only when id is above 0, which means an existing bill is
        /// being edited. Each check only locks a field, so it must run after SetReadonly1(this,
        /// false) has unlocked everything.
        /// </summary>
        private void setPrev()
        {
            cboCurrency.Enabled = true;
            cboTypePayment.Enabled = true;
            if (id > 0)
            {

                Users_class u = new Users_class();
                u.db = db;

                #region العملة
                // Permission keys here are the form Name, f_bill_type, "_" and the control's own
                // Name. Renaming a control therefore changes the key it is checked against.
                if (!u.is_active(this.Name + f_bill_type + "_" + cboCurrency.Name, frm_login.user_id))
                {
                    cboCurrency.Enabled = false;
                }
                #endregion
                #region النقد والآجل
                if (!u.is_active(this.Name + f_bill_type + "_" + cboTypePayment.Name, frm_login.user_id))
                {
                    cboTypePayment.Enabled = false;
                }
                #endregion
                #region سعر صرف العملة
                if (!u.is_active(this.Name + f_bill_type + "_" + txtCurValue.Name, frm_login.user_id))
                {
                    txtCurValue.ReadOnly = true;
                }

                #endregion

#region القيود على انشاء الفاتورة بقيد عمل فقط
                #region فرع
                // For branch, store, client and mandob the text box is locked and its picker
                // button disabled together, so the value cannot be changed either way.
                if (!u.is_active(this.Name + f_bill_type + "_" + txtBranch.Name, frm_login.user_id))
                {
                    txtBranch.ReadOnly = true;
                    btn_branch.Enabled = false;
                }

                #endregion
                #region مخزن
                if (!u.is_active(this.Name + f_bill_type + "_" + txtStore.Name, frm_login.user_id))
                {
                    txtStore.ReadOnly = true;
                    btn_store.Enabled = false;
                }
                #endregion
                #region زبون
                if (!u.is_active(this.Name + f_bill_type + "_" + txtClient.Name, frm_login.user_id))
                {
                    txtClient.ReadOnly = true;
                    btn_client.Enabled = false;
                }
                #endregion
                #region مندوب
                if (!u.is_active(this.Name + f_bill_type + "_" + txt_mandob.Name, frm_login.user_id))
                {
                    txt_mandob.ReadOnly = true;
                    btn_mandob.Enabled = false;
                }

                if (!u.is_active(this.Name + f_bill_type + "_" + txtMandobPercent.Name, frm_login.user_id))
                {
                    txtMandobPercent.ReadOnly = true;

                }
                #endregion

#endregion
            }
        }

        /// <summary>
        /// Resets the form to the defaults for a new bill of this type. The currency position comes
        /// from the curr_index stored on the tbl_curr row whose curr_id matches the bill settings,
        /// so it only works if cboCurrency's items follow that order.
        /// </summary>
        private void clearText()
        {
            DataTable dt55 = db.pSelect("select * from tbl_curr where curr_id=(select f_curr_id from tbl_bills_set where f_bill_type=" + f_bill_type + ")");
            cboCurrency.SelectedIndex = Convert.ToInt32(dt55.Rows[0]["curr_index"]);
            cboTypePayment.SelectedIndex = 0;
            dateTimePicker1.Value = DateTime.Now;
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();

            Store_Class store = new Store_Class(); store.db = db;

            #region تهيئة المخزن المناسب

            // The starting value of 1 is always replaced. The first row of tbl_store_branch for
            // the login branch is used if it exists. Otherwise Rows[0] throws, and the default
            // store from tbl_bills_set is used instead. If that lookup also fails, the exception
            // leaves clearText.
            int store_id = 1;

            DataTable dt_store = db.pSelect("select * from tbl_store_branch where f_branch_id=" + frm_login.branch_id);//متخزن الخاص بالفرع
            DataTable dt_set2 = db.pSelect("select * from tbl_bills_set where f_bill_type=" + f_bill_type);                             // قراءة المخزن الافتراضي
            try
            {
                store_id = Convert.ToInt32(dt_store.Rows[0]["f_store_id"]);                                     // قراءة المخزن الخاص
            }
            catch (Exception)
            {
                store_id = Convert.ToInt32(dt_set2.Rows[0]["f_store_id"]);                                      // حال عدم وجود مخزن خاص تكون النتيجه هي المخزن الافتراضي
            }

            string store_name = store.getStoretName(store_id);                                              // قراءة اسم المخزن
            txtStore.Text = store_name;                                                                     // تعيين المخزن إلى المخزن العمل بناء على فرع العمل


            #endregion

            #region ضبط فرع

            // The branch box is reset to the login branch's name. Rows[0] throws if that branch
            // row is missing.
            DataTable dt = db.pSelect("select * from tbl_branch where id=" + frm_login.branch_id);//عملية العثور واستحضار الفرع المخزن بمعرفة المستخدم أثناء الدخول
            string txt;
            if (!dt.Equals(null))
            {
                txt = dt.Rows[0]["f_branch_name"].ToString();

                txtBranch.Text = txt;//عرض الفرع الذي يوجد عليه المستخدم

            }

            #endregion

           
            #region تهيئة الحقول
            // Totals, payment and remainder are reset to "0", and the amount-in-words box to the
            // Arabic word for zero.
            lbl_tasdeed_state.Button_Text = "مسدد";
            txtMandobPercent.Text = "0";
            txt_mandob.Clear();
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
            txt_search.Text = "بحث عن مادة";
            lblnumpen.Button_Text = "0";
            lblsumvalue.Button_Text = "0";
            // The price-type label is a prefix followed by price_type_name from the bill settings.
            // lblIndexPrice holds index_price as stored.
            lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
            lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
            clearDataGridView(dg_items);
            #endregion
        }

        /// <summary>
        /// Any cell edit in progress is committed before the rows are removed. The result of
        /// CommitEdit is ignored, so the grid is cleared even if the commit fails.
        /// </summary>
        public void clearDataGridView(DataGridView dg)
        {
            DataGridViewDataErrorContexts d = new DataGridViewDataErrorContexts();
            dg.CommitEdit(d);
            dg.Rows.Clear();
        }

        /// <summary>
        /// Writes the bill number to show in txt_bill_no. The branch is read from txtBranch by
        /// name, or is the login branch when the box is empty. In per-branch mode, a new bill gets
        /// that branch's highest number for this type plus one. An edited bill keeps its stored
        /// number if its branch is unchanged; otherwise it gets the next number in the new branch.
        /// In shared mode the highest number across all branches is used. For example, a maximum of
        /// 41 shows 42.
        /// </summary>
        private void bill_number()
        {
            DataTable dt = new DataTable();

            #region تهيئة شرط ترقيم مستقل
            /* 
             الحقل تائمل في جدول اعدادات الجرد العام يشير إلى 
             أمكانية استخدام ترقيم مستقل للفرع عند التفعيل
             فيكون رقم الفاتورة محتص للفرع دون باقي الفروع
             و عند عدم ألا لا يكون ذلك
         */
            DataTable dt_branch = db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting");
            bool branch = Convert.ToBoolean(dt_branch.Rows[0][0]);
            #endregion
            #region العثور على مكان العمل
            /*
             وهذه العملية يتم إجراءها من أجل اظهار رقم مناسب
             وفي حالتان هما الانشاء و التعديل
             الانشاء لايشكل أي ارباك حيث يجلب آخر رقم للفاتورة
             اما التعديل فيجب العثور على مكان الانشاء و الحفظ في المقابل
             */
             int branchtId;
            Branch_Class bs = new Branch_Class();
            bs.db = db;
            string BranchName = txtBranch.Text;
            if (String.IsNullOrEmpty(BranchName))
            {
                branchtId = frm_login.branch_id;
            }
            else
            {
                branchtId = bs.getbranchtId(BranchName);
            } 
            #endregion
            int branch_id;
            if (branch == true)
            {
                #region في حالة الترقيم المستقل
                // When id is neither 0 nor above 0 (for example -1 after a cancel), dt stays an
                // empty table. The lookup below then fails, and the number shown is 1.
                if (id == 0) // الانشاء
                {
                    dt = db.pSelect("select max(f_bill_number) from tbl_bills where  f_bill_type=" + f_bill_type + " and f_branch_id=" + branchtId);
                }
                else if (id > 0)
                { // التعديل
                    // The stored branch is read through the id shown in txt_id, so that box must
                    // hold the bill being edited.
                    branch_id = Convert.ToInt32(db.pSelect("select f_branch_id from tbl_bills where id="+Convert.ToInt32(txt_id.Button_Text)).Rows[0][0]);
                    if (branch_id != branchtId) // نفس التعديل في الانشاء
                    {
                        dt = db.pSelect("select max(f_bill_number) from tbl_bills where f_bill_type=" + f_bill_type+ " and f_branch_id=" + branchtId);
                    }
                    else
                    {
                        txt_bill_no.Button_Text = Convert.ToString(db.pSelect("select f_bill_number from tbl_bills where id=@id", new object[] { "@id", Convert.ToInt32(txt_id.Button_Text) }).Rows[0][0]);
                        return;
                    }
                }

                #endregion
            }
            else
            {
                #region في حالة الترقيم العام
                dt = db.pSelect("select max(f_bill_number) from tbl_bills where  f_bill_type=" + f_bill_type + "");
                #endregion
            }
            #region عرض الرقم
            // With no earlier bills, max() returns NULL, which becomes an empty string and fails
            // to convert. num stays 0, so the first bill is numbered 1.
            int num = 0; try { num = Convert.ToInt32(dt.Rows[0][0].ToString()); }
            catch (Exception ) { }
            txt_bill_no.Button_Text = Convert.ToString(num + 1);
            #endregion
        }

        /// <summary>
        /// The permission check comes first, and nothing changes if it is denied. id is then set to
        /// 0, which later tells setPrev to skip the field-level restrictions and tells
        /// btn_cancel_Click that a new bill was abandoned.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class(); users.db = db;
            if (!users.is_active(this.Name + f_bill_type + "_" + btn_new.Name, frm_login.user_id))
            { message msg = new message("ليس لديك صلاحية الوصول "); msg.ShowDialog(); return; }
            id = 0;
            cboCurrency.Visible = true;
            txtCurrency.Visible = false;

            #region عمليات السماح و الحماية
            #region تفعيل و حماية الأزرار
            btn_new.Enabled = false;
            btn_delete.Enabled = false;
            btn_update.Enabled = false;
            btn_print.Enabled = false;
            btn_mov.Enabled = false;

            btn_mov.Up_Color = Color.Silver; btn_mov.Up_Color2 = Color.Silver;
            btn_new.Up_Color = Color.Silver; btn_new.Up_Color2 = Color.Silver;
            btn_delete.Up_Color = Color.Silver; btn_delete.Up_Color2 = Color.Silver;
            btn_update.Up_Color = Color.Silver; btn_update.Up_Color2 = Color.Silver;
            //-------------------------------------------
            btn_save.Enabled = true;
            btn_cancel.Enabled = true;

            btn_save.Up_Color = Color.FromArgb(228, 228, 248); btn_save.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_cancel.Up_Color = Color.FromArgb(228, 228, 248); btn_cancel.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_print.Up_Color = Color.Silver; btn_print.Up_Color2 = Color.Silver; 
            #endregion
            #endregion


            
            #region عمليات ضبط حقل رقم و رقم الفاتورة
            // The id shown is the highest id in all of tbl_bills, across every bill type, plus
            // one. For example, a maximum of 120 shows 121.
            DataTable dt = db.pSelect("select max(id) from tbl_bills");

            DataTable dt2 = new DataTable();

            // This reads the same per-branch numbering flag as bill_number and uses the same rules
            // as bill_number's new-bill case.
            DataTable c = db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting");
            bool branch = Convert.ToBoolean(c.Rows[0][0]);
            clearText();
            string BranchName = txtBranch.Text;
            Branch_Class bs = new Branch_Class();
            bs.db = db;
            int branchtId;
            if (String.IsNullOrEmpty(BranchName))
            {
                branchtId = frm_login.branch_id;
            }
            else
            {
                branchtId = bs.getbranchtId(BranchName);
            }

            if (branch == true)
            {
              
                dt2 = db.pSelect("select max(f_bill_number) from tbl_bills where  f_bill_type=" + f_bill_type + " and f_branch_id=" + branchtId);
            }
            else dt2 = db.pSelect("select max(f_bill_number) from tbl_bills where f_bill_type=" + f_bill_type + "");
            // Empty tables make the conversion fail, leaving 0, so both the id and the bill number
            // start at 1.
            int bill_id = 0; try { bill_id = Convert.ToInt32(dt.Rows[0][0].ToString()); } catch (Exception E) { }
            txt_id.Button_Text = Convert.ToString(bill_id + 1);

            int id1 = 0; try { id1 = Convert.ToInt32(dt2.Rows[0][0].ToString()); } catch (Exception r) { }
            txt_bill_no.Button_Text = Convert.ToString(id1 + 1);

            
            #endregion

            // clearText resets the branch box to the login branch. It runs before the number above
            // is taken, so the number belongs to the login branch.

            #region عمليات التهيئة
       
            SetReadonly1(this, false);

            setPrev();
            setprevRows();


            // One blank row is added and numbered, and column index 2 of row 0 becomes the current
            // cell, so item entry starts there.
            dg_items.Rows.Add();
            numeric_rows();
            dg_items.CurrentCell = dg_items[2, 0];
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            #endregion
        }

        /// <summary>
        /// Writes the 1-based position of each row into cl_n. A failure on one row is ignored and
        /// does not stop the others from being numbered.
        /// </summary>
        private void numeric_rows()
        {
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try { dg_items.Rows[i].Cells["cl_n"].Value = i + 1; }
                catch (Exception ) { }
            }
        }
        /// <summary>
        /// The exchange rate is looked up by the selected currency name. Rows[0] throws if no
        /// currency has that name, for example when the text is empty. calculate then runs with the
        /// new rate.
        /// </summary>
        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a",cboCurrency.Text,false);
            txtCurValue.Text = dt.Rows[0][0].ToString();
            calculate();
        }
        /// <summary>
        /// After the permission check, nothing happens when txt_id is empty or 0. A non-numeric
        /// txt_id makes Convert.ToInt32 throw. id takes the displayed bill id, so editing applies
        /// to whichever bill current_bill last showed. A blank row is added at the end for new
        /// items.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            Users_class users = new Users_class(); users.db = db;
            if (!users.is_active(this.Name + f_bill_type + "_" + btn_update.Name, frm_login.user_id))
            { message msg = new message("ليس لديك صلاحية الوصول "); msg.ShowDialog(); return; }

            if (String.IsNullOrEmpty(txt_id.Button_Text) || Convert.ToInt32(txt_id.Button_Text)==0)
            {
                return;
            }
            id = Convert.ToInt32(txt_id.Button_Text);
            #region عمليات السماح و تفعيل و حماية الأزرار
            btn_new.Enabled = false;
            btn_delete.Enabled = false;
            btn_update.Enabled = false;
            btn_print.Enabled = false;
            btn_mov.Enabled = false;
            btn_mov.Up_Color = Color.Silver; btn_mov.Up_Color2 = Color.Silver;
            btn_new.Up_Color = Color.Silver; btn_new.Up_Color2 = Color.Silver;
            btn_delete.Up_Color = Color.Silver; btn_delete.Up_Color2 = Color.Silver;
            btn_update.Up_Color = Color.Silver; btn_update.Up_Color2 = Color.Silver;

            btn_print.Up_Color = Color.Silver; btn_print.Up_Color2 = Color.Silver;
            //-------------------------------------------
            btn_save.Enabled = true;
            btn_cancel.Enabled = true;

            btn_save.Up_Color = Color.FromArgb(228, 228, 248); btn_save.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_cancel.Up_Color = Color.FromArgb(228, 228, 248); btn_cancel.Up_Color2 = Color.FromArgb(187, 187, 237);
            SetReadonly1(this, false);
            setPrev();
            setprevRows();
            dg_items.Rows.Add();

            #endregion
        }

        #region cancel_state
        /// <summary>
        /// Returns the buttons to their view-mode state: Save and Cancel are disabled and greyed,
        /// and the others are enabled and coloured. This re-enables Update and Delete even for a
        /// bill with a factory id. In btn_cancel_Click, the current_bill call that follows locks
        /// them again.
        /// </summary>
        private void btn_cancel_state() 
        {
            btn_new.Enabled = true;
            btn_delete.Enabled = true;
            btn_update.Enabled = true;
            btn_save.Enabled = false;
            btn_cancel.Enabled = false;
            btn_print.Enabled = true;
            btn_mov.Enabled = true;
            btn_mov.Up_Color = Color.FromArgb(228, 228, 248); btn_mov.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_save.Up_Color = Color.Silver; btn_save.Up_Color2 = Color.Silver;
            btn_cancel.Up_Color = Color.Silver; btn_cancel.Up_Color2 = Color.Silver;

            btn_new.Up_Color = Color.FromArgb(228, 228, 248); btn_new.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_update.Up_Color = Color.FromArgb(228, 228, 248); btn_update.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_delete.Up_Color = Color.FromArgb(228, 228, 248); btn_delete.Up_Color2 = Color.FromArgb(187, 187, 237);

            btn_print.Up_Color = Color.FromArgb(228, 228, 248); btn_print.Up_Color2 = Color.FromArgb(187, 187, 237);
       
        }
        #endregion

        /// <summary>
        /// Leaves edit mode without reloading a bill: the buttons are reset, the form locked and
        /// cleared, and id set to -1.
        /// </summary>
        private void cancel()
        {
            btn_cancel_state();
            SetReadonly1(this, true);
            clearText();
            id = -1;
        
        }

        
        /// <summary>
        /// Leaves edit mode and reloads the latest bill. clearText runs outside the try, so its
        /// failures are not caught here. Everything after it is inside a try that swallows any
        /// exception, and id ends at -1 in every case.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            btn_cancel_state();
            SetReadonly1(this, true);
            clearText();
            int idd = 0; int Id_No = 0;
         try
            {
                #region في حالة الإلغاء عن عملية إنشاء فاتورة جديدة
            if (id == 0)
            {
                // After a new bill, both shown numbers are one above the previous highest, so
                // subtracting one gives the previous values. With no earlier bills, idd becomes 0
                // and both boxes are blanked.
                idd = Convert.ToInt32(txt_id.Button_Text) - 1;
                Id_No = Convert.ToInt32(txt_bill_no.Button_Text) - 1;
            }
                #endregion
            #region في حالة الإلغاء عن عملية تعديل فاتورة قائمة
            else if (id > 0)
            {
                idd = Convert.ToInt32(txt_id.Button_Text);
                Id_No = Convert.ToInt32(txt_bill_no.Button_Text);
            }

#endregion
#region حماية متوقعة
            if (idd == 0)
            {
                txt_id.Button_Text = "";
                txt_bill_no.Button_Text = "";
            }  
        #endregion
            #region اضهار آخر فاتورة
            string s = "";
            int branch_id = frm_login.branch_id;
            // A login branch above 1 sees only its own latest bill. Branch 1 or below sees the
            // latest bill from any branch numbered 1 or higher.
            if (branch_id > 1)
            {
                s = " and f_branch_id=" + branch_id;
            }
            else s = " and f_branch_id>=1";
            DataTable  ds =db.pSelect("SELECT MAX(id) from tbl_bills where f_bill_type=" + f_bill_type+s);
            // If the max query or conversion fails, index stays 0. The next current_bill(0) call
            // then finds no header and leaves the form as clearText set it.
            int index = 0; try { index = Convert.ToInt32(ds.Rows[0][0].ToString()); current_bill(index); } catch (Exception c) { }
            current_bill(index);

            #endregion
            }
         catch (Exception r)
         {
         }
         id = -1;
        
        }


        private void txt_search_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// An empty search box clears the selection, blanks the match count and hides the result
        /// group and the erase, next and previous icons. Any text shows the three icons again.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {

#region محاكاة دفع الحدث عند الضغط على زر رجوع الطاولة في حقل البحث

            // Enter is searched in txt_search_KeyDown, which runs the same search as clicking the
            // search picture.
#endregion
#region إلغاء نتائج البحث في حال وجود سلسلة فارغة
            

            if (String.IsNullOrEmpty(txt_search.Text)) 
            {
                clear_selection();
                lbl_match_num.Button_Text = "";
                this.shadi_Simple_Group5.Visible = false;
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;

            }
            else
            {
                pic_erase.Visible = true;
                pic_next.Visible = true;
                pic_prev.Visible = true; 
            }
            #endregion
        }

        
    }
}
