/*
 * Switches a bill-entry form between a read-only browse state and an editing state, resets its
 * fields, numbers new bills and moves item lines between the grid and a list of Bill_detail_class
 * objects. btn_new_Click and btn_update_Click grey out the browse buttons, enable save and cancel,
 * unlock controls through SetReadonly1, then re-lock the fields and grid columns the user has no
 * right to through setPrev and setprevRows; btn_cancel_state, cancel and btn_cancel_Click return
 * the form to browsing. The id field is the shared mode flag: 0 while a new bill is entered, the
 * bill's id while one is updated, and -1 after cancelling. Rights are looked up by a key built
 * from the form's Name, f_bill_type and a suffix. pictureBox3_Click sends the grid through
 * getDataTable and fill_list to frm_buy_expand and, while editing, writes the returned list back
 * through fill_dg.
 */
namespace Melrero
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Runtime;
    using System.Windows;
    using System.Windows.Forms;
    using ShadiControlLibrary;



    public partial class frm_buy_bills : System.Windows.Forms.Form
    {
      


       
        /// <summary>
        /// Walks the control tree under c and sets every text box, grid and round button to match
        /// read_only, recursing into containers. The grid-level settings at the top run on every
        /// call, recursive ones included, so they are applied once per container visited.
        /// </summary>
        private void SetReadonly1(Control c, bool read_only) {


            dg_items.ReadOnly = read_only;
            
            // Each of the currency and payment settings has a text box shown in browse mode and a
            // combo shown while editing; exactly one of each pair is visible at a time.
            txtCurrency.Visible = read_only;
            this.cboCurrency.Visible = !read_only;

            txtTypePayment.Visible = read_only;
            this.cboTypePayment.Visible = !read_only;

            // These four columns stay locked in both modes, so even while editing the row number,
            // unit, symbol and w_safi cells can't be typed into.
            dg_items.Columns["cl_n"].ReadOnly = true;
            dg_items.Columns["cl_item_unit"].ReadOnly = true;
            dg_items.Columns["cl_item_symbol"].ReadOnly = true;
            dg_items.Columns["cl_w_safi"].ReadOnly = true;

            // A null c still updates the grid and the two display pairs above; only the walk over
            // child controls is skipped.
            if (c == null)
                return;

            foreach (Control a in c.Controls)
            {

                // Both the type and the Name must match for a container to be skipped, and then
                // nothing inside it is touched, at any depth.
                if (a is Shadi_Simple_Group && a.Name =="simple_groups")
                    continue;
                if (a is Panel && a.Name == "panel1")
                    continue;

                // A control with children is only recursed into; its own ReadOnly or Enabled state
                // is not changed here.
                if (a.HasChildren)
                   SetReadonly1(a, read_only);
                else  if (a is TextBox)
                  {
                        // The search box is left alone so items can still be searched while a bill
                        // is only being viewed.
                        if (a.Name == "txt_search")
                            continue;

                    ((TextBox)a).ReadOnly = read_only;
                    ((TextBox)a).BackColor = Color.White ;
                }
                else if (a is DataGridView )
                   ((DataGridView)a).ReadOnly = read_only;
                else if (a is Shadi_Round_Button)
                   ((Shadi_Round_Button)a).Enabled = !read_only;

            }

        }
        /// <summary>
        /// Locks grid columns according to the current user's rights for this bill type. It only
        /// ever sets ReadOnly to true; nothing here unlocks a column again, so a column locked once
        /// stays locked until other code clears it.
        /// </summary>
        private void setprevRows() {


            Users_class rs = new Users_class();
            // The Users_class instance gets this form's db before any is_active call is made.
            rs.db = db;

            // The two safi columns are locked for every user, with no rights check.
            dg_items.Columns["cl_safi"].ReadOnly = true;
            dg_items.Columns["cl_safi_price"].ReadOnly = true;

                     
                 
                   // The right key is the form's Name, then f_bill_type, then the suffix with no
                   // separator: for a Name of "frm" and bill type 2 the key is "frm2_price". This
                   // one right locks both price and total.
                   if (!rs.is_active(this.Name +f_bill_type+ "_price",frm_login.user_id ))
                   {
                    dg_items.Columns["cl_price"].ReadOnly = true;
                   }
                     
                              
                   if (!rs.is_active(this.Name + f_bill_type + "_price",frm_login.user_id ))
                   {
                    dg_items.Columns["cl_total"].ReadOnly = true;
                   }


                   // One right, "_pen_discount", governs both the percent and the value discount
                   // columns; it is checked once for each.
                   if (!rs.is_active(this.Name + f_bill_type + "_pen_discount", frm_login.user_id))
                   {
                       dg_items.Columns["cl_discount_percent"].ReadOnly = true;
                   }      
                    
                   if (!rs.is_active(this.Name + f_bill_type + "_pen_discount",frm_login.user_id ))
                   {
                       dg_items.Columns["cl_discount"].ReadOnly = true;
                   }     
                

                   // Likewise "_pen_extra" locks both the extra percent and the extra value
                   // columns.
                   if (!rs.is_active(this.Name + f_bill_type + "_pen_extra", frm_login.user_id))
                   {
                       dg_items.Columns["cl_extra_percent"].ReadOnly = true;
                   } 
                     
                
                   if (!rs.is_active(this.Name + f_bill_type + "_pen_extra",frm_login.user_id ))
                   {
                       dg_items.Columns["cl_extra"].ReadOnly = true;
                   }


                   // The prize column has its own right, "_prize".
                   if (!rs.is_active(this.Name + f_bill_type + "_prize", frm_login.user_id))
                   {
                       dg_items.Columns["cl_prize"].ReadOnly = true;
                   } 


            
           

        }
        /// <summary>
        /// Applies header-field rights for an existing bill: each control is locked when the user
        /// lacks the key made of the form's Name, f_bill_type, an underscore and the control's
        /// Name. Like setprevRows it only locks; SetReadonly1(this, false) must run first to unlock
        /// text boxes.
        /// </summary>
        private void setPrev()
        {
          
            // Both combos are re-enabled on each call, so a lock from an earlier bill doesn't
            // carry over to a new one.
            cboCurrency.Enabled = true;
            cboTypePayment.Enabled = true;
            // Any id of zero or below, including -1 after a cancel, stops here with every field
            // left unlocked.
            if (id <= 0 )
                return;
            Users_class rs = new Users_class();
            rs.db = db;
            
            if (!rs.is_active(this.Name +f_bill_type+"_"+cboCurrency.Name,frm_login.user_id ))
            {
                cboCurrency.Enabled = false;
                
            }


           

            if (!rs.is_active(this.Name +f_bill_type+"_"+cboTypePayment.Name,frm_login.user_id ))
            {
                cboTypePayment.Enabled = false;
            }

          
            if (!rs.is_active(this.Name +f_bill_type+"_"+txtCurValue.Name,frm_login.user_id ))
            {
                txtCurValue.ReadOnly = true;
            }


            // For branch, store, client and mandob the picker button next to the box is disabled
            // too, so a locked field can't be changed through the picker either.
            if (!rs.is_active(this.Name +f_bill_type+"_"+txtBranch.Name,frm_login.user_id ))
            {
                txtBranch.ReadOnly = true;
                btn_branch.Enabled = false;
            }
              

            
            
            
                if (!rs.is_active(this.Name +f_bill_type+"_"+txtStore.Name,frm_login.user_id ))
                {
                    txtStore.ReadOnly = true;
                    btn_store.Enabled = false;
                }
            
            if (!rs.is_active(this.Name +f_bill_type+"_"+txtClient.Name,frm_login.user_id ))
            {
                txtClient.ReadOnly = true;
                btn_client.Enabled = false;
            }
            

            if (!rs.is_active(this.Name +f_bill_type+"_"+txt_mandob.Name,frm_login.user_id ))
            {
                txt_mandob.ReadOnly = true;
                btn_mandob.Enabled = false;
            }
            if (!rs.is_active(this.Name +f_bill_type+"_"+txtMandobPercent.Name,frm_login.user_id ))
            {
                txtMandobPercent.ReadOnly = true;
              
            }
           

           

        }
        /// <summary>
        /// Resets the header, totals and grid to the defaults stored for the current f_bill_type.
        /// Each Rows[0] lookup throws when its query returns no row, which ends the reset at that
        /// point with later fields left as they were.
        /// </summary>
        private void clearText()
        {

            DataTable dd = db.pSelect("select * from tbl_curr where curr_id=(select f_curr_id from tbl_bills_set where f_bill_type=" + f_bill_type + ")");
            // The default currency is found through the bill-type settings row, and its stored
            // curr_index is used directly as the combo position, so that index has to match the
            // order of the combo's items.
            cboCurrency.SelectedIndex = Convert.ToInt32(dd.Rows[0]["curr_index"]);
            // Payment type always starts at the third entry of the combo.
            cboTypePayment.SelectedIndex = 2;
            
            
            dateTimePicker1.Value = DateTime.Now;
            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();

            Store_Class sc = new Store_Class();
            sc.db = db;

            DataTable dd1 = db.pSelect("select * from tbl_store_branch where f_branch_id=" + frm_login.branch_id);

            
            DataTable d3 = db.pSelect("select *  from tbl_bills_set where f_bill_type=" +f_bill_type);



            DataTable dd3 = db.pSelect("select * from tbl_branch where id=" + frm_login.branch_id);
            string s2;
            if(!dd3.Equals(null))

            {
                // The login branch's name fills txtBranch; bill_number and pictureBox3_Click later
                // turn this name back into a branch id.
                s2 = dd3.Rows[0]["f_branch_name"].ToString();
            txtBranch.Text = s2;
            
            }

            lbl_tasdeed_state.Button_Text = "مسدد";

            

            txtBian.Clear();
            txtClient.Clear();
            txt_mandob.Clear();
            txtMandobPercent.Text = "0";
            txtIso.Clear();

            txtCreatedBy.Button_Text = "";
            txtDateCreated.Button_Text = "";

            // Totals are reset to "0" rather than emptied because pictureBox3_Click parses
            // txtBillDiscount and txtBillExtra with double.Parse, which throws on an empty string.
            txtBillDiscount.Button_Text = "0";
            txtBillExtra.Button_Text = "0";
            txtPenDiscount.Button_Text = "0";
            txtPenExtra.Button_Text = "0";
            txtPenSum.Button_Text = "0";
            txtBillSum.Button_Text = "0";
            txtPayment.Button_Text = "0";
            txtRemailn.Button_Text = "0";
            txtCurrArabic.Button_Text = "صفر ";


            // This placeholder text must be identical to the literal compared in txt_search_Enter
            // and restored in txt_search_Leave, or the box won't clear on focus.
            txt_search.Text = "بحث عن مادة";
            lblnumpen.Button_Text = "0";
            lblsumvalue.Button_Text = "0";
            lblPriceType.Button_Text = "نمط التسعير " + Convert.ToString(db.pSelect("select price_type_name from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
            // lblIndexPrice is later parsed with Convert.ToInt32 in pictureBox3_Click, so
            // index_price must hold a whole number.
            lblIndexPrice.Button_Text = Convert.ToString(db.pSelect("select index_price from tbl_bills_set where f_bill_type=" + f_bill_type).Rows[0][0]);
            clearDataGridView(dg_items);
        }
        /// <summary>
        /// Commits any cell still being edited before removing the grid rows, so the pending edit
        /// is ended first rather than left open on a row that is being removed.
        /// </summary>
        public void clearDataGridView(DataGridView dg)
        {
            DataGridViewDataErrorContexts error = new DataGridViewDataErrorContexts();
            dg.CommitEdit(error);
            dg.Rows.Clear();

        }
        /// <summary>
        /// Writes the next bill number into txt_bill_no. With per-branch numbering on, a new bill
        /// (id 0) takes the highest number for this type and branch plus one; an existing bill
        /// keeps its stored number unless its branch was changed, in which case it gets the next
        /// number in the new branch. With the setting off, numbering runs across all branches of
        /// the type. Example: a highest stored number of 41 gives 42.
        /// </summary>
        private void bill_number()
        {
                DataTable dt1 = new DataTable();


                DataTable dn = db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting");
                bool is_branch_tarkeem_mostakel = Convert.ToBoolean(dn.Rows[0][0]);

                int branch_id_selected;
                Branch_Class bc = new Branch_Class();
                bc.db = db;
                string s0 = txtBranch.Text;

                // An empty branch box falls back to the login branch.
                if (string.IsNullOrEmpty(s0))
                {
                    branch_id_selected = frm_login.branch_id;
                }
                else
                {
                    branch_id_selected = bc.getbranchtId(s0);
                }

                if (is_branch_tarkeem_mostakel)
                {

                    if (id == 0)
                    {

                        dt1 = db.pSelect("select max(f_bill_number) from tbl_bills where f_bill_type=" + f_bill_type + " and f_branch_id=" + branch_id_selected);
                    }
                    else if (id > 0)
                    {
                        // The stored branch is read for the bill whose id is shown in txt_id, and
                        // compared with the branch now selected.
                        int v = Convert.ToInt32(db.pSelect("select f_branch_id from tbl_bills where id=" + Convert.ToInt32(txt_id.Button_Text)).Rows[0][0]);
                            if (v != branch_id_selected)
                            {   dt1 = db.pSelect("select max(f_bill_number) from tbl_bills where  f_bill_type=" + f_bill_type + " and f_branch_id=" + branch_id_selected);}
                            else
                            {
                                // Branch unchanged: the bill keeps its own number and the method
                                // returns before the +1 below.
                                txt_bill_no.Button_Text = Convert.ToString(db.pSelect("select f_bill_number from tbl_bills where id=@id", new object[] { "@id", Convert.ToInt32(txt_id.Button_Text) }).Rows[0][0]);
                                return;
                            }
                    }

                }
                else
                {
                    dt1 = db.pSelect("select max(f_bill_number) from tbl_bills where  f_bill_type=" + f_bill_type);
                }
            int bill_number = 0;
            // When no bill matches, MAX returns NULL, which becomes an empty string;
            // Convert.ToInt32 throws, the catch leaves 0, and the first number is 1. With
            // per-branch numbering on and id below zero, dt1 has no rows at all, Rows[0] throws,
            // and the result is also 1.
            try
            {
                bill_number = Convert.ToInt32(dt1.Rows[0][0].ToString());
            }
            catch (Exception ex) { }
            txt_bill_no.Button_Text = Convert.ToString(bill_number + 1);

        }
        /// <summary>
        /// Starts a new bill: checks the user's right for btn_new, sets id to 0, switches the
        /// toolbar to editing, proposes an id and a bill number, then resets and unlocks the form
        /// and adds one empty entry row.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {   ///////////////////////////////////////////////////////
            ///////////////تحقق من الصلاحية ///////////////
            Users_class uc = new Users_class();
            uc.db = db;

            // The right key is the form's Name, f_bill_type, an underscore and the button's Name;
            // without it a message is shown and no state changes.
            if (!uc.is_active(this.Name + f_bill_type + "_" + btn_new.Name, frm_login.user_id))
            {
                message mess = new message("ليس لديك صلاحية الوصول ");
                mess.ShowDialog();
                return;
            }
            //////////////////////////////////////////////////////
            
            id = 0;
            txtCurrency.Visible = false;
            cboCurrency.Visible = true;
            
            // Browse actions are disabled and painted silver, and save and cancel get the two-tone
            // active colors; btn_cancel_state sets all of these back.
            btn_new.Enabled = false;
            btn_delete.Enabled = false;
            btn_update.Enabled = false;
            btn_print.Enabled = false;
            btn_mov.Enabled = false;

            btn_mov.Up_Color  = Color.Silver ;
            btn_mov.Up_Color2 = Color.Silver ;

            btn_new.Up_Color  = Color.Silver ;
            btn_new.Up_Color2 = Color.Silver ;

            btn_delete.Up_Color = Color.Silver;
            btn_delete.Up_Color2 = Color.Silver;
            
            btn_update.Up_Color = Color.Silver;
            btn_update.Up_Color2 = Color.Silver;

            btn_save.Enabled = true;
            btn_cancel.Enabled = true;

            btn_save.Up_Color  = Color.FromArgb(228, 228, 248);
            btn_save.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_cancel.Up_Color  = Color.FromArgb(228, 228, 248);
                                 
            btn_cancel.Up_Color2 = Color.FromArgb(187, 187, 237);


            btn_print.Up_Color  = Color.Silver;
            btn_print.Up_Color2 = Color.Silver;

            //-----------   get id to new bill ------------------//

            DataTable dt = this.db.pSelect("select max(id) from tbl_bills");
            // The proposed id is the highest id across every bill type plus one; an empty table
            // gives NULL, the conversion throws, and the id shown is 1.
            int new_id = 0;
            try
            {
                new_id = Convert.ToInt32(dt.Rows[0][0].ToString());
            }
            catch (Exception ex) { }
            txt_id.Button_Text = Convert.ToString(new_id +1 );

            //------- get bill number from id----------------//
            DataTable dt1 = new DataTable();


            DataTable dn = db.pSelect("select is_branch_tarkeem_mostakel from tbl_general_setting");
            bool is_branch_tarkeem_mostakel = Convert.ToBoolean(dn.Rows[0][0]);

            int branch_id_selected;
            Branch_Class bc = new Branch_Class();
            bc.db = db;
            // txtBranch is read before clearText below resets it to the login branch, so the
            // number follows whichever branch was displayed when New was pressed.
            string s0 = txtBranch.Text;

            if (string.IsNullOrEmpty(s0))
            {
                branch_id_selected = frm_login.branch_id;
            }
            else
            {
                branch_id_selected = bc.getbranchtId(s0);
            }

            if (is_branch_tarkeem_mostakel)
            {

                    dt1 = db.pSelect("select max(f_bill_number) from tbl_bills where  f_bill_type=" + f_bill_type +" and f_branch_id="+branch_id_selected);
                
            }
            else dt1 = db.pSelect("select max(f_bill_number) from tbl_bills where f_bill_type=" + f_bill_type );


            int bill_number = 0;
            try
            {
                bill_number = Convert.ToInt32(dt1.Rows[0][0].ToString());
            }
            catch (Exception ex) { }
            txt_bill_no.Button_Text = Convert.ToString(bill_number + 1);

            // Order matters: the fields are reset, then unlocked, then re-locked by rights, and
            // only then is the entry row added, numbered and focused.
            clearText();
            SetReadonly1(this, false);
            // id was just set to 0, so setPrev enables the currency and payment boxes and returns.
            // Field rights are applied only when updating an existing bill.
            setPrev();
            setprevRows();
            this.dg_items.Rows.Add();
            numeric_rows();
            // The cursor starts in the third column of the first row.
            dg_items.CurrentCell = dg_items[2,0];

            txtDate.Button_Text = dateTimePicker1.Value.ToShortDateString();

        }
        /// <summary>
        /// Writes 1-based row numbers into cl_n, so three rows read 1, 2, 3. A row whose cell can't
        /// be set is skipped and the rest are still numbered.
        /// </summary>
        private void numeric_rows() { 
            
            foreach(DataGridViewRow r in dg_items.Rows)
            {
                try
                {
                    r.Cells["cl_n"].Value = r.Index + 1;
                }
                catch(Exception ex) {
                }
            }
        }
        /// <summary>
        /// Looks up the exchange rate of the selected currency by name, shows it in txtCurValue and
        /// recalculates the totals. An unknown name leaves no row and Rows[0] throws.
        /// </summary>
        private void cboCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dt = db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", cboCurrency.Text, false);
            txtCurValue.Text = dt.Rows[0][0].ToString();

            calculate();
        }
        /// <summary>
        /// Puts the displayed bill into editing mode. The same toolbar switch as New is applied,
        /// but the grid keeps its lines and only an empty entry row is appended.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            /////////////////////////////////////////////
            ///////////تحقق من الصلاحية //////////////////
            Users_class uc = new Users_class();
            uc.db = this.db;

            if (!uc.is_active(this.Name + f_bill_type + "_" + btn_update.Name, frm_login.user_id))
            {
                message mess = new message("ليس لديك صلاحية الوصول ");
                mess.ShowDialog();
                return;
            }

            ///////////////////////////////////////////////
            ///////////////////////////////////////////////
            if (string.IsNullOrEmpty(txt_id.Button_Text) || Convert.ToInt32(txt_id.Button_Text) == 0)
                return;
            // Setting id to the bill's positive id is what makes setPrev below apply the
            // header-field rights.
            id = Convert.ToInt32(txt_id.Button_Text);
            
            btn_new.Enabled = false;
            btn_delete.Enabled = false;
            btn_update.Enabled = false;
            btn_print.Enabled = false;
            btn_mov.Enabled = false;

            btn_mov.Up_Color  = Color.Silver ;
            btn_mov.Up_Color2 = Color.Silver ;

            btn_new.Up_Color  = Color.Silver ;
            btn_new.Up_Color2 = Color.Silver ;

            btn_delete.Up_Color  = Color.Silver ;
            btn_delete.Up_Color2 = Color.Silver ;

            btn_update.Up_Color  = Color.Silver ;
            btn_update.Up_Color2 = Color.Silver ;

            
            btn_print.Up_Color  = Color.Silver ;
            btn_print.Up_Color2 = Color.Silver ;

            btn_save.Enabled = true;
            btn_cancel.Enabled = true;

            btn_save.Up_Color = Color.FromArgb(228, 228, 248);
            btn_save.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_cancel.Up_Color = Color.FromArgb(228, 228, 248);
            btn_cancel.Up_Color2 = Color.FromArgb(187, 187, 237);
            
            
            SetReadonly1(this, false);
            setPrev();
            setprevRows();
            this.dg_items.Rows.Add();
           
        }
        /// <summary>
        /// Returns the toolbar to browse mode: new, update, delete, print and mov enabled with the
        /// two-tone colors, save and cancel disabled and silver.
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


            btn_mov.Up_Color  = Color.FromArgb(228,228,248 ) ;
            btn_mov.Up_Color2 = Color.FromArgb(187,187,237 );

            btn_save.Up_Color  = Color.Silver ;
            btn_save.Up_Color2 = Color.Silver ;

            btn_cancel.Up_Color= Color.Silver;
            btn_cancel.Up_Color2 = Color.Silver;
            
            btn_new.Up_Color2 = Color.FromArgb(187,187,237 );
            btn_new.Up_Color =Color.FromArgb(228,228,248 );
            btn_update.Up_Color = Color.FromArgb(228, 228, 248);
            btn_update.Up_Color2 = Color.FromArgb(187, 187, 237);
            btn_delete.Up_Color = Color.FromArgb(228, 228, 248);
            btn_delete.Up_Color2 = Color.FromArgb(187, 187, 237);
            
            btn_print.Up_Color = Color.FromArgb(228, 228, 248);
            btn_print.Up_Color2 = Color.FromArgb(187, 187, 237);
           
        }
        /// <summary>
        /// Leaves editing with an empty, read-only form and id set to -1; unlike btn_cancel_Click
        /// it does not reload any bill.
        /// </summary>
        private void cancel()
        {

            btn_cancel_state();
            SetReadonly1(this, true);
            clearText();
            id = -1;

        }
        /// <summary>
        /// Leaves editing, resets the form, then shows the latest bill of this type so the form
        /// isn't left empty.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            btn_cancel_state();
            SetReadonly1(this, true);
            clearText();

            int id1 = 0;
            int col2 = 0;
          

            

            
                  {
                      string s2="";
                      try
                      {
                          
                    int Branch_id_selected1 = frm_login.branch_id;
                      
                          // A login branch above 1 restricts the search to that branch; branch 1
                          // or below searches every branch. Example: branch 3 appends " and
                          // f_branch_id=3", branch 1 appends " and f_branch_id>=1".
                          if (Branch_id_selected1 > 1)
                          {
                              s2 = " and f_branch_id=" + Branch_id_selected1;
                          }
                          else
                                  s2=" and f_branch_id>=1";


                          DataTable dt_id = db.pSelect("SELECT MAX(id) from tbl_bills where f_bill_type=" + f_bill_type + s2);


                          int id50 = 0;
                          try
                          {
                              // With no matching bill the MAX is NULL, the conversion throws, id50
                              // stays 0, and the catch blanks the id and number boxes. If
                              // current_bill itself throws for a nonzero id, the error is dropped
                              // and those boxes keep their values.
                              id50 = Convert.ToInt32(dt_id.Rows[0][0].ToString());

                              current_bill(id50);
                          }

                              
                              
                          catch (Exception ex)
                          {
                              if (id50 == 0)
                              {
                                  txt_bill_no.Button_Text = "";
                                  txt_id.Button_Text = "";
                              }
                          }
                      }

                      catch (Exception ex) { }
                  
              }
            // id is set to -1 after the bill is loaded, so the form ends in browse mode whatever
            // current_bill did.
            id = -1;
        }

        private void txt_search_TextChanged(object sender, EventArgs e)
        {


          

        }
        private void txt_search_KeyUp(object sender, KeyEventArgs e)
        {

            // Enter has already searched in KeyDown, so it is only marked handled here.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
            }

            // An emptied search box clears the match highlighting, the match count, the result
            // group and the three search icons; any text shows the icons again.
            if (string.IsNullOrEmpty(txt_search.Text))
            {  
                //----------select clear-------------//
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
        /// Restores the placeholder when focus leaves an empty search box, and hides the icons with
        /// it.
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
        /// Clears only the placeholder on focus; text the user typed earlier is kept.
        /// </summary>
        private void txt_search_Enter(object sender, EventArgs e)
        {///---------------- clear search ---------------//
            if (txt_search.Text.Equals("بحث عن مادة"))
            {
                if (txt_search.Text.Equals("بحث عن مادة"))
                {
                    txt_search.Clear();
                    lbl_match_num.Button_Text = "";
                }
            }

            
        }

        /// <summary>
        /// Copies every grid row, the trailing empty row included, into a table of 18 text columns.
        /// Cells are placed by ColumnIndex, not by name, so the grid's first column lands in id,
        /// the second in n and so on; the grid's columns must follow this order and number no more
        /// than 18.
        /// </summary>
        private DataTable getDataTable()
        {
            DataTable table = new DataTable();
            table.TableName = "xx";
            table.Columns.Add("id");
            table.Columns.Add("n");
            table.Columns.Add("item");
            table.Columns.Add("symbol");
           
            table.Columns.Add("unit");
            table.Columns.Add("count");
            table.Columns.Add("w_ka");
            table.Columns.Add("w_safi");
            table.Columns.Add("price");
            table.Columns.Add("total");
            table.Columns.Add("w_discount");

            table.Columns.Add("discountpercent");
            table.Columns.Add("discount");
            
            table.Columns.Add("extarpercent");
            table.Columns.Add("extra");


            table.Columns.Add("safi");
            table.Columns.Add("safiprice");
            table.Columns.Add("prize");
            foreach (DataGridViewRow row in dg_items.Rows)
            {
                DataRow ro = table.NewRow();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    ro[cell.ColumnIndex ] = cell.Value;
                }
                table.Rows.Add(ro);
            }

            return table;
        }
        private List<Bill_detail_class> fill_list(DataTable dat, double curr_value_to, DateTime date )
        {

            Items_class ic = new Items_class();
            ic.db = db;
            Units_class uc = new Units_class();
            uc.db = db;


            List<Bill_detail_class> li = new List<Bill_detail_class>();


            int ind = -1;
            foreach (DataRow r in dat.Rows)
            {
                ind = ind + 1;


                // A row with no item name, such as the trailing empty entry row, is skipped. A row
                // with an item that fails to read stops the list: the error is shown with the
                // row's number and null is returned, so no row is lost.
                try
                {
                    int item_id = ic.getItemtId(Convert.ToString(r["item"]));
                    int unit_id = uc.get_unit_id(Convert.ToString(r["unit"]), item_id);


                    double item_rate = uc.get_unit_Rate((r["unit"].ToString()), item_id);


                    double item_count = Convert.ToDouble(Convert.ToString(r["count"]));
                    double item_w_ka = Convert.ToDouble(Convert.ToString(r["w_ka"]));
                    double item_w_safi = Convert.ToDouble(Convert.ToString(r["w_safi"]));
                    double item_discount = Convert.ToDouble(Convert.ToString(r["w_discount"]));
                    double item_price = Convert.ToDouble(Convert.ToString(r["price"]));
                    double item_total = Convert.ToDouble(Convert.ToString(r["total"]));

                    double item_discount_percent = 0;
                    double w_item_discount = 0;
                    try
                    {
                         item_discount_percent = Convert.ToDouble(Convert.ToString(r["discountpercent"]));
                         w_item_discount = Convert.ToDouble(Convert.ToString(r["discount"]));
                }
                catch (Exception ex ){ }

                    double item_extra_percent = 0;
                    double w_item_extra = 0;

                    try
                    {
                item_extra_percent = Convert.ToDouble(Convert.ToString(r["extarpercent"]));
                w_item_extra = Convert.ToDouble(Convert.ToString(r["extra"]));
                    }catch(Exception ex){}
                double item_safi = Convert.ToDouble(Convert.ToString(r["safi"]));
                double item_safi_price = Convert.ToDouble(Convert.ToString(r["safiprice"]));
                double item_prize = 0;
                try
                {
                    item_prize = Convert.ToDouble(Convert.ToString(r["prize"]));
                }
                catch (Exception ex) { }
               
                // Running totals over every row up to and including this one that names the same
                // item, passed to get_average_buy_prices.
                double w_safi_first = 0;
                double price_first = 0;
                double w_rate_first = 0;

                double average_price = 0;
                

                
                    
                    string item_name = Convert.ToString(r["item"]);
                    
                    // For each matching row: safi is summed, safiprice times (w_safi + prize) is
                    // summed, and (w_safi + prize) times the unit rate is summed. Example: rows
                    // (safi 10, w_safi 5, prize 1, safiprice 2, rate 1) and (safi 20, w_safi 4,
                    // prize 0, safiprice 3, rate 12) give w_safi_first 30, price_first 2*6 + 3*4 =
                    // 24 and w_rate_first 6*1 + 4*12 = 54 at the second row.
                    for (int i = 0; i <= ind; i++)
                        if (item_name.Equals(Convert.ToString(dat.Rows[i]["item"])))
                        {
                            w_safi_first+= Convert.ToDouble(Convert.ToString(dat.Rows[i]["safi"]));
                          
                            // The unit rate is looked up with the current row's item_id; rows with
                            // the same item name resolve to the same item.
                            double i_rate = uc.get_unit_Rate((dat.Rows[i]["unit"].ToString()), item_id);
                            double those_w_safi = 0;
                            double those_price = 0;
                            try {
                                // A blank w_safi or prize converts to DBNull and throws, leaving 0
                                // for that row; a bad safiprice is not caught here and ends the
                                // item in the outer catch.
                                those_w_safi = Convert.ToDouble(dat.Rows[i]["w_safi"]);
                            }catch(Exception ex) { }

                            try
                            {
                                those_price = Convert.ToDouble(dat.Rows[i]["prize"]);
                            }
                            catch (Exception ex) { }
                            
                            
                            price_first += Convert.ToDouble(dat.Rows[i]["safiprice"]) 
                                * (those_w_safi + those_price);
                            w_rate_first += (those_w_safi + those_price) * i_rate;
                           
                        }
                    average_price = uc.get_average_buy_prices(f_bill_type, Convert.ToString(r["unit"]), date,
                        item_id, curr_value_to, w_rate_first, w_safi_first, price_first);
                   
                   
                    // The last two constructor arguments are always 0.
                    li.Add(new Bill_detail_class(item_id, unit_id, item_rate, item_count, item_w_ka, item_w_safi,item_price, 
                        item_total,item_discount,item_discount_percent,w_item_discount,
                       item_extra_percent, w_item_extra, item_safi, item_safi_price, item_prize, average_price, 0, 0));

                }
                catch (Exception ex)
                {
                    if (string.IsNullOrEmpty(Convert.ToString(r["item"])))
                        continue;
                    message m = new message(ex.Message + " في السطر رقم : " + (ind + 1).ToString());
                    m.ShowDialog();
                    return null;
                }
        }
        return li;
    }
        /// <summary>
        /// Rebuilds the grid from a list of bill lines, then recalculates totals, fills safi prices
        /// and renumbers the rows. No empty entry row is added; callers add it.
        /// </summary>
        private void fill_dg(List<Bill_detail_class> list)
        {
            clearDataGridView(this.dg_items);
            Items_class ic = new Items_class();
            ic.db = this.db;
            Units_class uc = new Units_class();
            uc.db = db;
            for (int i = 0; i < list.Count; i++)
            {
                this.dg_items.Rows.Add();
           
                string s1 = ic.get_item(list[i].f_item_id);
                string s2 = "";
                // Names containing '-' are split with the first part shown as symbol and the
                // second as name: "A12-Bolt" gives symbol "A12" and name "Bolt". Parts after the
                // second are dropped, and a name without '-' leaves the symbol empty.
                if (s1.Contains('-'))
                {
                    string[] s=s1.Split('-');
                    s1 = s[1];
                    s2 = s[0];
                }
                dg_items.Rows[i].Cells["cl_item_name"].Value = s1;
                dg_items.Rows[i].Cells["cl_item_symbol"].Value = s2;
                string u = uc.get_unit_name(list[i].f_item_unit_id);
                
                dg_items.Rows[i].Cells["cl_item_unit"].Value =u ;
                dg_items.Rows[i].Cells["cl_count"].Value =list[i].f_count  ;
                dg_items.Rows[i].Cells["cl_w_ka"].Value = list[i].f_w_ka;
                dg_items.Rows[i].Cells["cl_w_safi"].Value =list[i].f_w_safi  ;
                dg_items.Rows[i].Cells["cl_w_discount"].Value = list[i].f_w_discount;
                
                dg_items.Rows[i].Cells["cl_price"].Value = list[i].f_item_price;
                dg_items.Rows[i].Cells["cl_total"].Value =list[i].f_total  ;

                dg_items.Rows[i].Cells["cl_discount_percent"].Value = list[i].f_discount_percent;
                dg_items.Rows[i].Cells["cl_discount"].Value =list[i].f_discount ;

                dg_items.Rows[i].Cells["cl_extra_percent"].Value = list[i].f_extra_percent;
                dg_items.Rows[i].Cells["cl_extra"].Value = list[i].f_extra ; 

                   dg_items.Rows[i].Cells["cl_safi"].Value = list[i].f_safi;
                   dg_items.Rows[i].Cells["cl_safi_price"].Value = list[i].f_safi_price;

                dg_items.Rows[i].Cells["cl_prize"].Value = list[i].f_prize;

            }
            calculate();
            Fill_safi_price();
            numeric_rows();

        }
        /// <summary>
        /// Opens the detailed line editor for the current grid. It resolves the store and branch
        /// (login branch when the box is empty), builds a where-clause for that store and branch,
        /// converts the grid through getDataTable and fill_list, and passes these with the
        /// bill-level discount and extra, id, rate, bill type and index price.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {

            double curr_value_to = Convert.ToDouble(txtCurValue.Text);
            //-------where store------//
            Bill_class bc = new Bill_class();
            bc.db = db;
            Store_Class sc = new Store_Class();
            sc.db = db;

            int store_id_selcted = sc.getStoretId(txtStore.Text);

            string s0 = txtBranch.Text;
            int branch_id_selected;
            Branch_Class brc = new Branch_Class();
            brc.db = db;
            if (string.IsNullOrEmpty(s0))
            {
                branch_id_selected = frm_login.branch_id;
            }
            else
            {
                branch_id_selected = brc.getbranchtId(s0);
            }

            string st2 = "where   f_store_id=" + store_id_selcted + " and f_branch_id=" + branch_id_selected;
            List<Bill_detail_class> li =fill_list(getDataTable(), curr_value_to, dateTimePicker1.Value);
            // A row that can't be read was shown by fill_list; the editor is not opened without it.
            if (li == null) return;
            int index_price = Convert.ToInt32(lblIndexPrice.Button_Text);
            string store_name = txtStore.Text;
            string branch_name = "";
            if(!string.IsNullOrEmpty(txtBranch.Text))
            {
                branch_name = txtBranch.Text;
            }else
                branch_name = frm_login.branch_name;


            frm_buy_expand frm = new frm_buy_expand(
                this.Name
                ,branch_name
                , store_name
                ,li
                , double.Parse(txtBillDiscount.Button_Text)
                , double.Parse(txtBillExtra.Button_Text)
                , id
                , curr_value_to
                , st2,f_bill_type
                ,index_price);
            frm.ShowDialog();
            // Only while a bill is new or being updated (id 0 or above) is the edited list written
            // back into the grid with a fresh entry row; in browse mode (id -1) the grid stays as
            // it was.
            if (id >= 0) { 
              li = frm.list;
            fill_dg(li);
            dg_items.Rows.Add();
            }
           
        }
        /// <summary>
        /// Toggles the column-settings panel, placing it just left of pic_set with its top at the
        /// icon's vertical middle: pic_set Left 500 and panel Width 200 give Left 300, and Top 40
        /// with Height 20 gives Top 50.
        /// </summary>
        private void pictureBox4_Click(object sender, EventArgs e)
        {
            if(panel3.Visible)
            panel3.Visible = false;
            else { 
            panel3.Visible = true;
            panel3.Left = pic_set.Left - panel3.Width;
            panel3.Top=pic_set.Top+pic_set.Height/2;
            }

            // RunWorkerAsync throws on a worker that is already running, so a second click during
            // a run only toggles the panel.
            if (!backgroundWorkerColVisible.IsBusy)
            {
                this.backgroundWorkerColVisible.RunWorkerAsync();
            }
        }
        private void frm_buy_bills_Enter(object sender, EventArgs e)
        {
        }
        private void frm_buy_bills_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the column-visibility rows stored for this bill type into Col_tools_class entries,
        /// each with a third value of -1. No rows give an empty list, and a NULL is_visible makes
        /// Convert.ToBoolean throw.
        /// </summary>
        private List<Col_tools_class> col_visible() {

            DataTable dd = db.pSelect("select * from tbl_col_tools where f_bill_type="+f_bill_type);

            List<Col_tools_class> list1 = new List<Col_tools_class>();
            for (int i = 0; i < dd.Rows.Count; i++)
            {
                string name = dd.Rows[i]["col_name"].ToString();
                bool is_visible = Convert.ToBoolean(dd.Rows[i]["is_visible"]);
                list1.Add(new Col_tools_class(name,is_visible,-1));
            }

            return list1;
        
        }
        private void panel3_Paint(object sender, PaintEventArgs e)
        {
            
        }




    }
}
