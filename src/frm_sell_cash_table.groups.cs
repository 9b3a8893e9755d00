/*
 * Turns the sale grid of the table screen into a list of bill lines, and builds the group and item
 * buttons of the touch panels on two BackgroundWorkers. fill_list reads each grid row, looks the
 * item up in tbl_items, and attaches a cost in the bill's currency taken from the latest bill of
 * types 2, 3, 5 or 7. A service item also adds one line per component listed in tbl_merge, split
 * into expiry lots where the component tracks expiry. On the button side, backgroundGroup_DoWork
 * fills the list_group field and its completion handler puts those buttons on panel14, then clicks
 * the first group. A group click starts backgrounditems, which fills list_items for panel2, and an
 * item click passes the item's name to get_items or get_items_prize.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The bill lines and the group and item buttons of the table screen, after frm_sell_cash's
    /// own (frm_sell_cash.GroupButtons.cs).
    /// </summary>
    public partial class frm_sell_cash_table : Form
    {
        /// <summary>
        /// Builds one bill line per grid row, in grid order. A row that throws anywhere outside the
        /// inner try blocks stops the list: the error is shown with the row's number and null is
        /// returned, so no bill is made without that row.
        /// </summary>
        List<Bill_detail_class> fill_list()
        {
            Items_class c_items = new Items_class();
            c_items.db = db;
            Units_class c_unit = new Units_class();
            c_unit.db = db;
            List<Bill_detail_class> list_bill_detail = new List<Bill_detail_class>();
            // Rate of the currency named in txtCurrency; the cost of every line is converted into
            // it. This query sits outside the per-row try, so an unknown currency (Rows[0]
            // missing) throws out of fill_list rather than showing the row message.
            double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@curr", "@curr", txtCurrency.Button_Text,false).Rows[0][0]);

            for (int i = 0; i < dg_point.Rows.Count; i++)
            {

                try
                {
                    // The item is looked up by the name shown in the grid, and its unit by unit
                    // name within that item. Either lookup throwing sends the row to the catch at
                    // the bottom.
                    int item_id = c_items.getItemtId(Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value));
                    int item_unit = Convert.ToInt32(c_unit.get_unit_id(Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value), item_id));
                    double unit_rate = Convert.ToDouble(c_unit.get_unit_Rate(dg_point.Rows[i].Cells["cl_item_unit"].Value.ToString(), item_id));
                    // Quantity, price and total must all parse; an empty or non-numeric cell
                    // throws and stops the whole list.
                    double item_value = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_item_value"].Value));
                    double total1 = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_price"].Value));
                    double total = Convert.ToDouble(Convert.ToString(dg_point.Rows[i].Cells["cl_total"].Value));
                    double discount_percent = 0;
                    double discount = 0;
                    // Percent and amount share one try, so a bad percent also leaves the amount at
                    // 0. If the percent parses and the amount fails, the percent is kept and the
                    // amount is 0.
                    try
                    {
                        discount_percent = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_discount_percent"].Value));
                        discount = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_discount"].Value));
                    }
                    catch (Exception)
                    {


                    }
                    // Same pairing as the discount: a parse failure here zeroes whatever of the
                    // pair was not yet read.
                    double extra_percent = 0;
                    double extra = 0;
                    try
                    {
                        extra_percent = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_extra_percent"].Value));
                        extra = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_extra"].Value));
                    }
                    catch (Exception)
                    {


                    }
                    // Unlike the discount and extra cells, net quantity and net price have no
                    // fallback and must parse.
                    double safi = Convert.ToDouble(Convert.ToString(dg_point.Rows[i].Cells["cl_safi"].Value));
                    double safi_price = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_safi_price"].Value));
                    // cl_prize holds the free quantity; a blank cell means none.
                    double item_other = 0;
                    try
                    {
                        item_other = double.Parse(Convert.ToString(dg_point.Rows[i].Cells["cl_prize"].Value));
                    }
                    catch (Exception )
                    {


                    }
                    // A blank or unreadable expiry cell leaves the picker's minimum date, which
                    // marks a line with no expiry.
                    DateTime expire = DateTimePicker.MinimumDateTime;
                    try
                    {
                       expire = Convert.ToDateTime(Convert.ToString(dg_point.Rows[i].Cells["cl_expire"].Value));
                    }
                    catch (Exception)
                    {


                    }
                    string serial = Convert.ToString(dg_point.Rows[i].Cells["cl_serial"].Value);
                    // The row's line id (cl_id_row) goes with it, so the kitchen diff can match the
                    // saved line with the one shown when the table was opened.
                    int id_row = Convert.ToInt32(dg_point.Rows[i].Cells["cl_id_row"].Value);
                    // Descriptive fields come from the item's own row; Rows[0] throws if the id
                    // has no row, ending the list.
                    DataTable dt_temp = db.pSelect("select * from tbl_items where f_item_id=@item_id", new object[] { "@item_id", item_id });
                    string size = Convert.ToString( dt_temp.Rows[0]["f_item_raf"]);
                    string weight = Convert.ToString(dt_temp.Rows[0]["f_item_weight"]);
                    string degree = Convert.ToString(dt_temp.Rows[0]["f_item_degree"]);
                    string color = Convert.ToString(dt_temp.Rows[0]["f_item_tarkeeb"]);
                    string style = Convert.ToString(dt_temp.Rows[0]["f_item_style"]);
                    bool is_service = Convert.ToBoolean(dt_temp.Rows[0]["f_is_service"]);
                    // A service item is saved as itself plus the items it is made of, so each
                    // component's stock can be taken.
                    if (is_service)
                    {
                        DataTable dt = db.pSelect("select * from tbl_merge where f_item_id=@item_id", new object[] { "@item_id", item_id });

                        // The service line keeps the grid prices and its id_row, with cost 0 and
                        // parent 0. The components that follow carry this item_id as their parent
                        // and id_row 0.
                        list_bill_detail.Add(new Bill_detail_class(item_id, item_unit, unit_rate, item_value, total1, total, discount_percent, discount, extra_percent, extra, safi, safi_price, item_other, expire, serial, size, weight, degree, color, style,0,0,id_row));
                        // One pass per component row in tbl_merge; a service with no rows adds
                        // only its own line.
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            int item_id1 = Convert.ToInt32(dt.Rows[j]["f_item_in_id"]);
                            int unit_id = Convert.ToInt32(dt.Rows[j]["f_unit_in_id"]);
                            string unit_name = c_unit.get_unit_name(unit_id);
                            double unit_rate1 = c_unit.get_unit_Rate(unit_name, item_id1);
                            double item_value1 =Convert.ToDouble( dt.Rows[j]["f_value_in"]);
                            double ave_price = 0;
                            double currency_value = 1;
                            double ave_local_cuur_value = 0;
                            Currency_Class c_Currency = new Currency_Class();
                            c_Currency.db = db;
                            try
                            {

                                // Cost is the f_ave_price of the latest bill of types 2, 3, 5 or 7
                                // dated before now for this component; if several rows share that
                                // date, the first one is used. When no such bill exists, Rows[0]
                                // throws, the catch runs, and the cost stays 0.
                                DataTable dt1 = db.pSelect("select f_ave_price,f_curr_value from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and  f_item_id=@item_id and   f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and  f_bill_date<@date and f_item_id=@item_id)", new object[] { "@item_id", item_id1, "@date", DateTime.Now });
                                ave_price = Convert.ToDouble(dt1.Rows[0][0].ToString());
                                currency_value = Convert.ToDouble(dt1.Rows[0]["f_curr_value"].ToString());
                                // Converts the stored cost from its bill's currency rate to the
                                // current bill's rate.
                                ave_local_cuur_value = c_Currency.convertCurrency(ave_price, currency_value, curr_value);
                            }
                            catch (Exception)
                            {
                                
                                
                            }
                           
                           // Component quantity per unit times the parent's sold plus free
                           // quantity, taken from the line's unit rate to rate 1. For example, if
                           // convertUnits(2 + 1, 12, 1) gives 36 and f_value_in is 0.5, the
                           // component quantity is 18.
                           double item_value10= item_value1 *c_unit.convertUnits(( item_value + item_other), unit_rate,1);

                           // Throws, and so stops the list, if the part item is missing from
                           // tbl_items.
                           bool has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=@item_id", new object[] { "@item_id", item_id1 }).Rows[0][0]);
                           if (has_expire)
                           {
                               #region حالة وجود انتهاء صلاحي
                               Bill_class C_Bill = new Bill_class();
                               C_Bill.db = db;
                                Store_Class c_store = new Store_Class();
                                 c_store.db= db;
                                 // Lots are searched in the store named on screen and in the
                                 // chosen branch. An empty branch box falls back to the branch of
                                 // the logged-in user.
                                 int store_id = c_store.getStoretId(txtStore.Button_Text);
                                 string branch = this.txtBranch.Button_Text;
                                 int branch_id;

                                 Branch_Class c_branch = new Branch_Class();
                                c_branch.db = db;
                                if (string.IsNullOrEmpty(branch))
                                {
                                    branch_id = frm_login.branch_id;
                                }
                                else
                                {
                                    branch_id = c_branch.getbranchtId(branch);
                                }
                               // The filter is built by joining the three integer ids into the
                               // text passed to get_expire.
                               string w2 = "where f_item_id=" + item_id1.ToString() + " and f_store_id=" + store_id.ToString() + " and f_branch_id=" + branch_id.ToString();
                               // get_expire is given the scaled item_value10, the same quantity
                               // used in the no-expiry branch below.
                               List<MyExpire> list_expire= C_Bill.get_expire(w2, item_value10, unit_rate1);
                               // Each lot returned by get_expire becomes its own line with price 0
                               // and that lot's expiry date. The lots come in the order get_expire
                               // returns them.
                               for (int e = 0; e < list_expire.Count; e++)
                               {
                                   DateTime date = list_expire[e].expire;
                                   // Lot counts come back at rate 1 and are converted to the
                                   // component's own unit rate before they are stored.
                                   double count = c_unit.convertUnits(list_expire[e].count,1, unit_rate1);
                                   list_bill_detail.Add(new Bill_detail_class(item_id1, unit_id, unit_rate1, count, 0, 0, 0, 0, 0, 0, 0, 0, 0, date, serial, size, weight, degree, color, style,ave_local_cuur_value,item_id,0));

                               }
                               

                                #endregion
                           }
                           else
                           {
                               // A component without expiry goes in as one line at the scaled
                               // quantity and takes the parent row's expire value.
                               list_bill_detail.Add(new Bill_detail_class(item_id1, unit_id, unit_rate1, item_value10, 0, 0, 0, 0, 0, 0, 0, 0, 0, expire, serial, size, weight, degree, color, style, ave_local_cuur_value,item_id,0));
                           }
                        }
                    }
                    else
                    {
                        double ave_price = 0;
                        double currency_value = 1;
                        double ave_local_cuur_value = 0;
                        Currency_Class c_Currency = new Currency_Class();
                        c_Currency.db = db;
                        try
                        {

                            // The same cost lookup as for components, here for the sold item
                            // itself. It also falls back to 0 when no earlier bill of those types
                            // exists.
                            DataTable dt2 = db.pSelect("select f_ave_price,f_curr_value from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and  f_item_id=@item_id and   f_bill_date= (select max(f_bill_date) from  bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=5 or f_bill_type=7) and  f_bill_date<@date and f_item_id=@item_id)", new object[] { "@item_id", item_id, "@date", DateTime.Now });
                            ave_price = Convert.ToDouble(dt2.Rows[0][0].ToString());
                            currency_value = Convert.ToDouble(dt2.Rows[0]["f_curr_value"].ToString());
                            ave_local_cuur_value = c_Currency.convertCurrency(ave_price, currency_value, curr_value);
                        }
                        catch (Exception)
                        {


                        }

                        // An ordinary item keeps its grid values, its cost and its id_row, with
                        // parent 0.
                        list_bill_detail.Add(new Bill_detail_class(item_id, item_unit, unit_rate, item_value, total1, total, discount_percent, discount, extra_percent, extra, safi, safi_price, item_other, expire, serial, size, weight, degree, color, style, ave_local_cuur_value,0,id_row));

                    }
                }
                catch (Exception ex)
                {
                    // Rows are shown 1-based, so the third grid row is reported as 3. A null
                    // return tells the caller not to build the bill.
                    message m = new message(ex.Message + " في السطر رقم : " + (i + 1).ToString());
                    m.ShowDialog();
                    return null;
                }
            }

            return list_bill_detail;
        }

        private List<Button> getGroupButton()
        {
            List<Button> list_group = new List<Button>();
            int x = 8, y = 8;
            // Button size and font size come from the first row of tbl_general_setting: g_w and
            // g_h are the width and height in pixels, and g_size is the font size in points.
            DataTable dt_setting = db.pSelect("select * from tbl_general_setting");
            int width = Convert.ToInt32(dt_setting.Rows[0]["g_w"]);
            int height = Convert.ToInt32(dt_setting.Rows[0]["g_h"]);
            int size = Convert.ToInt32(dt_setting.Rows[0]["g_size"]);
            // Only groups flagged for selling get a button; the flag is compared as the text
            // 'true'.
            DataTable group_table = db.pSelect("select * from tbl_groups where is_sell_group='true'");
            for (int i = 0; i < group_table.Rows.Count; i++)
            {
                // Runs on the worker thread, so progress goes through ReportProgress. With 3
                // groups it reports 33, 66 and 100; integer division keeps the last step at 100.
                backgroundGroup.ReportProgress((i + 1) * 100 / group_table.Rows.Count);
                string name = Convert.ToString(group_table.Rows[i]["g_name"]);
                int g_id = Convert.ToInt32(group_table.Rows[i]["g_id"]);
                Button i_group = new Button();
                // The group id is kept in Name so btn_group_Click can parse it back.
                i_group.Name = g_id.ToString();
                i_group.Text = name;
                i_group.Size = new System.Drawing.Size(width, height);
                i_group.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
                i_group.Cursor = System.Windows.Forms.Cursors.Hand;
                i_group.BackColor = Color.FromArgb(241, 224, 214);
                i_group.Font = new System.Drawing.Font("Times New Roman", size, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                i_group.ForeColor = Color.DarkSlateBlue;
                i_group.UseVisualStyleBackColor = false;
                i_group.Location = new Point(x, y);
                // Buttons are laid out left to right with a 2 px gap and wrap when the next one
                // would pass panel14.Right. With width 100 and Right 330, buttons sit at x 8, 110
                // and 212. x then becomes 314, and 414 > 330 moves the next row down by height + 2
                // and back to x 8.
                x = x + width + 2;
                if (panel14.Right < x + width)
                {
                    y += (height + 2);
                    x = 8;
                }

                i_group.Click += new EventHandler(btn_group_Click);
                // The buttons are only built here; they are added to panel14 on the UI thread in
                // backgroundGroup_RunWorkerCompleted.
                list_group.Add(i_group);
            }
            return list_group;
        }
       
        private void btn_group_Click(object sender, EventArgs e)
        {
            // Shows the chosen group's name and resets progressBar2 before the item worker refills
            // panel2. A second click while backgrounditems is still busy makes RunWorkerAsync
            // throw InvalidOperationException.
            shadi_Label2.Button_Text = ((Button)sender).Text;
            progressBar2.Maximum = 100;
            progressBar2.Step = 1;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
            int g_id = Convert.ToInt32(((Button)sender).Name);
            backgrounditems.RunWorkerAsync(g_id);
        }

        private List<Button> getItemButton(int g_id)
        {
            List<Button> list_items = new List<Button>();
            int x = 8, y =8;
            // The same layout as the group buttons, but sized by the i_w, i_h and i_size settings.
            // This one lists every item in the group, with no sell flag.
            DataTable dt_setting = db.pSelect("select * from tbl_general_setting");
            int width = Convert.ToInt32(dt_setting.Rows[0]["i_w"]);
            int height = Convert.ToInt32(dt_setting.Rows[0]["i_h"]);
            int size = Convert.ToInt32(dt_setting.Rows[0]["i_size"]);
            DataTable items_table = db.pSelect("select * from tbl_items where f_group_id=@g_id", new object[] { "@g_id", g_id });
            for (int i = 0; i < items_table.Rows.Count; i++)
            {
                // Progress here goes to backgrounditems, which feeds progressBar2.
                backgrounditems.ReportProgress((i + 1) * 100 / items_table.Rows.Count);
                string name = Convert.ToString(items_table.Rows[i]["f_item_name"]);
                int item_id = Convert.ToInt32(items_table.Rows[i]["f_item_id"]);
                Button i_group = new Button();
                // The item id goes in Name, but btn_items_Click reads the button's Text, not this
                // id.
                i_group.Name = item_id.ToString();
                i_group.Text = name;
                i_group.Size = new System.Drawing.Size(width, height);
                i_group.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
                i_group.Cursor = System.Windows.Forms.Cursors.Hand;
                i_group.BackColor = Color.FromArgb(220, 220, 228);
                i_group.Font = new System.Drawing.Font("Times New Roman", size, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                i_group.ForeColor = Color.DarkSlateBlue;
                i_group.UseVisualStyleBackColor = false;
               
                i_group.Location = new Point(x, y);
                x = x + width + 2;
                if (panel14.Right < x + width)
                {
                    y += (height + 2);
                    x = 8;
                }
                i_group.Click += new EventHandler(btn_items_Click);
                list_items.Add(i_group);
            }
            return list_items;
        }
        private void btn_items_Click(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty( txtKey.Text ))
                if (Convert.ToDouble(txtKey.Text) == 0)return;
            List<string> list_name = new List<string>();
               
                // Collects the name of every grid row, in grid order, to pass on to get_items or
                // get_items_prize. A row whose cell cannot be read is skipped.
                for (int i=0; i < dg_point.Rows.Count; i++ )
                {
                    try
                    {
                        list_name.Add(Convert.ToString(dg_point.Rows[i].Cells["cl_item_name"].Value));
                    }
                    catch (Exception)
                    {
                       
                    }
                }
            // The item is found by its button text, that is, by name rather than by the id stored
            // in Name. With the free-item button armed (shadi_Round_Button26) the item goes in as
            // free, once, and the button is disarmed.
            if (is_item_prize)
            {
                is_item_prize = false;
                shadi_Round_Button26.Up_Color = Color.WhiteSmoke;
                shadi_Round_Button26.Up_Color2 = Color.FromArgb(228, 228, 248);
                get_items_prize(((Button)sender).Text, list_name);
            }
            else
                get_items(((Button)sender).Text, list_name);
        }

        private void backgroundGroup_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Stores the result in the list_group field; the completion handler reads it on the UI
            // thread.
            list_group = getGroupButton();
        }

        private void backgroundGroup_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundGroup_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // With no sell groups the panel stays empty and the bar is hidden.
            if (list_group.Count == 0)
            {
                progressBar1.Visible = false;
                return;
            }
            for (int i = 0; i < list_group.Count; i++)
            {
                Button g = list_group[i];
                panel14.Controls.Add(g);
            }
            // Selects the first group at once, which starts the item worker for it.
            btn_group_Click(list_group[0], null);
            list_group[0].Focus();
            progressBar1.Visible = false;

        }
        
        private void backgrounditems_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int g_id = (int)e.Argument;
                // Like list_group, list_items is written here and read by the completion handler.
                list_items = getItemButton(g_id);
        }

        private void backgrounditems_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar2.Value = e.ProgressPercentage;
        }

        private void backgrounditems_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // panel2 is cleared before the empty check, so a group with no items leaves the panel
            // blank rather than showing the previous group's buttons.
            panel2.Controls.Clear();
            if (list_items.Count == 0)
            {
                progressBar2.Visible = false;
                return;
            }
            for (int i = 0; i < list_items.Count; i++)
            {
                Button g = list_items[i];
                panel2.Controls.Add(g);
            }
            progressBar2.Visible = false;

        }
    }
}
