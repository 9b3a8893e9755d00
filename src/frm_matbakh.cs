/*
 * Shows a kitchen board with one card per unprocessed order, keyed by bill number and table. Each
 * card lists its items, the table and hole names, the minutes waited and an optional notice icon,
 * with print and done buttons, and a side grid totals quantities per item. Load, the done button
 * and a 10000 ms timer all start backgroundWorker1, whose DoWork calls init off the UI thread and
 * stores the cards in the listsg field. RunWorkerCompleted then swaps those cards into panel1 on
 * the UI thread. Card controls carry the bill and table ids in their Name, which the click
 * handlers parse back, and the timer also starts backgroundWorker2 to refresh the minute labels
 * through time_state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class frm_matbakh : Form
    {
        /// <summary>
        /// Database helper used by every query in the form, including the ones run on worker
        /// threads.
        /// </summary>
        database db;
        /// <summary>
        /// Cards built by the latest run of backgroundWorker1. DoWork writes this field on the
        /// worker thread and RunWorkerCompleted reads it on the UI thread, which BackgroundWorker
        /// runs only after DoWork returns.
        /// </summary>
        List<Shadi_Simple_Group> listsg = new List<Shadi_Simple_Group>();

        public frm_matbakh()
        {
            db = new database();

            InitializeComponent();
        }

        /// <summary>
        /// Stripes each card's grid: even row indexes (0, 2, 4...) get a pale blue-gray and odd
        /// ones white. init attaches this handler to every dg_order.
        /// </summary>
        private void dgorder_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(240, 244, 247);
            else
                e.CellStyle.BackColor = System.Drawing.Color.White;
        }


        /// <summary>
        /// Builds one card per unprocessed (bill, table) pair and returns them without adding them
        /// to the form. It reports progress through backgroundWorker1. Each card runs several more
        /// queries: hole id, table and hole names, item lines and last order date. r is panel1's
        /// right edge and sets the starting column.
        /// </summary>
        List<Shadi_Simple_Group> init(int w, int h, int r)
        {
            Table_class table_Class = new Table_class();
            table_Class.db = db;
            Hole_class hole_Class = new Hole_class();
            hole_Class.db = db;


         
            // One card per distinct bill and table among unprocessed lines with a positive
            // quantity. An order whose lines all have zero or negative quantity gets no card.
            DataTable dt = db.pSelect("select f_bill_number,f_table_id,max(f_notice) as f_notice from tbl_order_matbakh where is_process='false' and (f_item_value*f_unit_rate)>0 group by f_bill_number,f_table_id  ");
            // This local list shadows the listsg field; backgroundWorker1_DoWork stores the
            // returned list in the field.
            List<Shadi_Simple_Group> listsg = new List<Shadi_Simple_Group>();
            // Cards are laid out right to left: each is 261 wide with an 8-pixel margin from r,
            // and the next sits 268 further left (261 plus a 7-pixel gap). Example: r = 705 gives
            // x = 436, then 168; the next x would be -100, so the third card starts a new row.
            int x = r - 261 - 8;
            int y = 8;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Panel panel_title = new Panel();

                // Percent done after this card: with 4 orders it reports 25, 50, 75, 100. An empty
                // result skips the loop, so nothing divides by zero.
                backgroundWorker1.ReportProgress((i + 1) * 100 / dt.Rows.Count);


                // This pair identifies the card and is written into control Names below, so the
                // click handlers can recover it.
                int f_bill_number = Convert.ToInt32(dt.Rows[i]["f_bill_number"]);
                int f_table_id = Convert.ToInt32(dt.Rows[i]["f_table_id"]);
                DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
                DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
                DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
                Shadi_Simple_Group shadi_order = new Shadi_Simple_Group();



                Shadi_Label lbl_table = new Shadi_Label();
                Shadi_Label lbl_order = new Shadi_Label();
                Shadi_Label lbl_time = new Shadi_Label();
             
                
                DataGridView dg_order = new DataGridView();
                DataGridViewTextBoxColumn cl_item = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn cl_value = new DataGridViewTextBoxColumn();
               
                Shadi_Round_Button shadi_process = new Shadi_Round_Button();
                Shadi_Round_Button shadi_print = new Shadi_Round_Button();
                PictureBox picNotice = new PictureBox();


                // dg_order
                // 
                dg_order.AllowUserToAddRows = false;
                dg_order.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right)));
                dg_order.BackgroundColor = System.Drawing.Color.White;
                dg_order.BorderStyle = BorderStyle.None;
                dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
                dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
                dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
                dg_order.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
                dg_order.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                dg_order.Columns.AddRange(new DataGridViewColumn[] {
            cl_item,
            cl_value
            });
                dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
                dataGridViewCellStyle5.Font = new System.Drawing.Font("Times New Roman", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
                dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.MediumPurple;
                dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
                dataGridViewCellStyle5.WrapMode = DataGridViewTriState.False;
                dg_order.DefaultCellStyle = dataGridViewCellStyle5;

                dg_order.Location = new System.Drawing.Point(3, 80);
                dg_order.MultiSelect = false;
                // The index suffix gives each card's grid its own name.
                dg_order.Name = "dg_order" + i.ToString();
                dg_order.ReadOnly = true;
                dg_order.RightToLeft = RightToLeft.Yes;
                dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
                dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
                dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
                dg_order.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
                dg_order.RowHeadersVisible = false;
                // Card grids hide their column headers, unlike the side grid.
                dg_order.ColumnHeadersVisible = false;
                dg_order.RowTemplate.Height = 26;
                dg_order.SelectionMode = DataGridViewSelectionMode.FullRowSelect;


                dg_order.Size = new System.Drawing.Size(255, 200);
                dg_order.TabIndex = 62;
                dg_order.CellFormatting += new DataGridViewCellFormattingEventHandler(dgorder_CellFormatting);
                // 
                // cl_item
                // 
                cl_item.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                cl_item.HeaderText = "المادة";
                cl_item.Name = "cl_item";

                cl_item.DataPropertyName = "f_item_name";

                cl_item.ReadOnly = true;
                // 
                // cl_value
                // 
                cl_value.HeaderText = "الكمية";
                cl_value.Name = "cl_value";
                // Binds to the value alias of the per-item query below; the side grid binds
                // sumvalue instead.
                cl_value.DataPropertyName = "value";
                cl_value.ReadOnly = true;

               
                cl_value.Width = 80;
                // 
                // lbl_table
                // 
               

                lbl_table.Align_Text = Shadi_Label.AlignText.center;
                lbl_table.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right)));
                lbl_table.Animation = false;
                lbl_table.BackColor = System.Drawing.Color.Gold;
                lbl_table.Color_Main = System.Drawing.Color.DarkSlateBlue;
                lbl_table.Color_Out = System.Drawing.Color.White;
                lbl_table.Dock = DockStyle.Top;
                lbl_table.FONT = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
                lbl_table.Location = new System.Drawing.Point(57, 0);
                lbl_table.Name = "lbl_table";
                lbl_table.numbers_type = Shadi_Label.Numbers_Types.English;
                lbl_table.Size = new System.Drawing.Size(195, 40);
                lbl_table.TabStop = false;
                // 
                // lbl_order
                // 
                lbl_order.Align_Text = Shadi_Label.AlignText.RIGHT;
               
                lbl_order.Animation = false;
                lbl_order.BackColor = System.Drawing.Color.LightCyan;
                lbl_order.Color_Main = System.Drawing.Color.Maroon;
                lbl_order.Color_Out = System.Drawing.Color.White;
                lbl_order.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                lbl_order.Location = new System.Drawing.Point(0, 40);
                lbl_order.Name = "lbl_order";
                lbl_order.numbers_type = Shadi_Label.Numbers_Types.English;
                lbl_order.Size = new System.Drawing.Size(86, 31);
                lbl_order.TabStop = false;
                
              
                

                // 
                // shadi_print
                // 
                shadi_print.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
                shadi_print.BackColor = System.Drawing.Color.Transparent;
                shadi_print.Caption = "طباعة";
                shadi_print.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);

                shadi_print.Cursor = Cursors.Hand;
                shadi_print.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
                shadi_print.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
                shadi_print.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
                shadi_print.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
                shadi_print.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
                shadi_print.Image = global::Melrero.Properties.Resources.printer;
                shadi_print.Image_Left_Migra = 0;
                shadi_print.Image_Location = Shadi_Round_Button.enum_img_location.left;
                shadi_print.Image_Top_Migra = 0;
                shadi_print.Location = new System.Drawing.Point(92, 316);
                // The Name joins bill and table with '-', which btn_print_Click splits on. Each
                // clickable control kind uses its own separator: '-' for print, '_' for done, '.'
                // for the notice icon.
                shadi_print.Name = f_bill_number.ToString()+"-"+f_table_id.ToString();
                shadi_print.Size = new System.Drawing.Size(80, 46);
                shadi_print.String_Left_Migra = 0;
                shadi_print.String_Top_Migra = 0;
                shadi_print.Up_Color = System.Drawing.Color.WhiteSmoke;
                shadi_print.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
                shadi_print.Click += new EventHandler(this.btn_print_Click); 

                // 
                // shadi_process
                // 
                shadi_process.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
                shadi_process.BackColor = System.Drawing.Color.Transparent;
                shadi_process.Caption = "تم";
                shadi_process.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
                
                shadi_process.Cursor = Cursors.Hand;
                shadi_process.Down_Color = System.Drawing.Color.FromArgb(220, 220, 228);
                shadi_process.Down_Color2 = System.Drawing.Color.FromArgb(234, 234, 241);
                shadi_process.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
                shadi_process.Hover_Color = System.Drawing.Color.FromArgb(237, 237, 248);
                shadi_process.Hover_Color2 = System.Drawing.Color.FromArgb(189, 189, 236);
                shadi_process.Image = global::Melrero.Properties.Resources.preview2;
                shadi_process.Image_Left_Migra = 0;
                shadi_process.Image_Location = Shadi_Round_Button.enum_img_location.left;
                shadi_process.Image_Top_Migra = 0;
                shadi_process.Location = new System.Drawing.Point(178, 316);
                // '_' separator, parsed back by btn_ok_Click.
                shadi_process.Name = f_bill_number.ToString() + "_" + f_table_id.ToString();
                shadi_process.Size = new System.Drawing.Size(80, 46);
                shadi_process.String_Left_Migra = 0;
                shadi_process.String_Top_Migra = 2;
                shadi_process.TabIndex = 64;
                shadi_process.Up_Color = System.Drawing.Color.WhiteSmoke;
                shadi_process.Up_Color2 = System.Drawing.Color.FromArgb(228, 228, 248);
                shadi_process.Click += new EventHandler(this.btn_ok_Click);



                // 
                // picNotice
                // 
                picNotice.Location = new System.Drawing.Point(0, 0);
                picNotice.Image = global::Melrero.Properties.Resources.alarm;
                picNotice.SizeMode= PictureBoxSizeMode.Zoom;
                picNotice.BackColor = Color.Gold;
                // '.' separator, parsed back by Picture1_Click.
                picNotice.Name = f_bill_number.ToString() + "." + f_table_id.ToString();
                picNotice.Size = new System.Drawing.Size(40, 40);
                picNotice.TabIndex = 66;
                picNotice.TabStop = false;
                picNotice.Click += new EventHandler(Picture1_Click);



                // 
                // lbl_time
                // 
                lbl_time.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                | AnchorStyles.Right)));
                lbl_time.Align_Text = Shadi_Label.AlignText.center;
                lbl_time.Animation = false;
                lbl_time.BackColor = System.Drawing.Color.LightCyan;
                lbl_time.Color_Main = System.Drawing.Color.DarkSlateBlue;
                lbl_time.Color_Out = System.Drawing.Color.White;
                lbl_time.FONT = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
                lbl_time.Location = new System.Drawing.Point(67, 40);
                lbl_time.Name = "lbl_time";
                lbl_time.numbers_type = Shadi_Label.Numbers_Types.English;
                lbl_time.Size = new System.Drawing.Size(192, 31);
                lbl_time.TabStop = false;

              

                // table_id holds the table's f_hole_id and is passed to getHoletName. Rows[0]
                // throws if the table row is missing.
                int table_id = Convert.ToInt32(db.pSelect("select f_hole_id from tbl_table where id=" + f_table_id.ToString()).Rows[0][0]);
                string table_name=table_Class.getTableName(f_table_id);
                string hole_name=hole_Class.getHoletName(table_id);

                // Item lines for this card only. Each quantity is f_item_value times f_unit_rate
                // summed per item name, and items whose total is zero or less are dropped.
                dg_order.DataSource= db.pSelect("select f_item_name,sum(f_item_value*f_unit_rate) as value from matbakh_view where is_process='false' and  f_bill_number=" + f_bill_number.ToString() + " and f_table_id="+f_table_id.ToString()+" group by f_item_name  having sum(f_item_value*f_unit_rate)>0" );
                lbl_order.Button_Text = "طلب رقم : "+ f_bill_number.ToString();
                lbl_table.Button_Text = "طاولة" + table_name+" / "+hole_name;
                // Waiting time is the minutes since the table's last_order_date, rounded: 12.6
                // minutes shows as 13. time_state recomputes it the same way when the timer fires.
                DateTime date1 = Convert.ToDateTime(db.pSelect("select last_order_date from tbl_table where id=" + f_table_id.ToString()).Rows[0][0]);
                lbl_time.Button_Text = Math.Round((DateTime.Now - date1).TotalMinutes).ToString()+" دقيقة";

                // This is the maximum notice from the grouped query. A database null converts to
                // an empty string, which hides the icon.
                string f_notice = Convert.ToString(dt.Rows[i]["f_notice"]);

                if (string.IsNullOrEmpty(f_notice))

                {
                    
                    picNotice.Visible = false;
                }
                else

                {
                    
                    picNotice.Visible = true;
                }

                // 
                // panel_title
                // 
                panel_title.Dock = DockStyle.Top;
                panel_title.Controls.Add(lbl_order);
                panel_title.Controls.Add(lbl_time);
                panel_title.Controls.Add(picNotice);
                panel_title.Controls.Add(lbl_table);
                panel_title.Location = new System.Drawing.Point(0, 0);
                // The title panel's Name holds only the table id; refreshtime parses it back to
                // find the lbl_time to refresh.
                panel_title.Name = f_table_id.ToString();
                panel_title.Size = new System.Drawing.Size(255, 80);




                


                // 
                // shadi_order
                // 
              
                shadi_order.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
                shadi_order.BackColor = System.Drawing.Color.Transparent;
                shadi_order.Color1 = System.Drawing.Color.FromArgb(197, 197, 247);
                shadi_order.Color2 = System.Drawing.Color.White;
                shadi_order.Margin = new Padding(7, 7, 7, 7);
                shadi_order.Name = "shadi_order";
                shadi_order.Size = new System.Drawing.Size(261, 369);
                shadi_order.Location = new System.Drawing.Point(x, y);
                // Moves one slot left. Once x goes negative, the next card wraps to a new row 376
                // lower (369 card height plus 7) and restarts at the right. Because the check runs
                // after placing, a card lands at a negative x only when r is below 269, and then
                // each card gets its own row.
                x=x-268;
                 if (x<0)
                {
                    y = y + 376; x = r - 261 - 8;
                }
                shadi_order.Controls.Add(panel_title);
                shadi_order.Controls.Add(shadi_print);
                shadi_order.Controls.Add(dg_order);
                shadi_order.Controls.Add(shadi_process);


                listsg.Add(shadi_order);
            }
            return listsg;

          


        }

        /// <summary>
        /// Shows the order's notice in a balloon tooltip over the alarm icon, recovering bill and
        /// table from the icon's Name.
        /// </summary>
        private void Picture1_Click(object sender, EventArgs e)
        {
            string text = ((PictureBox)sender).Name;
            string[] stringArray = text.Split('.');

            int f_bill_number = Convert.ToInt32(stringArray[0]);
            int f_table_id = Convert.ToInt32(stringArray[1]);


            

            // Takes f_notice from the first order line returned for this bill and table.
            String message = Convert.ToString(db.pSelect("select f_notice from tbl_order_matbakh where f_bill_number=" + f_bill_number.ToString() + " and f_table_id=" + f_table_id.ToString()).Rows[0][0]);


            toolTipmessage.Show(message,(PictureBox)sender,0);

           // This call keeps the balloon up for 5000 milliseconds.
           toolTipmessage.Show(message, (PictureBox)sender, 5000);


        }


        /// <summary>
        /// Matches time_state's signature so time_state can pass itself to Invoke.
        /// </summary>
        private delegate void SetTextCallback(Shadi_Label lbl_time, int f_table_id, string text);
        /// <summary>
        /// Walks the cards in panel1, the panels inside each card and the label named lbl_time in
        /// each panel, refreshing its minute text. It runs on backgroundWorker2's thread.
        /// </summary>
        void refreshtime()
        {
            Shadi_Label shadi_time;
            int f_table_id;
            foreach (var shadigroup in Enumerable.OfType<Shadi_Simple_Group>(panel1.Controls))
            {
                foreach (var panel in Enumerable.OfType<Panel>(shadigroup.Controls))
                {
                    try
                    {
                        // Only title panels have numeric Names; for any other panel this
                        // conversion throws and the empty catch skips it. The same catch also
                        // swallows query failures from time_state for that panel.
                        f_table_id = Convert.ToInt32(panel.Name);
                        foreach (var lbl_time in Enumerable.OfType<Shadi_Label>(panel.Controls))
                        {
                            string s = lbl_time.Name;
                            if (s.Equals("lbl_time"))
                            {
                                shadi_time = lbl_time;
                                time_state(lbl_time, f_table_id, "");
                            }
                        }
                    }
                    catch (Exception) { 
                    }


                }
            }
        }

        /// <summary>
        /// Recomputes text from last_order_date, so the text argument passed in is not read. When
        /// called off the UI thread, it re-enters itself through Invoke, which blocks until the UI
        /// thread has run the query again and set the label.
        /// </summary>
        private void time_state(Shadi_Label lbl_time, int f_table_id, string text) {

            DateTime date1 = Convert.ToDateTime(db.pSelect("select last_order_date from tbl_table where id=" + f_table_id.ToString()).Rows[0][0]);
            text=Math.Round((DateTime.Now - date1).TotalMinutes).ToString() + " دقيقة";
            if (lbl_time.InvokeRequired)
            {
                
                SetTextCallback d = new SetTextCallback(time_state);
                this.Invoke(d, new object[] { lbl_time, f_table_id, text });
            }
            else
            {
                lbl_time.Button_Text = text;
            }

        }

        /// <summary>
        /// Shows the progress bar from 0 and starts the first card build. Panel1's width, height
        /// and right edge are read here on the UI thread and handed to the worker in a my_class.
        /// </summary>
        private void frm_matbakh_Load(object sender, EventArgs e)
        {


            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;

            List<my_class> inputs = new List<my_class>();
            inputs.Add(new my_class(panel1.Width, panel1.Height, panel1.Right));

            // If a build is already running it is left alone, and no second one is queued.
            if (backgroundWorker1.IsBusy != true)

            {
                backgroundWorker1.RunWorkerAsync(inputs);
            }
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Done button: parses bill and table from the button Name ('_'), passes them to
        /// OrderMatbakh_class.update, then rebuilds the board. If a build is already running, none
        /// starts here, so the card can stay until a later timer tick rebuilds.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            string text = ((Shadi_Round_Button)sender).Name;
            string[] stringArray = text.Split('_');

            int f_bill_number = Convert.ToInt32(stringArray[0]);
            int f_table_id = Convert.ToInt32(stringArray[1]);

            OrderMatbakh_class orderMatbakh_Class = new OrderMatbakh_class();
            orderMatbakh_Class.db = db;
            orderMatbakh_Class.update(f_bill_number, f_table_id);
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = true;

            List<my_class> inputs = new List<my_class>();
            inputs.Add(new my_class(panel1.Width, panel1.Height, panel1.Right));

            if (backgroundWorker1.IsBusy != true)

            {
                backgroundWorker1.RunWorkerAsync(inputs);
            }
        }

        /// <summary>
        /// Print button: checks the frm_matbakh_btn_print permission for frm_login.user_id and
        /// shows an access-denied message if it is not granted.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            Users_class users_Class = new Users_class();
            users_Class.db = db;

            if (!users_Class.is_active("frm_matbakh_btn_print",frm_login.user_id))
            {
                message message = new message("ليس لديك صلاحية الوصول ");
                message.ShowDialog();

            }
            else
            { 
            string text = ((Shadi_Round_Button)sender).Name;
            string[] stringArray = text.Split('-');

            int f_bill_number = Convert.ToInt32(stringArray[0]);
            int f_table_id = Convert.ToInt32(stringArray[1]);
            // Same per-item sum as the card grid, also grouped by bill, table and f_notice so
            // print can read them from the first row. An item that appears under two different
            // notices yields two rows.
            DataTable dt2 = db.pSelect("select f_item_name,f_bill_number,f_table_id,sum(f_item_value*f_unit_rate) as value,f_notice from matbakh_view where is_process='false' and   f_bill_number=" + f_bill_number.ToString() + " and f_table_id=" + f_table_id.ToString() + " group by f_item_name,f_bill_number,f_table_id,f_notice having sum(f_item_value*f_unit_rate)>0 ");
                print(dt2); }
        }

        /// <summary>
        /// Copies item names and quantities as strings into a two-column table for the report,
        /// picks the layout and fills four parameters. It then hands the local report to
        /// AutoPrint.Print with the hole's default printer; the viewer form f is not shown here.
        /// </summary>
        private void print(DataTable dt2)
        {
           
            Users_class users_Class = new Users_class();
            users_Class.db = db;
            DataTable dt = new DataTable();

            dt.Columns.Add("f_item_name");
            dt.Columns.Add("value");
            
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                dt.Rows.Add(Convert.ToString(dt2.Rows[i]["f_item_name"]),Convert.ToString(dt2.Rows[i]["value"]));
                
            }


            // Stops when nothing is left to print, which also skips the settings and hole queries.
            if (dt.Rows.Count == 0) return;


            DataTable dt_setting = db.pSelect("select * from tbl_print_setting");
            // billsize picks the layout: 0 is A4, 1 is A5 and any other value uses the 8 report.
            // Only the first settings row is read.
            int paperSize = Convert.ToInt32(dt_setting.Rows[0]["billsize"]);

            // Table, bill and notice come from the first row; every row shares the same bill and
            // table because of the query's filter.
            int tableId = Convert.ToInt32(dt2.Rows[0]["f_table_id"]);
            int filternumber = Convert.ToInt32(dt2.Rows[0]["f_bill_number"]);
            int holeId = Convert.ToInt32(db.pSelect("select f_hole_id from tbl_table where id=" + tableId.ToString()).Rows[0][0]);

            String notice = Convert.ToString(dt2.Rows[0]["f_notice"]);

            Table_class table_Class = new Table_class();
            table_Class.db = db;
            Hole_class hole_Class2 = new Hole_class();
            hole_Class2.db = db;
           
            string tabletext = table_Class.getTableName(tableId);
            string holetext= hole_Class2.getHoletName(holeId);
            ReportParameter[] rptParams = new ReportParameter[4];
            string billnotext = " الطلب رقم  " + filternumber;

            string billTextIn = "الطاولة " + tabletext + "/" + holetext;

            rptParams[0] = new ReportParameter("title", billTextIn);
            rptParams[1] = new ReportParameter("notice", notice);
           rptParams[2] = new ReportParameter("billno", billnotext);
            rptParams[3] = new ReportParameter("user", "المستخدم : "+frm_login.user_name);

            reportviewerbills f = new reportviewerbills(dt);

            if (paperSize == 0)
            {
                f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportOrdermatbakhA4.rdlc";

            }
            else if (paperSize == 1)
            {
                f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportOrdermatbakhA5.rdlc";


            }
            else
            {
                f.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportOrdermatbakh8.rdlc";
            }




            f.reportViewer1.LocalReport.SetParameters(rptParams);
            f.DataTable1BindingSource.DataSource = dt;







            // The default_printer of the table's hole decides where the ticket goes.
            DataTable dt3 = db.pSelect("select * from tbl_hole where id = " + holeId.ToString());

            string defaultPrinter = Convert.ToString(dt3.Rows[0]["default_printer"]);

            AutoPrint.Print(f.reportViewer1.LocalReport, defaultPrinter);

        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread and unpacks the single my_class from the argument list.
            // Clear empties the old list object, whose cards stay in panel1 until
            // RunWorkerCompleted swaps them out.
            listsg.Clear();

            List<my_class> input = (List<my_class>)e.Argument;
            int w = input[0].w;
            int h = input[0].h;
            int r = input[0].r;
            listsg = init(w,h,r);

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            // Side grid totals each item across all unprocessed orders and keeps only positive
            // totals.
            dg_currency.DataSource = db.pSelect("select f_item_name,sum(f_item_value* f_unit_rate)as sumvalue from matbakh_view where is_process='false'   group by f_item_name having sum(f_item_value*f_unit_rate)>0");
            // Old cards are copied out first because Controls.Clear removes them without disposing
            // them; each is then disposed to free its window handles before the new cards are
            // added.
            Control[] oldCards = panel1.Controls.Cast<Control>().ToArray();
            panel1.Controls.Clear();
            foreach (Control oldCard in oldCards) oldCard.Dispose();
            this.panel1.Controls.AddRange(listsg.ToArray());
            progressBar1.Visible = false;
        }

        /// <summary>
        /// Receives init's ReportProgress values on the UI thread; they stay within 0 to 100,
        /// matching Maximum.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Fires every 10000 ms, as set in InitializeComponent, and starts a silent rebuild: the
        /// progress bar stays hidden, unlike with Load and the done button. backgroundWorker2
        /// refreshes the minute labels only on ticks where a rebuild was started.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            progressBar1.Maximum = 100;
            progressBar1.Step = 1;
            progressBar1.Value = 0;
            progressBar1.Visible = false;

            List<my_class> inputs = new List<my_class>();
            inputs.Add(new my_class(panel1.Width, panel1.Height, panel1.Right));

            if (backgroundWorker1.IsBusy != true)

            {
                backgroundWorker1.RunWorkerAsync(inputs);
                if (backgroundWorker2.IsBusy != true)

                {
                    backgroundWorker2.RunWorkerAsync();
                }
            }

        }

        private void backgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
           refreshtime();
        }

       

        private void panel1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        /// <summary>
        /// Carries panel1's width, height and right edge into backgroundWorker1 as the DoWork
        /// argument, wrapped in a list from which DoWork reads element 0.
        /// </summary>
        private class my_class
        {
            public int w { get; set; }
            public int h { get; set; }
            public int r { get; set; }

            public my_class(int w, int h, int r)
            {
                this.w = w;
                this.h = h;
                this.r = r;
            }
        }
    }
}
