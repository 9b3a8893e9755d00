/*
 * Manages the bill screen for the bill type in f_bill_type: resetting fields, predicting the next
 * id and bill number, switching the buttons between browse and edit modes, and moving the item
 * grid to and from lists of Bill_detail_class. btn_new_Click and btn_update_Click put the form
 * into edit mode, with id set to 0 for a new bill or to the shown bill's id for an existing one.
 * cancel and btn_cancel_Click return it to browse mode with id set to -1. The shared id field is
 * read by bill_number, by the cancel path and by pictureBox3_Click, which uses it to decide
 * whether to accept the expand dialog's list. Grid rows go out through getDataTable into fill_list
 * and come back through fill_dg, which then reruns calculate for the footer totals.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Linq.Expressions;
using System.Linq;

namespace Melrero
{
    public partial class frm_monakala : Form
    {

        /// <summary>
        /// Resets every visible field for the current bill type: the date to now, the branch name
        /// from the login branch, all totals and counters to "0", and the search box to its
        /// placeholder. It also reloads the price labels from tbl_bills_set and empties the grid.
        /// It does not touch txt_id or txt_bill_no. The Rows[0] reads assume that a tbl_bills_set
        /// row exists for f_bill_type and a tbl_branch row exists for the login branch; an
        /// IndexOutOfRangeException is thrown if either is missing.
        /// </summary>
        void clearText()
        {
            System.Data.DataTable curr_table = db.pSelect("select * from tbl_curr where curr_id=(select f_curr_id from tbl_bills_set where f_bill_type=" + f_bill_type + ")");

            dateTimePicker1.Value = DateTime.Now;
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();
            Store_Class store = new Store_Class();
            store.db = db;

            System.Data.DataTable store_table = db.pSelect("select * from tbl_store_branch where f_branch_id=" + frm_login.branch_id);
            System.Data.DataTable table = db.pSelect("select * from tbl_bills_set where f_bill_type=" + f_bill_type);

            System.Data.DataTable branch_tbl = db.pSelect("select * from tbl_branch where id=" + frm_login.branch_id);
            if (!branch_tbl.Equals(null))
            {
                string branch_name = branch_tbl.Rows[0]["f_branch_name"].ToString();
                txtBranch.Text = branch_name;
            }

            lbl_tasdeed_state.Button_Text ="مسدد";

            txtBian.Clear();
            txtIso.Clear();
            txtCreatedBy.Button_Text = "";
            txtDateCreated.Button_Text = "";

            txtPenDiscount.Button_Text = "0";
            txtPenExtra.Button_Text = "0";
            txtPenSum.Button_Text = "0";
            txtBillSum.Button_Text = "0";
            // txt_search_Enter clears the box only when its text equals this exact literal, and
            // txt_search_Leave restores the same literal, so all three strings must stay
            // identical.
            txt_search.Text = "بحث عن مادة";
            lblnumpen.Button_Text = "0";
            lblsumvalue.Button_Text = "0";

            lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
            // pictureBox3_Click later parses this label with Convert.ToInt32, so index_price must
            // hold an integer.
            lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
            clearDataGridView(dg_items);

        }
        /// <summary>
        /// Commits any cell that is still being edited before the rows are removed, so the pending
        /// editor value is pushed into its cell first.
        /// </summary>
        public void clearDataGridView(DataGridView dg)
        {
            DataGridViewDataErrorContexts d = new DataGridViewDataErrorContexts();
            dg.CommitEdit(d);
            dg.Rows.Clear();
        }
        /// <summary>
        /// Puts the next or current bill number into txt_bill_no. The branch comes from the name in
        /// txtBranch, or from the login branch when that box is empty. Example with per-branch
        /// numbering: for a new bill where the highest number for branch 2 is 14, the box shows 15.
        /// </summary>
        private void bill_number()
        {
            System.Data.DataTable tbl = new System.Data.DataTable();
            // The first row of tbl_general_setting holds the global switch that chooses per-branch
            // numbering over numbering per bill type.
            System.Data.DataTable tbl_detail = db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting");
            bool is_branch_tarkeem_mostakel = Convert.ToBoolean(tbl_detail.Rows[0][0]);
            Branch_Class branch_class = new Branch_Class();
            int t;
            branch_class.db = db;

            string branch_name = txtBranch.Text;
            if (string.IsNullOrEmpty(branch_name))
                t = frm_login.branch_id;
            else
                t = branch_class.getbranchtId(branch_name);


            // With per-branch numbering, a new bill (id 0) takes the branch's max number + 1. When
            // editing, the number is recomputed only if the branch field now differs from the
            // bill's stored branch. Otherwise the bill's stored number is shown again.
            if (is_branch_tarkeem_mostakel)
            {

                if (id == 0)
                    tbl = db.pSelect("select max(f_bill_number) from tbl_bills where  f_bill_type=" + f_bill_type + " and f_branch_id=" + t);
                else if (id > 0)
                {
                    // The stored branch is read for the bill whose id is in txt_id, not for the id
                    // field itself; the two are equal after btn_update_Click.
                    int branch = Convert.ToInt32(db.pSelect("select f_branch_id from tbl_bills where id=" + Convert.ToInt32(txt_id.Button_Text)).Rows[0][0]);
                    if (branch != t)
                        tbl = db.pSelect("select max(f_bill_number) from tbl_bills where  f_bill_type=" + f_bill_type + " and f_branch_id=" + t);
                    else
                    {
                        // The branch is unchanged, so the bill keeps its saved number, and the
                        // return skips the max + 1 step below.
                        txt_bill_no.Button_Text = Convert.ToString(db.pSelect("select f_bill_number from tbl_bills where id=@id", new object[] { "@id", Convert.ToInt32(txt_id.Button_Text) }).Rows[0][0]);
                        return;
                    }
                }

            }
            else
            {
                tbl = db.pSelect("select max(f_bill_number) from tbl_bills where  f_bill_type=" + f_bill_type);
            }
            // If tbl was never filled (per-branch numbering while id is below zero), or if MAX
            // returned NULL because no bills match, reading Rows[0][0] fails. The exception is
            // swallowed, b stays 0, and the number shown is 1.
            int b = 0;
            try
            {
                b = Convert.ToInt32(tbl.Rows[0][0].ToString());
            }
            catch (Exception)
            { }
            txt_bill_no.Button_Text = Convert.ToString(b + 1);
        }

        /// <summary>
        /// Starts a new bill. The permission key joins the form name, the bill type and the button
        /// name; for example, form frm_monakala, type 4 and btn_new give "frm_monakala4_btn_new".
        /// Without permission, a message is shown and nothing else changes.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            Users_class userClass = new Users_class();
            userClass.db = db;

            if (userClass.is_active(this.Name + f_bill_type + "_" + btn_new.Name, frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            // id 0 marks a new unsaved bill. bill_number, btn_cancel_Click and pictureBox3_Click
            // all branch on this value.
            id = 0;
            btn_new.Enabled = false;
            btn_delete.Enabled = false;
            btn_update.Enabled = false;
            btn_print.Enabled = false;
            btn_mov.Enabled = false;

            // Silver marks a disabled button, and the 228,228,248 to 187,187,237 gradient marks an
            // enabled one. btn_cancel_state uses the same pair of colours to reverse this state.
            btn_mov.Up_Color = Color.Silver;
            btn_mov.Up_Color2 = Color.Silver;

            btn_new.Up_Color = Color.Silver;
            btn_new.Up_Color2 = Color.Silver;

            btn_delete.Up_Color = Color.Silver;
            btn_delete.Up_Color2 = Color.Silver;

            btn_update.Up_Color = Color.Silver;
            btn_update.Up_Color2 = Color.Silver;

            btn_save.Enabled = true;
            btn_cancel.Enabled = true;

            btn_save.Up_Color = Color.FromArgb(228, 228, 248);
            btn_save.Up_Color2 = Color.FromArgb(187, 187, 237);

            btn_cancel.Up_Color = Color.FromArgb(228, 228, 248);
            btn_cancel.Up_Color2 = Color.FromArgb(187, 187, 237);

            btn_print.Up_Color = Color.Silver;
            btn_print.Up_Color2 = Color.Silver;

            // The shown id is the global max(id) over every bill type plus 1; for example, a
            // maximum of 120 shows 121. It is only a prediction displayed to the user.
            System.Data.DataTable tbl = db.pSelect("select max(id) from tbl_bills ");

            System.Data.DataTable tbl1 = new System.Data.DataTable();
            System.Data.DataTable tbl_detail = db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting");
            bool is_branch_tarkeem_mostakel = Convert.ToBoolean(tbl_detail.Rows[0][0]);
            string branch_name = txtBranch.Text;
            Branch_Class branch_class = new Branch_Class();
            int t;
            branch_class.db = db;

            if (string.IsNullOrEmpty(branch_name))
                t = frm_login.branch_id;
            else
                t = branch_class.getbranchtId(branch_name);


            // Uses the same rule as bill_number for a new bill: the maximum number within the
            // branch, or within the bill type when per-branch numbering is off.
            if (is_branch_tarkeem_mostakel)
                tbl1 = db.pSelect("select max(f_bill_number) from tbl_bills where f_bill_type=" + f_bill_type + " and f_branch_id=" + t);




            else
                tbl1 = db.pSelect("select max(f_bill_number) from tbl_bills where  f_bill_type=" + f_bill_type);
            int a = 0;
            try
            {
                // When tbl_bills is empty, MAX returns NULL and ToString gives an empty string.
                // The FormatException is swallowed, so the id shown is 1.
                a = Convert.ToInt32(tbl.Rows[0][0].ToString());
            }
            catch (Exception eq)
            { }
            txt_id.Button_Text = Convert.ToString(a + 1);

            int b = 0;
            try
            {
                b = Convert.ToInt32(tbl1.Rows[0][0].ToString());
            }
            catch (Exception eq)
            { }

            txt_bill_no.Button_Text = Convert.ToString(b + 1);
            // clearText runs after both numbers are set; this is safe because it leaves txt_id and
            // txt_bill_no alone.
            clearText();
            SetReadonly1(this, false);
            setPrev();
            setprevRows();
            // Adds the first empty row, numbers it, and places the cursor in the third column of
            // row 0, so the grid needs at least three columns.
            dg_items.Rows.Add();
            numeric_rows();
            dg_items.CurrentCell = dg_items[2, 0];


            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();

        }
        /// <summary>
        /// Writes 1-based positions into cl_n; three rows, including a trailing empty one, get 1, 2
        /// and 3. A failure on one row is ignored and the loop continues.
        /// </summary>
        private void numeric_rows()
        {
            for (int i = 0; i < dg_items.Rows.Count; i++)
            {
                try
                {
                    dg_items.Rows[i].Cells["cl_n"].Value = (i + 1);
                }
                catch (Exception et)
                { }
            }

        }

        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Puts the shown bill into edit mode, using the same permission-key pattern as
        /// btn_new_Click. Unlike a new bill, the fields are not cleared and no numbers are
        /// recomputed; only an empty row is added at the end for new lines.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            Users_class userClass = new Users_class();
            userClass.db = db;
            if (userClass.is_active(this.Name + f_bill_type + "_" + btn_update.Name, frm_login.user_id) == false)
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }

            // An empty id or an id of 0 means no bill is loaded, so nothing changes. Text that is
            // not numeric makes Convert.ToInt32 throw.
            if (string.IsNullOrEmpty(txt_id.Button_Text) || Convert.ToInt32(txt_id.Button_Text) == 0)
                return;
            id = Convert.ToInt32(txt_id.Button_Text);
            btn_new.Enabled = false;
            btn_delete.Enabled = false;
            btn_update.Enabled = false;
            btn_print.Enabled = false;
            btn_mov.Enabled = false;

            btn_mov.Up_Color = Color.Silver;
            btn_mov.Up_Color2 = Color.Silver;

            btn_new.Up_Color = Color.Silver;
            btn_new.Up_Color2 = Color.Silver;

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
            SetReadonly1(this, false);
            setPrev();
            setprevRows();
            dg_items.Rows.Add();
            
        }

        /// <summary>
        /// Sets the browse-mode buttons, which is the inverse of the edit-mode state: save and
        /// cancel are disabled and shown silver, and every other button is enabled.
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

            btn_mov.Up_Color = Color.FromArgb(228, 228, 248);
            btn_mov.Up_Color2 = Color.FromArgb(187, 187, 237);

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

            btn_print.Up_Color = Color.FromArgb(228, 228, 248);
            btn_print.Up_Color2 = Color.FromArgb(187, 187, 237);

        }
        /// <summary>
        /// Returns to browse mode with empty fields and id set to -1, without loading any bill,
        /// unlike btn_cancel_Click.
        /// </summary>
        private void cancel()
        {
            btn_cancel_state();
            SetReadonly1(this, true);
            clearText();
            id = -1;
        }
        /// <summary>
        /// Leaves edit mode and then tries to load the newest bill of this type. clearText leaves
        /// txt_id and txt_bill_no holding whatever they showed before the cancel, and the code
        /// below reads them.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            btn_cancel_state();
            SetReadonly1(this, true);

            clearText();
            int id_pil = 0;
            int b_num = 0;
            try
            {
                // For a new bill, txt_id held the predicted max + 1, so subtracting 1 goes back to
                // the last existing id; for example, 121 becomes 120. A result of 0 means no bill
                // existed, and both number boxes are blanked.
                if (id == 0)
                {

                    id_pil = Convert.ToInt32(txt_id.Button_Text) - 1;
                    b_num = Convert.ToInt32(txt_bill_no.Button_Text) - 1;
                }
                else if (id > 0)
                {
                    id_pil = Convert.ToInt32(txt_id.Button_Text);
                    b_num = Convert.ToInt32(txt_bill_no.Button_Text);
                }
                if (id_pil == 0)
                {
                    txt_id.Button_Text = "";
                    txt_bill_no.Button_Text = "";
                }

                string where="";
                int branch_id = frm_login.branch_id;
                // A login branch above 1 limits the search to that branch, for example " and
                // f_branch_id=3". Branch 1 or below accepts every branch with id 1 or more.
                if (branch_id > 1)
                {
                    where = " and f_branch_id=" + branch_id;
                }
                else where = " and f_branch_id>=1";


                System.Data.DataTable max_tbl = db.pSelect("SELECT MAX(id) from tbl_bills where f_bill_type=" + f_bill_type + where);
                int max_id = 0;
                try
                {
                    // If no bill matches, MAX returns NULL, the conversion fails, and max_id stays
                    // 0. The call after the catch still runs with that 0.
                    max_id = Convert.ToInt32(max_tbl.Rows[0][0].ToString());
                    current_bill(max_id);
                }
                catch (Exception)
                { }
                current_bill(max_id);
             }
            catch (Exception et)
            { }
            // Always reached, even when something above throws, so the form ends in browse mode.
            id = -1;
        }
        private void txt_search_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// An empty box removes the match highlighting through clear_selection and hides the match
        /// group and the erase, next and previous icons. Any text shows the three icons.
        /// </summary>
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                clear_selection();
                lbl_match_num.Button_Text = "";
                shadi_Simple_Group5.Visible = false;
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

        }



        /// <summary>
        /// Restores the placeholder only when the box is left empty, so a real search term stays in
        /// place.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_search.Text))
            {
                txt_search.Text = "بحث عن مادة";
                pic_erase.Visible = false;
                pic_next.Visible = false;
                pic_prev.Visible = false;
            }
        }

        /// <summary>
        /// Clears the box only when it holds the exact placeholder, so text the user typed survives
        /// refocusing.
        /// </summary>
        private void txt_search_Enter(object sender, EventArgs e)
        {
            if (txt_search.Text.Equals("بحث عن مادة"))
            {
                txt_search.Clear();
                lbl_match_num.Button_Text = "";
            }
        }
        /// <summary>
        /// Turns the table built by getDataTable into detail objects. Item and unit names are
        /// resolved to ids, and the unit rate is resolved per item. The count, weight, price,
        /// total, safi and safiprice columns are required. The discount, extra and prize columns
        /// fall back to 0 when they can't be read. A row that fails is skipped when its item cell
        /// is blank; otherwise a message with the 1-based row number is shown and null is returned,
        /// so callers must test for null.
        /// </summary>
        List<Bill_detail_class> fill_list(System.Data.DataTable dat, double curr_value_to, int f_store_id, int id_branch, DateTime date)
        {
            Items_class item = new Items_class();
            item.db = db;
            Units_class un = new Units_class();
            un.db = db;

            List<Bill_detail_class> list = new List<Bill_detail_class>();

            for (int i = 0; i < dat.Rows.Count; i++)
            {
                try
                {
                    int f_item_id = item.getItemtId(Convert.ToString(dat.Rows[i]["item"]));
                    int f_item_unit_id = un.get_unit_id(Convert.ToString(dat.Rows[i]["unit"]), f_item_id);
                    double f_unit_rate = un.get_unit_Rate(dat.Rows[i]["unit"].ToString(), f_item_id);
                    double f_count = Convert.ToDouble(dat.Rows[i]["count"]);
                    double f_w_ka = Convert.ToDouble(dat.Rows[i]["w_ka"]);
                    double f_w_safi = Convert.ToDouble(dat.Rows[i]["w_safi"]);
                    double f_w_discount = Convert.ToDouble(dat.Rows[i]["w_discount"]);
                    double f_item_price = Convert.ToDouble(dat.Rows[i]["price"]);
                    double f_total = Convert.ToDouble(dat.Rows[i]["total"]);
                    double f_discount_percent = 0;
                    double f_discount = 0;
                    // Both discount values share one try block. If discountpercent parses but
                    // discount does not, the percent keeps its parsed value and the amount stays
                    // 0. The extra pair below behaves the same way.
                    try
                    {
                        f_discount_percent = Convert.ToDouble(dat.Rows[i]["discountpercent"]);
                        f_discount = Convert.ToDouble(dat.Rows[i]["discount"]);
                    }
                    catch (Exception tt)
                    {
                    }
                    double f_extra_percent = 0;
                    double f_extra = 0;
                    try
                    {
                        f_extra_percent = Convert.ToDouble(dat.Rows[i]["extrapercent"]);
                        f_extra = Convert.ToDouble(dat.Rows[i]["extra"]);
                    }
                    catch (Exception tt)
                    {
                    }
                    double f_safi = Convert.ToDouble(dat.Rows[i]["safi"]);
                    double f_safi_price = Convert.ToDouble(dat.Rows[i]["safiprice"]);
                    double f_prize = 0;
                    try
                    {
                        f_prize = Convert.ToDouble(dat.Rows[i]["prize"]);
                    }
                    catch (Exception tt)
                    {
                    }

                    // These defaults apply when no earlier bill is found: lastGomla_dollar is 0
                    // and the rate is 1, so f_gomlaForSar stays 0.
                    double lastGomla_dollar = 0;
                    double sa_safi_unit_item = 1;
                    double f_gomlaForSar = 0;
                    Currency_Class c = new Currency_Class();
                    c.db = db;
                    try
                    {
                        // The subquery finds the latest bill date strictly before the given date
                        // among bill types 2, 3 and 5 for this item. The outer query reads
                        // f_ave_price and f_curr_value for that date, and the first row is used if
                        // several share it. convertCurrency then converts that price from its
                        // stored rate to curr_value_to.
                        System.Data.DataTable gomla_dol = db.pSelect("select f_ave_price,f_curr_value from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5) and  f_item_id=" + f_item_id +
                            " and   f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5) and  f_bill_date<@date and f_item_id="+f_item_id+")", "@date", date);
                          
                            lastGomla_dollar = Convert.ToDouble(gomla_dol.Rows[0][0].ToString());
                            sa_safi_unit_item = Convert.ToDouble(gomla_dol.Rows[0]["f_curr_value"].ToString());
                            f_gomlaForSar = c.convertCurrency(lastGomla_dollar, sa_safi_unit_item, curr_value_to);
                            
                    }
                    catch (Exception tt)
                    {
                    }

                    list.Add(new Bill_detail_class(f_item_id, f_item_unit_id, f_unit_rate, f_count, f_w_ka,
                        f_w_safi, f_item_price, f_total, f_w_discount, f_discount_percent, f_discount, f_extra_percent, f_extra,
                        f_safi, f_safi_price,  f_prize, f_gomlaForSar,0,0));
                }
                catch (Exception t)
                {
                    // Convert.ToString turns a DBNull item cell into an empty string, so blank
                    // rows, such as the empty row added after each fill, are skipped instead of
                    // aborting the list.
                    if (string.IsNullOrEmpty(Convert.ToString(dat.Rows[i]["item"])))
                        continue;
                    message m = new message(t.Message + " في السطر رقم : " + (i + 1).ToString());
                    m.ShowDialog();
                    return null;
                }
            }
            return list;
        }
        /// <summary>
        /// Copies the grid into 18 named string columns by position, so the grid's column order
        /// must match this list; for example, the cell at index 2 lands in "item", which fill_list
        /// reads by that name. A grid with more than 18 columns would index past the table's
        /// columns.
        /// </summary>
        System.Data.DataTable getDataTable()
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.TableName = "xx";
            dt.Columns.Add("id");
            dt.Columns.Add("n");
            dt.Columns.Add("item");
            dt.Columns.Add("symbol");
            dt.Columns.Add("unit");
            dt.Columns.Add("count");
            dt.Columns.Add("w_ka");
            dt.Columns.Add("w_safi");
            dt.Columns.Add("price");
            dt.Columns.Add("total");
            dt.Columns.Add("w_discount");
            dt.Columns.Add("discountpercent");
            dt.Columns.Add("discount");
            dt.Columns.Add("extrapercent");
            dt.Columns.Add("extra");
            dt.Columns.Add("safi");
            dt.Columns.Add("safiprice");
            dt.Columns.Add("prize");



            foreach (DataGridViewRow dr in dg_items.Rows)
            {
                System.Data.DataRow dtRow = dt.NewRow();
                foreach (DataGridViewCell cell in dr.Cells)
                {
                    dtRow[cell.ColumnIndex] = cell.Value;
                }

                dt.Rows.Add(dtRow);
            }
            return dt;
        }
        /// <summary>
        /// Rebuilds the grid from a list, with one row per entry, and then recomputes the totals
        /// and row numbers. It adds no trailing empty row; the caller adds it.
        /// </summary>
        void fill_dg(List<Bill_detail_class> list)
        {
            clearDataGridView(dg_items);
            Items_class item = new Items_class();
            item.db = db;
            Units_class un = new Units_class();
            un.db = db;
            for (int ii = 0; ii < list.Count; ii++)
            {

                dg_items.Rows.Add();

                string it = item.get_item(list[ii].f_item_id);
                string symbol = "";
                // The display name is split on '-', with the first part taken as the symbol and
                // the second as the name. "A12-Bolt" gives symbol "A12" and name "Bolt", while
                // "A-B-C" keeps only "B" as the name.
                if (it.Contains('-'))
                {
                    string[] itp = it.Split('-');
                    it = itp[1];
                    symbol = itp[0];
                }

                dg_items.Rows[ii].Cells["cl_item_name"].Value = it;
                dg_items.Rows[ii].Cells["cl_item_symbol"].Value = symbol;

                string unit = un.get_unit_name(list[ii].f_item_unit_id);
                dg_items.Rows[ii].Cells["cl_item_unit"].Value = unit;
                dg_items.Rows[ii].Cells["cl_w_safi"].Value =list[ii].f_w_safi;
                dg_items.Rows[ii].Cells["cl_w_ka"].Value = list[ii].f_w_ka;
                dg_items.Rows[ii].Cells["cl_count"].Value = list[ii].f_count;
                dg_items.Rows[ii].Cells["cl_w_discount"].Value = list[ii].f_w_discount;
                dg_items.Rows[ii].Cells["cl_price"].Value = list[ii].f_item_price;
                dg_items.Rows[ii].Cells["cl_total"].Value = list[ii].f_total;
                dg_items.Rows[ii].Cells["cl_discount_percent"].Value = list[ii].f_discount_percent;
                dg_items.Rows[ii].Cells["cl_discount"].Value = list[ii].f_discount;
                dg_items.Rows[ii].Cells["cl_extra_percent"].Value = list[ii].f_extra_percent;
                dg_items.Rows[ii].Cells["cl_extra"].Value = list[ii].f_extra;
                dg_items.Rows[ii].Cells["cl_safi"].Value = list[ii].f_safi;
                dg_items.Rows[ii].Cells["cl_safi_price"].Value = list[ii].f_safi_price;
                dg_items.Rows[ii].Cells["cl_prize"].Value = list[ii].f_prize;

            }
            calculate();
            numeric_rows();
        }
        /// <summary>
        /// Opens frm_monakala_expand with the current lines, the store taken from txtStore and the
        /// branch taken from txtBranch or the login branch. curr_value is fixed at 1, so fill_list
        /// converts earlier prices to a rate of 1.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            Store_Class c = new Store_Class();
            c.db = db;
            Client_class acc = new Client_class();
            acc.db = db;
            double curr_value = 1;
            int f_store_id = 1;
            int id_item = c.getStoretId(txtStore.Text);
            string branch_name = txtBranch.Text;
            int branch_id;
            Branch_Class branch_cl = new Branch_Class();
            branch_cl.db = db;
            if (string.IsNullOrEmpty(branch_name))
                branch_id = frm_login.branch_id;
            else
                branch_id = branch_cl.getbranchtId(branch_name);

            List<Bill_detail_class> list =fill_list( getDataTable(),   curr_value, branch_id,id_item,dateTimePicker1.Value);
            // A row that can't be read was shown by fill_list; the editor is not opened without it.
            if (list == null) return;

             Bill_class bil = new Bill_class();
            bil.db = db;
           
            // For example, store 2 in branch 3 gives "where  f_store_id=2 and f_branch_id=3".
            string filter = "where  f_store_id=" + id_item + " and f_branch_id=" + branch_id;
            int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);
            string store_name = txtStore.Text;
            string f_branch_name = "";
            if (!string.IsNullOrEmpty(txtBranch.Text))
            {
                f_branch_name = txtBranch.Text;
            }
            else
                f_branch_name = frm_login.branch_name;


             frm_monakala_expand frm = new frm_monakala_expand(this.Name, f_branch_name,store_name, list, 0, 0, id,curr_value, filter, f_bill_type, index_price, -11, branch_id, f_store_id);
            frm.ShowDialog();
            
            // The dialog's list is taken back only in edit mode (id 0 or above). In browse mode,
            // with id -1, the dialog is shown but the grid is left unchanged.
            if (!(id < 0))
            {
                list = frm.list;
                fill_dg(list);
                dg_items.Rows.Add();
            }
        }
     
       
        /// <summary>
        /// Toggles the column settings panel. The panel is placed just left of pic_set, with its
        /// top at pic_set's vertical middle; for example, pic_set.Left 500 and a panel width of 200
        /// give Left 300.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            if (panel3.Visible)
                panel3.Visible = false;
            else
            {
                panel3.Visible = true;
                panel3.Left = pic_set.Left-panel3.Width;
                panel3.Top = pic_set.Top + (pic_set.Height/2);
            }
            // RunWorkerAsync throws InvalidOperationException on a worker that is already running,
            // so a fast second click does not start the worker again.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }
            
        }
        private void frm_buy_bills_Enter(object sender, EventArgs e)
        {
        }

        private void frm_buy_bills_Activated(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Reads the stored column settings for this bill type into Col_tools_class objects,
        /// passing -1 as the third argument. It returns an empty list when no rows exist.
        /// </summary>
        List<Col_tools_class> col_visible()
        {
            System.Data.DataTable tbl = db.pSelect("select * from tbl_col_tools where f_bill_type="+f_bill_type);
            List<Col_tools_class> list = new List<Col_tools_class>();
            for (int i = 0; i < tbl.Rows.Count; i++)
            {
                string colName = tbl.Rows[i]["col_name"].ToString();
                bool isVisible = Convert.ToBoolean(tbl.Rows[i]["is_visible"]);
                list.Add(new Col_tools_class(colName, isVisible, -1));
            
            }
            return list;


        }

       

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Each check handler shows or hides one grid column and saves the choice for this bill
        /// type. The column name string must match both the grid column and the col_name stored in
        /// tbl_col_tools.
        /// </summary>
        private void check_discount_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_discount_p.Checked)
                dg_items.Columns["cl_discount_percent"].Visible = true;
            else
                dg_items.Columns["cl_discount_percent"].Visible = false;

            Col_tools_class col = new Col_tools_class();
            col.update(check_discount_p.Checked, "cl_discount_percent",f_bill_type);
        }

        private void check_discount_CheckedChanged(object sender, EventArgs e)
        {
            if (check_discount.Checked)
                dg_items.Columns["cl_discount"].Visible = true;
            else
                dg_items.Columns["cl_discount"].Visible = false;

            Col_tools_class col = new Col_tools_class();
            col.update(check_discount.Checked, "cl_discount",f_bill_type);


        }

        private void check_extra_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra_p.Checked)
                dg_items.Columns["cl_extra_percent"].Visible = true;
            else
                dg_items.Columns["cl_extra_percent"].Visible = false;

            Col_tools_class col = new Col_tools_class();
            col.update(check_extra_p.Checked, "cl_extra_percent",f_bill_type);

        }

        private void check_extra_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra.Checked)
                dg_items.Columns["cl_extra"].Visible = true;
            else
                dg_items.Columns["cl_extra"].Visible = false;

            Col_tools_class col = new Col_tools_class();
            col.update(check_extra.Checked, "cl_extra",f_bill_type);
        }

        private void check_safi_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi.Checked)
                dg_items.Columns["cl_safi"].Visible = true;
            else
                dg_items.Columns["cl_safi"].Visible = false;

            Col_tools_class col = new Col_tools_class();
            col.update(check_safi.Checked, "cl_safi",f_bill_type);
        }

        private void check_safi_price_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi_price.Checked)
                dg_items.Columns["cl_safi_price"].Visible = true;
            else
                dg_items.Columns["cl_safi_price"].Visible = false;

            Col_tools_class col = new Col_tools_class();
            col.update(check_safi_price.Checked, "cl_safi_price",f_bill_type);

        }

        private void check_prize_CheckedChanged(object sender, EventArgs e)
        {
            if (check_prize.Checked)
                dg_items.Columns["cl_prize"].Visible = true;
            else
                dg_items.Columns["cl_prize"].Visible = false;

            Col_tools_class col = new Col_tools_class();
            col.update(check_prize.Checked, "cl_prize",f_bill_type);
        }

        private void check_expire_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_serial_CheckedChanged(object sender, EventArgs e)
        {
         

        }

        private void check_raf_CheckedChanged(object sender, EventArgs e)
        {
          

        }

        private void check_w_CheckedChanged(object sender, EventArgs e)
        {
          

        }

        private void check_degree_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_tarkeeb_CheckedChanged(object sender, EventArgs e)
        {
          

        }

        private void check_style_CheckedChanged(object sender, EventArgs e)
        {
          

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }

        /// <summary>
        /// Checks every box in panel3. CheckedChanged fires only for boxes whose value actually
        /// changes, and each of those handlers shows its column and saves the setting.
        /// </summary>
        private void pictureBox8_Click_1(object sender, EventArgs e)
        {
            foreach (CheckBox ctl in panel3.Controls.OfType<CheckBox>())
            {
                ctl.Checked = true;

            }
        }

        /// <summary>
        /// Clears every box in panel3. Each box that changes runs its handler, which hides the
        /// column and saves the setting.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (CheckBox ctl in panel3.Controls.OfType<CheckBox>())
            {
                ctl.Checked = false;

            }
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
            panel3.Visible = false;
        }

        /// <summary>
        /// Clears the search and keeps focus in the box, then hides the match count and match group
        /// and removes the highlighting.
        /// </summary>
        private void pic_erase_Click(object sender, EventArgs e)
        {
            txt_search.Clear();
            txt_search.Focus();
            lbl_match_num.Button_Text = "";

            shadi_Simple_Group5.Visible = false;

            clear_selection();
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }


      
       /// <summary>
       /// Computes one line from its quantity and price, writing only total, discount, extra, safi
       /// and safi_price. Math.Round uses banker's rounding here. Example: value 4, price 2.5,
       /// discount 10% and extra 5% give total 10, discount 1, extra round(0.5) = 0, safi 9 and
       /// safi_price round(2.25) = 2. With value 0, the division gives NaN or infinity.
       /// </summary>
       public void calculate_line(ref double value, ref double price,ref double total,double discount_percent, ref double discount,double extra_percent,ref double extra,ref double safi, ref double safi_price)
        {
            total = value * price;            
            discount = Math.Round(total * discount_percent/100);
            extra = Math.Round(total * extra_percent / 100);
                safi = Math.Round(total - discount + extra);
                safi_price = Math.Round(safi / value);
        }
       /// <summary>
       /// Counts only the rows that is_all_cell_empty reports as not empty, so trailing blank rows
       /// are left out of the line count.
       /// </summary>
       int num_rows()
         {
             int num = 0;
             for (int i = 0; i < dg_items.Rows.Count; i++)
             {

                 if (!is_all_cell_empty(i))
                 {
                     num += 1;
                 }

             }
             return num;
         }
       
        void calculate()
        {
            double discount = 0;
            double extra = 0;
            double total = 0;
            double w_safi = 0;
              // The row count is taken on this thread before the grid is summed.
              int rows_count = num_rows();

            for (int i = 0; i <dg_items.Rows.Count; i++)
            {
                try
                {

                    try
                    {
                        discount += Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
                    }
                    catch (Exception et)
                    { }

                    try
                    {
                        extra += Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
                    }
                    catch (Exception et)
                    { }
                    try
                    {
                        total += Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);
                    }
                    catch (Exception et)
                    { }
                    try
                    {
                        w_safi += Convert.ToDouble(dg_items.Rows[i].Cells["cl_w_safi"].Value);

                    }catch(Exception et)
                    { }
                }
                catch (Exception et)
                { }
            }
            txtPenDiscount.Button_Text = Convert.ToString(discount);
            txtPenExtra.Button_Text = Convert.ToString(extra);
            txtPenSum.Button_Text = Convert.ToString(total);
            lblnumpen.Button_Text = Convert.ToString(rows_count);
            lblsumvalue.Button_Text = Convert.ToString(w_safi);

            double riyalTax = 0;
            double dollarTax=0;

                // The bill sum is the total minus discount plus extra, with both tax terms fixed
                // at 0; for example, 100 - 10 + 5 = 95. The values pass through the text fields
                // with Convert.ToString and double.Parse, which both use the current culture.
                txtBillSum.Button_Text = Convert.ToString(double.Parse(txtPenSum.Button_Text) - riyalTax + dollarTax - double.Parse(txtPenDiscount.Button_Text) + double.Parse(txtPenExtra.Button_Text));
            
    }
    }
}
