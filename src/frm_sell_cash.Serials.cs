using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cyotek.Windows.Forms;
using Microsoft.PointOfService;

namespace Melrero
{
    public partial class frm_sell_cash : System.Windows.Forms.Form
    {
        public List<MySerial> getserialBill(int iRow)
        {
            List<MySerial> result = new List<MySerial>();
            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                try
                {
                    string serial = Convert.ToString(dg_point.Rows[i].Cells["cl_serial"].Value);
                    double count = countinBill(serial, iRow);

                    bool is_in_result = is_in_list(result, serial);

                    if (is_in_result)
                        continue;

                    result.Add(new MySerial(serial, count));
                }
                catch (Exception)
                {
                }
            }

            return result;
        }
        public bool is_in_list(List<MySerial> result, string serial)
        {
            for (int i = 0; i < result.Count; i++)
            {
                if (serial == result[i].serial)
                {
                    return true;
                }
            }

            return false;
        }
        public double countinBill(string serial, int iRow)
        {

            #region الكلاسات
            Items_class ic1 = new Items_class();
            ic1.db = db;

            Units_class uc1 = new Units_class();
            uc1.db = db;
            #endregion

            double count = 0;

            for (int i = 0; i < dg_point.Rows.Count; i++)
            {
                try
                {
                    if (iRow == i)
                        continue;

                    string inner_serial = Convert.ToString(dg_point.Rows[i].Cells["cl_serial"].Value);
                    int item_id = ic1.getItemtId(dg_point.Rows[i].Cells["cl_item_name"].Value.ToString());
                    string inner_unit = Convert.ToString(dg_point.Rows[i].Cells["cl_item_unit"].Value);
                
                    double inner_unit_rate = uc1.get_unit_Rate(inner_unit, item_id);
                    if (inner_serial == serial)
                        count = count + Convert.ToDouble(dg_point.Rows[i].Cells["cl_item_value"].Value) * inner_unit_rate; ;
                }
                catch (Exception )
                {

                }

            }
            return count;
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {


            #region الكلاسات
            Items_class ic1 = new Items_class();
            ic1.db = db;

            Units_class uc1 = new Units_class();
            uc1.db = db;

            Store_Class sc1 = new Store_Class();
            sc1.db = db;
            double curr_val = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());

            Bill_class bc1 = new Bill_class();
            bc1.db = db;

            Client_class cc1 = new Client_class();
            cc1.db = db;

            #endregion

            #region إيجاد كود الفرع و الكود العميل و المخزن
            int store_id = sc1.getStoretId(txtStore.Button_Text);
            string branch_name = txtBranch.Button_Text;
            int branch_id;
            Branch_Class brc1 = new Branch_Class();
            brc1.db = db;
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = brc1.getbranchtId(branch_name);
            }




            #endregion
            #region معالجة الصنف و الوحدة و سعره
            int row = dg_point.CurrentCell.RowIndex;
            int col = dg_point.CurrentCell.ColumnIndex;

