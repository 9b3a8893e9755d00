/*
 * Shows one item's prices for one unit as a read-only two-column grid of fifteen rows, hiding each
 * price the logged-in user has no permission for. The constructor stores the item id, unit name
 * and currency value and creates one database object. On Load, a Units_class sharing that database
 * first gets the unit rate and then a dictionary of price strings, while a Users_class checks one
 * permission key per row against frm_login.user_id. Rows are shaded alternately as cells are
 * formatted, and Escape closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Melrero
{
    public partial class frm_item_info : Form
    {
        /// <summary>
        /// Shared by the Units_class and Users_class helpers made in Load, so both query through
        /// the same database object.
        /// </summary>
        database db;
        public int f_item_id { get; set; }
        public string u_name { get; set; }
        public double curr_value_to { get; set; }

        /// <summary>
        /// The three values are stored before InitializeComponent, and Load reads them when the
        /// form is shown, so callers must pass them here rather than set the properties after Load.
        /// </summary>
        public frm_item_info(int f_item_id, string u_name, double curr_value_to)
        {
            this.f_item_id = f_item_id;
            this.curr_value_to = curr_value_to;
            this.u_name = u_name;
            db = new database();
            InitializeComponent();
        }

        private void frm_item_info_Load(object sender, EventArgs e)
        {
            Units_class Units_class = new Units_class();
            Units_class.db = db;
            // The rate for unit u_name of item f_item_id is needed first, because it is passed
            // with curr_value_to into get_unit_prices_st below.
            double Rate = Units_class.get_unit_Rate(u_name, f_item_id); 

            // Because AllowUserToAddRows is false, clearing here leaves no rows at all, so
            // Rows.Add(15) below yields exactly rows 0 to 14.
            dg_win.Rows.Clear();
            Dictionary<string, string> DIC = Units_class.get_unit_prices_st(u_name, f_item_id, curr_value_to, Rate);


            Users_class USERs = new Users_class();
            USERs.db = db;

            // Each string ends up holding either the placeholder "---" or the dictionary value,
            // and is then written to the grid.
            string f_avg_price = string.Empty;
            string f_sell_price = string.Empty;
            string f_ngmla_price = string.Empty;
            string f_gmla_price = string.Empty;
            string f_export_price = string.Empty;

            string f_moaz_price = string.Empty;
            string f_buy_price = string.Empty;
            string f_last_price_buy = string.Empty;
            string f_last_Safi_price_buy = string.Empty;

            string f_last_price_sell = string.Empty;
            string f_last_Safi_price_sell = string.Empty;
            string f_max_price_buy = string.Empty;
            string f_min_price_buy = string.Empty;

            string f_max_price_sell = string.Empty;
            string f_min_price_sell = string.Empty;

            // Each line asks whether one permission is active for the current user; if not, the
            // cell shows "---" and the dictionary is not read, so a missing key only throws
            // KeyNotFoundException when the permission is active. The permission key, dictionary
            // key and variable names differ, e.g. "price_last_buy_safi" reads
            // DIC["f_last_price_buy_safi"] into f_last_Safi_price_buy, so a new price needs all
            // three matched by hand.
            if (!USERs.is_active("price_avg", frm_login.user_id)) f_avg_price = "---"; else f_avg_price = DIC["f_avg_price"];
            if (!USERs.is_active("price_sell", frm_login.user_id)) f_sell_price = "---"; else f_sell_price = DIC["f_sell_price"];
            if (!USERs.is_active("price_ng", frm_login.user_id)) f_ngmla_price = "---"; else f_ngmla_price = DIC["f_ngmla_price"];
            if (!USERs.is_active("price_g", frm_login.user_id)) f_gmla_price = "---"; else f_gmla_price = DIC["f_gmla_price"];
            if (!USERs.is_active("price_export", frm_login.user_id)) f_export_price = "---"; else f_export_price = DIC["f_export_price"];

            if (!USERs.is_active("price_moaz", frm_login.user_id)) f_moaz_price = "---"; else f_moaz_price = DIC["f_moaz_price"];
            if (!USERs.is_active("price_buy", frm_login.user_id)) f_buy_price = "---"; else f_buy_price = DIC["f_buy_price"];
            if (!USERs.is_active("price_last_buy", frm_login.user_id)) f_last_price_buy = "---"; else f_last_price_buy = DIC["f_last_price_buy"];
            if (!USERs.is_active("price_last_buy_safi", frm_login.user_id)) f_last_Safi_price_buy = "---"; else f_last_Safi_price_buy = DIC["f_last_price_buy_safi"];

            if (!USERs.is_active("price_last_sell", frm_login.user_id)) f_last_price_sell = "---"; else f_last_price_sell = DIC["f_last_price_sell"];
            if (!USERs.is_active("price_last_sell_safi", frm_login.user_id)) f_last_Safi_price_sell = "---"; else f_last_Safi_price_sell = DIC["f_last_price_sell_safi"];
            if (!USERs.is_active("price_max_buy", frm_login.user_id)) f_max_price_buy = "---"; else f_max_price_buy = DIC["f_max_price_buy"];
            if (!USERs.is_active("price_min_buy", frm_login.user_id)) f_min_price_buy = "---"; else f_min_price_buy = DIC["f_min_price_buy"];

            if (!USERs.is_active("price_max_sell", frm_login.user_id)) f_max_price_sell = "---"; else f_max_price_sell = DIC["f_max_price_sell"];
            if (!USERs.is_active("price_min_sell", frm_login.user_id)) f_min_price_sell = "---"; else f_min_price_sell = DIC["f_min_price_sell"];
            // Adds fifteen empty rows; every index written below must stay within 0 to 14, so
            // adding a price row means raising this count too.
            dg_win.Rows.Add(15);

            // Rows are filled in a fixed order, labels in cl_type and values in cl_price,
            // addressed by column name so reordering the designer's columns does not change the
            // result.
            dg_win.Rows[0].Cells["cl_type"].Value = "متوسط الشراء";
            dg_win.Rows[0].Cells["cl_price"].Value = f_avg_price;
                dg_win.Rows[1].Cells["cl_type"].Value = "المبيع";
                dg_win.Rows[1].Cells["cl_price"].Value = f_sell_price;
                dg_win.Rows[2].Cells["cl_type"].Value = "نصف الجملة";
                dg_win.Rows[2].Cells["cl_price"].Value = f_ngmla_price;
                dg_win.Rows[3].Cells["cl_type"].Value = "الجملة";
                dg_win.Rows[3].Cells["cl_price"].Value = f_gmla_price;
                dg_win.Rows[4].Cells["cl_type"].Value = "التصدير";
                dg_win.Rows[4].Cells["cl_price"].Value = f_export_price;
                dg_win.Rows[5].Cells["cl_type"].Value = "الموزع";
                dg_win.Rows[5].Cells["cl_price"].Value = f_moaz_price;
                dg_win.Rows[6].Cells["cl_type"].Value = "الشراء";
                dg_win.Rows[6].Cells["cl_price"].Value = f_buy_price;
                dg_win.Rows[7].Cells["cl_type"].Value = "اخر سعر شراء";
                dg_win.Rows[7].Cells["cl_price"].Value = f_last_price_buy;
                dg_win.Rows[8].Cells["cl_type"].Value = "آخر سعر شراء صافي";
                dg_win.Rows[8].Cells["cl_price"].Value = f_last_Safi_price_buy;
                dg_win.Rows[9].Cells["cl_type"].Value = "آخر سعر مبيع ";
                dg_win.Rows[9].Cells["cl_price"].Value = f_last_price_sell;
                dg_win.Rows[10].Cells["cl_type"].Value = "آخر سعر مبيع صافي";
                dg_win.Rows[10].Cells["cl_price"].Value = f_last_Safi_price_sell;
                dg_win.Rows[11].Cells["cl_type"].Value = "أعلى سعر شراء";
                dg_win.Rows[11].Cells["cl_price"].Value = f_max_price_buy;
                dg_win.Rows[12].Cells["cl_type"].Value = "أقل سعر شراء";
                dg_win.Rows[12].Cells["cl_price"].Value = f_min_price_buy;
                dg_win.Rows[13].Cells["cl_type"].Value = "أعلى سعر مبيع";
                dg_win.Rows[13].Cells["cl_price"].Value = f_max_price_sell;
                dg_win.Rows[14].Cells["cl_type"].Value = "أقل سعر مبيع";
                dg_win.Rows[14].Cells["cl_price"].Value = f_min_price_sell;


            

        }

        /// <summary>
        /// Runs for each cell as it is formatted for display, so the colour follows the row index:
        /// rows 0, 2, 4 get the first colour and rows 1, 3, 5 the second, e.g. the average purchase
        /// row (0) and the sell row (1) differ.
        /// </summary>
        private void dg_win_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // تلوين زبرتي الديتا كريد

            if (e.RowIndex % 2 == 0)
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(223, 225, 227);//Row Ferd
            else
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(241, 224, 214);


        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches this handler even while the grid
        /// has focus.
        /// </summary>
        private void frm_item_info_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void shadi_Simple_Group3_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
