/*
 * Stores one kitchen order line and writes it to tbl_order_matbakh through a database object that
 * each constructor creates. Every method sends one SQL statement through that object's noneResult,
 * and update and delete act on all rows that match a bill number and table id.
 */
using System;
using System.Linq;
using System.Globalization;

namespace Melrero
{
    class OrderMatbakh_class
    {
        public database db;
        public int f_bill_number { get; set; }
        public int f_table_id { get; set; }
        public int f_item_id { get; set; }
        public double f_unit_rate { get; set; }
        public double f_item_value { get; set; }
        public string f_notice { get; set; }
        public int f_id_row { get; set; }
        public bool is_process { get; set; }

        public OrderMatbakh_class(int f_bill_number, int f_table_id, int f_item_id, double f_unit_rate, double f_item_value, string f_notice, int f_id_row, bool is_process)
        {
            db = new database();
            this.f_bill_number = f_bill_number;
            this.f_table_id=f_table_id;
            this.f_item_id = f_item_id;
            this.f_unit_rate = f_unit_rate;
            this.f_item_value = f_item_value;
            this.f_notice = f_notice;
            this.f_id_row = f_id_row;
            this.is_process = is_process;
        }
        public OrderMatbakh_class()
        {
            db = new database();
        }
        public void add()
        {
            // Rates and values are formatted with InvariantCulture, so 2.5 stays "2.5" even where
            // the culture writes "2,5". f_notice goes in as the @f_notice parameter, and
            // is_process is quoted as 'True' or 'False'.
            String add = "insert into tbl_order_matbakh(f_bill_number,f_table_id,f_item_id,f_unit_rate,f_item_value,f_notice,f_id_row,is_process)values(" + f_bill_number.ToString() + "," + f_table_id.ToString() + "," + f_item_id.ToString() + "," + f_unit_rate.ToString(CultureInfo.InvariantCulture) + "," + f_item_value.ToString(CultureInfo.InvariantCulture) + ",@f_notice," + f_id_row.ToString() + ",'" + is_process.ToString() + "')";
            db.noneResult(add, "@f_notice", f_notice);
        }
        public void update(int f_bill_number,int f_table_id)
        {
            // Uses its arguments rather than the instance fields, so it marks every line of that
            // bill and table, not a single f_id_row.
            String update = "update tbl_order_matbakh set is_process='true' where f_bill_number=" + f_bill_number.ToString() + " and f_table_id=" + f_table_id.ToString();
            db.noneResult(update);
        }
        public void delete(int f_bill_number, int f_table_id)
        {
            // Removes every row for the bill and table pair.
            String delete = "delete from tbl_order_matbakh where f_bill_number=" + f_bill_number.ToString() + " and f_table_id=" + f_table_id.ToString();
            db.noneResult(delete);
        }
    }
}
