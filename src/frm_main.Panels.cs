/*
 * Drives the main window's menu buttons, sliding menu panels, clock labels and stock alarm lamps.
 * Most buttons follow one pattern: a Users_class gets the shared db, is_active is asked whether
 * frm_login.user_id may use a form key, and either a modal access-denied message or the target
 * form is shown. Three tick handlers slide panels 10 pixels per tick, and each flips its own
 * is_Collapsed flag when the panel reaches a size limit. On every activation the background
 * workers are started. The min/max worker runs has_min and has_max off the UI thread, stores the
 * results in is_has_min and is_has_max, and its completion handler starts or stops the blinking
 * lamp timers; the lamp click handlers read the same flags.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_main : Form
    {
        #region buttons
        
        /// <summary>
        /// Refreshes the time, date and weekday labels on each tick. Only the seconds are
        /// zero-padded, so at 9 hours, 5 minutes and 7 seconds the time label reads "9:5:07".
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            string lbl_date;
            // The date text is the day number, then the English month name from Month_Name_En,
            // then the year. Day 3 of month 11 gives "3 November " followed by the year.
            lbl_date = ((DateTime.Today.Date.Day.ToString()) + " " + Month_Name_En(DateTime.Today.Date.Month) + " " + (DateTime.Today.Date.Year)).ToString();

            string second;
            if (DateTime.Now.Second < 10)
                second = "0" + (DateTime.Now.Second).ToString();
            else
                second = (DateTime.Now.Second).ToString();

            lbltime.Button_Text = ((DateTime.Now.Hour).ToString() + ":" + (DateTime.Now.Minute).ToString()
                    + ":" + second).ToString();
            lbldate1.Button_Text = lbl_date;

            // Formatting with the en-US culture keeps the weekday in English whatever the
            // machine's culture is, which matches the English month name in the date label.
            lblday.Button_Text = DateTime.Now.ToString("dddd", new System.Globalization.CultureInfo("en-US"));

        }

        /// <summary>
        /// Maps a month number from 1 to 12 to its Arabic name. Any other value falls through the
        /// default case to the empty string, so 0 or 13 returns "".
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
                default:
                    break;
            }
            return "";
        }

        /// <summary>
        /// English counterpart of Month_Name, used by timer2_Tick for the date label. Out-of-range
        /// values such as 0 or 13 return "".
        /// </summary>
        public string Month_Name_En(int m)
        {
            switch (m)
            {
                case 1:
                    return "January";
                case 2:
                    return "February";
                case 3:
                    return "March";
                case 4:
                    return "April";
                case 5:
                    return "May";
                case 6:
                    return "June";
                case 7:
                    return "July";
                case 8:
                    return "August";
                case 9:
                    return "September";
                case 10:
                    return "October";
                case 11:
                    return "November";
                case 12:
                    return "December";
                default:
                    break;
            }
            return "";
        }

        /// <summary>
        /// Only starts timer_list. timer_list_Tick reads is_Collapsed_betakat to decide whether the
        /// panel opens or closes, so each click runs the slide in the direction opposite to the
        /// last finished one.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            timer_list.Start();


        }

        private void shadi_Simple_Group3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Slides panel_betakat 10 pixels per tick. While is_Collapsed_betakat is true the panel
        /// grows and shows the up arrow; when its whole Size, width included, equals MaximumSize
        /// the timer stops and the flag is cleared. Otherwise it shrinks to MinimumSize and sets
        /// the flag. Because the flag flips only at a limit, the next Start always runs in the
        /// other direction.
        /// </summary>
        private void timer_list_Tick(object sender, EventArgs e)
        {


            if (is_Collapsed_betakat)
            {
                button1.Image = global::Melrero.Properties.Resources.dropuplist;

                panel_betakat.Height += 10;
                if (panel_betakat.Size == panel_betakat.MaximumSize)
                {
                    timer_list.Stop();
                    is_Collapsed_betakat = false;
                }

            }
            else
            {
                button1.Image = global::Melrero.Properties.Resources.dropdownlist24;
                panel_betakat.Height -= 10;
                if (panel_betakat.Size == panel_betakat.MinimumSize)
                {
                    timer_list.Stop();
                    is_Collapsed_betakat = true;
                }
            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            // The permission check needs a Users_class bound to this form's db. is_active is given
            // the form key and the logged-in user's id, and a false result shows a modal
            // access-denied message instead of opening anything.
            Users_class UC = new Users_class();
            UC.db = db;
            if (!UC.is_active("tree_items_frm", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                // The form comes from GetInstance rather than a constructor. If it is already
                // visible it is hidden first, so the following Show brings it up again. No owner
                // is passed here, unlike most of the other buttons.
                tree_items_frm oP1 = tree_items_frm.GetInstance();


                oP1.BringToFront();
                if (oP1.Visible)
                    oP1.Visible = false;
                oP1.Show();
            }
        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Only starts timer_daily. timer3_Tick slides panelDaily and stops timer_daily when the
        /// panel reaches a limit.
        /// </summary>
        private void button20_Click_1(object sender, EventArgs e)
        {
            timer_daily.Start();
        }

        private void button6_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            if (!UC.is_active("frm_store", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                // frm_store is also taken from GetInstance, and the hide-then-Show step re-raises
                // it. Passing this as owner keeps it above the main window.
                frm_store oP1 = frm_store.GetInstance(-1);


                oP1.BringToFront();
                if (oP1.Visible)
                    oP1.Visible = false;
                oP1.Show(this);
            }
        }

        private void button11_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            // The permission key here is "Frm_Items", capitalised the same way as the form class.
            if (!UC.is_active("Frm_Items", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول. ");
                massg_form.ShowDialog();
            }
            else
            {
                Frm_Items oP = Frm_Items.GetInstance(-1);
              

                oP.BringToFront();
                if (oP.Visible)
                    oP.Visible = false;
                oP.Show(this);
            }
        }

        private void button12_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            if (!UC.is_active("frm_branches", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                frm_branches oP1 = frm_branches.GetInstance(-1);
                

                oP1.BringToFront();
                if (oP1.Visible)
                    oP1.Visible = false;
                oP1.Show(this);
            }
        }

        private void button16_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            if (!UC.is_active("client_frm", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                // client_frm.GetInstance takes a second, string argument, given as "" here, in
                // addition to -1.
                client_frm oP1 = client_frm.GetInstance(-1,"");
                

                oP1.BringToFront();
                if (oP1.Visible)
                    oP1.Visible = false;
                oP1.Show(this);
            }
        }

        private void button15_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            if (!UC.is_active("partner_frm", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                partner_frm oP1 = partner_frm.GetInstance(-1);
               

                oP1.BringToFront();
                if (oP1.Visible)
                    oP1.Visible = false;
                oP1.Show(this);
            }
        }

        private void button14_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            if (!UC.is_active("user_frm", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                // user_frm is reused through GetInstance but shown without an owner, like
                // tree_items_frm.
                user_frm oP = user_frm.GetInstance(-1);
              

                oP.BringToFront();
                if (oP.Visible)
                    oP.Visible = false;
                oP.Show();
            }
        }

        private void button13_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            if (!UC.is_active("frm_employee", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                // From here on, forms are built with a constructor on each permitted click.
                // Repeated clicks therefore open separate windows, unlike the GetInstance forms
                // above.
                frm_employee oP = new frm_employee();


                oP.BringToFront();
                oP.Show(this);
            }
        }

        private void button17_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            if (!UC.is_active("mandob_frm", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                mandob_frm oP = new mandob_frm(-1);


                oP.BringToFront();
                oP.Show(this);
            }
        }

        private void button21_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            if (!UC.is_active("frm_box", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                // frm_box, frm_safi_win and frm_money_move are each constructed with true and
                // shown with this form as owner.
                frm_box oP = new frm_box(true);


                oP.BringToFront();
                oP.Show(this);
            }
        }

        private void button19_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            if (!UC.is_active("frm_safi_win", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                frm_safi_win oP = new frm_safi_win(true);
               
                oP.BringToFront();
                oP.Show(this);
            }
        }

        private void button18_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            if (!UC.is_active("frm_money_move", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                frm_money_move oP = new frm_money_move(true);
                
               
                oP.BringToFront();
                oP.Show(this);
            }
        }
        #endregion
        #region bill_buy
        private void button31_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            // The permission key ends in the bill type passed as the second constructor argument:
            // type 3 uses "frm_buy_bills3". In get_count, types 2, 3, 4 and 7 count as stock
            // coming in and types 1, 5, 6, 8 and 19 as stock going out.
            if (!UC.is_active("frm_buy_bills3", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                frm_buy_bills oP1 = new frm_buy_bills(-1, 3);

                oP1.BringToFront();
                oP1.Show(this);
            }
        }
        private void button29_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            // Type 2 purchase-form bill, gated by "frm_buy_bills2". get_count counts it as
            // incoming stock.
            if (!UC.is_active("frm_buy_bills2", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                frm_buy_bills oP1 = new frm_buy_bills(-1, 2);
                oP1.BringToFront();
                oP1.Show(this);
            }
        }
        private void button28_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            // Type 1 sell bill. Its key, "frm_sell_bills1", also gates button5_Click_2.
            if (!UC.is_active("frm_sell_bills1", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                frm_sell_bills oP1 = new frm_sell_bills(-1, 1);
                
                oP1.BringToFront();
                oP1.Show(this);
            }
        }
        private void button27_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            // Type 5 opens through frm_buy_bills but sits in the outgoing set of get_count.
            if (!UC.is_active("frm_buy_bills5", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                frm_buy_bills oP1 = new frm_buy_bills(-1, 5);
                oP1.BringToFront();
                oP1.Show(this);
            }
        }
        #endregion
        #region bill_sell
        private void button26_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            // Type 4 opens through frm_sell_bills but is counted as incoming stock by get_count.
            if (!UC.is_active("frm_sell_bills4", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                frm_sell_bills oP1 = new frm_sell_bills(-1, 4);
             
                oP1.BringToFront();
                oP1.Show(this);
            }
        }

        private void button25_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            // Type 6 bill through frm_menus_bills, counted as outgoing by get_count.
            if (!UC.is_active("frm_menus_bills6", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                frm_menus_bills oP1 = new frm_menus_bills(-1, 6);

                oP1.BringToFront();
                oP1.Show(this);
            }
        }

        private void button24_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            // Type 7 bill through frm_positive_bills, counted as incoming by get_count.
            if (!UC.is_active("frm_positive_bills7", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                frm_positive_bills oP1 = new frm_positive_bills(-1, 7);

                oP1.BringToFront();
                oP1.Show(this);
            }
        }
        #endregion

        private void button23_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            // Type 8 bill through frm_monakala, counted as outgoing by get_count.
            if (!UC.is_active("frm_monakala8", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                frm_monakala oP1 = new frm_monakala(-1, 8);
                
                oP1.BringToFront();
                oP1.Show(this);
            }
        }

        private void button22_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            // Type 19 sell bill, the last member of the outgoing set in get_count.
            if (!UC.is_active("frm_sell_bills19", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                frm_sell_bills oP1 = new frm_sell_bills(-1, 19);
                
                oP1.BringToFront();
                oP1.Show(this);
            }
        }
        /// <summary>
        /// Only starts timer_bill. timer_bill_Tick slides panelBill in the direction chosen by
        /// is_Collapsed_bill.
        /// </summary>
        private void button30_Click_1(object sender, EventArgs e)
        {
            timer_bill.Start();
          
        }
        #region timers
        /// <summary>
        /// Same slide as timer_list_Tick, applied to panelDaily with button20's arrow and the
        /// is_Collapsed_daily flag. It stops timer_daily at either size limit.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (is_Collapsed_daily)
            {
                button20.Image = global::Melrero.Properties.Resources.dropuplist;

                panelDaily.Height += 10;
                if (panelDaily.Size == panelDaily.MaximumSize)
                {
                    timer_daily.Stop();
                    is_Collapsed_daily = false;
                }

            }
            else
            {
                button20.Image = global::Melrero.Properties.Resources.dropdownlist24;
                panelDaily.Height -= 10;
                if (panelDaily.Size == panelDaily.MinimumSize)
                {
                    timer_daily.Stop();
                    is_Collapsed_daily = true;
                }
            }
        }

        /// <summary>
        /// Same slide for panelBill with button30's arrow, flipping is_Collapsed_bill when
        /// timer_bill is stopped at a limit.
        /// </summary>
        private void timer_bill_Tick(object sender, EventArgs e)
        {
            if (is_Collapsed_bill)
            {
                button30.Image = global::Melrero.Properties.Resources.dropuplist;

                panelBill.Height += 10;
                if (panelBill.Size == panelBill.MaximumSize)
                {
                    timer_bill.Stop();
                    is_Collapsed_bill = false;
                }

            }
            else
            {
                button30.Image = global::Melrero.Properties.Resources.dropdownlist24;
                panelBill.Height -= 10;
                if (panelBill.Size == panelBill.MinimumSize)
                {
                    timer_bill.Stop();
                    is_Collapsed_bill = true;
                }
            }
        }
        #endregion

        private void button37_Click_1(object sender, EventArgs e)
        {
         
        }

        private void panelPoint_Paint(object sender, PaintEventArgs e)
        {

        }

        private void button40_Click_1(object sender, EventArgs e)
        {
           
        }

        private void timer_Point_Tick(object sender, EventArgs e)
        {

        }

        private void button50_Click_1(object sender, EventArgs e)
        {
           
        }

        private void panel3_Paint_1(object sender, PaintEventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }



        private void الاعداداتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            // The settings form is shown with ShowDialog, so the main window is blocked until it
            // closes. The other permitted forms in this file open modelessly.
            if (!UC.is_active("frm_setting", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                frm_setting frm_p = new frm_setting();
                frm_p.ShowDialog();
            }
              
        }

        /// <summary>
        /// Gated by "frm_sell_bills1", the same key as the type 1 sell bill button. When allowed,
        /// it only starts timer_Point.
        /// </summary>
        private void button5_Click_2(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            if (!UC.is_active("frm_sell_bills1", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
                timer_Point.Start();
        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Does nothing unless the last min/max check set is_has_max. Then it behaves like
        /// pictureBox2_Click and opens a new frm_max_list under the "frm_max_list" key.
        /// </summary>
        private void shadi_Label9_Click(object sender, EventArgs e)
        {
            if (is_has_max)
            {
                Users_class UC = new Users_class();
                UC.db = db;
                if (!UC.is_active("frm_max_list", frm_login.user_id))
                {
                    message massg_form = new message("ليس لديك صلاحية الوصول ");
                    massg_form.ShowDialog();
                }
                else
                {
                    frm_max_list oP1 = new frm_max_list(true);



                    oP1.BringToFront();
                    oP1.Show(this);
                }
            }
        }
        /// <summary>
        /// Runs on the worker thread with the filter string that frm_main_Activated passes to
        /// RunWorkerAsync. has_min runs before has_max, so an exception in has_min ends DoWork
        /// before has_max runs. The flags are fields that are read later on the UI thread by the
        /// completion handler and the lamp click handlers.
        /// </summary>
        private void backGroundMaxMin_DoWork(object sender, DoWorkEventArgs e)
        {
            string res_con = (string)e.Argument;
            is_has_min=has_min(res_con);
            is_has_max = has_max(res_con);
        }
        /// <summary>
        /// Computes stock on hand for one item in one store. It sums (f_w_safi + f_prize) *
        /// f_unit_rate, rounded to 2 places, over incoming bill types in bills_view and subtracts
        /// the same sum over outgoing types. branch_con is pasted in as a raw predicate, so it must
        /// be a complete condition such as " f_branch_id=3". Example: 40 in and 12.5 out gives
        /// 27.5.
        /// </summary>
        public double get_count(int f_item_id, int f_store_id, string branch_con)
        {
            double totall = 0;

            double t_input = 0;
            try
            {
                t_input = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and " + branch_con).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {

            }
            double t_output = 0;
            try
            {
                t_output = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and " + branch_con).Rows[0][0].ToString());


            }
            catch (Exception ex)
            {

            }
            // The result goes negative when more goes out than came in: 5 in and 8 out gives -3.
            totall = (t_input - t_output);
            return totall;
        }
        /// <summary>
        /// Returns true at the first row whose stock is above its nonzero f_max, and false if none
        /// is. Only min_max_view rows for items with at least one bill in the logged-in branch are
        /// read. res_con is placed straight after the view name and followed by " and ", so it has
        /// to start with "where".
        /// </summary>
        private bool has_max(string res_con)
        {
            string branch_con = " f_branch_id=" + frm_login.branch_id;
            List<Result> result_list = new List<Result>();
            List<string> search_filter_list = new List<string>();
            search_filter_list.Add("مبيع_شراء");
            search_filter_list.Add("مبيع");
            search_filter_list.Add("شراء");
            Units_class units = new Units_class();
            units.db = db;
            Groups_class groups = new Groups_class();
            groups.db = db;
            Store_Class store = new Store_Class();
            store.db = db;
            DataTable dt_items = db.pSelect("select * from min_max_view " + res_con + " and f_item_id in(select f_item_id from bills_view where " + branch_con + ")");

            for (int i = 0; i < dt_items.Rows.Count; i++)
            {
                int f_item_id = Convert.ToInt32(dt_items.Rows[i]["f_item_id"]);
                double f_max = Convert.ToDouble(dt_items.Rows[i]["f_max"]);
                // A maximum of 0 means no maximum is set, and the item is skipped.
                if (f_max == 0)
                    continue;

                string item_name = dt_items.Rows[i]["f_item_name"].ToString();
                string item_num = dt_items.Rows[i]["f_item_symbol"].ToString();
                int f_group_id = Convert.ToInt32(dt_items.Rows[i]["f_group_id"]);
                int currency_id = Convert.ToInt32(dt_items.Rows[i]["f_currency_id"]);

                int store_id = Convert.ToInt32(dt_items.Rows[i]["f_store_id"]);
                string store_name = store.getStoretName(store_id);

                string group_name = groups.getGrouptName(f_group_id);
                 int unit_id = 0;
                try
                {
                    // The item's unit is looked up first by f_default, bound as @default to the
                    // first search_filter_list entry. If that throws, for example because Rows[0]
                    // does not exist, the unit with rate 1 is used. If that row is missing too,
                    // the exception leaves has_max.
                    unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and f_default=@default", "@default", search_filter_list[0],false).Rows[0][0]);
                }
                catch (Exception ex)
                {
                  unit_id =  Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id="+f_item_id+" and  f_unit_rate=1").Rows[0][0]);
                }
                string unit_name = units.get_unit_name(unit_id);
                double f_unit_rate = units.get_unit_Rate(unit_name, f_item_id);
                // Stock is counted for the row's store within the logged-in branch, using the same
                // branch_con as the item query.
                double count = get_count(f_item_id, store_id, branch_con);
                // Zero stock is skipped before the comparison, so an empty item never raises the
                // maximum alarm. The comparison is strict: with f_max 100, a count of 120 returns
                // true and a count of 100 does not.
                if (count == 0)
                    continue;
                if (count > f_max)
                    return true;
 

            }
            return false;
        }
        /// <summary>
        /// Mirror of has_max. Returns true at the first item with stock below its nonzero
        /// f_min.
        /// </summary>
        private bool has_min(string res_con)
        {
            string branch_con = " f_branch_id=" + frm_login.branch_id;
            List<Result> result_list = new List<Result>();
            List<string> search_filter_list = new List<string>();
            search_filter_list.Add("مبيع_شراء");
            search_filter_list.Add("مبيع");
            search_filter_list.Add("شراء");
            Units_class units = new Units_class();
            units.db = db;
            Groups_class groups = new Groups_class();
            groups.db = db;
            Store_Class store = new Store_Class();
            store.db = db;
            DataTable dt_items = db.pSelect("select * from min_max_view " + res_con + " and f_item_id in(select f_item_id from bills_view where " + branch_con + ")");

            for (int i = 0; i < dt_items.Rows.Count; i++)
            {
                int f_item_id = Convert.ToInt32(dt_items.Rows[i]["f_item_id"]);
                double f_min = Convert.ToDouble(dt_items.Rows[i]["f_min"]);
                // As in has_max, a minimum of 0 means no minimum is set.
                if (f_min == 0)
                    continue;

                string item_name = dt_items.Rows[i]["f_item_name"].ToString();
                string item_num = dt_items.Rows[i]["f_item_symbol"].ToString();
                int f_group_id = Convert.ToInt32(dt_items.Rows[i]["f_group_id"]);
                int currency_id = Convert.ToInt32(dt_items.Rows[i]["f_currency_id"]);

                int store_id = Convert.ToInt32(dt_items.Rows[i]["f_store_id"]);
                string store_name = store.getStoretName(store_id);

                string group_name = groups.getGrouptName(f_group_id);
                 int unit_id = 0;
                try
                {
                    // Same two-step unit lookup as has_max, including the rate-1 fallback and an
                    // exception that leaves the method if neither row exists.
                    unit_id = Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id=" + f_item_id + " and f_default=@default", "@default", search_filter_list[0],false).Rows[0][0]);
                }
                catch (Exception ex)
                {
                  unit_id =  Convert.ToInt32(db.pSelect("select f_unit_id from tbl_units where f_item_id="+f_item_id+" and  f_unit_rate=1").Rows[0][0]);
                }
                string unit_name = units.get_unit_name(unit_id);
                double f_unit_rate = units.get_unit_Rate(unit_name, f_item_id);
                double count = get_count(f_item_id, store_id, branch_con);
                // Zero stock is checked against the minimum too, so an item that is fully out of
                // stock raises the minimum alarm.
                if (count == 0 && f_min < 0)
                    continue;
                // The comparison is strict: with f_min 10, a count of 10 raises nothing, while 9.5
                // or 0 returns true.
                if (count < f_min)
                    return true;
 

            }
            return false;
        }

        /// <summary>
        /// Runs on every activation of the main window, for example when the user returns from any
        /// child form. Each worker is therefore started only when not busy, since RunWorkerAsync on
        /// a busy BackgroundWorker throws InvalidOperationException.
        /// </summary>
        private void frm_main_Activated(object sender, EventArgs e)
        {
            
            // On SQL Server, COL_LENGTH returns NULL when the column does not exist, and a DBNull
            // cell prints as "". The bill worker therefore starts only when tbl_general_setting
            // has an alarm_bill_day column.
            string sql2_ = "SELECT COL_LENGTH('tbl_general_setting', 'alarm_bill_day')";
            DataTable alarm_col = db.pSelect(sql2_);
            if (!string.IsNullOrEmpty(alarm_col.Rows[0][0].ToString()))
            {
                if (!backgroundWorkerBill.IsBusy)
                    backgroundWorkerBill.RunWorkerAsync();
            }
            if (!backGroundMaxMin.IsBusy)
            {
                  // Builds "where  f_item_id<>-1 and  f_group_id<>-1 and  f_store_id<>-1", which
                  // starts with "where" as has_min and has_max need.
                  string item_con = " f_item_id<>-1";
                                string group_con = " f_group_id<>-1";
                                string store_con = " f_store_id<>-1";
                                string res_con = "where " + item_con + " and " + group_con + " and " + store_con;
                backGroundMaxMin.RunWorkerAsync(res_con);
            }
            if (!backgroundWorkerOrder.IsBusy)
            {
                 // Selects incomplete orders of the logged-in branch with f_order_type -111 and
                 // any client or order number. The @first_date and @end_date placeholders are not
                 // given values here and must be bound when the query runs.
                 string complete_con = "f_is_complete='false'";
                                string f_branch_con = " f_branch_id=" + frm_login.branch_id;
                                string client_con = " f_client_id<>-1";

                                string order_con = " f_order_number<>-1";

                                string orderType_con = "f_order_type=-111";

                                string res_con = " where " + client_con + " and " + f_branch_con + " and (" + orderType_con + ") and (" + complete_con + ") and " + order_con + " and (f_order_date between @first_date and @end_date)";
                backgroundWorkerOrder.RunWorkerAsync(res_con);
            }
            if (!backgroundWorkerTAk.IsBusy)
            {
                string client_con2 = " f_client_id<>-1";

                // The takmeel test accepts either text value of f_is_type_paid, so it only drops
                // rows where that column is neither, such as NULL.
                string takmeel = " (f_is_type_paid='false' or f_is_type_paid='true')";
                string res_con2 = "where " + client_con2 + " and " + takmeel;
                backgroundWorkerTAk.RunWorkerAsync(res_con2);

            }
           
        }

        public double get_count_now(int f_item_id, int f_store_id, int f_branch_id)
        {
            DateTime firstdate = DateTimePicker.MinimumDateTime;
            DateTime enddate = DateTime.Now;
            double totall = 0;

            double t_input = 0;
            try
            {
                t_input = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=2 or f_bill_type=3 or f_bill_type=4 or f_bill_type=7)  and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id+"  and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", firstdate, "@enddate", enddate).Rows[0][0].ToString());
            }
            catch (Exception ex)
            {

            }
            double t_output = 0;
            try
            {
                t_output = Convert.ToDouble(db.pSelect("select round(sum((f_w_safi+f_prize)*f_unit_rate),2) from bills_view where (f_bill_type=1 or f_bill_type=5 or f_bill_type=6 or f_bill_type=8 or f_bill_type=19) and f_item_id=" + f_item_id + " and f_store_id=" + f_store_id + " and f_branch_id=" + f_branch_id+"and f_bill_date BETWEEN  @firstdate and @enddate", "@firstdate", firstdate,"@enddate",enddate).Rows[0][0].ToString());


            }
            catch (Exception ex)
            {

            }
            totall = (t_input - t_output);
            return totall;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork finishes. Each lamp timer is started while its flag
        /// is set and stopped otherwise, so a cleared condition stops its blinking. Stopping does
        /// not reset the image, so the lamp keeps whichever image its last tick set.
        /// </summary>
        private void backGroundMaxMin_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (is_has_min)
            {
                timermin.Start();
            }else
                timermin.Stop();
            if (is_has_max)
            {
                timerMax.Start();
            }else
                timerMax.Stop();
        }

        /// <summary>
        /// Blinks the minimum lamp in pictureBox3 by the parity of the current second, so it
        /// changes at most once per second whatever the timer interval is. Second 14 shows lampon
        /// and second 15 shows lampoff.
        /// </summary>
        private void timermin_Tick(object sender, EventArgs e)
        {
            if(DateTime.Now.Second%2==0)
                pictureBox3.Image = global::Melrero.Properties.Resources.lampon;
            else
                pictureBox3.Image = global::Melrero.Properties.Resources.lampoff;
        }

        /// <summary>
        /// Same even/odd-second blink for the maximum lamp in pictureBox2.
        /// </summary>
        private void timerMax_Tick(object sender, EventArgs e)
        {
            if (DateTime.Now.Second % 2 == 0)
                pictureBox2.Image = global::Melrero.Properties.Resources.lampon;
            else
                pictureBox2.Image = global::Melrero.Properties.Resources.lampoff;
        }

        /// <summary>
        /// Acts only while is_has_max is set, so clicking an idle lamp does nothing. A permitted
        /// click opens a new frm_max_list each time.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if (is_has_max)
            {
                Users_class UC = new Users_class();
                UC.db = db;
                if (!UC.is_active("frm_max_list", frm_login.user_id))
                {
                    message massg_form = new message("ليس لديك صلاحية الوصول ");
                    massg_form.ShowDialog();
                }
                else
                {
                    frm_max_list oP1 = new frm_max_list(true);

                    oP1.BringToFront();
                    oP1.Show(this);
                }
            }
           
        }

        /// <summary>
        /// Minimum-lamp counterpart of pictureBox2_Click, gated by is_has_min and the
        /// "frm_min_list" key.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            if (is_has_min)
            {
                Users_class UC = new Users_class();
                UC.db = db;
                if (!UC.is_active("frm_min_list", frm_login.user_id))
                {
                    message massg_form = new message("ليس لديك صلاحية الوصول ");
                    massg_form.ShowDialog();
                }
                else
                {
                    frm_min_list oP1 = new frm_min_list(true);



                    oP1.BringToFront();
                    oP1.Show(this);
                }
            }
        }

        /// <summary>
        /// Same behaviour as pictureBox3_Click, started from the label instead of the lamp.
        /// </summary>
        private void shadi_Label6_Click(object sender, EventArgs e)
        {
            if (is_has_min)
            {
                Users_class UC = new Users_class();
                UC.db = db;
                if (!UC.is_active("frm_min_list", frm_login.user_id))
                {
                    message massg_form = new message("ليس لديك صلاحية الوصول ");
                    massg_form.ShowDialog();
                }
                else
                {
                    frm_min_list oP1 = new frm_min_list(true);

                    

                    oP1.BringToFront();
                    oP1.Show(this);
                }
            }
        }

        private void backgroundExpire_DoWork(object sender, DoWorkEventArgs e)
        {
           
        }

        private void backgroundExpire_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
          }

        private void timerExpire_Tick(object sender, EventArgs e)
        {
           
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
           
        }

        private void shadi_Label7_Click(object sender, EventArgs e)
        {
          
        }
        #region frame
        private void backgroundWorkerdeon_DoWork(object sender, DoWorkEventArgs e)
        {
            
        }

        private void backgroundWorkerdeon_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
           
        }

        private void shadi_Label8_Click(object sender, EventArgs e)
        {
          
        }

        private void flowLayoutPanel3_Paint(object sender, PaintEventArgs e)
        {

        }
        #endregion
        #region order


        private void lbl_ras_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox6_Click(object sender, EventArgs e)
        {
            
        }
        #endregion
        #region restore and backup
        private void button3_Click_1(object sender, EventArgs e)
        {
            Users_class UC = new Users_class();
            UC.db = db;
            // Needs the "backup" key. After that, only an explicit No from the confirmation dialog
            // cancels; any other result goes on to backup().
            if (!UC.is_active("backup", frm_login.user_id))
            {
                message massg_form = new message("ليس لديك صلاحية الوصول ");
                massg_form.ShowDialog();
            }
            else
            {
                MyDialogResult_frm frm1 = new MyDialogResult_frm("تقوم بانشاء نسخة احتياطية.هل ترغب بالمتابعة");
                if (frm1.ShowDialog() == DialogResult.No) return;

                backup();
            }

        }

        /// <summary>
        /// Restores the open company from a chosen .bak file, through restoredatabase() like its
        /// twins (the restore menu item and button33), which checks the "restore" key itself.
        /// </summary>
        private void button4_Click_2(object sender, EventArgs e)
        {
            restoredatabase();
        }
        #endregion

        /// <summary>
        /// Opens frm_send_report modally without a permission check, unlike the other menu buttons.
        /// </summary>
        private void button5_Click_3(object sender, EventArgs e)
        {
            frm_send_report send_send_reports = new frm_send_report();
            send_send_reports.ShowDialog();
        }

    }
}
