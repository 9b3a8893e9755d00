/*
 * Turns a typed or scanned item key into one or more rows of the dg_point sale grid, and handles
 * the grid's right-click menu and row deletion. get_items resolves the item, its unit, price and
 * discount through helper classes that share the form's db object. It then either raises the
 * quantity of a matching row or appends a new one, splitting it into expiry and serial lots from
 * stock in the chosen store and branch. The form field row holds the index the next added row will
 * take: get_items advances it by every row it adds, and delfromunit steps it back for every row it
 * removes. After the grid changes, both paths call numeric_rows, calculate and Fill_safi_price,
 * while each menu handler checks the user's access by form name before opening that form for the
 * current row's item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace Melrero
{
    public partial class frm_sell_cash : Form
    {
        //*****شراء أو مبيع أو كلاهما جدول معرفة الصفقة ****
        /// 1 كلاهما
        /// 2 مبيع
        /// 3 شراء



        //*******************دالة جلب مادة عن طريق خانة جلب المادة******************


        private void get_items(string key, List<string> items_list)
        {
            // Every helper is given the form's db before use, so each lookup below runs through
            // that same shared object.
            Items_class items = new Items_class();
            items.db = db;
            Units_class units = new Units_class();
            units.db = db;
            Bill_class bill = new Bill_class();
            bill.db = db;
            Store_Class store = new Store_Class();
            store.db = db;
            Client_class client = new Client_class();
            client.db = db;
            Users_class users_class = new Users_class();
            users_class.db = db;
            // Only entries 0 and 1 are used, as the f_default values that mark a unit as the
            // item's default in the unit query below; they follow the same order as the deal types
            // listed above.
            List<string> combo_list = new List<string>();
            combo_list.Add("مبيع_شراء");
            combo_list.Add("مبيع");
            combo_list.Add("شراء");

            // store_id is used only in condition_query, to limit lot lookups to the chosen store.
            int store_id = store.getStoretId(txtStore.Button_Text);
            string branch = txtBranch.Button_Text;
            int branch_id;
            Branch_Class branch_class = new Branch_Class();
            branch_class.db = db;
            // An empty branch box falls back to the logged-in user's branch, so the balance and
            // lot lookups always have a branch id.
            if (string.IsNullOrEmpty(branch)) { branch_id = frm_login.branch_id; }
            else { branch_id = branch_class.getbranchtId(branch); }
            string item_unit_name="";

            string keys;
            // A non-empty result is expected in the form symbol-dash-name; an empty result, or one
            // without a dash, leaves the grid untouched. item_unit_name may come back filled, and
            // if so it replaces the default-unit lookup below.
            keys = items.get_items_point(key, 19,false,ref item_unit_name);

            if (string.IsNullOrEmpty(keys))
            { 
            }
            else if (keys.Contains("-"))
            {
                // Only the first two parts are read, so a name that itself contains a dash is cut
                // at that dash.
                string[] item = keys.Split('-');
                string symbol = item[0];
                string value = item[1];


                // Stays -1 unless is_item_repeate reports the index of an existing row that
                // already holds this item.
                int repete_value = -1;
                //********هل نريد حساب عدد مرات التكرار او نأخذ قيمة واحدة عشوائية*************
                DataTable dt_counter = db.pSelect("select * from tbl_general_setting ");
                bool val = Convert.ToBoolean(dt_counter.Rows[0]["is_calculate_item"]);
                if (val == true)
                    if (is_item_repeate(value, items_list, ref repete_value))
                    {
                        double v = Convert.ToDouble(dg_point.Rows[repete_value].Cells["cl_item_value"].Value);
                        if (repete_value >= 0)
                        {
                            // An empty quantity box adds one unit, otherwise the typed number is
                            // added: 2 already in the row plus 3 typed gives 5. insert_value gets
                            // that row index, and the method returns before any new row is added.
                            if (string.IsNullOrEmpty(txtKey.Text))
                                dg_point.Rows[repete_value].Cells["cl_item_value"].Value = v + 1;
                            else
                                dg_point.Rows[repete_value].Cells["cl_item_value"].Value = v + Convert.ToDouble(txtKey.Text);

                            insert_value(repete_value);
                            return;
                        }
                    }

                // The new row is expected to land at index row, the form field that counts item
                // rows; every cell write below goes through that index.
                dg_point.Rows.Add();

                // cl_n is the 1-based position, and here only the item's first row gets one.
                dg_point.Rows[row].Cells["cl_n"].Value = row + 1;
                dg_point.Rows[row].Cells["cl_item_symbol"].Value = symbol;

                // A failed lookup leaves item_id at 0, and the later queries run with that value.
                int item_id = 0;
                try
                {
                    item_id = items.getItemtId(value);
                }
                catch (Exception)
                {
                }


                //********جدول المادة بالوحدة الاساسية***********
                string item_unit = "";
                // Without a unit from the key, the unit flagged by the first two combo_list values
                // is taken. If that query returns no row, Rows[0] throws and the unit whose rate
                // is 1 is used instead.
                if (string.IsNullOrEmpty(item_unit_name))
                {
                    try
                    {
                        item_unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and( f_default=N'" + combo_list[0] + "' or f_default=N'" + combo_list[1] + "')").Rows[0][0].ToString();
                    }
                    catch (Exception)
                    {
                        item_unit = db.pSelect("select f_unit_name from tbl_units where  f_item_id=" + item_id + " and f_unit_rate=1").Rows[0][0].ToString();
                    }
                }
                else
                    item_unit = item_unit_name;


                dg_point.Rows[row].Cells["cl_item_unit"].Value = item_unit;

                // Maps the price-type label to the price column passed to get_discount; a label
                // not listed leaves the column name empty.
                string price_type_string = lbl_price_type.Button_Text;
                string price_type_col = "";
                switch (price_type_string)
                {
                    case "سعر المبيع":
                        price_type_col = "f_sell_price";
                        break;
                    case "سعر الشراء":
                        price_type_col = "f_buy_price";
                        break;
                    case "سعر ن جملة":
                        price_type_col = "f_ngmla_price";
                        break;
                    case "سعر جملة":
                        price_type_col = "f_gmla_price";
                        break;
                    case "سعر التصدير":
                        price_type_col = "f_export_price";
                        break;
                    case "سعر الموزع":
                        price_type_col = "f_moaz_price";
                        break;
                    default:
                        break;
                }

                //*********جلب رقم العميل*******
                int client_id = client.getClienttId(txtClient.Button_Text);
                //* جلب قيمة العملة القيمة والرقم كما يلي القيمة امام الرقم ناقص 1
                int curr_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
                // Both currency values come from the row whose name matches the currency box; a
                // missing currency makes Rows[0] throw out of the method.
                double curr_value = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());
                double price = 0;
                double customer_num = 0;
                bool is_active = false, active_point = false;
                // A missing settings row or a failed read leaves both flags false, which skips the
                // client balance lookup below.
                try
                {
                    is_active = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
                }
                catch (Exception)
                {
                }
                try
                {
                    active_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
                }
                catch (Exception)
                {
                }

                // The balance is fetched only when the feature is on and a client is named;
                // otherwise customer_num stays 0 for the discount call.
                if (is_active == true && !string.IsNullOrEmpty(txtClient.Button_Text))
                {
                    customer_num = bill.get_ras(active_point, client_id, branch_id, curr_id, curr_value);
                    txtPoinNum.Button_Text = customer_num.ToString();
                }

                // unit_id is resolved from the chosen unit name and the item id for the discount
                // lookup.
                int unit_id = units.get_unit_id(item_unit, item_id);
                double discount_percent = 0;
                try
                {
                    // Returns the unit price in the chosen currency and the discount percent for
                    // this client, user, unit and balance. If it throws, the catch still fills
                    // the row's price, name and quantity.
                    bill.get_discount(customer_num, item_id, client_id,
                      frm_login.user_id, unit_id, curr_value, is_active, price_type_col
                      , ref price, ref discount_percent);

                    dg_point.Rows[row].Cells["cl_price"].Value = price;
                    // ******معلومات اضافية***
                    dg_point.Rows[row].Cells["cl_item_name"].Value = value;
                    if (string.IsNullOrEmpty(txtKey.Text))
                        dg_point.Rows[row].Cells["cl_item_value"].Value = 1;
                    else
                        dg_point.Rows[row].Cells["cl_item_value"].Value = txtKey.Text;

                    // cl_total here is price times quantity, for example 12.5 × 4 = 50. It is
                    // recomputed and rounded for the item's first row after lots are split.
                    dg_point.Rows[row].Cells["cl_total"].Value = price * Convert.ToDouble(dg_point.Rows[row].Cells["cl_item_value"].Value);
                    dg_point.Rows[row].Cells["cl_discount_percent"].Value = discount_percent;
                    // The discount written here is per unit: price 12.5 at 10% gives 1.25, so both
                    // net cells hold 11.25. cl_safi is later overwritten with the row's net total.
                    dg_point.Rows[row].Cells["cl_discount"].Value = Math.Round(price * discount_percent / 100, 2);

                    dg_point.Rows[row].Cells["cl_safi_price"].Value = Math.Round(price - double.Parse(dg_point.Rows[row].Cells["cl_discount"].Value.ToString()),2);
                    dg_point.Rows[row].Cells["cl_safi"].Value = Math.Round(price - double.Parse(dg_point.Rows[row].Cells["cl_discount"].Value.ToString()),2);
                }
                catch (Exception)
                {
                    // On failure, price keeps whatever value it had (0 unless get_discount set it
                    // first), and no total or discount cells are written.
                    dg_point.Rows[row].Cells["cl_price"].Value = price;
                    dg_point.Rows[row].Cells["cl_item_name"].Value = value;
                    if (string.IsNullOrEmpty(txtKey.Text))
                        dg_point.Rows[row].Cells["cl_item_value"].Value = 1;
                    else
                        dg_point.Rows[row].Cells["cl_item_value"].Value = txtKey.Text;
                }


                #region معلومات اضافية عن المادة
                //***********هنا يتم كتابة كود اضافي معلومات اضافية عن المادة
                DataTable table = db.pSelect("select * from tbl_items where f_item_id=" + item_id);
                // The item row is read once, and these five descriptive fields are copied onto
                // every row this item adds, lot rows included. An item id with no row makes
                // Rows[0] throw.
                string raf = table.Rows[0]["f_item_raf"].ToString();
                string weight = table.Rows[0]["f_item_weight"].ToString();
                string degree = table.Rows[0]["f_item_degree"].ToString();
                string tarkeeb = table.Rows[0]["f_item_tarkeeb"].ToString();
                string style = table.Rows[0]["f_item_style"].ToString();


                dg_point.Rows[row].Cells["cl_raf"].Value = raf;
                dg_point.Rows[row].Cells["cl_item_weight"].Value = weight;
                dg_point.Rows[row].Cells["cl_item_degree"].Value = degree;
                dg_point.Rows[row].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                dg_point.Rows[row].Cells["cl_item_style"].Value = style;

                #endregion

                #region حفظ بعض المعلومات
                // This rate is passed to calculate_prize and to convertUnits, which turns lot
                // counts into the row's unit.
                double item_unit_rate = units.get_unit_Rate(item_unit, item_id);

                // new_row keeps the index of this item's first row, because row advances as lot
                // rows are inserted below it.
                int new_row = row;

                // These values are read back from the cells, not from locals. An empty cell makes
                // ToString throw and leaves 0; cl_extra_percent is not set anywhere in this
                // method.
                double original_value = 0;
                try
                {
                    original_value = double.Parse(dg_point.Rows[row].Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception)
                {
                }

                try
                {
                    price = double.Parse(dg_point.Rows[row].Cells["cl_price"].Value.ToString());
                }
                catch (Exception)
                {
                }
                double phs_discount_percent = 0;
                try
                {
                    phs_discount_percent = double.Parse(dg_point.Rows[row].Cells["cl_discount_percent"].Value.ToString());
                }
                catch (Exception)
                {
                }
                double extra_percent = 0;
                try
                {
                    extra_percent = double.Parse(dg_point.Rows[row].Cells["cl_extra_percent"].Value.ToString());
                }
                catch (Exception)
                {
                }

                // prize is worked out from the full quantity. The lot branches below reset it to 0
                // on lot rows and put converted counts on the extra entry rows instead.
                double prize = bill.calculate_prize(original_value, item_id, item_unit_rate);
                dg_point.Rows[row].Cells["cl_prize"].Value = prize;

                // The two flags select one of three lot branches; an item with neither flag keeps
                // its single row with the prize set above.
                bool has_expire = Convert.ToBoolean(table.Rows[0]["f_has_expire"]);
                bool has_serial = Convert.ToBoolean(table.Rows[0]["f_has_serial"]);

                // Limits the lot queries to this item in the chosen store and branch.
                string condition_query = "where f_item_id=" + item_id + " and f_store_id=" + store_id + " and f_branch_id=" + branch_id;

                dg_point.Rows[row].Cells["cl_expire"].Value = "";
                dg_point.Rows[row].Cells["cl_serial"].Value = "";
                #endregion
                #region اذا كان لهذة المادة صالحية صلاحية واحدة
                //بدون رقم تسلسلي  واحد
                if (has_expire == true && has_serial == false)
                {
                    // The quantity cell still holds the typed amount here. get_expire splits it
                    // into lots and also fills l_expire_more with further entries whose counts are
                    // shown only as prize.
                    double o_val = Convert.ToDouble(dg_point.Rows[row].Cells["cl_item_value"].Value);
                    prize = bill.calculate_prize(o_val, item_id, item_unit_rate);
                    List<MyExpire> l_expire_more = new List<MyExpire>();

                    List<MyExpire> new_l_expire = bill.get_expire(condition_query, o_val, prize, item_unit_rate, ref l_expire_more);
                    // Entry 0 is read with no check, so get_expire must return at least one lot.
                    // Its count is converted with convertUnits(count, 1, rate) into the row's
                    // unit.
                    dg_point.Rows[row].Cells["cl_item_value"].Value = units.convertUnits(new_l_expire[0].count, 1, item_unit_rate);
                    dg_point.Rows[row].Cells["cl_expire"].Value = new_l_expire[0].expire;
                    dg_point.Rows[row].Cells["cl_serial"].Value = "";
                    dg_point.Rows[row].Cells["cl_prize"].Value = "0";

                    // Each further lot is inserted directly below the first row: with new_row 4
                    // and three lots, rows 4, 5 and 6 are used. Totals are rebuilt from the lot
                    // quantity using the first row's price, discount percent and extra percent,
                    // and row moves on by one per insert.
                    for (int ex = 1; ex < new_l_expire.Count; ex++)
                    {
                        dg_point.Rows.Insert(new_row + ex, 1);
                        dg_point.Rows[new_row + ex].Cells["cl_item_name"].Value = dg_point.Rows[new_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[new_row + ex].Cells["cl_item_symbol"].Value = dg_point.Rows[new_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[new_row + ex].Cells["cl_item_unit"].Value = dg_point.Rows[new_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[new_row + ex].Cells["cl_price"].Value = price;
                        dg_point.Rows[new_row + ex].Cells["cl_item_value"].Value = units.convertUnits(new_l_expire[ex].count, 1, item_unit_rate);
                        dg_point.Rows[new_row + ex].Cells["cl_expire"].Value = new_l_expire[ex].expire;
                        dg_point.Rows[new_row + ex].Cells["cl_serial"].Value = "";
                        dg_point.Rows[new_row + ex].Cells["cl_total"].Value =
                            Math.Round(double.Parse(dg_point.Rows[new_row + ex].Cells["cl_item_value"].Value.ToString()) * price, 2);
                        dg_point.Rows[new_row + ex].Cells["cl_discount"].Value =
                            Math.Round(double.Parse(dg_point.Rows[new_row + ex].Cells["cl_total"].Value.ToString()) * phs_discount_percent / 100, 2);
                        dg_point.Rows[new_row + ex].Cells["cl_extra"].Value =
                            Math.Round(double.Parse(dg_point.Rows[new_row + ex].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                        dg_point.Rows[new_row + ex].Cells["cl_safi"].Value =
                            Math.Round(double.Parse(dg_point.Rows[new_row + ex].Cells["cl_total"].Value.ToString()) +
                           double.Parse(dg_point.Rows[new_row + ex].Cells["cl_extra"].Value.ToString()) -
                           double.Parse(dg_point.Rows[new_row + ex].Cells["cl_discount"].Value.ToString()), 2);

                        dg_point.Rows[new_row + ex].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[new_row + ex].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[new_row + ex].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[new_row + ex].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[new_row + ex].Cells["cl_item_style"].Value = style;

                        dg_point.Rows[new_row + ex].Cells["cl_prize"].Value = "0";

                        row++;
                    }
                    //*********والمبقي*************
                    for (int e = 0; e < l_expire_more.Count; e++)
                    {
                        dg_point.Rows.Insert(new_l_expire.Count + new_row + e, 1);
                        dg_point.Rows[new_l_expire.Count + new_row + e].Cells["cl_item_name"].Value = dg_point.Rows[new_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[new_l_expire.Count + new_row + e].Cells["cl_item_symbol"].Value = dg_point.Rows[new_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[new_row + new_l_expire.Count + e].Cells["cl_item_unit"].Value = dg_point.Rows[new_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[new_row + new_l_expire.Count + e].Cells["cl_price"].Value = price;
                        dg_point.Rows[new_row + new_l_expire.Count + e].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[new_row + new_l_expire.Count + e].Cells["cl_expire"].Value = l_expire_more[e].expire;
                        dg_point.Rows[new_row + new_l_expire.Count + e].Cells["cl_serial"].Value = "";
                        dg_point.Rows[new_row + new_l_expire.Count + e].Cells["cl_total"].Value = 0;
                        dg_point.Rows[new_row + new_l_expire.Count + e].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[new_row + new_l_expire.Count + e].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[new_row + new_l_expire.Count + e].Cells["cl_safi"].Value = 0;

                        dg_point.Rows[new_row + new_l_expire.Count + e].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[new_row + new_l_expire.Count + e].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[new_row + new_l_expire.Count + e].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[new_row + new_l_expire.Count + e].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[new_row + new_l_expire.Count + e].Cells["cl_item_style"].Value = style;

                        // The rate is looked up again from the unit copied into this row, which is
                        // the first row's unit, so it equals item_unit_rate.
                        item_unit = Convert.ToString(dg_point.Rows[new_l_expire.Count + new_row + e].Cells["cl_item_unit"].Value);
                        double rate = units.get_unit_Rate(item_unit, item_id);
                        dg_point.Rows[new_l_expire.Count + new_row + e].Cells["cl_prize"].Value = units.convertUnits(l_expire_more[e].count, 1, rate);
                        row++;
                    }
                }
                #endregion

                #region اذا كان لهذة المادة رقم تسلسلي واحد
                //اذا المادة لها رقم تسلسلي واحد والتعقيل بدون صلاحية صلاحية واحدة
                else if (has_expire == false && has_serial == true)
                {

                    // Same row layout as the expiry branch, but lots come from get_serial and
                    // carry a serial number instead of an expiry date.
                    double o_val = Convert.ToDouble(dg_point.Rows[row].Cells["cl_item_value"].Value);
                    prize = bill.calculate_prize(o_val, item_id, item_unit_rate);
                    List<MySerial> l_serial_more = new List<MySerial>();

                    List<MySerial> new_l_serial = bill.get_serial(condition_query, o_val, prize, item_unit_rate, ref l_serial_more);

                    // Entry 0 is again read with no check, so get_serial must return at least one
                    // lot.
                    dg_point.Rows[row].Cells["cl_item_value"].Value = units.convertUnits(new_l_serial[0].count, 1, item_unit_rate);
                    dg_point.Rows[row].Cells["cl_serial"].Value = new_l_serial[0].serial;
                    dg_point.Rows[row].Cells["cl_expire"].Value = "";
                    dg_point.Rows[row].Cells["cl_prize"].Value = "0";

                    for (int s = 1; s < new_l_serial.Count; s++)
                    {
                        dg_point.Rows.Insert(new_row + s, 1);
                        dg_point.Rows[new_row + s].Cells["cl_item_name"].Value = dg_point.Rows[new_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[new_row + s].Cells["cl_item_symbol"].Value = dg_point.Rows[new_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[new_row + s].Cells["cl_item_unit"].Value = dg_point.Rows[new_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[new_row + s].Cells["cl_price"].Value = price;
                        dg_point.Rows[new_row + s].Cells["cl_item_value"].Value = units.convertUnits(new_l_serial[s].count, 1, item_unit_rate);
                        dg_point.Rows[new_row + s].Cells["cl_expire"].Value = "";
                        dg_point.Rows[new_row + s].Cells["cl_serial"].Value = new_l_serial[s].serial;

                        dg_point.Rows[new_row + s].Cells["cl_total"].Value =
                            Math.Round(double.Parse(dg_point.Rows[new_row + s].Cells["cl_item_value"].Value.ToString()) * price, 2);
                        dg_point.Rows[new_row + s].Cells["cl_discount"].Value =
                            Math.Round(double.Parse(dg_point.Rows[new_row + s].Cells["cl_total"].Value.ToString()) * phs_discount_percent / 100, 2);
                        dg_point.Rows[new_row + s].Cells["cl_extra"].Value =
                            Math.Round(double.Parse(dg_point.Rows[new_row + s].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                        dg_point.Rows[new_row + s].Cells["cl_safi"].Value =
                            Math.Round(double.Parse(dg_point.Rows[new_row + s].Cells["cl_total"].Value.ToString()) +
                           double.Parse(dg_point.Rows[new_row + s].Cells["cl_extra"].Value.ToString()) -
                           double.Parse(dg_point.Rows[new_row + s].Cells["cl_discount"].Value.ToString()), 2);

                        dg_point.Rows[new_row + s].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[new_row + s].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[new_row + s].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[new_row + s].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[new_row + s].Cells["cl_item_style"].Value = style;

                        item_unit = Convert.ToString(dg_point.Rows[new_row + s].Cells["cl_item_unit"].Value);
                        double rate = units.get_unit_Rate(item_unit, item_id);
                        dg_point.Rows[new_row + s].Cells["cl_prize"].Value = "0";

                        row++;
                    }
                    // Extra serial entries follow the serial rows with zero quantity and money,
                    // holding only the serial and the converted prize count.
                    for (int ss = 0; ss < l_serial_more.Count; ss++)
                    {
                        dg_point.Rows.Insert(new_l_serial.Count + new_row + ss, 1);
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_item_name"].Value = dg_point.Rows[new_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_item_symbol"].Value = dg_point.Rows[new_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_item_unit"].Value = dg_point.Rows[new_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_price"].Value = price;
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_expire"].Value = "";
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_serial"].Value = l_serial_more[ss].serial;
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_total"].Value = 0;
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_safi"].Value = 0;

                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_item_style"].Value = style;

                        item_unit = Convert.ToString(dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_item_unit"].Value);
                        double rate = units.get_unit_Rate(item_unit, item_id);
                        dg_point.Rows[new_l_serial.Count + new_row + ss].Cells["cl_prize"].Value = units.convertUnits(l_serial_more[ss].count, 1, rate);
                        row++;
                    }

                }
                #endregion

                #region اذا كان لهذة المادة رقم تسلسلي واحد و الصلاحية واحدة
                //اذا المادة لها رقم تسلسلي واحد و صلاحية واحدة
                else if (has_expire == true && has_serial == true)
                {

                    // Each lot from get_expire_serial sets expiry and serial together, with the
                    // same row placement as the two branches above.
                    double o_val = Convert.ToDouble(dg_point.Rows[row].Cells["cl_item_value"].Value);
                    prize = bill.calculate_prize(o_val, item_id, item_unit_rate);
                    List<MyExpireSerial> l_expire_serial_more = new List<MyExpireSerial>();

                    List<MyExpireSerial> new_l_expire_serial = bill.get_expire_serial(condition_query, o_val, prize, item_unit_rate, ref l_expire_serial_more);
                    dg_point.Rows[row].Cells["cl_item_value"].Value = units.convertUnits(new_l_expire_serial[0].count, 1, item_unit_rate);
                    dg_point.Rows[row].Cells["cl_expire"].Value = new_l_expire_serial[0].expire;
                    dg_point.Rows[row].Cells["cl_serial"].Value = new_l_expire_serial[0].serial;
                    dg_point.Rows[row].Cells["cl_prize"].Value = "0";

                    for (int e = 1; e < new_l_expire_serial.Count; e++)
                    {
                        dg_point.Rows.Insert(new_row + e, 1);
                        dg_point.Rows[new_row + e].Cells["cl_item_name"].Value = dg_point.Rows[new_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[new_row + e].Cells["cl_item_symbol"].Value = dg_point.Rows[new_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[new_row + e].Cells["cl_item_unit"].Value = dg_point.Rows[new_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[new_row + e].Cells["cl_price"].Value = price;
                        dg_point.Rows[new_row + e].Cells["cl_item_value"].Value = units.convertUnits(new_l_expire_serial[e].count, 1, item_unit_rate);
                        dg_point.Rows[new_row + e].Cells["cl_expire"].Value = new_l_expire_serial[e].expire;
                        dg_point.Rows[new_row + e].Cells["cl_serial"].Value = new_l_expire_serial[e].serial;
                        dg_point.Rows[new_row + e].Cells["cl_total"].Value =
                            Math.Round(double.Parse(dg_point.Rows[new_row + e].Cells["cl_item_value"].Value.ToString()) * price, 2);
                        dg_point.Rows[new_row + e].Cells["cl_discount"].Value =
                            Math.Round(double.Parse(dg_point.Rows[new_row + e].Cells["cl_total"].Value.ToString()) * phs_discount_percent / 100, 2);
                        dg_point.Rows[new_row + e].Cells["cl_extra"].Value =
                            Math.Round(double.Parse(dg_point.Rows[new_row + e].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                        dg_point.Rows[new_row + e].Cells["cl_safi"].Value =
                            Math.Round(double.Parse(dg_point.Rows[new_row + e].Cells["cl_total"].Value.ToString()) +
                           double.Parse(dg_point.Rows[new_row + e].Cells["cl_extra"].Value.ToString()) -
                           double.Parse(dg_point.Rows[new_row + e].Cells["cl_discount"].Value.ToString()), 2);

                        dg_point.Rows[new_row + e].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[new_row + e].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[new_row + e].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[new_row + e].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[new_row + e].Cells["cl_item_style"].Value = style;

                        item_unit = Convert.ToString(dg_point.Rows[new_row + e].Cells["cl_item_unit"].Value);
                        double rate = units.get_unit_Rate(item_unit, item_id);
                        dg_point.Rows[new_row + e].Cells["cl_prize"].Value = 0;

                        row++;
                    }
                    // Extra entries again follow the lots with zero quantity and money, carrying
                    // expiry, serial and the converted prize count.
                    for (int e = 0; e < l_expire_serial_more.Count; e++)
                    {
                        dg_point.Rows.Insert(new_l_expire_serial.Count + new_row + e, 1);
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_item_name"].Value = dg_point.Rows[new_row].Cells["cl_item_name"].Value;
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_item_symbol"].Value = dg_point.Rows[new_row].Cells["cl_item_symbol"].Value;
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_item_unit"].Value = dg_point.Rows[new_row].Cells["cl_item_unit"].Value;
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_price"].Value = price;
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_item_value"].Value = 0;
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_expire"].Value = l_expire_serial_more[e].expire;
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_serial"].Value = l_expire_serial_more[e].serial;
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_total"].Value = 0;
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_discount"].Value = 0;
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_extra"].Value = 0;
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_safi"].Value = 0;

                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_raf"].Value = raf;
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_item_weight"].Value = weight;
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_item_degree"].Value = degree;
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_item_tarkeeb"].Value = tarkeeb;
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_item_style"].Value = style;

                        item_unit = Convert.ToString(dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_item_unit"].Value);
                        double rate = units.get_unit_Rate(item_unit, item_id);
                        dg_point.Rows[new_l_expire_serial.Count + new_row + e].Cells["cl_prize"].Value = units.convertUnits(l_expire_serial_more[e].count, 1, rate);
                        row++;
                    }
                }
                #endregion

                //************حسابات اخيرة*****************

                original_value = 0;
                // The first row's quantity may have been replaced by its first lot's count, so its
                // money cells are rebuilt from the cells. For example, price 10, quantity 3, 5%
                // discount and no extra give total 30, discount 1.5 and net 28.5.
                try
                {
                    original_value = double.Parse(dg_point.Rows[new_row].Cells["cl_item_value"].Value.ToString());
                }
                catch (Exception)
                {
                }
                try
                {
                    phs_discount_percent = double.Parse(dg_point.Rows[new_row].Cells["cl_discount_percent"].Value.ToString());
                }
                catch (Exception)
                {
                }
                try
                {
                    extra_percent = double.Parse(dg_point.Rows[new_row].Cells["cl_extra_percent"].Value.ToString());
                }
                catch (Exception)
                {
                }

                dg_point.Rows[new_row].Cells["cl_total"].Value = Math.Round(double.Parse(dg_point.Rows[new_row].Cells["cl_price"].Value.ToString()) * original_value, 2);
                dg_point.Rows[new_row].Cells["cl_discount"].Value = Math.Round(double.Parse(dg_point.Rows[new_row].Cells["cl_total"].Value.ToString()) * phs_discount_percent / 100, 2);
                dg_point.Rows[new_row].Cells["cl_extra"].Value = Math.Round(double.Parse(dg_point.Rows[new_row].Cells["cl_total"].Value.ToString()) * extra_percent / 100, 2);
                dg_point.Rows[new_row].Cells["cl_safi"].Value = Math.Round(double.Parse(dg_point.Rows[new_row].Cells["cl_total"].Value.ToString()) +
                   double.Parse(dg_point.Rows[new_row].Cells["cl_extra"].Value.ToString()) -
                   double.Parse(dg_point.Rows[new_row].Cells["cl_discount"].Value.ToString()), 2);

                // Clearing the quantity box makes the next scan default to one unit.
                txtKey.Clear();
                txtKey.Focus();
                // Moves the grid's current cell to column 2 of the last row.
                dg_point.CurrentCell = dg_point.Rows[dg_point.Rows.Count - 1].Cells[2];
                // Moves row past the first row. The lot loops have already counted the inserted
                // rows, so row ends at the index the next added item will take.
                row++;
                // These run only after every new row has its final values; delfromunit calls the
                // same three after its removals.
                calculate();
                Fill_safi_price();
                numeric_rows();


            }
        }

        private void dg_point_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void dg_point_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only a right click on a cell opens the item menu, placed at the cursor's screen
            // position.
            if (e.Button == MouseButtons.Right)
            {
                menu_items.Show(Cursor.Position.X, Cursor.Position.Y);
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            Users_class users_class = new Users_class();
            users_class.db = db;
            // Access is checked by form name for the logged-in user; a denied user sees only the
            // message.
            if (users_class.is_active("Frm_Items", frm_login.user_id) == false)
            {
                message mymessage = new message("ليس لديك صلاحية الوصول ");
                mymessage.ShowDialog();
            }
            else
            {
                // The item is found by the name in the current row, and an empty name opens
                // nothing.
                string name = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value);
                if (string.IsNullOrEmpty(name)) return;
                Items_class items = new Items_class();
                items.db = db;
                int id = items.getItemtId(name);
                Frm_Items items_form = new Frm_Items(id, "", "");
                items_form.Show();
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;
            if (users_class.is_active("frm_move_items", frm_login.user_id) == false)
            {
                message mymessage = new message("ليس لديك صلاحية الوصول ");
                mymessage.ShowDialog();
            }
            else
            {
                string name = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value);
                string symbol = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_symbol"].Value);



                string store = txtStore.Button_Text;
                string branch = "";
                if (!string.IsNullOrEmpty(txtBranch.Button_Text))
                {
                    branch = txtBranch.Button_Text;
                }
                else branch = frm_login.branch_name;
                if (string.IsNullOrEmpty(name)) return;
                // The key is built as symbol-dash-name, the same shape get_items splits, and is
                // passed with the branch and store. An empty branch box falls back to the login
                // branch name.
                string key = symbol + "-" + name;
                frm_move_items moving = new frm_move_items(key, branch, store);
                moving.Show();
            }
        }

        private void اسعارالمادةToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;
            if (users_class.is_active("frm_price_list", frm_login.user_id) == false)
            {
                message mymessage = new message("ليس لديك صلاحية الوصول ");
                mymessage.ShowDialog();
            }
            else
            {
                string name = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value);
                string symbol = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_symbol"].Value);



                string store = txtStore.Button_Text;
                string branch = "";
                if (!string.IsNullOrEmpty(txtBranch.Button_Text))
                {
                    branch = txtBranch.Button_Text;
                }
                else branch = frm_login.branch_name;
                if (string.IsNullOrEmpty(name)) return;
                // Uses the same key, branch and store as the movement menu, but passes them to the
                // price list form.
                string key = symbol + "-" + name;
                frm_price_list moving = new frm_price_list(key, branch, store);
                moving.Show();
            }
        }

        private void del_Click(object sender, EventArgs e)
        {
            Users_class users_class = new Users_class();
            users_class.db = db;
            // Deleting rows needs its own permission entry, separate from the item forms.
            if (users_class.is_active("frm_sell_bills19_delete_row", frm_login.user_id) == false)
            {
                message mymessage = new message("ليس لديك صلاحية الوصول ");
                mymessage.ShowDialog();
            }
            else
                delfromunit();
        }
        /// <summary>
        /// Removes every row that has a selected cell, counting each row once however many of its
        /// cells are selected. Rows are removed from the highest index to the lowest so that a
        /// removal does not shift rows still waiting to be removed: with rows 2 and 5 selected, 5
        /// goes first, then 2.
        /// </summary>
        private void delfromunit()
        {
            // row is stepped back once per removed row so the next added item fills the slot
            // that was freed.
            foreach (int rowIndex in dg_point.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderByDescending(i => i).ToList())
            {
                dg_point.Rows.RemoveAt(rowIndex);
                row--;
            }
            // Renumbering and the totals run once, after all removals.
            numeric_rows();
            calculate();
            Fill_safi_price();

        }

    }
}
