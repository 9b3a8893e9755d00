/*
 * Purchase-bill form handlers for the item grid's context menus, the background workers, keyboard
 * shortcuts and a few summary dialogs. Most menu handlers follow one path: they check the current
 * user's permission through Users_class.is_active with a form key and frm_login.user_id, show a
 * refusal message and stop if it is denied, and otherwise read the current grid row's name, symbol
 * or unit cells and open a dialog with them. Row deletion and the shortcuts depend on the shared
 * id field: several actions are allowed only while id is zero or more, and others only while id is
 * -1. Column visibility is loaded into listcoltools on a worker thread and applied to dg_items and
 * its checkboxes when the worker completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Threading.Tasks;
using Microsoft.PointOfService;
using System.IO.Ports;
using System.Data;
using System.Management;


namespace Melrero
{
    public partial class frm_buy_bills : Form
    {

        //دالة حذف سطر من جدول الفاتورة
        private void delfromunit()
        {
           
                // Collects the distinct row indexes of every selected cell, largest first, so
                // removing one row never shifts a row still waiting to be removed. Example: cells
                // selected in rows 1, 3 and 3 give [3, 1]. Row 3 goes first and row 1 keeps its
                // index. In ascending order, old row 3 would slide to index 2 after row 1 was
                // removed, and the wrong row would be deleted.
                List<int> rowIndexes = dg_items.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderByDescending(r => r).ToList();
                foreach (int rowIndex in rowIndexes)
                {
                    // With no selected cells the list is empty and nothing is removed, but the
                    // three refresh calls below still run.
                    dg_items.Rows.RemoveAt(rowIndex);
                }

            // Renumbering and recalculation run once, after the loop, so they see the final set of
            // rows instead of running once per removed row.
            numeric_rows();
            calculate();
            Fill_safi_price();

        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The permission key here is "Frm_Items". When is_active returns false, the handler
            // returns before reading the grid.
            Users_class us = new Users_class{ db = db };
            var active= us.is_active("Frm_Items", frm_login.user_id );
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }
            //عرض المادة
           string itemname= Convert.ToString( dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            // Convert.ToString turns a null cell into an empty string, so both an empty and a null
            // name cell stop here before the item lookup.
            if (string.IsNullOrEmpty(itemname))
                return;
            // The item id is looked up by name alone and passed to Frm_Items along with two empty
            // strings.
            int itemId = new Items_class { db = db }.getItemtId(itemname);

            // Show is non-modal, so the bill form stays usable while the item form is open.
            Frm_Items frm = new Frm_Items(itemId, "", "");
            frm.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            //تقرير حركة المواد
            Users_class us = new Users_class { db = db };
            // The permission key here is "frm_move_items", separate from the price-list key used
            // by the price menus.
            var active = us.is_active("frm_move_items", frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

           // The Rows[CurrentRow.Cells[...].RowIndex] form resolves back to the current row
           // itself, so this reads the current row's name cell. It needs a current row to exist.
           string item_name= Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            // The store is read as typed; only the branch falls back to a default.
            string f_store = txtStore.Text;
            string branch_name = "";
             // An empty branch box falls back to the branch of the logged-in user from frm_login.
             if (!string.IsNullOrEmpty(txtBranch.Text.ToString()))
            { branch_name = txtBranch.Text.ToString(); }
            else
                branch_name = frm_login.branch_name;

             // The empty-name check comes after all three fields are read, so the symbol cell and
             // text boxes are read even for an empty row.
             if (string.IsNullOrEmpty(item_name))
                 return;

             // The movement form gets the item as "symbol-name". For example, symbol "A12" and
             // name "Sugar" give "A12-Sugar".
             string item = item_symbol + "-" + item_name;
             frm_move_items f = new frm_move_items(item, branch_name, f_store);
            f.Show();
        }

        private void اسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class us = new Users_class { db = db };
            // The permission key is "frm_price_list", the same key every price handler below uses.
            var active = us.is_active("frm_price_list", frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);
            // This handler has no empty-name check, so an empty row still reaches the id lookup
            // with an empty string.
            int item_id = new Items_class { db = db }.getItemtId(item_name);
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            // Unlike the item and movement forms, this dialog is opened with ShowDialog and blocks
            // the bill until it is closed.
            frm_item_info frm = new frm_item_info(item_id,item_unit, curr_val);
            frm.ShowDialog();

        }


        private void حذفسطرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //حدف سطر
            Users_class us = new Users_class { db = db };
            // The permission key is built per bill type from the form's Name, f_bill_type and a
            // suffix, so each bill type carries its own row-delete right. For example, Name
            // "frm_buy_bills" and bill type 2 give "frm_buy_bills2_delete_row".
            var active = us.is_active(Name + f_bill_type.ToString() + "_delete_row", frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }



            // Rows are removed only while id is zero or more, the same condition that enables the
            // save and cancel shortcuts. At -1 the click ends after the permission check.
            if ((id>=0))
            {
                delfromunit();
            }


        }



        #region backgroundWorker


        /// <summary>
        /// Runs on a worker thread and only assigns the field. Touching grid or checkbox controls
        /// is left to the completion handler, which runs on the UI thread when the worker was
        /// started from it.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }


        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Each entry's col_name must match a column in dg_items, because Columns[name] is
            // indexed directly with no existence check.
            for (int i = 0; i < listcoltools.Count; i++)
            {
                string col_name = listcoltools[i].col_name;
                bool visable = listcoltools[i].is_visible;
                dg_items.Columns[col_name].Visible = visable;
                // Seven column names also mirror their visibility into a matching checkbox. Any
                // other name only changes the column's Visible flag.
                switch (col_name)
                {
                    case "cl_discount_percent":
                                check_discount_p.Checked = visable;
                                break;

                                case "cl_discount":

                                check_discount.Checked = visable;
                                break;
                                case "cl_extra_percent":
                                check_extra_p.Checked = visable;
                                break;
                                case "cl_extra":

                                check_extra.Checked = visable;
                                break; 
                                case "cl_safi":
                                check_safi.Checked = visable;
                                break;
                                case "cl_safi_price":

                                check_safi_price.Checked = visable;
                                break;
                                case "cl_prize":

                                check_prize.Checked = visable;
                                break;

                }


            }
        }


        /// <summary>
        /// The body is empty, so backgroundWorkerSAve completes at once, and its completion handler
        /// resets the form and shows the saved message.
        /// </summary>
        private void backgroundWorkerSAve_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Only the first list element is used, so the list must hold at least one element or
        /// bilc[0] throws.
        /// </summary>
        private void savebill(List<Billc> bilc)
        {
            Bill_class bill = bilc[0].bill;
            int Id = bilc[0].id;
            // An id of 0 inserts a new bill, and a positive id updates that bill. A negative id
            // saves nothing and does not start the worker.
            if (Id == 0)
            {
                bill.add();
                // The picker's date is read here on the calling thread and handed to the worker as
                // its argument, so the worker does not read the control. RunWorkerAsync throws if
                // backgroundWorker1 is already busy.
                backgroundWorker1.RunWorkerAsync(dateTimePicker1.Value);
            }
            else if (Id > 0)
            {
                bill.update(Id);
                backgroundWorker1.RunWorkerAsync(dateTimePicker1.Value);
            }
        }


        private void backgroundWorkerSAve_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The cancel handler runs first with null arguments to reset the form, then the
            // success message is shown modally.
            btn_cancel_Click(null, null);
            message mes = new message("تم حفظ الفاتورة بنجاح");
            mes.ShowDialog();
        }

        private void backgroundWorkerCalc_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void backgroundWorkerCalc_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }

        #endregion




        private void button1_Click(object sender, EventArgs e)
        {
            // calculate and getDataTable both run inside the lambda on a thread-pool task, not on
            // the UI thread.
            var result = Task.Factory.StartNew<List<Calculate>>(() => calculate(getDataTable(), 1));

            // Wait blocks the UI thread until the calculation finishes. Any exception from the
            // task surfaces here as an AggregateException.
            result.Wait();

            // The continuation is scheduled on the UI synchronization context, so the text box is
            // updated on the UI thread after this handler returns, even though the task has
            // already finished.
            result.ContinueWith((calc_list) =>

                     {
                         // Only the first Calculate result is shown, so the returned list must not
                         // be empty.
                         txtPenDiscount.Button_Text = calc_list.Result[0].pen_discount.ToString();


                     },

                     TaskScheduler.FromCurrentSynchronizationContext()
                      );
        }




        //-------بيانات الفاتورة
        private void timer_op2_Tick(object sender, EventArgs e)
        {
        }

        private void button20_Click(object sender, EventArgs e)
        {

        }



        private void cboTypePayment_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 1 sets the remaining amount to bill sum minus payment. For example, sum "150"
            // and payment "40" give "110". Any other index zeroes both the remaining amount and
            // the payment. Non-numeric text in either box throws.
            if (cboTypePayment.SelectedIndex == 1)
            {
                txtRemailn.Button_Text = (Convert.ToDouble(txtBillSum.Button_Text) - Convert.ToDouble(txtPayment.Button_Text)).ToString();
            }
            else
            {
                txtRemailn.Button_Text = "0";
                txtPayment.Button_Text = "0";
            }
        }







        //----------------------------------ادوات الجدول-----------
        private void dg_items_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void DateTimePickerChange(object sender, EventArgs e)
        {
           
        }

        private void DateTimePickerClose(object sender, EventArgs e)
        {
            // Hides the in-cell date picker when it closes. Leaving a grid cell hides it too.
            dateTimePickercell.Visible = false;
        }


        /// <summary>
        /// The price-lookup handlers that follow repeat these steps. They differ only in the price
        /// field key passed to frm_price_exam, which also receives the currency value, the bill
        /// type and a "symbol-name" string.
        /// </summary>
        private void متوسطالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {

            //  عرض أسعار المادة      
            Users_class us = new Users_class { db = db };
            // The average-price view is guarded by the general "frm_price_list" key, not by a key
            // of its own.
            var active = us.is_active("frm_price_list",  frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

        Items_class item = new Items_class { db = db };
            // There is no empty-name check in the price handlers, so an empty row gives "-" as the
            // symbol-name string.
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
          string item_symbol= Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
          string item_symbolnm=item_symbol+"-"+item_name;
            string item_unit= Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

           int item_id= item.getItemtId(item_name );
            // The currency value is parsed before the dialog is built, so non-numeric text throws
            // and no dialog appears.
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(curr_val, "f_avg_price",f_bill_type,item_symbolnm);
            frm.ShowDialog();

        }
        //-------بيع-----------
        private void سعرالمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  عرض أسعار المادة      
            Users_class us = new Users_class { db = db };
            // Same permission gate as the other price menus. A refusal returns before any grid
            // cell is read.
            var active = us.is_active("frm_price_list",  frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

            Items_class item = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            string item_symbolnm = item_symbol + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

            int item_id = item.getItemtId(item_name);
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(curr_val, "f_sell_price",f_bill_type, item_symbolnm);
            frm.ShowDialog();

        }




        //--------------------نصف جملة


        private void سعرنصفالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  عرض أسعار المادة      
            Users_class us = new Users_class { db = db };
            // The wholesale variants share the "frm_price_list" permission, like every other price
            // menu.
            var active = us.is_active("frm_price_list",  frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

            Items_class item = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            // Joined with "-" in symbol-then-name order, the same format the movement report uses.
            string item_symbolnm = item_symbol + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

            int item_id = item.getItemtId(item_name);
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(curr_val, "f_ngmla_price", f_bill_type ,item_symbolnm);
            frm.ShowDialog();

        }

        //---------------جملة

        private void سعرالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  عرض أسعار المادة      
            Users_class us = new Users_class { db = db };
            // Refused users get the shared access message and the handler returns.
            var active = us.is_active("frm_price_list",  frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

            Items_class item = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            string item_symbolnm = item_symbol + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

            int item_id = item.getItemtId(item_name);
            // The currency value is the only numeric argument passed to the dialog.
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(curr_val, "f_gmla_price", f_bill_type , item_symbolnm);
            frm.ShowDialog();

        }





        //-------مصدر------
        private void سعرالتصديرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  عرض أسعار المادة      
            Users_class us = new Users_class { db = db };
            // The export price lookup uses the same gate and argument set as the sell price
            // lookup.
            var active = us.is_active("frm_price_list",  frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

            Items_class item = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            string item_symbolnm = item_symbol + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

            int item_id = item.getItemtId(item_name);
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            // The dialog is modal, so the bill waits until it is closed.
            frm_price_exam frm = new frm_price_exam(curr_val, "f_export_price",f_bill_type, item_symbolnm);
            frm.ShowDialog();
        }
        //----------------------------موزع
        private void سعرالموزعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class us = new Users_class { db = db };
            // Same permission key as the other price lookups.
            var active = us.is_active("frm_price_list", frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

            Items_class item = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            string item_symbolnm = item_symbol +"-"+ item_name;

            string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

            int item_id = item.getItemtId(item_name);
            // Parsing runs on every click with the current text of txtCurValue, so a changed
            // currency value takes effect at once.
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(curr_val, "f_moaz_price", f_bill_type, item_symbolnm);
            frm.ShowDialog();

        }

        //-------شراء------
        private void سعرالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {

            //  عرض أسعار المادة      
            Users_class us = new Users_class { db = db };
            // The plain purchase price lookup uses the shared price-list permission.
            var active = us.is_active("frm_price_list",  frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

            Items_class item = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            string item_symbolnm = item_symbol + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

            int item_id = item.getItemtId(item_name);
            // Non-numeric currency text throws here, before the dialog.
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(curr_val, "f_buy_price", f_bill_type, item_symbolnm);
            frm.ShowDialog();

        }

        //-------اخر شراء------
        private void آخرسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {                //  عرض أسعار المادة      
            Users_class us = new Users_class { db = db };
            // The last-purchase lookup checks the same permission before reading the grid.
            var active = us.is_active("frm_price_list", frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

            Items_class item = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            string item_symbolnm = item_symbol + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

            int item_id = item.getItemtId(item_name);
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            // The key for the last purchase price. The net variant below differs only in its key.
            frm_price_exam frm = new frm_price_exam(curr_val, "f_last_price_buy", f_bill_type, item_symbolnm);
            frm.ShowDialog();
        }


        //-------اخر شراء صافي------
        private void آخرسعرشراءصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  عرض أسعار المادة      
            Users_class us = new Users_class { db = db };
            // Same permission gate as the non-net last-purchase handler.
            var active = us.is_active("frm_price_list",  frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

            Items_class item = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            string item_symbolnm = item_symbol + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

            int item_id = item.getItemtId(item_name);
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            // The net last-purchase key. The other arguments are built the same way as in the
            // non-net handler.
            frm_price_exam frm = new frm_price_exam(curr_val, "f_last_price_buy_safi", f_bill_type, item_symbolnm);
            frm.ShowDialog();
        }


        //-------اخر بيع------
        private void آخرسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  عرض أسعار المادة      
            Users_class us = new Users_class { db = db };
            // The last-sale lookup is gated by the shared price-list permission.
            var active = us.is_active("frm_price_list",  frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

            Items_class item = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            string item_symbolnm = item_symbol + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

            int item_id = item.getItemtId(item_name);
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            // The modal dialog receives the last-sale key.
            frm_price_exam frm = new frm_price_exam(curr_val, "f_last_price_sell", f_bill_type, item_symbolnm);
            frm.ShowDialog();
        }


        //-------اخر بيع صافي------
        private void آخرسعرمبيعصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  عرض أسعار المادة      
            Users_class us = new Users_class { db = db };
            // The net last-sale handler repeats the last-sale steps.
            var active = us.is_active("frm_price_list",  frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

            Items_class item = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            string item_symbolnm = item_symbol + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

            int item_id = item.getItemtId(item_name);
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            // It differs from the previous handler only in this key.
            frm_price_exam frm = new frm_price_exam(curr_val, "f_last_price_sell_safi",f_bill_type, item_symbolnm);
            frm.ShowDialog();
        }


        //-------اعلى سعر شراء------
        private void أعلىسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  عرض أسعار المادة      
            Users_class us = new Users_class { db = db };
            // The highest-purchase lookup uses the same gate.
            var active = us.is_active("frm_price_list",  frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

            Items_class item = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            string item_symbolnm = item_symbol + "-" + item_name;
              string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

            int item_id = item.getItemtId(item_name);
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            // The key for the highest purchase price. The next handler passes the matching minimum
            // key.
            frm_price_exam frm = new frm_price_exam(curr_val, "f_max_price_buy",f_bill_type, item_symbolnm);
            frm.ShowDialog();
        }


        //-------اقل سعر شراء------
        private void أقلسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  عرض أسعار المادة      
            Users_class us = new Users_class { db = db };
            // The lowest-purchase lookup uses the same gate.
            var active = us.is_active("frm_price_list",  frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

            Items_class item = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            string item_symbolnm = item_symbol + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

            int item_id = item.getItemtId(item_name);
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            // The minimum purchase key, with otherwise identical arguments.
            frm_price_exam frm = new frm_price_exam(curr_val, "f_min_price_buy", f_bill_type, item_symbolnm);
            frm.ShowDialog();
        }




        //-------اعلى سعر بيع------
        private void أعلىسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  عرض أسعار المادة      
            Users_class us = new Users_class { db = db };
            // The highest-sale lookup uses the same gate.
            var active = us.is_active("frm_price_list",  frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

            Items_class item = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            string item_symbolnm = item_symbol + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

            int item_id = item.getItemtId(item_name);
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            // The highest sale key, passed together with the bill type.
            frm_price_exam frm = new frm_price_exam(curr_val, "f_max_price_sell", f_bill_type , item_symbolnm);
            frm.ShowDialog();
        }


        //-------اقل سعر بيع------
        private void أقلسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //  عرض أسعار المادة      
            Users_class us = new Users_class { db = db };
            // The lowest-sale lookup uses the same gate.
            var active = us.is_active("frm_price_list",  frm_login.user_id);
            if (!active)
            {
                message m1 = new message("ليس لديك صلاحية الوصول ");
                m1.ShowDialog();
                return;
            }

            Items_class item = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_name"].RowIndex].Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_symbol"].RowIndex].Cells["cl_item_symbol"].Value);
            string item_symbolnm = item_symbol + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.Rows[dg_items.CurrentRow.Cells["cl_item_unit"].RowIndex].Cells["cl_item_unit"].Value);

            int item_id = item.getItemtId(item_name);
            double curr_val = Convert.ToDouble(txtCurValue.Text);
            // The lowest sale key. Empty rows still open the dialog with "-" as the item.
            frm_price_exam frm = new frm_price_exam(curr_val, "f_min_price_sell", f_bill_type , item_symbolnm);
            frm.ShowDialog();
        }

        /// <summary>
        /// Only the first matching branch runs, and Escape is tested first. Every button handler is
        /// called with null sender and arguments, so those handlers must not rely on them.
        /// </summary>
        private void frm_buy_bills_KeyDown(object sender, KeyEventArgs e)
        {
            //اغلاق النموذج 
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the form whatever the value of id.
                btn_close_Click(null, null);
            }
                //حفظ

            else if (e.Control && e.KeyCode.ToString()== "S")
            {
                // Ctrl+S saves only while id is zero or more, the same state in which Ctrl+E
                // cancels. KeyCode.ToString() is compared with the enum member name "S".
                if (!(id<0))
                   btn_save_Click(null, null);
            }

                //جديد
            else if (e.Control && e.KeyCode.ToString() == "Z")
            {
                // Ctrl+Z (new), Ctrl+A (update) and Ctrl+D (delete) act only when id is exactly
                // -1. An id below -1 enables none of the Ctrl shortcuts.
                if (id == -1)
                    btn_new_Click(null, null);
            }

                //تعديل
            else  if (e.Control && e.KeyCode.ToString() == "A")
            {
                if (id == -1)
                    btn_update_Click(null, null);
             }

                //الغاء 
             else if (e.Control && e.KeyCode.ToString() == "E")
            {
                // Cancel uses the same id condition as save, so the two are available together.
                if (!(id<0))
                    btn_cancel_Click(null, null);
            }

                //حذف 
             else  if (e.Control&& e.KeyCode.ToString()=="D")
            {
                // Delete shares the id == -1 state with new and update.
                if (id == -1)
                    btn_delete_Click(null, null);
            }


        }

        private void dg_items_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dg_items_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving any cell hides the date picker so it does not stay over a cell that is no
            // longer being edited.
            dateTimePickercell.Visible = false;
        }

        private void سطرجديدToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Add(int) appends one empty row; the int argument is the number of rows, not a cell
            // value.
            dg_items.Rows.Add(1);
        }

        private void أسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void اختيارمجموعةموادToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void multiselcet_Click(object sender, EventArgs e)
        {

            // Moves the current cell to column index 2 of the last row before selectmulti runs.
            // The grid needs at least one row, because Rows.Count - 1 is -1 when it is empty.
            dg_items.CurrentCell = dg_items[2, dg_items.Rows.Count - 1];
            selectmulti();

        }

        private void menu_dg_tools_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
        }



        private void menu_items_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

    
        private void timerClose_Tick(object sender, EventArgs e)
        {

        }

        private void المجاميعحتىالسطرالمحددToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Totals run from row 0 through the current row, inclusive.
            int rowindex = dg_items.CurrentRow.Cells[0].RowIndex;
            double tot, disc_val, extra_val, total_val;
            tot = 0;
            disc_val = 0;
            extra_val = 0;
            total_val = 0;
            for (int i = 0; i <= rowindex; i++)
            {
                tot = tot + Convert.ToDouble(dg_items.Rows[i].Cells["cl_total"].Value);
                disc_val = disc_val + Convert.ToDouble(dg_items.Rows[i].Cells["cl_discount"].Value);
                extra_val = extra_val + Convert.ToDouble(dg_items.Rows[i].Cells["cl_extra"].Value);
                total_val = total_val + Convert.ToDouble(dg_items.Rows[i].Cells["cl_safi"].Value);

            }

            // The four running sums go to a modal summary dialog in total, discount, extra, net
            // order.
            frm_total_info f = new frm_total_info(tot, disc_val, extra_val, total_val);
            f.ShowDialog();

        }

        private void txtClient_ImeModeChanged(object sender, EventArgs e)
        {

        }

        private void btn_date_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not on finalization,
            // and the base Form then frees its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
