/*
 * Shows a list of BillWin records in a read-only grid, colours each row by whether it has a bill
 * number and an item name, and totals selling price, total cost and profit into the bottom labels,
 * with the profit also written out in Arabic words. The constructor stores its arguments, builds
 * the controls and then calls load, which starts a background read of column-visibility settings
 * and fills the grid on the UI thread. When that read finishes, the first settings row shows or
 * hides grid columns 2 to 16. Double-clicking a row checks a permission chosen by the row's type
 * text and opens the matching bill form. Escape or clicking the picture closes the form.
 */
#region
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace Melrero
{
    public partial class frm_bill_win_expand : Form
    {

        #region global
        /// <summary>
        /// Shared by calculate, the double-click permission check and col_visible, which uses it on
        /// the worker thread.
        /// </summary>
        database db;
        /// <summary>
        /// Written by the worker's DoWork and read by its completion handler; it starts empty, so a
        /// failed read leaves the count at zero and the completion handler changes no columns.
        /// </summary>
        List<Col_Form_class> listcoltools = new List<Col_Form_class>();
        #endregion

        #region property

        public List<BillWin> listresult { get; set; }
        public string curr_name { get; set; }
        public bool is_show_detail { get; set; }

        #endregion

        #region constructor

        /// <summary>
        /// InitializeComponent must run before load, because load fills dg_price and starts
        /// backgroundWorkerColVisible, which only exist after it. listresult is read only here, so
        /// setting the property later does not refill the grid.
        /// </summary>
        public frm_bill_win_expand(List<BillWin> listresult, string curr_name, bool is_show_detail)
        {
            this.listresult = listresult;
            this.curr_name = curr_name;
            this.is_show_detail = is_show_detail;
            db = new database();

            InitializeComponent();

            load();
        }

        #endregion

        #region main method

        private void pic_max_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void load()
        {
            // The worker only queries the database, while the grid is filled below on the UI
            // thread; its column changes come later, in RunWorkerCompleted.
            if (!backgroundWorkerColVisible.IsBusy)
                backgroundWorkerColVisible.RunWorkerAsync();

            dg_price.Rows.Clear();
            // Rows.Add(int) throws for a count below one, so an empty list must skip it and leave
            // the grid with no rows.
            if (listresult.Count > 0)
                dg_price.Rows.Add(listresult.Count);
            for (int i = 0; i < listresult.Count; i++)
            {
                // Column 0 holds a 1-based running number, so the third record shows 3.
                dg_price.Rows[i].Cells["cl_n"].Value = i + 1;
                dg_price.Rows[i].Cells["cl_id"].Value = listresult[i].id;
                dg_price.Rows[i].Cells["cl_bill_no"].Value = listresult[i].bill_no;
                dg_price.Rows[i].Cells["cl_type"].Value = listresult[i].type;
                dg_price.Rows[i].Cells["cl_date"].Value = listresult[i].bill_Date;
                dg_price.Rows[i].Cells["cl_client"].Value = listresult[i].client;
                dg_price.Rows[i].Cells["cl_item_name"].Value = listresult[i].item_name;
                dg_price.Rows[i].Cells["cl_item_symbol"].Value = listresult[i].item_symbol;
                dg_price.Rows[i].Cells["cl_group"].Value = listresult[i].item_group;
                dg_price.Rows[i].Cells["cl_item_unit"].Value = listresult[i].item_unit;
                dg_price.Rows[i].Cells["cl_value"].Value = listresult[i].item_value;
                dg_price.Rows[i].Cells["cl_price"].Value = listresult[i].price;
                dg_price.Rows[i].Cells["cl_discount"].Value = listresult[i].discount;
                dg_price.Rows[i].Cells["cl_extra"].Value = listresult[i].extra;
                dg_price.Rows[i].Cells["cl_coast"].Value = listresult[i].coast;
                dg_price.Rows[i].Cells["cl_total_coast"].Value = listresult[i].total_coast;
                dg_price.Rows[i].Cells["cl_win"].Value = listresult[i].win;

                // Rows with a bill number get one background colour. Rows without one get another,
                // and rows that also lack an item name are drawn larger, bold and maroon;
                // calculate's detail mode sums only these last rows.
                if (!string.IsNullOrEmpty(listresult[i].bill_no))
                {
                    dg_price.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(241, 224, 214);
                }
                else
                {
                    dg_price.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(223, 225, 227);
                    if (string.IsNullOrEmpty(listresult[i].item_name))
                    {
                        dg_price.Rows[i].DefaultCellStyle.Font = new Font("Times New Roman", 12F, FontStyle.Bold);
                        dg_price.Rows[i].DefaultCellStyle.ForeColor = Color.Maroon;
                    }
                }
            }

            calculate(is_show_detail);
        }

        /// <summary>
        /// Detail mode sums only the rows with neither a bill number nor an item name, so item rows
        /// are not counted twice. Example: two such rows with price 1000 and 500 give a total sell
        /// of 1500. Otherwise every grid row is summed, and a null cell converts to 0.
        /// </summary>
        private void calculate(bool is_show_detail)
        {
            double totalsell = 0;
            double totalcoast = 0;
            double totalwin = 0;

            if (is_show_detail)
            {
                for (int i = 0; i < listresult.Count; i++)
                {
                    if (string.IsNullOrEmpty(listresult[i].bill_no) && string.IsNullOrEmpty(listresult[i].item_name))
                    {
                        totalsell += Convert.ToDouble(listresult[i].price);
                        totalcoast += Convert.ToDouble(listresult[i].total_coast);
                        totalwin += Convert.ToDouble(listresult[i].win);
                    }
                }
            }
            else
            {
                for (int i = 0; i < dg_price.Rows.Count; i++)
                {
                    totalsell += Convert.ToDouble(dg_price.Rows[i].Cells["cl_price"].Value);
                    totalcoast += Convert.ToDouble(dg_price.Rows[i].Cells["cl_total_coast"].Value);
                    totalwin += Convert.ToDouble(dg_price.Rows[i].Cells["cl_win"].Value);
                }
            }


            // The labels show the totals in the current culture's number format, and the profit
            // label is parsed back below with the same culture.
            txtTotalSell.Button_Text = totalsell.ToString();
            txtTotalCoast.Button_Text = totalcoast.ToString();
            txtWin.Button_Text = totalwin.ToString();

            Currency_Class cls = new Currency_Class();
            cls.db = db;
            // The returned index selects from the five currencies in the order they are added
            // below. For example, index 1 picks the second entry.
            int c = cls.getCurrencyindex(curr_name);
            List<CurrencyInfo> lc = new List<CurrencyInfo>();
            lc.Add(new CurrencyInfo(CurrencyInfo.Currencies.Syria));
            lc.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            lc.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            lc.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            lc.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));

            // An index outside 0 to 4 or a profit text that fails to convert raises an exception
            // here, and the words label is then left empty.
            try
            {
                ToWord toword = new ToWord(Convert.ToDecimal(txtWin.Button_Text), lc[c]);
                txtCurrArabic.Button_Text = toword.ConvertToArabic();
            }
            catch (Exception)
            {
                txtCurrArabic.Button_Text = string.Empty;
            }
        }

        #endregion

        private void frm_bill_win_expand_Load(object sender, EventArgs e)
        {

        }

        private void dg_price_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// MultiSelect is off and FullRowSelect is on, so SelectedRows[0] is the clicked row. With
        /// no selection the lookup throws and the handler returns without doing anything.
        /// </summary>
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int bill_id = 0;
            try
            {
                bill_id = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value);
            }
            catch (Exception)
            {
                return;
            }

            //check permission
            Users_class per = new Users_class();
            per.db = db;
            // Each handled type text is paired with a permission key and a mode number passed to
            // the opened form. Text that matches no case falls to default and opens nothing.
            string b = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_type"].Value);

            switch (b)
            {
                case "فاتورة مبيعات":

                    // On a denied permission a modal message is shown and the method returns
                    // before any form is created.
                    if (!per.is_active("frm_sell_bills1", frm_login.user_id))
                    {
                        message frm = new message("ليس لديك صلاحية الوصول ");
                        frm.ShowDialog();
                        return;
                    }
                    frm_sell_bills frm3 = new frm_sell_bills(bill_id, 1);
                    // Show opens the bill form modeless, so this form stays open behind it.
                    frm3.Show();
                    break;
                case "فاتورة مبيعات نقدية":
                    if (!per.is_active("frm_sell_bills19", frm_login.user_id))
                    {
                        message frm = new message("ليس لديك صلاحية الوصول ");
                        frm.ShowDialog();
                        return;
                    }
                    frm_sell_bills frm4 = new frm_sell_bills(bill_id, 19);
                    frm4.Show();
                    break;
                case "فاتورة مرتجع مبيعات":
                    if (!per.is_active("frm_sell_bills4", frm_login.user_id))
                    {
                        message frm = new message("ليس لديك صلاحية الوصول ");
                        frm.ShowDialog();
                        return;
                    }
                    frm_sell_bills frm5 = new frm_sell_bills(bill_id, 4);
                    frm5.Show();
                    break;
                case "اخراج مستودع":
                    if (!per.is_active("frm_menus_bills6", frm_login.user_id))
                    {
                        message frm = new message("ليس لديك صلاحية الوصول ");
                        frm.ShowDialog();
                        return;
                    }
                    frm_menus_bills frm6 = new frm_menus_bills(bill_id, 6);
                    frm6.Show();
                    break;
                case "مناقلة":
                    if (!per.is_active("frm_monakala8", frm_login.user_id))
                    {
                        message frm = new message("ليس لديك صلاحية الوصول ");
                        frm.ShowDialog();
                        return;
                    }
                    frm_monakala frm7 = new frm_monakala(bill_id, 8);
                    frm7.Show();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler even while the grid has
        /// focus.
        /// </summary>
        private void frm_bill_win_expand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // pic_max_Click ignores its arguments, so passing nulls is enough to close the
                // form.
                pic_max_Click(null, null);
            }
        }

        /// <summary>
        /// Runs on a worker thread, so it touches no controls and only stores the result for the
        /// completion handler.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }

        /// <summary>
        /// Each settings row becomes one Col_Form_class holding flags 2 to 16 from the table. The
        /// first flag and the seven trailing flags are fixed at false, and all of these are unused
        /// here.
        /// </summary>
        List<Col_Form_class> col_visible()
        {
            DataTable dt = db.pSelect("select * from tbl_form_setting where type_name='frm_bills_win'");
            List<Col_Form_class> l = new List<Col_Form_class>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                bool c2 = Convert.ToBoolean(dt.Rows[i]["is_col_visible2"]);
                bool c3 = Convert.ToBoolean(dt.Rows[i]["is_col_visible3"]);
                bool c4 = Convert.ToBoolean(dt.Rows[i]["is_col_visible4"]);
                bool c5 = Convert.ToBoolean(dt.Rows[i]["is_col_visible5"]);
                bool c6 = Convert.ToBoolean(dt.Rows[i]["is_col_visible6"]);
                bool c7 = Convert.ToBoolean(dt.Rows[i]["is_col_visible7"]);
                bool c8 = Convert.ToBoolean(dt.Rows[i]["is_col_visible8"]);
                bool c9 = Convert.ToBoolean(dt.Rows[i]["is_col_visible9"]);
                bool c10 = Convert.ToBoolean(dt.Rows[i]["is_col_visible10"]);
                bool c11 = Convert.ToBoolean(dt.Rows[i]["is_col_visible11"]);
                bool c12 = Convert.ToBoolean(dt.Rows[i]["is_col_visible12"]);
                bool c13 = Convert.ToBoolean(dt.Rows[i]["is_col_visible13"]);
                bool c14 = Convert.ToBoolean(dt.Rows[i]["is_col_visible14"]);
                bool c15 = Convert.ToBoolean(dt.Rows[i]["is_col_visible15"]);
                bool c16 = Convert.ToBoolean(dt.Rows[i]["is_col_visible16"]);

                l.Add(new Col_Form_class("", false, c2, c3, c4, c5, c6, c7, c8, c9, c10, c11, c12, c13, c14, c15, c16,
                                                    false, false, false, false, false, false, false));
            }

            return l;
        }

        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only the first settings row is applied. Without any rows, every column keeps its
            // designer visibility.
            if (listcoltools == null || listcoltools.Count == 0)
                return;
            // Flag n controls column index n, from cl_bill_no at 2 to cl_win at 16. Columns 0
            // (running number) and 1 (the hidden id) are never changed here.
            dg_price.Columns[2].Visible = listcoltools[0].is_col_visible2;
            dg_price.Columns[3].Visible = listcoltools[0].is_col_visible3;
            dg_price.Columns[4].Visible = listcoltools[0].is_col_visible4;
            dg_price.Columns[5].Visible = listcoltools[0].is_col_visible5;
            dg_price.Columns[6].Visible = listcoltools[0].is_col_visible6;
            dg_price.Columns[7].Visible = listcoltools[0].is_col_visible7;
            dg_price.Columns[8].Visible = listcoltools[0].is_col_visible8;
            dg_price.Columns[9].Visible = listcoltools[0].is_col_visible9;
            dg_price.Columns[10].Visible = listcoltools[0].is_col_visible10;
            dg_price.Columns[11].Visible = listcoltools[0].is_col_visible11;
            dg_price.Columns[12].Visible = listcoltools[0].is_col_visible12;
            dg_price.Columns[13].Visible = listcoltools[0].is_col_visible13;
            dg_price.Columns[14].Visible = listcoltools[0].is_col_visible14;
            dg_price.Columns[15].Visible = listcoltools[0].is_col_visible15;
            dg_price.Columns[16].Visible = listcoltools[0].is_col_visible16;
        }
    }
}
