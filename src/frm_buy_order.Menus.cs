/*
 * Handles menus, printing, navigation, shortcuts and closing for the order form, all reading and
 * writing shared form state: the dg_items grid, the id field and the txt_* controls. Printing
 * copies the grid rows into a DataTable, reads the first tbl_print_setting row to build header
 * text, and opens reportviewOrder with 17 report parameters. The navigation buttons, the Ctrl
 * shortcuts and OnFormClosing all branch on id: at id >= 0 save and cancel are allowed, and at id
 * == -1 new, update and delete are. Each price menu item checks access to "frm_price_list", reads
 * the current grid row and opens frm_price_exam with a different price field name. Column
 * visibility rows are loaded from tbl_col_tools by order type and applied to the grid in a
 * background worker's completion handler.
 */
using Microsoft.Reporting.WinForms;
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_buy_order : Form
    {
        /// <summary>
        /// Builds the list of grid column visibility settings for the current order type, one
        /// Col_tools_class per tbl_col_tools row, in table order. An empty result table gives an
        /// empty list.
        /// </summary>
        List<Col_tools_class> col_visible()
        {
            // This local hides the field of the same name, and is set from this.f_order_type. A
            // field value of 0 selects bill type 26, and any other value selects 25.
            int f_order_type;
            if (this.f_order_type == 0)
                f_order_type = 26;
            else
                f_order_type = 25;
            // The bill type is an int placed straight into the SQL text, so this query needs no
            // parameters.
            DataTable dt = db.pSelect("select * from tbl_col_tools where f_bill_type=" + f_order_type);
            List<Col_tools_class> list = new List<Col_tools_class>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                string col_name = dt.Rows[i]["col_name"].ToString();
                bool is_visible = Convert.ToBoolean(dt.Rows[i]["is_visible"]);
                // Each entry keeps the stored column name and flag together with a fixed -1 as the
                // third argument.
                list.Add(new Col_tools_class(col_name, is_visible, -1));
            }

            return list;
        }
        /// <summary>
        /// Applies listcoltools to dg_items after the background worker finishes.
        /// RunWorkerCompleted is raised on the thread that started the worker, so the grid is
        /// touched from the UI thread.
        /// </summary>
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            for (int i = 0; i < listcoltools.Count; i++)
            {

                string col_name = listcoltools[i].col_name;
                bool is_visible = listcoltools[i].is_visible;
                // Columns[name] returns null for an unknown name, so every col_name in the list
                // must match a column Name in dg_items, or this line throws
                // NullReferenceException.
                dg_items.Columns[col_name].Visible = is_visible;
            }
        }
      

        void btn_close_Click(object sender, EventArgs e)
        {
            // Closing runs OnFormClosing below, which may ask the user to confirm or may cancel
            // the close while an order is being edited.
            this.Close();
        }

        /// <summary>
        /// Prints the order shown in the grid, after checking that the user has access to this
        /// button.
        /// </summary>
        void btn_print_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            // The permission key is the form name and the button name joined by an underscore, so
            // renaming either control changes which permission is checked.
            if (!u.is_active(Name + "_" + btn_print.Name, frm_login.user_id))
            {
                message frm = new message("ليس لديك صلاحية الوصول ");
                frm.ShowDialog();
                return;
            }
            // The 15 columns are filled by position below, so their order must match the grid's
            // column order and not their names.
            DataTable dt = new DataTable();
            dt.Columns.Add("id");
            dt.Columns.Add("n");
            dt.Columns.Add("item");
            dt.Columns.Add("symbol");
            dt.Columns.Add("unit");
            dt.Columns.Add("value");
            dt.Columns.Add("price");
            dt.Columns.Add("total");
            dt.Columns.Add("discountpercent");
            dt.Columns.Add("discount");
            dt.Columns.Add("extarpercent");
            dt.Columns.Add("extra");
            dt.Columns.Add("safi");
            dt.Columns.Add("mos");
            dt.Columns.Add("remain");
            foreach (DataGridViewRow row in dg_items.Rows)
            {
                DataRow row1 = dt.NewRow();
                foreach (DataGridViewCell item in row.Cells)
                {
                    // Cells are copied by ColumnIndex, so a grid with more than 15 columns makes
                    // the DataRow indexer throw IndexOutOfRangeException.
                    row1[item.ColumnIndex] = item.Value;

                }
                dt.Rows.Add(row1);
            }
            // A grid with no rows produces no report and no message, and no print settings are
            // read.
            if (dt.Rows.Count == 0)
                return;
            // From here on, tbl_print_setting must hold at least one row, and only the first row
            // is used. A null logo is passed to the report as an empty string.
            DataTable dtprint = db.pSelect("select * from tbl_print_setting");
            // The "as" cast yields null for DBNull or any non-byte[] value, and the next line
            // turns that null into an empty string.
            byte[] imagedata = dtprint.Rows[0]["logo"] as byte[];
            string imageData = imagedata == null ? "" : Convert.ToBase64String(imagedata);
            // Convert.ToString turns a DBNull field into an empty string, so each missing text
            // setting simply drops out of the header below.
            string company = Convert.ToString(dtprint.Rows[0]["company"]);
            string phone1 = Convert.ToString(dtprint.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(dtprint.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(dtprint.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(dtprint.Rows[0]["mobile2"]);
            string fax = Convert.ToString(dtprint.Rows[0]["fax"]);
            string address = Convert.ToString(dtprint.Rows[0]["address"]);
            string notice = Convert.ToString(dtprint.Rows[0]["notice"]);
            string cs_num = Convert.ToString(dtprint.Rows[0]["segelt"]);
            string cr_num = Convert.ToString(dtprint.Rows[0]["segels"]);
            string phonef = "";
            // defaultsize must hold a number: Convert.ToInt32 throws on DBNull. Its value picks
            // both the header layout and the report file.
            int printsize = Convert.ToInt32(dtprint.Rows[0]["defaultsize"]);
            // The two phones are joined with a hyphen only when both are present. For example,
            // "111" and "222" give "111-222", while "111" and "" give "111".
            if (!string.IsNullOrEmpty(phone1) && !string.IsNullOrEmpty(phone2))
            {
                phonef = phone1 + "-" + phone2;
            }
            else
            {
                phonef = phone1 + phone2;
            }

            string mobilef = "";
            if (!string.IsNullOrEmpty(mobile1) && !string.IsNullOrEmpty(mobile2))
            {
                mobilef = mobile1 + "-" + mobile2;
            }
            else
            {
                mobilef = mobile1 + mobile2;
            }
            // The two registration numbers get their prefixes only when they are non-empty, so an
            // empty value adds no label to the header.
            if (!string.IsNullOrEmpty(cs_num))
            {
                cs_num = "س.ت:" + cs_num;

            }
            if (!string.IsNullOrEmpty(cr_num))
            {
                cr_num = "س.ص:" + cr_num;
            }
            string info = "";
            // For any printsize except 2 the header has up to three lines: address, then "Tel:"
            // and "   Mob:" using the joined numbers, then cr_num and cs_num. With address "A",
            // phonef "1-2", no mobile and no registration numbers, info is "A" + newline +
            // "Tel:1-2".
            if (printsize != 2)
            {
                info = address;
                if(!string.IsNullOrEmpty(address))
                {
                    info += Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(phonef))
                    info = info + "Tel:" + phonef;
                if (!string.IsNullOrEmpty(mobilef))
                    info = info + "   Mob:" + mobilef;
                if (!string.IsNullOrEmpty(cr_num))
                    info = info + Environment.NewLine + cr_num;
                if (!string.IsNullOrEmpty(cs_num))
                    info = info + "   " + cs_num;

            }
            else
            {
                // Size 2 builds a shorter header: it uses only the first non-empty phone and the
                // first non-empty mobile, and leaves out both registration numbers.
                info = address;
                if (!string.IsNullOrEmpty(address))
                {
                    info += Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(phone1))
                    info = info + "Tel:" + phone1;
                else if (!string.IsNullOrEmpty(phone2))
                    info = info + "Tel:" + phone2;
                if (!string.IsNullOrEmpty(mobile1))
                    info = info + "   Mob:" + mobile1;
                else if (!string.IsNullOrEmpty(mobile2))
                    info = info + "   Mob:" + mobile2;
            }
            string sDoc = string.Empty;
            // The prefix is chosen by an exact string match on select_company_file.company_type.
            // It is used only in the title for non-zero order types.
            if (select_company_file.company_type.Equals("صيدليات"))
            {
                sDoc = " للدكتور/ة";
            }
            else
            {
                sDoc = " للسيد/ة";
            }
            string sClient = txtClient.Text;
            // Slots 0 to 16 are all filled below, and each name must exist as a parameter in the
            // report definition that gets loaded.
            ReportParameter[] reportParameter = new ReportParameter[17];
            string title;
             if(f_order_type == 0)
                 title = "طلبية شراء";
              else
                 title = "طلبية مبيع";
          
          
            // Order type 0 always uses a fixed prefix before the client name. Other types use the
            // company-dependent sDoc.
            if(f_order_type == 0)
                reportParameter[0] = new Microsoft.Reporting.WinForms.ReportParameter("title", title + "  للسيد/ة " + sClient);
            else
                reportParameter[0] = new Microsoft.Reporting.WinForms.ReportParameter("title", title + " " + sDoc + " " + sClient);
            reportParameter[1] = new Microsoft.Reporting.WinForms.ReportParameter("company", company);
            reportParameter[2] = new Microsoft.Reporting.WinForms.ReportParameter("info", info);
            reportParameter[3] = new Microsoft.Reporting.WinForms.ReportParameter("notice", notice);
            // The totals are read from the controls' Button_Text as already shown on the form, not
            // recomputed from dt.
            reportParameter[4] = new Microsoft.Reporting.WinForms.ReportParameter("billno", "رقم الطلبية : " + txt_bill_no.Button_Text);
            reportParameter[5] = new Microsoft.Reporting.WinForms.ReportParameter("orderdate", "تاريخ الطلبية : " + dateTimePicker1.Value.ToShortDateString());
            reportParameter[6] = new Microsoft.Reporting.WinForms.ReportParameter("sumpen", "ممجموع الأقلام : " + txtPenSum.Button_Text);
            reportParameter[7] = new Microsoft.Reporting.WinForms.ReportParameter("ordervalue", "قيمة الطلبية : " + txtBillSum.Button_Text);
            reportParameter[8] = new Microsoft.Reporting.WinForms.ReportParameter("remain", "الكمية المتبقية : " + txtRemain.Button_Text);
           reportParameter[9] = new Microsoft.Reporting.WinForms.ReportParameter("pendiscount", "خصم الأقلام : " + txtPenDiscount.Button_Text);
            reportParameter[10] = new Microsoft.Reporting.WinForms.ReportParameter("penextra", "إضافي الأقلام " + txtPenExtra.Button_Text);
            reportParameter[11] = new Microsoft.Reporting.WinForms.ReportParameter("arabic", txtCurrArabic.Button_Text);
            reportParameter[12] = new Microsoft.Reporting.WinForms.ReportParameter("logo", imageData);
            reportParameter[13] = new Microsoft.Reporting.WinForms.ReportParameter("user", "المستخدم : " + frm_login.user_name);
            reportParameter[14] = new Microsoft.Reporting.WinForms.ReportParameter("tasdate", "تاريخ التسليم : " + dateTimePicker2.Value.ToShortDateString());
            reportParameter[15] = new Microsoft.Reporting.WinForms.ReportParameter("numpen", "عدد الأقلام : " + lblnumpen.Button_Text);
            reportParameter[16] = new Microsoft.Reporting.WinForms.ReportParameter("sumvalue", "مجموع الكمية : " + lblsumvalue.Button_Text);

            // The copied grid table is handed to the viewer form, which supplies the report's data
            // rows.
            reportviewOrder log = new reportviewOrder(dt);
            // Only printsize 0 and 1 assign an embedded .rdlc here. For any other value, including
            // 2, the resource is not set by this method.
            if (printsize == 0)
            {
                log.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportorderA4.rdlc";
            }
            else if (printsize == 1)
            {
                log.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportorderA5.rdlc";
            }

            // Parameters are set after the report resource is chosen, because they are checked
            // against the loaded report definition.
            log.reportViewer1.LocalReport.SetParameters(reportParameter);
            log.ShowDialog();
        }

        /// <summary>
        /// Moves to the next order. While id &gt;= 0 it cancels the edit instead, and the user must
        /// click again to move.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            if (id >= 0)
                btn_cancel_Click(null, null);
            else
            {
                int oldid = 0;
                // If txt_id is empty or not a number, navigation starts from 0.
                try { oldid = Convert.ToInt32(txt_id.Button_Text); } catch (Exception) { }
                current_order(next_id(oldid));
            }
        }

        /// <summary>
        /// Moves to the last order. Unlike the next and previous buttons, it cancels any open edit
        /// and navigates in the same click.
        /// </summary>
        private void shadi_Round_Button6_Click(object sender, EventArgs e)
        {
            
            if (id >= 0)
                cancel();
            current_order(last_id());
           
        }

        /// <summary>
        /// Moves to the previous order, following the same two-click rule as the next button: while
        /// id &gt;= 0 this click only cancels.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            if (id >= 0)
            {
                btn_cancel_Click(null, null);
            }
            else
            {
                int oldid = 0;
                try { oldid = Convert.ToInt32(txt_id.Button_Text); } catch (Exception) { }
                current_order(prev_id(oldid));

            }
        }

        /// <summary>
        /// Moves to the first order, cancelling any open edit first in the same click.
        /// </summary>
        private void shadi_Round_Button3_Click(object sender, EventArgs e)
        {


            if (id >= 0)
                cancel();
            current_order(first_id());

        }

        /// <summary>
        /// Opens the price examination form for the current grid row, showing the average price
        /// field. Every price menu item below follows these same steps and differs only in the
        /// field name passed to frm_price_exam.
        /// </summary>
        private void متوسطالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            // All price menu items check the single "frm_price_list" permission, not a per-item
            // key.
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items = new Items_class { db = db };
            // Needs a current row in dg_items: with none, CurrentRow is null and this line throws.
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_code = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            // The display label is the symbol and name joined by a hyphen, such as "A1" and "Oil"
            // giving "A1-Oil".
            string item_code_name = item_code + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double item_value = Convert.ToDouble(txtCurValue.Text);
            // The second argument names the price field to examine. f_bill_type is passed through
            // unchanged.
            frm_price_exam frm = new frm_price_exam(item_value, "f_avg_price", f_bill_type, item_code_name);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same steps as the average price item, using the "f_sell_price" field.
        /// </summary>
        private void سعرالمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_code = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_code_name = item_code + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double item_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(item_value, "f_sell_price", f_bill_type, item_code_name);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same steps, using the "f_ngmla_price" field.
        /// </summary>
        private void سعرنصفالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_code = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_code_name = item_code + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double item_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(item_value, "f_ngmla_price", f_bill_type, item_code_name);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same steps, using the "f_gmla_price" field.
        /// </summary>
        private void سعرالجملةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_code = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_code_name = item_code + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double item_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(item_value, "f_gmla_price", f_bill_type, item_code_name);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same steps, using the "f_export_price" field.
        /// </summary>
        private void سعرالتصديرToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_code = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_code_name = item_code + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double item_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(item_value, "f_export_price", f_bill_type, item_code_name);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same steps, using the "f_moaz_price" field.
        /// </summary>
        private void سعرالموزعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_code = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_code_name = item_code + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double item_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(item_value, "f_moaz_price", f_bill_type, item_code_name);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same steps, using the "f_buy_price" field.
        /// </summary>
        private void سعرالشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_code = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_code_name = item_code + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double item_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(item_value, "f_buy_price", f_bill_type, item_code_name);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same steps, using the "f_last_price_buy" field.
        /// </summary>
        private void آخرسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_code = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_code_name = item_code + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double item_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(item_value, "f_last_price_buy", f_bill_type, item_code_name);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same steps, using the "f_last_price_buy_safi" field.
        /// </summary>
        private void آخرسعرشراءصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_code = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_code_name = item_code + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double item_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(item_value, "f_last_price_buy_safi", f_bill_type, item_code_name);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same steps, using the "f_last_price_sell" field.
        /// </summary>
        private void آخرسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            if (!u.is_active("frm_price_list", frm_login.user_id))               
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items = new Items_class { db = db };
            string item_name= Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_code = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_code_name = item_code + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double item_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(item_value, "f_last_price_sell", f_bill_type, item_code_name);
            frm.ShowDialog();
            }

        /// <summary>
        /// Same steps, using the "f_last_price_sell_safi" field.
        /// </summary>
        private void آخرسعرمبيعصافيToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_code = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_code_name = item_code + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double item_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(item_value, "f_last_price_sell_safi", f_bill_type, item_code_name);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same steps, using the "f_max_price_buy" field.
        /// </summary>
        private void أعلىسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_code = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_code_name = item_code + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double item_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(item_value, "f_max_price_buy", f_bill_type, item_code_name);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same steps, using the "f_min_price_buy" field.
        /// </summary>
        private void أقلسعرشراءToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_code = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_code_name = item_code + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double item_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(item_value, "f_min_price_buy", f_bill_type, item_code_name);
            frm.ShowDialog();
        }

        private void أعلىسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Same steps, using the "f_min_price_sell" field.
        /// </summary>
        private void أقلسعرمبيعToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class() { db = db };
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class items = new Items_class { db = db };
            string item_name = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_name"].Value);
            string item_code = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_symbol"].Value);
            string item_code_name = item_code + "-" + item_name;
            string item_unit = Convert.ToString(dg_items.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = items.getItemtId(item_name);
            double item_value = Convert.ToDouble(txtCurValue.Text);
            frm_price_exam frm = new frm_price_exam(item_value, "f_min_price_sell", f_bill_type, item_code_name);
            frm.ShowDialog();
        }

        /// <summary>
        /// Maps keys to buttons, and gates each shortcut on id so it acts only in the state where
        /// that button applies. Escape always closes the form.
        /// </summary>
        private void frm_buy_order_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                // Keys.S.ToString() is "S", so this matches Ctrl+S. The other branches compare
                // letter names in the same way.
                if (id >=0)
                    btn_save_Click(null,null);
            }
            else if (e.Control && e.KeyCode.ToString() == "Z")
            {
                // The new, update and delete shortcuts act only when id is exactly -1. Any other
                // negative id makes them do nothing.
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
        /// On Enter, replaces the typed text with the branch name that get_branches returns, then
        /// recomputes the order number for that branch.
        /// </summary>
        private void txtBranch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Branch_Class b = new Branch_Class { db = db };
                string branch_name = b.get_branches(txtBranch.Text);
                txtBranch.Text = branch_name;
                // The order number is recomputed after the text is replaced, so it is based on the
                // resolved branch name.
                order_number();
            }
        }
        /// <summary>
        /// Decides whether the form may close, based on id and on why the close was requested.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base call runs first, so FormClosing handlers see the event before the checks
            // below can set e.Cancel.
            base.OnFormClosing(e);
            // A Windows shutdown closes the form without any prompt, even with an unsaved order.
            if (e.CloseReason == CloseReason.WindowsShutDown) return;

            if (id >= 0)
            {
                var co = new System.ComponentModel.CancelEventArgs();

                // When the application is exiting and an order is open, the form is maximized and
                // brought to the front, a message is shown, and the close is always cancelled.
                if (e.CloseReason == CloseReason.ApplicationExitCall)
                {
                    WindowState = FormWindowState.Maximized;
                    this.BringToFront();
                    message msg = new message("لديك طلبية غير محفوظة .الرجاء حفظ الطلبية قبل اغلاق البرنامج");
                    msg.ShowDialog();
                    e.Cancel = true;
                    co.Cancel = true;
                    // This passes a CancelEventArgs whose Cancel flag is already true into
                    // Application.Exit.
                    Application.Exit(co);
                }
                else
                {
                    MyDialogResult_frm myDialogfrm = new MyDialogResult_frm("متأكد انك تريد الاغلاق بدون الحفظ؟");
                    // Only Yes lets the close go ahead, and No cancels it. Any other dialog result
                    // matches neither case, so e.Cancel is left unchanged.
                    switch (myDialogfrm.ShowDialog())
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
        /// Opens the branch picker seeded with the current text, then always copies back
        /// f_branch_name and recomputes the order number, even if the picker was closed without a
        /// choice.
        /// </summary>
        private void shadi_Round_Button7_Click(object sender, EventArgs e)
        {
            select_branch_frm frm = new select_branch_frm(txtBranch.Text);
            frm.ShowDialog();
            txtBranch.Text = frm.f_branch_name;
            order_number();
        }

        private void multiselcet_Click(object sender, EventArgs e)
        {
            // Moves the current cell to column index 2 of the last grid row before selectmulti
            // runs. This needs at least one row, since an empty grid gives row index -1 and the
            // indexer throws.
            dg_items.CurrentCell = dg_items[2, dg_items.Rows.Count - 1];
            selectmulti();
        }
    }
}
