/*
 * Handles the cash box form's printing, opening documents from its grid, and per-user column
 * visibility. Printing copies every grid row into an untyped DataTable and reads company details
 * from the first print-settings row. It passes both to a report viewer dialog, along with eighteen
 * report parameters built from the filter controls. Double-clicking a grid row checks the user's
 * permission for that row's document type and opens the matching document form. Column visibility
 * is read on a BackgroundWorker into the listcoltools field and applied to grid columns 2 to 13
 * and their check boxes when the worker completes; each later check box change is written back
 * through Col_Form_class.update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ShadiControlLibrary;


namespace Melrero
{
    public partial class frm_box : Form
    {
        /// <summary>
        /// The permission check comes before anything is read. Its key is the form's Name, an
        /// underscore and the button's name, so a Name of frm_box gives frm_box_btn_print. A denied
        /// user sees the access message and nothing else runs.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {

            Users_class us = new Users_class();
            us.db = db;
            if (!us.is_active(this.Name + "_" + btn_print.Name, frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }





            // The fourteen columns are filled by position, not by name. The grid cell at column
            // index k lands in the k-th column added here, so the grid's column order must match
            // this list. The grid must also have no more than fourteen columns, or the row indexer
            // throws.
            DataTable dt = new DataTable();
            dt.TableName = "xx";
            dt.Columns.Add("n");
            dt.Columns.Add("id");
            dt.Columns.Add("sanad_no");
            dt.Columns.Add("type");
            dt.Columns.Add("iso");
            dt.Columns.Add("date");
            dt.Columns.Add("time");
            dt.Columns.Add("input");
            dt.Columns.Add("output");
            dt.Columns.Add("ras");
            dt.Columns.Add("bian");
            dt.Columns.Add("branch");
            dt.Columns.Add("user");
            dt.Columns.Add("who");
            
            DataRow dr;
            // Cells holds every column, hidden ones included, so the visibility choices made in
            // panelV do not change what reaches the report.
            foreach(DataGridViewRow dgv in dg_price.Rows)
            {
                dr = dt.NewRow();
                foreach(DataGridViewCell d in dgv.Cells)
                {
                    
                    dr[d.ColumnIndex] = d.Value;
                }
                dt.Rows.Add(dr);
            }
            // An empty grid ends the method silently, after the permission check but before the
            // settings query, so no dialog appears.
            if(dt.Rows.Count==0) return;
            // Only the first row of tbl_print_setting is used, so the table needs at least one
            // row.
            DataTable dt2 = db.pSelect("select * from tbl_print_setting");
            // The as-cast yields null for DBNull or any value that is not a byte array, and that
            // becomes an empty logo string. Otherwise the bytes travel to the report as Base64
            // text in the logo parameter.
            Byte[] image = (dt2.Rows[0]["logo"] as byte[]);
            string logo = image != null ? Convert.ToBase64String(image) : "";

            string lb_company = Convert.ToString(dt2.Rows[0]["company"]);
            string lb_phone1 = Convert.ToString(dt2.Rows[0]["phone1"]);
            string lb_phone2 = Convert.ToString(dt2.Rows[0]["phone2"]);
            string lb_email1 = Convert.ToString(dt2.Rows[0]["mobile1"]);
            string lb_email2 = Convert.ToString(dt2.Rows[0]["mobile2"]);
            string lb_fax = Convert.ToString(dt2.Rows[0]["fax"]);
            string lb_address = Convert.ToString(dt2.Rows[0]["address"]);
            string lb_notice = Convert.ToString(dt2.Rows[0]["notice"]);

            string lb_segelt = Convert.ToString(dt2.Rows[0]["segelt"]);
            string lb_segels = Convert.ToString(dt2.Rows[0]["segels"]);
            string lb_phone = "";
            int defaultsize = Convert.ToInt32(dt2.Rows[0]["defaultsize"]);

            // The two numbers are joined with a hyphen only when both are present; otherwise plain
            // concatenation gives whichever one exists, or an empty string. For example, 111 and
            // 222 give 111-222, while 111 and empty give 111.
            if (!string.IsNullOrEmpty( lb_phone1) &&!string.IsNullOrEmpty(lb_phone2))
            {
             
                    lb_phone = lb_phone1 + "-" + lb_phone2;
                    
                
            }
            else
            {
              
                    lb_phone = lb_phone1 + lb_phone2;
                    
                }
            string lb_mobile = "";
            // The mobile1 and mobile2 values, held in the lb_email variables, follow the same
            // joining rule as the phones.
            if (!string.IsNullOrEmpty(lb_email1) && !string.IsNullOrEmpty(lb_email2))
            {

             
                    lb_mobile = lb_email1 + "-" + lb_email2;
                    
                
            }
            else
            {
              
                    lb_mobile = lb_email1 + lb_email2;
                    
                }
            // Each prefix is added only to a non-empty value, so an empty segelt or segels stays
            // empty instead of printing a bare label.
            if (!string.IsNullOrEmpty(lb_segelt)) lb_segelt = "س.ت:" + lb_segelt;

            if (!string.IsNullOrEmpty(lb_segels)) lb_segels = "س.ص:" + lb_segels;
            // All eighteen slots, indices 0 to 17, are filled below. SetParameters expects each
            // name to be a parameter defined in the chosen report definition.
            ReportParameter[] para = new ReportParameter[18];
            string branch_name = "";
                // When the all-branches box is ticked, its label replaces the text in txtBranch.
                // load() makes that box visible only for branch 1.
                if (checkBox1.Checked) branch_name = " كل الأفرع";
                else branch_name = txtBranch.Text;
            para[0] = new ReportParameter("title", "حركة الصندوق");
            para[1] = new ReportParameter("branch", "الفرع:"+ branch_name);
            para[2] = new ReportParameter("company", lb_company);
            para[3] = new ReportParameter("phone", lb_phone);
            para[4] = new ReportParameter("mobile", lb_mobile);
            para[5] = new ReportParameter("fax", lb_fax);
            para[6] = new ReportParameter("segelt", lb_segelt);
            para[7] = new ReportParameter("segels", lb_segels);
            para[8] = new ReportParameter("address", lb_address);
            para[9] = new ReportParameter("notice", lb_notice);
            para[10] = new ReportParameter("logo", logo);
          
            string time = "";
            // The time range is appended on its own line of the subtitle only when checkusetime is
            // ticked. It is built from the four hour and minute boxes exactly as typed, for
            // example 08:30 to 17:00.
            if (checkusetime.Checked)
                time = Environment.NewLine + " من الساعة :" + txth1.Text + ":" + txtm1.Text + " الى الساعة : " + txth2.Text + ":" + txtm2.Text;
            else time = "";
            // ToShortDateString follows the current culture, so the printed date format changes
            // with the machine's regional settings.
            para[11] = new ReportParameter("subtitle", "من : " + dateTimePicker1.Value.ToShortDateString() + " إلى : " + dateTimePicker2.Value.ToShortDateString()+ time);


       
            para[12] = new ReportParameter("curr", "العملة : " + cboCurrency.Text);

            para[13] = new ReportParameter("currtype", "نوع التعادل : " + cboCurrencyType.Text);

          
            // Totals are taken from the Button_Text shown on the summary controls, not recomputed
            // from the copied rows. They therefore print exactly as the form displays them.
            para[14] = new ReportParameter("inout", "الداخل : " + txtInput.Button_Text + "-الخارج : " + txtOutput.Button_Text);

            para[15] = new ReportParameter("ras", "الرصيد : " + txtRas.Button_Text);
            para[16] = new ReportParameter("arabic", txtCurrArabic.Button_Text);
            para[17] = new ReportParameter("acount", shadi_Label4.Button_Text);
           
            // The layout comes from defaultsize: 0 picks the embedded A4 report and 1 the A5
            // report. The resource is set before SetParameters so the parameters are matched
            // against a loaded report definition.
            reportviewerbox rs = new reportviewerbox(dt);
            if(defaultsize == 0) rs.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportboxA4.rdlc";
            else if (defaultsize == 1) rs.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportboxA5.rdlc";

            rs.reportViewer1.LocalReport.SetParameters(para);
            // The viewer is modal, so this handler returns only after the report window closes.
            rs.ShowDialog();
        }

       
        /// <summary>
        /// The id and type are read from the first selected row, not from e.RowIndex, so the grid's
        /// current selection decides which document opens. If there is no selected row, or the id
        /// cell cannot be converted to an integer, the handler ends without a message.
        /// </summary>
        private void dg_price_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           int id=0;
            try
            {
                id = Convert.ToInt32(dg_price.SelectedRows[0].Cells["cl_id"].Value);
            }
            catch (Exception)
            {

                return;
            }
            string type = Convert.ToString(dg_price.SelectedRows[0].Cells["cl_type"].Value);
           

            Users_class us = new Users_class();
            us.db = db;



            // Each case pairs a document type label from cl_type with a permission key and a form.
            // In most cases the key is the form name plus the same number passed to the form as
            // its mode; for example, frm_sell_bills1 guards frm_sell_bills opened in mode 1. A
            // type matching no label does nothing, and forms open with Show, so several can stay
            // open beside this one.
            switch (type)
            {
                case "فاتورة مبيعات":
                    if (!us.is_active("frm_sell_bills1", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sell_bills f1 = new frm_sell_bills(id, 1);
                        f1.Show();
                        return;
                    }
                case"فاتورة مبيعات نقدية":
                    if (!us.is_active("frm_sell_bills19", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sell_bills f1 = new frm_sell_bills(id, 19);
                        f1.Show();
                        return;
                    }
                case "فاتورة مشتريات":
                    if (!us.is_active("frm_buy_bills2", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_buy_bills f2 = new frm_buy_bills(id, 2);
                        f2.Show();
                        return;
                    }

                case "بضاعة أول المدة":
                    if (!us.is_active("frm_buy_bills3", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_buy_bills f3 = new frm_buy_bills(id, 3);
                        f3.Show();
                        return;
                    }

                case "فاتورة مرتجع مبيعات":
                    if (!us.is_active("frm_sell_bills4", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sell_bills f4 = new frm_sell_bills(id, 4);
                        f4.Show();
                        return;
                    }
                case "فاتورة مرتجع مشتريات":
                    if (!us.is_active("frm_buy_bills5", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_buy_bills f5 = new frm_buy_bills(id, 5);
                        f5.Show();
                        return;
                    }

                case "فاتورة اخراج مستودع":
                    if (!us.is_active("frm_menus_bills6", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_menus_bills f6 = new frm_menus_bills(id, 6);
                        f6.Show();
                        return;
                    }
                case "فاتورة ادخال مستودع":
                    if (!us.is_active("frm_positive_bills7", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_positive_bills f7 = new frm_positive_bills(id, 7);
                        f7.Show();
                        return;
                    }
                case "مناقلة":
                    if (!us.is_active("frm_monakala8", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_monakala f8 = new frm_monakala(id, 8);
                        f8.Show();
                        return;
                    }

                case "سند قبض":
                    if (!us.is_active("frm_sanad9", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sanad f9 = new frm_sanad(id, 9);
                        f9.Show();
                        return;
                    }
                case "سند دفع":
                    if (!us.is_active("frm_sanad10", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sanad f10 = new frm_sanad(id, 10);
                        f10.Show();
                        return;
                    }
                case "سند ايداع":
                    if (!us.is_active("frm_sanad_dept13", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sanad_dept f13 = new frm_sanad_dept(id, 13);
                        f13.Show();
                        return;
                    }
                case "سند سحب":
                    if (!us.is_active("frm_sanad_dept14", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sanad_dept f14 = new frm_sanad_dept(id, 14);
                        f14.Show();
                        return;
                    }
                // This key carries no number, while the form still receives mode 15.
                case "مدفوعات ومقبوضات":
                    if (!us.is_active("frm_mas", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_mas f15 = new frm_mas(id, 15);
                        f15.Show();
                        return;
                    }
                // This form is constructed with the id alone and takes no mode argument.
                case "دفعات للمندوب":
                    if (!us.is_active("frm_mandob_payment", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_mandob_payment fm = new frm_mandob_payment(id);
                        fm.Show();
                        return;
                    }
                // The mode here comes from enum_sanad_type rather than a literal, while the
                // permission key keeps the 17 suffix. The next case pairs suffix 18 with a
                // different enum member.
                case "مبالغ مستردة":
                    if (!us.is_active("frm_sanad_salary17", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sanad_salary f17 = new frm_sanad_salary(id, (int)enum_sanad_type.cash);
                        f17.Show();
                        return;
                    }
                case "رواتب مسددة":
                    if (!us.is_active("frm_sanad_salary18", frm_login.user_id))
                    {
                        message m = new message("ليس لديك صلاحية الوصول ");
                        m.ShowDialog();
                        return;
                    }
                    else
                    {
                        frm_sanad_salary f18 = new frm_sanad_salary(id, (int)enum_sanad_type.cashDa);
                        f18.Show();
                        return;
                    }
            }
            
        }

        private void btn_print_ClientSizeChanged(object sender, EventArgs e)
        {

        }

        private void btn_preview_ClientSizeChanged(object sender, EventArgs e)
        {

        }

        private void txth1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only when cboPeriod is at index 6 does a click here focus dateTimePicker2 and send
        /// Alt+Down through SendKeys, which drops down that picker's calendar. At any other index
        /// the click does nothing.
        /// </summary>
        private void txtDateend_Click(object sender, EventArgs e)
        {
            if (cboPeriod.SelectedIndex == 6)
            {
                dateTimePicker2.Select();
                SendKeys.Send("%{DOWN}");
            }
        }
        
        
       
      
        

        /// <summary>
        /// Escape closes the form, Ctrl+S runs preview and Ctrl+P runs print, each called with a
        /// null sender and arguments. Those handlers must not rely on either; btn_print_Click does
        /// not. Keys typed inside child controls arrive here only when the form's KeyPreview is
        /// enabled.
        /// </summary>
        private void frm_box_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                btn_close_Click(null, null);
            }
            else if (e.Control && e.KeyCode.ToString() == "S")
            {
                btn_preview_Click(null, null);
            }

            else if (e.Control && e.KeyCode.ToString() == "P")
            {
                btn_print_Click(null, null);
            }

        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The worker thread runs the query and only stores its result in listcoltools. The grid
        /// and check boxes are touched later in RunWorkerCompleted, which WinForms raises on the
        /// thread that started the worker.
        /// </summary>
        private void backgroundWorkerColVisible_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            listcoltools = col_visible();
        }




        /// <summary>
        /// Builds one Col_Form_class per tbl_form_setting row whose type_name equals this form's
        /// Name, passing the twelve flags for grid columns 2 to 13. The leading empty string and
        /// false, and the ten trailing false values, fill constructor slots that RunWorkerCompleted
        /// does not read. A NULL flag makes Convert.ToBoolean throw for that row.
        /// </summary>
        private List<Col_Form_class> col_visible()
        {
            DataTable dt = db.pSelect("select * " +
               "from tbl_form_setting where type_name='" + this.Name + "'");

            List<Col_Form_class> list = new List<Col_Form_class>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {

               
                bool visible2 = Convert.ToBoolean(dt.Rows[i]["is_col_visible2"]);
                bool visible3 = Convert.ToBoolean(dt.Rows[i]["is_col_visible3"]);
                bool visible4 = Convert.ToBoolean(dt.Rows[i]["is_col_visible4"]);
                bool visible5 = Convert.ToBoolean(dt.Rows[i]["is_col_visible5"]);
                bool visible6 = Convert.ToBoolean(dt.Rows[i]["is_col_visible6"]);
                bool visible7 = Convert.ToBoolean(dt.Rows[i]["is_col_visible7"]);
                bool visible8 = Convert.ToBoolean(dt.Rows[i]["is_col_visible8"]);
                bool visible9 = Convert.ToBoolean(dt.Rows[i]["is_col_visible9"]);
                bool visible10 = Convert.ToBoolean(dt.Rows[i]["is_col_visible10"]);
                bool visible11 = Convert.ToBoolean(dt.Rows[i]["is_col_visible11"]);
                bool visible12 = Convert.ToBoolean(dt.Rows[i]["is_col_visible12"]);
                bool visible13 = Convert.ToBoolean(dt.Rows[i]["is_col_visible13"]);
                
                list.Add(new Col_Form_class("", false,visible2, visible3, visible4, visible5, visible6,
                                            visible7, visible8, visible9, visible10, visible11, visible12, visible13,
                                            false, false, false, false, false, false, false, false, false, false));


            }

            return list;
        }

        /// <summary>
        /// Only the first settings row is applied; with no row for this form, the designer
        /// visibility and check boxes are kept.
        /// </summary>
        private void backgroundWorkerColVisible_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (listcoltools.Count == 0)
                return;

          // The indexes are positions in dg_price matching the flag numbers, so reordering the
          // grid's columns would apply each flag to a different column.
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
           
            // Setting Checked to a value that differs from the current one raises CheckedChanged.
            // Each changed box therefore also runs its check_colN handler, which repeats the
            // visibility change and writes the same value back through Col_Form_class.update.
            check_col2.Checked = listcoltools[0].is_col_visible2;
            check_col3.Checked= listcoltools[0].is_col_visible3;
            check_col4.Checked= listcoltools[0].is_col_visible4;
            check_col5.Checked = listcoltools[0].is_col_visible5;
            check_col6.Checked = listcoltools[0].is_col_visible6;
            check_col7.Checked = listcoltools[0].is_col_visible7;
            check_col8.Checked = listcoltools[0].is_col_visible8;
            check_col9.Checked= listcoltools[0].is_col_visible9;
            check_col10.Checked = listcoltools[0].is_col_visible10;
            check_col11.Checked= listcoltools[0].is_col_visible11;
            check_col12.Checked = listcoltools[0].is_col_visible12;
            check_col13.Checked = listcoltools[0].is_col_visible13;
            
        }

        /// <summary>
        /// Toggles the column panel. When opening it, the panel is placed just left of the settings
        /// picture, with its top at the picture's vertical middle. For example, a picture at Left
        /// 500, Top 40, Height 30 and a 200-wide panel put the panel at Left 300, Top 55.
        /// </summary>
        private void pic_set_Click(object sender, EventArgs e)
        {
            if (panelV.Visible) panelV.Visible = false;
            else
            {
                panelV.Visible = true;
                panelV.Left = pic_set.Left - panelV.Width;
                panelV.Top = pic_set.Top + (pic_set.Height / 2);
            }
             col_visible();
            // RunWorkerAsync throws while a previous run is still busy, so a click during a run
            // skips the reload. The reload is attempted on both opening and closing.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                backgroundWorkerColVisible.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Mirrors the check box onto grid column 2 and saves the choice at once through
        /// Col_Form_class.update, keyed by this form's Name and the column number. The handlers
        /// below do the same for columns 3 to 13, each with its own matching index.
        /// </summary>
        private void check_col2_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col2.Checked) dg_price.Columns[2].Visible = true;
            else dg_price.Columns[2].Visible = false;

            Col_Form_class form = new Col_Form_class();
            form.update(check_col2.Checked, this.Name, 2);
        }

        private void check_col3_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col3.Checked) dg_price.Columns[3].Visible = true;
            else dg_price.Columns[3].Visible = false;

            Col_Form_class form = new Col_Form_class();
            form.update(check_col3.Checked, this.Name, 3);
        }

        private void check_col4_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col4.Checked) dg_price.Columns[4].Visible = true;
            else dg_price.Columns[4].Visible = false;

            Col_Form_class form = new Col_Form_class();
            form.update(check_col4.Checked, this.Name, 4);
        }

        private void check_col5_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col5.Checked) dg_price.Columns[5].Visible = true;
            else dg_price.Columns[5].Visible = false;

            Col_Form_class form = new Col_Form_class();
            form.update(check_col5.Checked, this.Name, 5);
        }

        private void check_col6_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col6.Checked) dg_price.Columns[6].Visible = true;
            else dg_price.Columns[6].Visible = false;

            Col_Form_class form = new Col_Form_class();
            form.update(check_col6.Checked, this.Name, 6);
        }

        private void check_col7_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col7.Checked) dg_price.Columns[7].Visible = true;
            else dg_price.Columns[7].Visible = false;

            Col_Form_class form = new Col_Form_class();
            form.update(check_col7.Checked, this.Name, 7);
        }

        private void check_col8_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col8.Checked) dg_price.Columns[8].Visible = true;
            else dg_price.Columns[8].Visible = false;

            Col_Form_class form = new Col_Form_class();
            form.update(check_col8.Checked, this.Name, 8);
        }

        private void check_col9_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col9.Checked) dg_price.Columns[9].Visible = true;
            else dg_price.Columns[9].Visible = false;

            Col_Form_class form = new Col_Form_class();
            form.update(check_col9.Checked, this.Name, 9);
        }

        private void check_col10_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col10.Checked) dg_price.Columns[10].Visible = true;
            else dg_price.Columns[10].Visible = false;

            Col_Form_class form = new Col_Form_class();
            form.update(check_col10.Checked, this.Name, 10);
        }

        private void check_col11_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col11.Checked) dg_price.Columns[11].Visible = true;
            else dg_price.Columns[11].Visible = false;

            Col_Form_class form = new Col_Form_class();
            form.update(check_col11.Checked, this.Name, 11);
        }

        private void check_col12_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col12.Checked) dg_price.Columns[12].Visible = true;
            else dg_price.Columns[12].Visible = false;

            Col_Form_class form = new Col_Form_class();
            form.update(check_col12.Checked, this.Name, 12);
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void check_col13_CheckedChanged(object sender, EventArgs e)
        {
            if (check_col13.Checked) dg_price.Columns[13].Visible = true;
            else dg_price.Columns[13].Visible = false;

            Col_Form_class form = new Col_Form_class();
            form.update(check_col13.Checked, this.Name, 13);
        }

        /// <summary>
        /// Ticks every check box placed directly in panelV. Each box whose state changes fires its
        /// handler, so every change is saved by its own update call. Boxes nested inside a child
        /// container of panelV are not reached.
        /// </summary>
        private void pictureBox8_Click(object sender, EventArgs e)
        {
            foreach (CheckBox c in panelV.Controls.OfType<CheckBox>())
            {
                c.Checked = true;
            }
        }

        /// <summary>
        /// Clears the same boxes instead, hiding each matching grid column and saving every change
        /// individually.
        /// </summary>
        private void pictureBox9_Click(object sender, EventArgs e)
        {
            foreach (CheckBox c in panelV.Controls.OfType<CheckBox>())
            {
                c.Checked = false;
            }
        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            panelV.Visible = false;
        }


        /// <summary>
        /// Opens the tools dialog modally and calls setBoxTools only when the dialog returns
        /// DialogResult.Yes. Any other result, such as closing the dialog, leaves the form
        /// unchanged.
        /// </summary>
        private void pic_tools_Click(object sender, EventArgs e)
        {
            frm_box_tools f = new frm_box_tools();
            DialogResult dr= f.ShowDialog();
            if (dr != DialogResult.Yes) return;
            
           
           
            setBoxTools();
            
        }

        /// <summary>
        /// The designer's components container is released only on an explicit Dispose call, not
        /// from the finalizer path. The base class disposal runs in both cases.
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
        /// Prepares the form in a fixed order: it starts the column-visibility worker, shows the
        /// all-branches box only for branch 1, and fills the time boxes. It then binds the
        /// currencies and sets the default selections.
        /// </summary>
        private void load()
        {
            if (!backgroundWorkerColVisible.IsBusy) backgroundWorkerColVisible.RunWorkerAsync();

            if (frm_login.branch_id == 1) checkBox1.Visible = true;
            else checkBox1.Visible = false;

            DateTime from_time = dateTimePicker4.Value;
            DateTime to_time = dateTimePicker3.Value;

            // Hours and minutes are zero-padded to two digits, so 7:05 shows as 07 and 05, while
            // 14:30 stays 14 and 30. The from time comes from dateTimePicker4 and the to time from
            // dateTimePicker3.
            if (from_time.Hour < 10) txth1.Text = "0" + from_time.Hour.ToString();
            else txth1.Text = from_time.Hour.ToString();

            if (from_time.Minute < 10) txtm1.Text = "0" + from_time.Minute.ToString();
            else txtm1.Text = from_time.Minute.ToString();

            if (to_time.Hour < 10) txth2.Text = "0" + to_time.Hour.ToString();
            else txth2.Text = to_time.Hour.ToString();

            if (to_time.Minute < 10) txtm2.Text = "0" + to_time.Minute.ToString();
            else txtm2.Text = to_time.Minute.ToString();

            // Currencies are listed in curr_id order and the first one is selected. This needs at
            // least one row in tbl_curr, because setting SelectedIndex to 0 on an empty list
            // throws.
            DataTable dt_curr = db.pSelect("select curr_name from tbl_curr order by curr_id");
            cboCurrency.DataSource = dt_curr;
            cboCurrency.DisplayMember = "curr_name";
            cboCurrency.SelectedIndex = 0;
            cboCurrencyType.SelectedIndex = 0;

            txtBranch.Text = frm_login.branch_name;
            // Index 4 is the starting period; txtDateend_Click opens the end-date calendar only at
            // index 6.
            cboPeriod.SelectedIndex = 4;

            for (int i = 0; i < checkedListBox1.Items.Count; i++)
            {
                // Items 5 and 6 start unchecked, and the call after the loop also unchecks item 2.
                // With eight items, for example, only 0, 1, 3, 4 and 7 start checked. That call
                // needs the list to hold at least three items.
                bool is_checked = !(i == 5 || i == 6);
                checkedListBox1.SetItemChecked(i, is_checked);
            }
            checkedListBox1.SetItemChecked(2, false);

            // Every item in the second list starts checked, with no exceptions.
            for (int i = 0; i < checkedListBox2.Items.Count; i++)
            {
                checkedListBox2.SetItemChecked(i, true);
            }
        }
    }
}
