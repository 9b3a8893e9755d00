/*
 * Prepares the buy/sell order form when it opens, with order type 0 mapped to bill type 26 and any
 * other type to 25. Three settings queries run in parallel while the captions, branch and buttons
 * are set up. Their results then fill the currency list, its default selection and the store box.
 * The given order is shown if one is set, otherwise the newest one, and a background worker starts
 * last.
 */
using Cyotek.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ShadiControlLibrary;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Melrero
{
    public partial class frm_buy_order : Form
    {


        #region Define

        private void Load2()
        {
            // Every tbl_bills_set lookup below filters on this value, so both order types read
            // their own settings row.
            int f_bill_type = 0;

            if (f_order_type==0) f_bill_type = 26;
            else f_bill_type = 25;



            // The queries run on pool threads and are only read through Result further down, so
            // the UI work in between overlaps with them.
            var task1 = Task<DataTable>.Factory.StartNew(() =>
            {
                return db.pSelect("select * from tbl_curr");
            });


            var task2 = Task<DataTable>.Factory.StartNew(() =>
            {
                return db.pSelect("select * from tbl_store where id=(select f_store_id from tbl_bills_set where f_bill_type=" + f_bill_type + ")");
            });


            var task3 = Task<DataTable>.Factory.StartNew(() =>
            {
                return db.pSelect("select * from tbl_curr where curr_id=(select f_curr_id from tbl_bills_set where f_bill_type=" + f_bill_type + ")");
            });


            var allTasks = Task.WhenAll(new[] { task1, task2, task3 });
            

            if (f_order_type == 0)
            {

                this.Text = ("طلبيات الشراء");
                shadi_Label9.Button_Text = ("طلبيات الشراء");
                dg_items.Columns["cl_value_mos"].HeaderText = ("الكمية المستلمة");
            }
            else if (f_order_type == 1)
            {
                this.Text = ("طلبيات المبيع");
                shadi_Label9.Button_Text = ("طلبيات المبيع");
                dg_items.Columns["cl_value_mos"].HeaderText = ("الكمية المسلمة");
            }


          

            string branch;

            branch = frm_login.branch_name;

            txtBranch.Text = branch;

            dg_items.Focus();

            btn_save.Up_Color = Color.Silver;
            btn_save.Up_Color2 = Color.Silver;

            btn_cancel.Up_Color = Color.Silver;
            btn_cancel.Up_Color2 = Color.Silver;

            btn_save.Enabled = false;
            btn_cancel.Enabled = false;


            // Result blocks the UI thread until that query has finished.
            DataTable dt_curr_simple = task3.Result;
            DataTable dt_curr = task1.Result;


            // The name column is set before the list is bound: binding raises
            // SelectedIndexChanged, whose handler looks the rate up by the shown name.
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.DataSource = dt_curr;
            // curr_index is used as a row position in dt_curr, not as a currency id.
            cboCurrency.SelectedIndex = Convert.ToInt32(dt_curr_simple.Rows[0]["curr_index"]);


            var dt_fund = task2.Result;

            // If no store row is returned, txtStore keeps its current text.
            if (dt_fund != null && dt_fund.Rows.Count > 0)
            {

                string store = dt_fund.Rows[0]["f_store_name"].ToString();

                txtStore.Text = store;


            }

            lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
            lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);


            // The fields are made read-only before any order is loaded, so a shown order starts
            // out in view mode.
            SetReadonly1(this, true);

            if (id > 0)
                current_order(id);
            else
            {
                // When there are no orders of this type, MAX gives NULL and its text is empty. The
                // conversion then throws, and the catch leaves the form with no order shown.
                DataTable dt = db.pSelect("SELECT MAX(id) from tbl_order where f_order_type=" + f_order_type);
                int id_bill = 0;
                try
                {
                    id_bill = Convert.ToInt32(dt.Rows[0][0].ToString());
                    current_order(id_bill);
                }
                catch (Exception)
                {

                }

            }


            // RunWorkerAsync throws if the worker is still running, so it is only started when the
            // worker is idle.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }



        }
        #endregion
    }
}
