/*
 * Handles the point-of-sale form's keyboard shortcuts, grid context menu, row deletion, bulk
 * percentage discount and cash drawer opening. Most actions first ask Users_class whether the
 * logged-in user may use a named permission key, and stop with a message dialog if not. Grid edits
 * change rows in dg_point and then call numeric_rows, calculate and Fill_safi_price in that order
 * to refresh the numbering and totals. Dialog-opening actions return focus to txtKey afterwards so
 * scanning or typing can carry on.
 */
using Cyotek.Windows.Forms;
using Microsoft.PointOfService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_point : Form
    {
        private void frm_point_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyCode.ToString() gives the enum name, so Alt+C, Alt+D and Alt+S each call a button
            // handler with null sender and args. The S check is a separate if, so it runs whatever
            // the C/D branch did.
            if (e.Alt && e.KeyCode.ToString() == "C")
            {
                shadi_Round_Button35_Click(null, null);
            }
            else if (e.Alt && e.KeyCode.ToString() == "D")
            {
                shadi_Round_Button34_Click(null, null);
            }

            ;
            if (e.Alt && e.KeyCode.ToString() == "S")
            {
                shadi_Round_Button33_Click(null, null);
            }
        }

        private void shadi_Round_Button20_Click(object sender, EventArgs e)
        {
            // The permission key is a fixed string here; if the check fails, nothing else runs.
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_point_printlast", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            frm_old_bill frm;

            {
                // Opens the old-bill form modally, so focus goes back to txtKey only after it
                // closes.
                frm = new frm_old_bill(0, true);
                frm.ShowDialog();
                txtKey.Focus();
            }
        }

        private void dg_point_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Users_class u = new Users_class();
                u.db = db;
                // The key is built from the bill type, e.g. f_bill_type 1 gives
                // "frm_sell_bills1_delete_row"; the same key guards the context-menu delete.
                if (!u.is_active("frm_sell_bills" + f_bill_type.ToString() + "_delete_row", frm_login.user_id))
                {
                    message m = new message("ليس لديك صلاحية الوصول ");
                    m.ShowDialog();
                    return;
                }
                delfromunit();
            }
        }

        private void delfromunit()
        {
            // Collects each selected row once from the selected cells, skips the header index -1
            // and the new-row placeholder, and sorts descending. Removing from the bottom up keeps
            // the lower indexes valid: cells in rows 2, 5 and 2 give [5, 2], so row 5 goes first
            // and row 2 stays at index 2.
            List<int> rowIndexes = dg_point.SelectedCells.Cast<DataGridViewCell>()
                .Select(c => c.RowIndex)
                .Where(i => i >= 0 && !dg_point.Rows[i].IsNewRow)
                .Distinct()
                .OrderByDescending(i => i)
                .ToList();
            foreach (int rowIndex in rowIndexes)
            {
                dg_point.Rows.RemoveAt(rowIndex);
                // The row field is lowered once per removed row, so it tracks the grid's data-row
                // count.
                row--;
            }
            // Renumbering has to come before the totals are recalculated, matching the order used
            // after a discount.
            numeric_rows();
            calculate();
            Fill_safi_price();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("Frm_Items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            string item_name = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value);
            // An empty name in the current row ends the call without opening the item form.
            if (string.IsNullOrEmpty(item_name)) return;
            Items_class da = new Items_class();
            da.db = db;
            // The item id is looked up by name, not read from the grid.
            int item_id = da.getItemtId(item_name);
            Frm_Items frm = new Frm_Items(item_id, "", "");
            frm.Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_move_items", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            string item_name = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value);
            string item_symbol = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_symbol"].Value);
            string from_store = txtStore.Button_Text;
            string to_branch = "";
            // The target branch is the branch chosen on the form, or the login branch when that
            // field is empty.
            if (!string.IsNullOrEmpty(txtBranch.Button_Text))
            {
                to_branch = txtBranch.Button_Text;
            }
            else
                to_branch = frm_login.branch_name;
            if (string.IsNullOrEmpty(item_name)) return;

            // The transfer form receives symbol and name joined with a dash, e.g. "A1" and "Tea"
            // give "A1-Tea".
            string items = item_symbol + "-" + item_name;
            frm_move_items frm = new frm_move_items(items, to_branch, from_store);
            frm.Show();
        }


        private void اسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_price_list", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            Items_class da = new Items_class();
            da.db = db;
            string item_name = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value);
            string unit = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_unit"].Value);
            int item_id = da.getItemtId(item_name);
            // Reads the exchange value of the selected currency from the first matching tbl_curr
            // row, so prices in the info form can be shown in that currency.
            double curr_val = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
            frm_item_info frm = new frm_item_info(item_id, unit, curr_val);
            frm.ShowDialog();
        }


        private void del_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_sell_bills" + f_bill_type.ToString() + "_delete_row", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            delfromunit();
        }

        private void dg_point_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The delete item is shown only when the id field is zero or more.
                if(id>=0)
                menu_items.Items["del"].Visible = true;
                else menu_items.Items["del"].Visible = false;
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        private void dg_point_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    // A right-click makes the clicked cell current and selects its row, so menu
                    // actions read CurrentRow from the clicked row. Clicking a header gives index
                    // -1, which throws, and the catch ignores it.
                    dg_point.CurrentCell = dg_point.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_point.Rows[e.RowIndex].Selected = true;
                    dg_point.Focus();
                }
                catch (Exception)
                {

                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void backgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void shadi_Round_Button18_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_point_opendraw", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // Drawer settings come from the first row of tbl_draw_setting.
            DataTable dt = db.pSelect("select * from tbl_draw_setting");
            int index = Convert.ToInt32(dt.Rows[0]["connection_index"]);
            string com = Convert.ToString(dt.Rows[0]["com_name"]);
            string printer = Convert.ToString(dt.Rows[0]["printer_name"]);

            // connection_index picks how to reach the drawer: 0 via a serial port, 1 through
            // CashDrawerClass with the device name "CashDrawer", 2 by sending raw bytes to the
            // named printer. Any other value does nothing, but focus still goes back to txtKey.
            switch (index)
            {
                case 0:
                    opencomdraw(com);
                    break;
                case 1:
                    CashDrawerClass cd = new CashDrawerClass("CashDrawer");
                    {
                        cd.OpenCashDrawer();
                        
                    }
                    break;
                case 2:
                    byte[] bytes = { 27, 112, 48, 55, 121 };
                    // ASCII maps these bytes one-to-one to chars, so the printer receives the same
                    // bytes.
                    string sEscPosCommand = Encoding.ASCII.GetString(bytes);
                    RawPrinterHelper.SendStringToPrinter(printer, sEscPosCommand);
                    break;
            }
            txtKey.Focus();
        }

        private void opencomdraw(string com)
        {
            // A fresh port is opened, written to and closed on each call; Open throws if the port
            // is missing or busy.
            System.Text.Encoding unicodeEncoding = System.Text.Encoding.Unicode;
            SerialPort port = new SerialPort();
            port.PortName = com;
            // With Unicode (UTF-16) encoding, each char in the written string goes out as two
            // bytes.
            port.Encoding = unicodeEncoding;
            // Settings are 38400 baud, 8 data bits, no parity, one stop bit, with DTR raised.
            port.BaudRate = 38400;
            port.Parity = Parity.None;
            port.DataBits = 8;
            port.StopBits = StopBits.One;
            port.DtrEnable = true;
            port.Open();
            String s = "" + (char)0x701B + (char)0x2500 + (char)0x0D25;
            port.Write(s);
            port.Close();
        }

        private void shadi_Round_Button23_Click(object sender, EventArgs e)
        {
            // The stopscreen form is modal, so focus returns to txtKey only once it closes.
            stopscreen frm = new stopscreen();
            frm.ShowDialog();
            txtKey.Focus();
        }

        private void frm_point_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, focus goes back to txtKey.
            txtKey.Focus();
        }

        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            Users_class u = new Users_class();
            u.db = db;
            if (!u.is_active("frm_sell_bills" + f_bill_type.ToString() + "_pen_discount", frm_login.user_id))
            {
                message m = new message("ليس لديك صلاحية الوصول ");
                m.ShowDialog();
                return;
            }
            // The keypad starts at "0"; only a Yes result applies the percentage, and No leaves
            // the grid unchanged.
            frm_keypad frm = new frm_keypad("0", "الرجاء أدخل نسبة الحسم", true);
            switch (frm.ShowDialog())
            {
                case DialogResult.Yes:
                    double amont = Convert.ToDouble(frm.value);
                    // Every grid row gets the same percentage; a cell that is null or not a number
                    // counts as 0.
                    for (int i = 0; i < dg_point.Rows.Count; i++)
                    {
                        dg_point.Rows[i].Cells["cl_discount_percent"].Value = amont;
                        double extra_val = 0;
                        try
                        {
                            extra_val = double.Parse(dg_point.Rows[i].Cells["cl_extra"].Value.ToString());
                        }
                        catch (Exception)
                        {

                        }
                        double item_price = 0;
                        try
                        {
                            item_price = double.Parse(dg_point.Rows[i].Cells["cl_item_value"].Value.ToString());
                        }
                        catch (Exception)
                        {

                        }
                        double total = 0;
                        try
                        {
                            total = double.Parse(dg_point.Rows[i].Cells["cl_total"].Value.ToString());
                        }
                        catch (Exception)
                        {

                        }
                        double prize = 0;
                        try
                        {
                            prize = double.Parse(dg_point.Rows[i].Cells["cl_prize"].Value.ToString());
                        }
                        catch (Exception)
                        {

                        }
                        // Discount is the row total times the percentage, rounded to 2 places.
                        // Example: total 200 at 10 gives 20, and with extra 5 the net in cl_safi
                        // is 200 + 5 - 20 = 185.
                        dg_point.Rows[i].Cells["cl_discount"].Value = Math.Round((total) * amont / 100, 2);
                        // The net is computed from the discount just written to the cell, so both
                        // cells agree after rounding.
                        dg_point.Rows[i].Cells["cl_safi"].Value = Math.Round((total) + extra_val - double.Parse(dg_point.Rows[i].Cells["cl_discount"].Value.ToString()), 2);

                    }
                    // Renumbering, then totals, then the net price refresh, the same order as
                    // after deleting rows.
                    numeric_rows();
                    calculate();
                    Fill_safi_price();
                    break;
                case DialogResult.No:
                    break;
            }
        }



        private void dg_point_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void shadi_Label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: managed components are released only when disposing is
            // true, and the base form is always disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
