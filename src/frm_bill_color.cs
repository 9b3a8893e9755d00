/*
 * Lets the user choose background colors for six regions of a bill, preview a sample bill in those
 * colors and save them as one row of tbl_color_bill. Each region is a label whose BackColor is the
 * working value: a click seeds frm_colorpicker with that region's stored color from the first
 * table row and copies the result back only on DialogResult.Yes. The labels start with the colors
 * set in InitializeComponent, and Load keeps the same six values in listcolor for the reset
 * button. Saving and previewing both read the current label colors, so a preview shows choices
 * that have not been saved yet.
 */
using Microsoft.Reporting.WinForms;
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_bill_color : Form
    {
        /// <summary>
        /// Shared helper for every query on this form; it is created in the constructor before any
        /// event handler can run.
        /// </summary>
        database db;
        public frm_bill_color()
        {
            db = new database();
            InitializeComponent();
        }
        //public
        List<myclass> listcolor = new List<myclass>();
        /// <summary>
        /// Scratch value for the reset handler, which overwrites it before each use, so the initial
        /// Orange is never applied to a label.
        /// </summary>
        Color color = Color.Orange;
        //end
        class myclass
        {
            /// <summary>
            /// Only a label for the entry; the reset handler reads listcolor by position, never by
            /// this name.
            /// </summary>
            public string name { get; set; }
            /// <summary>
            /// Packed 32-bit ARGB value from Color.ToArgb, turned back into a Color with
            /// Color.FromArgb(int).
            /// </summary>
            public int colorvalue { get; set; }
            public myclass(string name, int colorvalue)
            {
                this.colorvalue = colorvalue;
                this.name = name;
            }
        }
        /// <summary>
        /// Reads the whole table on every click and uses only Rows[0]. If the table is empty or
        /// top_r is DBNull, the indexer or Convert.ToInt32 throws, the empty catch swallows it and
        /// no picker opens. A cancelled picker leaves the label unchanged.
        /// </summary>
        private void lbl_top_r_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tbl_main_all_colors = db.pSelect("select * from tbl_color_bill");
                int mc = Convert.ToInt32(tbl_main_all_colors.Rows[0]["top_r"]);
                frm_colorpicker frm_colors = new frm_colorpicker(mc);
                if (frm_colors.ShowDialog() == DialogResult.Yes)
                    lbl_top_r.BackColor = Color.FromArgb(frm_colors.mycolor);
            }
            catch (Exception)
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same flow as lbl_top_r_Click, seeded from column top_l.
        /// </summary>
        private void lbl_top_l_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tbl_main_all_colors = db.pSelect("select * from tbl_color_bill");
                int mc = Convert.ToInt32(tbl_main_all_colors.Rows[0]["top_l"]);
                frm_colorpicker frm_colors = new frm_colorpicker(mc);
                if (frm_colors.ShowDialog() == DialogResult.Yes)
                    lbl_top_l.BackColor = Color.FromArgb(frm_colors.mycolor);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as lbl_top_r_Click, seeded from column top_r2.
        /// </summary>
        private void lbl_top_r2_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tbl_main_all_colors = db.pSelect("select * from tbl_color_bill");
                int mc = Convert.ToInt32(tbl_main_all_colors.Rows[0]["top_r2"]);
                frm_colorpicker frm_colors = new frm_colorpicker(mc);
                if (frm_colors.ShowDialog() == DialogResult.Yes)
                    lbl_top_r2.BackColor = Color.FromArgb(frm_colors.mycolor);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as lbl_top_r_Click, seeded from column bottom_r.
        /// </summary>
        private void lbl_bottom_r_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tbl_main_all_colors = db.pSelect("select * from tbl_color_bill");
                int mc = Convert.ToInt32(tbl_main_all_colors.Rows[0]["bottom_r"]);
                frm_colorpicker frm_colors = new frm_colorpicker(mc);
                if (frm_colors.ShowDialog() == DialogResult.Yes)
                    lbl_bottom_r.BackColor = Color.FromArgb(frm_colors.mycolor);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as lbl_top_r_Click, seeded from column bottom_l.
        /// </summary>
        private void lbl_bottom_l_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tbl_main_all_colors = db.pSelect("select * from tbl_color_bill");
                int mc = Convert.ToInt32(tbl_main_all_colors.Rows[0]["bottom_l"]);
                frm_colorpicker frm_colors = new frm_colorpicker(mc);
                if (frm_colors.ShowDialog() == DialogResult.Yes)
                    lbl_bottom_l.BackColor = Color.FromArgb(frm_colors.mycolor);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as lbl_top_r_Click, seeded from column bottom_l2.
        /// </summary>
        private void lbl_bottom_l2_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable tbl_main_all_colors = db.pSelect("select * from tbl_color_bill");
                int mc = Convert.ToInt32(tbl_main_all_colors.Rows[0]["bottom_l2"]);
                frm_colorpicker frm_colors = new frm_colorpicker(mc);
                if (frm_colors.ShowDialog() == DialogResult.Yes)
                    lbl_bottom_l2.BackColor = Color.FromArgb(frm_colors.mycolor);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Load runs once per form instance, so listcolor holds exactly six entries. Their values
        /// match the designer's label colors, and their order (top_r, top_r2, top_l, bottom_r,
        /// bottom_l, bottom_l2) is the index order shadi_Round_Button1_Click depends on.
        /// </summary>
        private void frm_bill_color_Load(object sender, EventArgs e)
        {
            //add first items to list

            listcolor.Add(new myclass("lbl_top_r", Color.FromArgb(255, 241, 223).ToArgb()));
            listcolor.Add(new myclass("lbl_top_r2", Color.FromArgb(253, 188, 124).ToArgb()));
            listcolor.Add(new myclass("lbl_top_l", Color.LightYellow.ToArgb()));
            listcolor.Add(new myclass("lbl_bouttom_r", Color.FromArgb(197, 243, 107).ToArgb()));
            listcolor.Add(new myclass("lbl_bottom_l", Color.Azure.ToArgb()));
            listcolor.Add(new myclass("lbl_bottom_l2", Color.Tomato.ToArgb()));

        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps tbl_color_bill at a single row, which every reader here assumes by taking Rows[0].
        /// Colors are written as signed ARGB integers. Opaque colors come out negative; for
        /// example, (255, 241, 223) with alpha 255 is 0xFFFFF1DF, written as -3617.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            //save colors
            try
            {
                // Removes all rows before the insert. If the insert then throws, the table stays
                // empty and the empty catch shows no message.
                string q = "delete  from tbl_color_bill";
                db.noneResult(q);
                // Column order here matches the order of the concatenated values; changing one
                // without the other stores colors under the wrong region.
                string qu = "insert into tbl_color_bill(top_r,top_r2,top_l,bottom_r,bottom_l,bottom_l2)values(" +
                lbl_top_r.BackColor.ToArgb().ToString()
                + ","
                + lbl_top_r2.BackColor.ToArgb().ToString()

                + ","
                + lbl_top_l.BackColor.ToArgb().ToString()
                + ","
                + lbl_bottom_r.BackColor.ToArgb().ToString()
                + ","
                + lbl_bottom_l.BackColor.ToArgb().ToString()
                + ","
                + lbl_bottom_l2.BackColor.ToArgb().ToString()
                + ")";
                db.noneResult(qu);
                // Reached only when both statements complete; any failure skips this message.
                MessageBox.Show("تم الحفظ بنجاح");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Restores the defaults collected in Load onto the labels only; nothing is written to the
        /// database until btn_ok is pressed.
        /// </summary>
        private void shadi_Round_Button1_Click(object sender, EventArgs e)
        {
            // Index 0 is lbl_top_r because of the Add order in frm_bill_color_Load; indexes 1 to 5
            // follow the same order.
            int bgcolor = listcolor[0].colorvalue;
            color = Color.FromArgb(bgcolor);
            lbl_top_r.BackColor = color;

            int bgcolor2 = listcolor[1].colorvalue;
            color = Color.FromArgb(bgcolor2);
            lbl_top_r2.BackColor = color;

            int topl = listcolor[2].colorvalue;
            color = Color.FromArgb(topl);
            lbl_top_l.BackColor = color;

            int rightbtm = listcolor[3].colorvalue;
            color = Color.FromArgb(rightbtm);
            lbl_bottom_r.BackColor = color;

            int bottom_left = listcolor[4].colorvalue;
            color = Color.FromArgb(bottom_left);
            lbl_bottom_l.BackColor = color;

            int bottom_left2 = listcolor[5].colorvalue;
            color = Color.FromArgb(bottom_left2);
            lbl_bottom_l2.BackColor = color;
        }

        /// <summary>
        /// Closes without saving, so any color changes not yet saved are lost.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //print action
        void print()
        {
            #region //fill datatable
            // Sample data for the preview. The report binds to these twelve column names, and the
            // single row carries fixed demo values.
            DataTable dt = new DataTable();
            dt.Columns.Add("item"); dt.Columns.Add("symbol");
            dt.Columns.Add("unit"); dt.Columns.Add("value");
            dt.Columns.Add("price"); dt.Columns.Add("total");
            dt.Columns.Add("discount"); dt.Columns.Add("extra");
            dt.Columns.Add("safi"); dt.Columns.Add("prize");
            dt.Columns.Add("price_customer"); 
            dt.Columns.Add("barcode");
           
            dt.Rows.Add("مادة1", "101", "قطعة", "1", "1000", "1000", "0", "0", "1000", "0","0","123456");
            if (dt.Rows.Count == 0)
                return;
            #endregion
            #region // read print aettings 
          // Unlike the color handlers, this has no try block. An empty tbl_print_setting or a null
          // logo (Convert.ToBase64String rejects null) throws out of the preview click.
          DataTable st= db.pSelect("select * from tbl_print_setting");
            byte[] myImage = st.Rows[0]["logo"] as byte[];
            string company_logo = Convert.ToBase64String(myImage);
            string company =Convert.ToString(st.Rows[0]["company"]);
            string phone1 = Convert.ToString(st.Rows[0]["phone1"]);
            string phone2 = Convert.ToString(st.Rows[0]["phone2"]);
            string mobile1 = Convert.ToString(st.Rows[0]["mobile1"]);
            string mobile2 = Convert.ToString(st.Rows[0]["mobile2"]);
            string fax = Convert.ToString(st.Rows[0]["fax"]);
            string address = Convert.ToString(st.Rows[0]["address"]);
            string notice = Convert.ToString(st.Rows[0]["notice"]);
            string notice2 = Convert.ToString(st.Rows[0]["notice2"]);
            string segelt= Convert.ToString(st.Rows[0]["segelt"]);
            string segels= Convert.ToString(st.Rows[0]["segels"]);
            string number = "";
            // Chooses the report layout further down: 0 is A4, 1 is A5 and any other value the 8
            // layout. The value 2 also switches to the shorter contact text.
            int billsize = Convert.ToInt32(st.Rows[0]["billsize"]);
            // Joins two phone numbers with a dash only when both are present; otherwise plain
            // concatenation yields whichever one is set, or "". For example, "111" and "222" give
            // "111-222", while "111" and "" give "111".
            if(!string.IsNullOrEmpty(phone1)&&!string.IsNullOrEmpty(phone2))
            {
                number = phone1 + "-" + phone2;
            }
            else {
                number = phone1 + phone2;
            }
            string mob = "";
            if(!string.IsNullOrEmpty(mobile1)&&!string.IsNullOrEmpty(mobile2))
            {
                mob = mobile1 + "-" + mobile2;
            }
            else
            {
                mob = mobile1 + mobile2;
            }
            // The prefix is added only to a non-empty value, so the later IsNullOrEmpty checks
            // still skip fields that are blank.
            if(!string.IsNullOrEmpty(segelt))
            {
                segelt = "س.ت:" + segelt;
            }
            if (!string.IsNullOrEmpty(segels))
            {
                segels = "س.ص:" + segels;
            }
            #endregion
            #region //build address and phone text
            string address_n_phone = "";
            // For any size but 2, builds up to three lines: the address, then Tel and Mob, then
            // the two registration values. For example, address "A", number "1-2" and no mobile or
            // registration values give "A", a newline and "Tel:1-2".
            if (billsize != 2)
            {
                address_n_phone = address;
                if (!string.IsNullOrEmpty(address))
                {
                    address_n_phone += Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(number))
                    address_n_phone = address_n_phone + "Tel:" + number;
                if (!string.IsNullOrEmpty(mob))
                    address_n_phone = address_n_phone + "   Mob:" + mob;
                if (!string.IsNullOrEmpty(segels))
                    address_n_phone = address_n_phone + Environment.NewLine + segels;
                if (!string.IsNullOrEmpty(segelt))
                    address_n_phone = address_n_phone + "   " + segelt;   
            }
            else
            {
                // The billsize 2 layout keeps a single phone and a single mobile, preferring the
                // first of each pair, and leaves out the registration lines.
                address_n_phone = address;
                if (!string.IsNullOrEmpty(address))
                {
                    address_n_phone += Environment.NewLine;
                }
                if (!string.IsNullOrEmpty(phone1))
                    address_n_phone = address_n_phone + "Tel:" + phone1;
                else if (!string.IsNullOrEmpty(phone2))
                    address_n_phone = address_n_phone + "Tel:" + phone2;
                if (!string.IsNullOrEmpty(mobile1))
                    address_n_phone = address_n_phone + "   Mob:" + mobile1;
                else if (!string.IsNullOrEmpty(mobile2))
                    address_n_phone = address_n_phone + "   Mob:" + mobile2;
            }
            #endregion
            #region // set report params
            // Every slot from 0 to 28 is filled below; adding a parameter means enlarging this
            // array and using the next free index.
            ReportParameter[] param = new ReportParameter[29];
            Currency_Class currency_Class = new Currency_Class();
            currency_Class.db = db;
            string curr_name = "دينار عراقي";
            // curr_index indexes myCurrencies, so the order of the list below decides which currency that
            // index picks.
            int curr_index =currency_Class.getCurrencyindex(curr_name);
            // The position of each currency in this list is what curr_index selects.
            List<CurrencyInfo> myCurrencies = new List<CurrencyInfo>();
            myCurrencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Iraq));
            myCurrencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.USA));
            myCurrencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.Europe));
            myCurrencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.UAE));
            myCurrencies.Add(new CurrencyInfo(CurrencyInfo.Currencies.SaudiArabia));
            string billvalue;
            // myCurrencies[curr_index] is inside the try, so an index out of range, like any failure in
            // the conversion, leaves the Arabic text empty instead of stopping the preview.
            try
            {
                ToWord toWord = new ToWord(Convert.ToDecimal("2000"), myCurrencies[curr_index]);
                billvalue = toWord.ConvertToArabic();
            }
            catch (Exception)
            {
                billvalue = string.Empty;
            }
       
            param[0] = new ReportParameter("title", "فاتورة مبيعات نقدا ");
            param[1] = new ReportParameter("notice", "");
            param[2] = new ReportParameter("billno", "1");
            param[3] = new ReportParameter("billdate", DateTime.Now.ToShortDateString());
            param[4] = new ReportParameter("billdiscount", "0");
            param[5] = new ReportParameter("billextra", "0");
            param[6] = new ReportParameter("billvalue", "1000 ");

            param[7] = new ReportParameter("arabic", billvalue);

            // Taken from the static user_name on frm_login, so the preview shows the signed-in
            // user.
            param[8] = new ReportParameter("user", frm_login.user_name);
            param[9] = new ReportParameter("totaldiscount", "0");
            param[10] = new ReportParameter("totalextra", "0");
            param[11] = new ReportParameter("totalbill", "1000");
            param[12] = new ReportParameter("ras", "0");
            param[13] = new ReportParameter("total_pay", "0");
            param[14] = new ReportParameter("total_remain", "0");
            param[15] = new ReportParameter("rastitle", "إجمالي ديون العميل");
            param[16] = new ReportParameter("client_name", "زبون1");
            param[17] = new ReportParameter("client_address","بابل");
            param[18] = new ReportParameter("client_phone","0123456");
            param[19] = new ReportParameter("client_type", "اسم العميل");
            param[20] = new ReportParameter("notice2", "لايوجد");
            param[21] = new ReportParameter("bian", "");
            #region //setting
            DataTable tbl_main_all_colors = db.pSelect("select * from tbl_color_bill");
            int topright = Convert.ToInt32(tbl_main_all_colors.Rows[0]["top_r"]);
            int topright2 = Convert.ToInt32(tbl_main_all_colors.Rows[0]["top_r2"]);
            int topleft = Convert.ToInt32(tbl_main_all_colors.Rows[0]["top_l"]);
            int bottomright = Convert.ToInt32(tbl_main_all_colors.Rows[0]["bottom_r"]);
            int bottomleft = Convert.ToInt32(tbl_main_all_colors.Rows[0]["bottom_l"]);
            int bottomleft2 = Convert.ToInt32(tbl_main_all_colors.Rows[0]["bottom_l2"]);

            // The report receives the label colors, not the stored ones, so unsaved picks appear
            // in the preview. Alpha is dropped and each channel becomes two uppercase hex digits.
            // For example, (253, 188, 124) becomes FD, BC and 7C, sent as "#FDBC7C".
            Color c_topright = lbl_top_r.BackColor;
            string tr_value = c_topright.R.ToString("X2") + c_topright.G.ToString("X2") + c_topright.B.ToString("X2");

            Color c_topright2 = lbl_top_r2.BackColor;
            string tr2_value = c_topright2.R.ToString("X2") + c_topright2.G.ToString("X2") + c_topright2.B.ToString("X2");

            Color c_topleft = lbl_top_l.BackColor;
            string tl_value = c_topleft.R.ToString("X2") + c_topleft.G.ToString("X2") + c_topleft.B.ToString("X2");

            Color c_bottomright = lbl_bottom_r.BackColor;
            string br_value = c_bottomright.R.ToString("X2") + c_bottomright.G.ToString("X2") + c_bottomright.B.ToString("X2");

            Color c_bottomleft = lbl_bottom_l.BackColor;
            string bl_value = c_bottomleft.R.ToString("X2") + c_bottomleft.G.ToString("X2") + c_bottomleft.B.ToString("X2");
            Color c_bottomleft2 = lbl_bottom_l2.BackColor;
            string bl2_value = c_bottomleft2.R.ToString("X2") + c_bottomleft2.G.ToString("X2") + c_bottomleft2.B.ToString("X2");

            // These names must match the report parameters that the selected RDLC declares.
            param[22] = new ReportParameter("topr", "#" + tr_value);
            param[23] = new ReportParameter("topr2", "#" + tr2_value);
            param[24] = new ReportParameter("topl", "#" + tl_value);
            param[25] = new ReportParameter("bottomr", "#" + br_value);
            param[26] = new ReportParameter("bottoml", "#" + bl_value);
            param[27] = new ReportParameter("bottoml2", "#" + bl2_value);
            param[28] = new ReportParameter("est_date", "");


            #endregion
            #endregion
            // The sample table is handed to the viewer form's constructor. The layout is chosen
            // from billsize with the same 0 (A4), 1 (A5), other (8) mapping described above.
            reportviewerbills frm = new reportviewerbills(dt);
            if (billsize == 0)
            {
                frm.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillssellA4.rdlc";
            }
            else if (billsize == 1)
            {
                frm.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.ReportbillssellA5.rdlc";
            }
            else
            {
                frm.reportViewer1.LocalReport.ReportEmbeddedResource = "Melrero.Reportbillssell8.rdlc";
            }
            // Comes after ReportEmbeddedResource is set, because LocalReport checks the parameters
            // against the loaded report definition.
            frm.reportViewer1.LocalReport.SetParameters(param);
            // Modal, so the color form waits until the preview window is closed.
            frm.ShowDialog();
        }
        /// <summary>
        /// Opens the preview using the current, possibly unsaved, label colors.
        /// </summary>
        private void shadi_Round_Button2_Click(object sender, EventArgs e)
        {
            print();
        }
    }
}