            int item_id = 0;
            try
            {
                item_id = ic1.getItemtId(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value));
            }
            catch (Exception)
            {


            }

            DataTable tbl_units = db.pSelect("select * from tbl_units where f_item_id=" + item_id.ToString());
            string unit_name = "";
            string unit_name2 = "";
            if (tbl_units.Rows.Count > 1)
            {
                unit_name2 = Convert.ToString(dg_point.CurrentRow.Cells["cl_item_unit"].Value);
                unit_name = uc1.get_units("", unit_name2, item_id);
            }
            else
                unit_name = uc1.get_units(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_unit"].Value), Convert.ToString(dg_point.CurrentCell.Value), item_id);

            double unit_rate = uc1.get_unit_Rate(unit_name, item_id);

            dg_point.CurrentRow.Cells["cl_prize"].Value = bc1.calculate_prize(Double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), item_id, unit_rate);
            dg_point.CurrentRow.Cells["cl_item_unit"].Value = unit_name;
            dg_point.CurrentRow.Cells["cl_prize"].Value = bc1.calculate_prize(Double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString()), item_id, unit_rate);
            dg_point.CurrentRow.Cells["cl_item_unit"].Value = unit_name;



            string price_type = lbl_price_type.Button_Text;
            string price_field = "";
            switch (price_type)
            {
                case "سعر المبيع":
                    price_field = "f_sell_price"; break;
                case "سعر الشراء":
                    price_field = "f_buy_price"; break;
                case "سعر ن جملة":
                    price_field = "f_ngmla_price"; break;
                case "سعر جملة":
                    price_field = "f_gmla_price"; break;
                case "سعر التصدير":
                    price_field = "f_export_price"; break;
                case "سعر الموزع":
                    price_field = "f_moaz_price"; break;
            }

            int client_id = cc1.getClienttId(txtClient.Button_Text);
            int c_id = Convert.ToInt32(db.pSelect("select curr_id from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());

            double price = 0;
            double ras = 0;

            bool IS_ACTIVE_CUSTOMIZE = false;
            bool is_point = false;

            try
            {
                IS_ACTIVE_CUSTOMIZE = Convert.ToBoolean(db.pSelect("select is_active from tbl_customize_range").Rows[0][0]);
            }
            catch (Exception)
            {

            }
            try
            {
                is_point = Convert.ToBoolean(db.pSelect("select is_point from tbl_customize_range").Rows[0][0]);
            }
            catch (Exception)
            {

            }

            if (IS_ACTIVE_CUSTOMIZE)
            {
                if (!string.IsNullOrEmpty(txtClient.Button_Text))
                {

                    ras = bc1.get_ras(is_point, client_id, branch_id, c_id, curr_val);
                    txtPoinNum.Button_Text = ras.ToString();
                }

            }

            int unit_id = uc1.get_unit_id(unit_name, item_id);
            double disc_percent = 0;

            bc1.get_discount(ras, item_id, client_id, frm_login.user_id, unit_id, curr_val, IS_ACTIVE_CUSTOMIZE, price_field, ref price, ref disc_percent);



            dg_point.CurrentRow.Cells["cl_price"].Value = price;

            double value = 0;
            try
            {
                value = Double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
            }
            catch (Exception)
            {

            }
            double discount_per = 0;
            try
            {
                discount_per = Double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
            }
            catch (Exception)
            {

            }


            double extra_per = 0;
            try
            {
                extra_per = Double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
            }
            catch (Exception)
            {

            }

            double prize = 0;
            try
            {
                prize = Double.Parse(dg_point.CurrentRow.Cells["cl_prize"].Value.ToString());
            }
            catch (Exception)
            {

            }




            #endregion

            #region توزيع الصنف على جدول الفاتورة حسب تاريخ الصلاحية والرقم التسلسلي
            bool has_expire = Convert.ToBoolean(db.pSelect("select f_has_expire from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
            bool has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0]);
            string strWhere = "where f_item_id=" + item_id.ToString() + " and f_store_id=" + store_id.ToString() + " and f_branch_id=" + branch_id.ToString();

            #region Raf & wazn
            DataTable tb_item = db.pSelect("select * from tbl_items where f_item_id=" + item_id.ToString());

            string raf = tb_item.Rows[0]["f_item_raf"].ToString();
            string wazn = tb_item.Rows[0]["f_item_weight"].ToString();
            string durga = tb_item.Rows[0]["f_item_degree"].ToString();
            string m3amal = tb_item.Rows[0]["f_item_tarkeeb"].ToString();
            string classification = tb_item.Rows[0]["f_item_style"].ToString();
            #endregion

            if (has_expire && !has_serial)
            {
                double item_count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);

                List<MyExpire> fixed_items = new List<MyExpire>();

                List<MyExpire> result = bc1.get_expire(strWhere, item_count, prize, unit_rate, ref fixed_items);

                //#النتيجة الاولى توضع في نفس الصف
                dg_point.CurrentRow.Cells["cl_item_value"].Value = uc1.convertUnits(result[0].count, 1, unit_rate);
                dg_point.CurrentRow.Cells["cl_expire"].Value = result[0].expire;
                dg_point.CurrentRow.Cells["cl_serial"].Value = "";
                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                for (int i = 1; i < result.Count; i++)
                {

                    dg_point.Rows.Insert(row + i, 1);
                    dg_point.Rows[row + i].Cells["cl_item_name"].Value = dg_point.Rows[row].Cells["cl_item_name"].Value;
                    dg_point.Rows[row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[row + i].Cells["cl_item_unit"].Value = dg_point.Rows[row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[row + i].Cells["cl_item_value"].Value = uc1.convertUnits(result[i].count, 1, unit_rate);
                    dg_point.Rows[row + i].Cells["cl_expire"].Value = result[i].expire;
                    dg_point.Rows[row + i].Cells["cl_serial"].Value = "";
                    dg_point.Rows[row + i].Cells["cl_total"].Value = Math.Round(Double.Parse(dg_point.Rows[row + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                    dg_point.Rows[row + i].Cells["cl_discount"].Value = Math.Round((Double.Parse(dg_point.Rows[row + i].Cells["cl_total"].Value.ToString())) * discount_per / 100, 2);
                    dg_point.Rows[row + i].Cells["cl_extra"].Value = Math.Round((Double.Parse(dg_point.Rows[row + i].Cells["cl_total"].Value.ToString())) * extra_per / 100, 2);
                    dg_point.Rows[row + i].Cells["cl_safi"].Value = Math.Round((Double.Parse(dg_point.Rows[row + i].Cells["cl_total"].Value.ToString())) + Double.Parse(dg_point.Rows[row + i].Cells["cl_extra"].Value.ToString()) - Double.Parse(dg_point.Rows[row + i].Cells["cl_discount"].Value.ToString()), 2);
                    dg_point.Rows[row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row].Cells["cl_discount_percent"].Value;
                    dg_point.Rows[row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row].Cells["cl_extra_percent"].Value;
                    dg_point.Rows[row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[row + i].Cells["cl_item_weight"].Value = wazn;
                    dg_point.Rows[row + i].Cells["cl_item_degree"].Value = durga;
                    dg_point.Rows[row + i].Cells["cl_item_tarkeeb"].Value = m3amal;
                    dg_point.Rows[row + i].Cells["cl_item_style"].Value = classification;
                    dg_point.Rows[row + i].Cells["cl_prize"].Value = "0";
                    this.row++;
                }
                for (int i = 0; i < fixed_items.Count; i++)
                {
                    dg_point.Rows.Insert(result.Count + row + i, 1);
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_name"].Value = dg_point.Rows[row].Cells["cl_item_name"].Value;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_unit"].Value = dg_point.Rows[row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[result.Count + row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_expire"].Value = fixed_items[i].expire;
                    dg_point.Rows[result.Count + row + i].Cells["cl_serial"].Value = "";
                    dg_point.Rows[result.Count + row + i].Cells["cl_total"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_safi"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_weight"].Value = wazn;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_degree"].Value = durga;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_tarkeeb"].Value = m3amal;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_style"].Value = classification;
                    string unit_name1 = Convert.ToString(dg_point.Rows[result.Count + row + i].Cells["cl_item_unit"].Value);
                    double unit_rate1 = uc1.get_unit_Rate(unit_name1, item_id);
                    dg_point.Rows[result.Count + row + i].Cells["cl_prize"].Value = uc1.convertUnits(fixed_items[i].count, 1, unit_rate1);
                    this.row++;
                }
            }
            else if (!has_expire && has_serial)
            {
                double item_count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);

                List<MySerial> fixed_items = new List<MySerial>();

                List<MySerial> result = bc1.get_serial(strWhere, item_count, prize, unit_rate, ref fixed_items);

                //#النتيجة الاولى توضع في نفس الصف
                dg_point.CurrentRow.Cells["cl_item_value"].Value = uc1.convertUnits(result[0].count, 1, unit_rate);
                dg_point.CurrentRow.Cells["cl_serial"].Value = result[0].serial;
                dg_point.CurrentRow.Cells["cl_expire"].Value = "";
                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                for (int i = 1; i < result.Count; i++)
                {

                    dg_point.Rows.Insert(row + i, 1);
                    dg_point.Rows[row + i].Cells["cl_item_name"].Value = dg_point.Rows[row].Cells["cl_item_name"].Value;
                    dg_point.Rows[row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[row + i].Cells["cl_item_unit"].Value = dg_point.Rows[row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[row + i].Cells["cl_item_value"].Value = uc1.convertUnits(result[i].count, 1, unit_rate);
                    dg_point.Rows[row + i].Cells["cl_expire"].Value = "";
                    dg_point.Rows[row + i].Cells["cl_serial"].Value = result[i].serial;
                    dg_point.Rows[row + i].Cells["cl_total"].Value = Math.Round(Double.Parse(dg_point.Rows[row + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                    dg_point.Rows[row + i].Cells["cl_discount"].Value = Math.Round((Double.Parse(dg_point.Rows[row + i].Cells["cl_total"].Value.ToString())) * discount_per / 100, 2);
                    dg_point.Rows[row + i].Cells["cl_extra"].Value = Math.Round((Double.Parse(dg_point.Rows[row + i].Cells["cl_total"].Value.ToString())) * extra_per / 100, 2);
                    dg_point.Rows[row + i].Cells["cl_safi"].Value = Math.Round((Double.Parse(dg_point.Rows[row + i].Cells["cl_total"].Value.ToString())) + Double.Parse(dg_point.Rows[row + i].Cells["cl_extra"].Value.ToString()) - Double.Parse(dg_point.Rows[row + i].Cells["cl_discount"].Value.ToString()), 2);
                    dg_point.Rows[row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row].Cells["cl_discount_percent"].Value;
                    dg_point.Rows[row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row].Cells["cl_extra_percent"].Value;
                    dg_point.Rows[row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[row + i].Cells["cl_item_weight"].Value = wazn;
                    dg_point.Rows[row + i].Cells["cl_item_degree"].Value = durga;
                    dg_point.Rows[row + i].Cells["cl_item_tarkeeb"].Value = m3amal;
                    dg_point.Rows[row + i].Cells["cl_item_style"].Value = classification;
                    string unit_name1 = Convert.ToString(dg_point.Rows[row + i].Cells["cl_item_unit"].Value);
                    double unit_rate1 = uc1.get_unit_Rate(unit_name1, item_id);
                    dg_point.Rows[row + i].Cells["cl_prize"].Value = "0";
                    this.row++;
                }
                for (int i = 0; i < fixed_items.Count; i++)
                {
                    dg_point.Rows.Insert(result.Count + row + i, 1);
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_name"].Value = dg_point.Rows[row].Cells["cl_item_name"].Value;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_unit"].Value = dg_point.Rows[row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[result.Count + row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_expire"].Value = "";
                    dg_point.Rows[result.Count + row + i].Cells["cl_serial"].Value = fixed_items[i].serial;
                    dg_point.Rows[result.Count + row + i].Cells["cl_total"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_safi"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_weight"].Value = wazn;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_degree"].Value = durga;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_tarkeeb"].Value = m3amal;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_style"].Value = classification;
                    string unit_name1 = Convert.ToString(dg_point.Rows[result.Count + row + i].Cells["cl_item_unit"].Value);
                    double unit_rate1 = uc1.get_unit_Rate(unit_name1, item_id);
                    dg_point.Rows[result.Count + row + i].Cells["cl_prize"].Value = uc1.convertUnits(fixed_items[i].count, 1, unit_rate1);
                    this.row++;
                }
            }
            else if (has_expire && has_serial)
            {
                double item_count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);

                List<MyExpireSerial> fixed_items = new List<MyExpireSerial>();

                List<MyExpireSerial> result = bc1.get_expire_serial(strWhere, item_count, prize, unit_rate, ref fixed_items);

                //#النتيجة الاولى توضع في نفس الصف
                dg_point.CurrentRow.Cells["cl_item_value"].Value = uc1.convertUnits(result[0].count, 1, unit_rate);
                dg_point.CurrentRow.Cells["cl_expire"].Value = result[0].expire;
                dg_point.CurrentRow.Cells["cl_serial"].Value = result[0].serial;
                dg_point.CurrentRow.Cells["cl_prize"].Value = "0";

                for (int i = 1; i < result.Count; i++)
                {

                    dg_point.Rows.Insert(row + i, 1);
                    dg_point.Rows[row + i].Cells["cl_item_name"].Value = dg_point.Rows[row].Cells["cl_item_name"].Value;
                    dg_point.Rows[row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[row + i].Cells["cl_item_unit"].Value = dg_point.Rows[row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[row + i].Cells["cl_item_value"].Value = uc1.convertUnits(result[i].count, 1, unit_rate);
                    dg_point.Rows[row + i].Cells["cl_expire"].Value = result[i].expire;
                    dg_point.Rows[row + i].Cells["cl_serial"].Value = result[i].serial;
                    dg_point.Rows[row + i].Cells["cl_total"].Value = Math.Round(Double.Parse(dg_point.Rows[row + i].Cells["cl_item_value"].Value.ToString()) * price, 2);
                    dg_point.Rows[row + i].Cells["cl_discount"].Value = Math.Round((Double.Parse(dg_point.Rows[row + i].Cells["cl_total"].Value.ToString())) * discount_per / 100, 2);
                    dg_point.Rows[row + i].Cells["cl_extra"].Value = Math.Round((Double.Parse(dg_point.Rows[row + i].Cells["cl_total"].Value.ToString())) * extra_per / 100, 2);
                    dg_point.Rows[row + i].Cells["cl_safi"].Value = Math.Round((Double.Parse(dg_point.Rows[row + i].Cells["cl_total"].Value.ToString())) + Double.Parse(dg_point.Rows[row + i].Cells["cl_extra"].Value.ToString()) - Double.Parse(dg_point.Rows[row + i].Cells["cl_discount"].Value.ToString()), 2);
                    dg_point.Rows[row + i].Cells["cl_discount_percent"].Value = dg_point.Rows[row].Cells["cl_discount_percent"].Value;
                    dg_point.Rows[row + i].Cells["cl_extra_percent"].Value = dg_point.Rows[row].Cells["cl_extra_percent"].Value;
                    dg_point.Rows[row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[row + i].Cells["cl_item_weight"].Value = wazn;
                    dg_point.Rows[row + i].Cells["cl_item_degree"].Value = durga;
                    dg_point.Rows[row + i].Cells["cl_item_tarkeeb"].Value = m3amal;
                    dg_point.Rows[row + i].Cells["cl_item_style"].Value = classification;
                    string unit_name1 = Convert.ToString(dg_point.Rows[row + i].Cells["cl_item_unit"].Value);
                    double unit_rate1 = uc1.get_unit_Rate(unit_name1, item_id);
                    dg_point.Rows[row + i].Cells["cl_prize"].Value = 0;
                    this.row++;
                }
                for (int i = 0; i < fixed_items.Count; i++)
                {
                    dg_point.Rows.Insert(result.Count + row + i, 1);
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_name"].Value = dg_point.Rows[row].Cells["cl_item_name"].Value;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_symbol"].Value = dg_point.Rows[row].Cells["cl_item_symbol"].Value;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_unit"].Value = dg_point.Rows[row].Cells["cl_item_unit"].Value;
                    dg_point.Rows[result.Count + row + i].Cells["cl_price"].Value = price;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_value"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_expire"].Value = fixed_items[i].expire;
                    dg_point.Rows[result.Count + row + i].Cells["cl_serial"].Value = fixed_items[i].serial;
                    dg_point.Rows[result.Count + row + i].Cells["cl_total"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_discount"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_extra"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_safi"].Value = 0;
                    dg_point.Rows[result.Count + row + i].Cells["cl_raf"].Value = raf;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_weight"].Value = wazn;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_degree"].Value = durga;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_tarkeeb"].Value = m3amal;
                    dg_point.Rows[result.Count + row + i].Cells["cl_item_style"].Value = classification;
                    string unit_name1 = Convert.ToString(dg_point.Rows[result.Count + row + i].Cells["cl_item_unit"].Value);
                    double unit_rate1 = uc1.get_unit_Rate(unit_name1, item_id);
                    dg_point.Rows[result.Count + row + i].Cells["cl_prize"].Value = uc1.convertUnits(fixed_items[i].count, 1, unit_rate1);
                    this.row++;
                }
            }
            #endregion
            try
            {
                value = Double.Parse(dg_point.CurrentRow.Cells["cl_item_value"].Value.ToString());
            }
            catch (Exception)
            {

            }
            try
            {
                discount_per = Double.Parse(dg_point.CurrentRow.Cells["cl_discount_percent"].Value.ToString());
            }
            catch (Exception)
            {

            }


            try
            {
                extra_per = Double.Parse(dg_point.CurrentRow.Cells["cl_extra_percent"].Value.ToString());
            }
            catch (Exception)
            {

            }

            dg_point.CurrentRow.Cells["cl_total"].Value = Math.Round(Double.Parse(dg_point.CurrentRow.Cells["cl_price"].Value.ToString()) * value, 2);
            dg_point.CurrentRow.Cells["cl_discount"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString())) * discount_per / 100, 2);
            dg_point.CurrentRow.Cells["cl_extra"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString())) * extra_per / 100, 2);
            dg_point.CurrentRow.Cells["cl_safi"].Value = Math.Round((Double.Parse(dg_point.CurrentRow.Cells["cl_total"].Value.ToString())) + Double.Parse(dg_point.CurrentRow.Cells["cl_extra"].Value.ToString()) - Double.Parse(dg_point.CurrentRow.Cells["cl_discount"].Value.ToString()), 2);
            numeric_rows();
            calculate();
            Fill_safi_price();
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {



            #region الكلاسات
            Items_class ic1 = new Items_class();
            ic1.db = db;

            Units_class uc1 = new Units_class();
            uc1.db = db;

            Store_Class sc1 = new Store_Class();
            sc1.db = db;
            double curr_val = Convert.ToDouble(db.pSelect("select curr_value from tbl_curr where curr_name=@a", "@a", txtCurrency.Button_Text, false).Rows[0][0].ToString());

            Bill_class bc1 = new Bill_class();
            bc1.db = db;

            Client_class cc1 = new Client_class();
            cc1.db = db;

            #endregion

            #region إيجاد كود الفرع و الكود العميل و المخزن
            int store_id = sc1.getStoretId(txtStore.Button_Text);
            string branch_name = txtBranch.Button_Text;
            int branch_id;
            Branch_Class brc1 = new Branch_Class();
            brc1.db = db;
            if (string.IsNullOrEmpty(branch_name))
            {
                branch_id = frm_login.branch_id;
            }
            else
            {
                branch_id = brc1.getbranchtId(branch_name);
            }




            #endregion
            #region معالجة الصنف و الوحدة و سعره
            int row = dg_point.CurrentCell.RowIndex;
            int col = dg_point.CurrentCell.ColumnIndex;

            int item_id = 0;

            try
            {
                item_id = ic1.getItemtId(Convert.ToString(dg_point.CurrentRow.Cells["cl_item_name"].Value));
                bool has_serial = Convert.ToBoolean(db.pSelect("select f_has_serial from tbl_items where f_item_id=" + item_id.ToString()).Rows[0][0].ToString());
                double count = Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value);

                if (has_serial)
                {
                    string Where_str = "where f_item_id=" + item_id.ToString() + " and f_store_id=" + store_id.ToString() + " and f_branch_id=" + branch_id.ToString();
                    double item_unit_rate = uc1.get_unit_Rate(dg_point.CurrentRow.Cells["cl_item_unit"].Value.ToString(), item_id);


                    List<MySerial> serials_result = new List<MySerial>();
                    serials_result = getserialBill(row);

                    select_serial_frm sr = new select_serial_frm(Where_str, item_unit_rate, "", Convert.ToDouble(dg_point.CurrentRow.Cells["cl_item_value"].Value)
                        , serials_result, 19);
                    if (sr.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                    {
                        dg_point.CurrentRow.Cells["cl_serial"].Value = sr.f_serial;

                    }
                }
            }
            catch (Exception)
            {


            }




            #endregion
            calculate();
            Fill_safi_price();
        }

        private void dg_point_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                try
                {
                    dg_point.CurrentCell = dg_point.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    dg_point.Rows[e.RowIndex].Selected = true;
                    this.dg_point.Focus();
                }
                catch (Exception)
                {


                }
            }

        }
    }
}
