/*
 * Keeps a clock label up to date and manages a panel of checkboxes that choose which columns of
 * the dg_point grid are shown. Each checkbox handler shows or hides one grid column and saves that
 * choice for the current id through Col_tools_class.updatePoint. Saved choices are read from
 * tbl_col_point_tools when the form is shown or the panel is opened. The query runs on the UI
 * thread, and its DataTable passes through backgroundWorker1 into the shared dt field. When the
 * worker completes, col_visible applies each row to both the grid column and its matching
 * checkbox.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_point : Form
    {
        #region Form play
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Builds the date as day, month name and year. The time is joined without zero
            // padding, so 09:05:03 shows as "9:5:3".
            string d = DateTime.Today.Date.Day + " " + Month_Name(DateTime.Today.Date.Month) + " " + DateTime.Today.Date.Year;
            label5.Text = DateTime.Now.Hour + ":" + DateTime.Now.Minute + ":" + DateTime.Now.Second + "  " + d;


        }
        #endregion
         #region Function 
        /// <summary>
        /// Maps a month number to its Arabic name, for example 1 gives the name used for January.
        /// Any value outside 1 to 12 falls through the switch and returns an empty string.
        /// </summary>
        public string Month_Name(int m)
        {
            switch (m)
            {
                case 1:
                    return "كانون الثاني";
                case 2:
                    return "شباط";
                case 3:
                    return "آذار";
                case 4:
                    return "نيسان";
                case 5:
                    return "أيار";
                case 6:
                    return "حزيران";
                case 7:
                    return "تموز";
                case 8:
                    return "آب";
                case 9:
                    return "أيلول";
                case 10:
                    return "تشرين الأول";
                case 11:
                    return "تشرين الثاني";
                case 12:
                    return "كانون الأول";
            }
            return "";
        }

        #endregion

        private void panel6_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txtKey_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void pic_set_Click(object sender, EventArgs e)
        {
            // Each click toggles the options panel. When the panel opens, it is placed just left
            // of pic_set, for example pic_set.Left 500 and panel width 200 give panel Left 300.
            // Its top edge sits at pic_set's vertical middle.
            if (panel2.Visible)
                panel2.Visible = false;
            else
            {
                panel2.Visible = true;
                //حدد اماكن الظهور
                panel2.Left = pic_set.Left - panel2.Width;
                panel2.Top = pic_set.Top + pic_set.Height / 2;
            }
            // The saved settings are reloaded on every click, including the click that hides the
            // panel. The IsBusy check matters because RunWorkerAsync throws
            // InvalidOperationException if the worker is still running.
            if (!backgroundWorker1.IsBusy)
            {
                // The point id is joined straight into the SQL text. The query itself runs here on
                // the UI thread, not in the worker.
                DataTable dt = db.pSelect("select * from tbl_col_point_tools where f_point_id=" + id.ToString());
                backgroundWorker1.RunWorkerAsync(dt);
            }
            txtKey.Focus();
        }

        private void shadi_Simple_Group4_Paint(object sender, PaintEventArgs e)
        {

        }
        private void pictureBox10_Click(object sender, EventArgs e)
        {

            // Only checkboxes placed directly in panel2 are affected, not ones nested inside other
            // containers. Each checkbox whose state changes raises its own CheckedChanged handler,
            // so every change is also saved.
            foreach (CheckBox myCheckbox in panel2.Controls.OfType<CheckBox>())
            {
                myCheckbox.Checked = true;
            }
        }

        private void pictureBox9_Click(object sender, EventArgs e)
        {
            // Same as the check-all handler, but it clears the boxes. Each box that was checked
            // hides its column and saves false.
            foreach (CheckBox myCheckbox in panel2.Controls.OfType<CheckBox>())
            {
                myCheckbox.Checked = false;
            }
        }

        private void pictureBox8_Click(object sender, EventArgs e)
        {
            panel2.Visible = false;
        }

        private void check_discount_p_CheckedChanged(object sender, EventArgs e)
        {
            // Every handler in this group follows the same pattern. The string is used as the grid
            // column's Name and is also the key passed to updatePoint. It must match the col_name
            // values that col_visible later reads back, or the saved state will not be restored to
            // that column.
            if (check_discount_p.Checked)
                dg_point.Columns["cl_discount_percent"].Visible = true;
            else
                dg_point.Columns["cl_discount_percent"].Visible = false;
            // A new Col_tools_class is created for every toggle. The state saved is the checkbox's
            // new value for the current id.
            Col_tools_class q = new Col_tools_class();
            q.updatePoint(check_discount_p.Checked, "cl_discount_percent", id);
        }

        private void check_discount_CheckedChanged(object sender, EventArgs e)
        {
            if (check_discount.Checked)
                dg_point.Columns["cl_discount"].Visible = true;
            else
                dg_point.Columns["cl_discount"].Visible = false;
            Col_tools_class q = new Col_tools_class();
            q.updatePoint(check_discount.Checked, "cl_discount", id);
        }

        private void check_extra_p_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra_p.Checked)
                dg_point.Columns["cl_extra_percent"].Visible = true;
            else
                dg_point.Columns["cl_extra_percent"].Visible = false;
            Col_tools_class q = new Col_tools_class();
            q.updatePoint(check_extra_p.Checked, "cl_extra_percent", id);
        }

        private void check_extra_CheckedChanged(object sender, EventArgs e)
        {
            if (check_extra.Checked)
                dg_point.Columns["cl_extra"].Visible = true;
            else
                dg_point.Columns["cl_extra"].Visible = false;
            Col_tools_class q = new Col_tools_class();
            q.updatePoint(check_extra.Checked, "cl_extra", id);
        }

        private void check_safi_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi.Checked)
                dg_point.Columns["cl_safi"].Visible = true;
            else
                dg_point.Columns["cl_safi"].Visible = false;
            Col_tools_class q = new Col_tools_class();
            q.updatePoint(check_safi.Checked, "cl_safi", id);
        }

        private void check_safi_price_CheckedChanged(object sender, EventArgs e)
        {
            if (check_safi_price.Checked)
                dg_point.Columns["cl_safi_price"].Visible = true;
            else
                dg_point.Columns["cl_safi_price"].Visible = false;
            Col_tools_class q = new Col_tools_class();
            q.updatePoint(check_safi_price.Checked, "cl_safi_price", id);
        }

        private void check_prize_CheckedChanged(object sender, EventArgs e)
        {
            if (check_symbol.Checked)
                dg_point.Columns["cl_item_symbol"].Visible = true;
            else
                dg_point.Columns["cl_item_symbol"].Visible = false;
            Col_tools_class q = new Col_tools_class();
            q.updatePoint(check_symbol.Checked, "cl_item_symbol", id);
        }

        private void check_expire_CheckedChanged(object sender, EventArgs e)
        {
            if (check_expire.Checked)
                dg_point.Columns["cl_expire"].Visible = true;
            else
                dg_point.Columns["cl_expire"].Visible = false;
            Col_tools_class q = new Col_tools_class();
            q.updatePoint(check_expire.Checked, "cl_expire", id);
        }

        private void check_serial_CheckedChanged(object sender, EventArgs e)
        {
            if (check_serial.Checked)
                dg_point.Columns["cl_serial"].Visible = true;
            else
                dg_point.Columns["cl_serial"].Visible = false;
            Col_tools_class q = new Col_tools_class();
            q.updatePoint(check_serial.Checked, "cl_serial", id);
        }

        private void check_raf_CheckedChanged(object sender, EventArgs e)
        {
            if (check_raf.Checked)
                dg_point.Columns["cl_raf"].Visible = true;
            else
                dg_point.Columns["cl_raf"].Visible = false;
            Col_tools_class q = new Col_tools_class();
            q.updatePoint(check_raf.Checked, "cl_raf", id);
        }

        private void check_w_CheckedChanged(object sender, EventArgs e)
        {
            if (check_w.Checked)
                dg_point.Columns["cl_item_weight"].Visible = true;
            else
                dg_point.Columns["cl_item_weight"].Visible = false;
            Col_tools_class q = new Col_tools_class();
            q.updatePoint(check_w.Checked, "cl_item_weight", id);
        }

        private void check_degree_CheckedChanged(object sender, EventArgs e)
        {
            if (check_degree.Checked)
                dg_point.Columns["cl_item_degree"].Visible = true;
            else
                dg_point.Columns["cl_item_degree"].Visible = false;
            Col_tools_class q = new Col_tools_class();
            q.updatePoint(check_degree.Checked, "cl_item_degree", id);
        }

        private void check_tarkeeb_CheckedChanged(object sender, EventArgs e)
        {
            if (check_tarkeeb.Checked)
                dg_point.Columns["cl_item_tarkeeb"].Visible = true;
            else
                dg_point.Columns["cl_item_tarkeeb"].Visible = false;
            Col_tools_class q = new Col_tools_class();
            q.updatePoint(check_tarkeeb.Checked, "cl_item_tarkeeb", id);
        }

        private void check_style_CheckedChanged(object sender, EventArgs e)
        {
            if (check_style.Checked)
                dg_point.Columns["cl_item_style"].Visible = true;
            else
                dg_point.Columns["cl_item_style"].Visible = false;
            Col_tools_class q = new Col_tools_class();
            q.updatePoint(check_style.Checked, "cl_item_style", id);
        }


        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers a lookup. Other keys let the text box behave normally.
            if (e.KeyCode == Keys.Return)
            {
                List<string> li = new List<string>();
                // Gathers the cl_item_name value of every grid row, in row order. Convert.ToString
                // turns a null cell into an empty string, so the list can hold empty entries.
                for (int i = 0; i < dg_point.Rows.Count; i++)
                {
                    // If reading a row throws, that row is skipped without adding anything, so the
                    // list can end up shorter than the row count.
                    try
                    {
                        li.Add(Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value));
                    }
                    catch (Exception)
                    {
                    }
                }
                // Passes the typed text and the names already in the grid to get_items.
                get_items(txtKey.Text, li);
            }
        }

        private void dg_point_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Rows are striped by index. Even rows, including the first row 0, get the light
            // grey-blue 240,244,247, and odd rows get white.
            if (e.RowIndex % 2 == 0)
            {
                e.CellStyle.BackColor = Color.FromArgb(240, 244, 247);
            }
            else
            {
                e.CellStyle.BackColor = Color.White;
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker does no real work: it only copies the table it was given into the dt
            // field. RunWorkerCompleted then reads that field back on the UI thread, where
            // controls can be changed.
            dt = (DataTable)e.Argument;
        }
        private void col_visible(DataTable dt)
        {
            // Each row holds a column name and a visibility flag. Rows are applied in table order,
            // so if a name appears twice, the last row wins.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string col_name = dt.Rows[i]["col_name"].ToString();
                // is_visible is converted with Convert.ToBoolean, so it accepts bit or boolean
                // values from the database.
                bool vis = Convert.ToBoolean(dt.Rows[i]["is_visible"]);
                dg_point.Columns[col_name].Visible = vis;
                // Column names not listed below change only the grid column, with no checkbox to
                // match.
                switch (col_name)
                {
                    case "cl_discount_percent":
                        // Setting Checked raises that checkbox's CheckedChanged handler only when
                        // the value actually changes. In that case the handler runs and saves the
                        // same value again through updatePoint.
                        check_discount_p.Checked = vis;
                        break;
                    case "cl_discount":
                        check_discount.Checked = vis;
                        break;
                    case "cl_extra_percent":
                        check_extra_p.Checked = vis;
                        break;
                    case "cl_extra":
                        check_extra.Checked = vis;
                        break;
                    case "cl_safi":
                        check_safi.Checked = vis;
                        break;
                    case "cl_safi_price":
                        check_safi_price.Checked = vis;
                        break;
                    case "cl_item_symbol":
                        check_symbol.Checked = vis;
                        break;
                    case "cl_serial":
                        check_serial.Checked = vis;
                        break;
                    case "cl_expire":
                        check_expire.Checked = vis;
                        break;
                    case "cl_raf":
                        check_raf.Checked = vis;
                        break;
                    case "cl_item_weight":
                        check_w.Checked = vis;
                        break;
                    case "cl_item_degree":
                        check_degree.Checked = vis;
                        break;
                    case "cl_item_tarkeeb":
                        check_tarkeeb.Checked = vis;
                        break;
                    case "cl_item_style":
                        check_style.Checked = vis;
                        break;

                }
            }

        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the thread that started the worker, which here is the UI thread, so
            // col_visible can set grid columns and checkboxes directly.
            col_visible(dt);
        }

        private void frm_point_Shown(object sender, EventArgs e)
        {
            // Loads the saved column layout as soon as the form first appears. The worker is idle
            // at this point, so it is started without the IsBusy check used in pic_set_Click.
            DataTable dt = db.pSelect("select * from tbl_col_point_tools where f_point_id=" + id.ToString());
            backgroundWorker1.RunWorkerAsync(dt);
            this.BringToFront();

        }

        private void dg_point_KeyDown(object sender, KeyEventArgs e)
        {

        }
    }
}
