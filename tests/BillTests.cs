/*
 * Saves bills directly through Bill_class on a fresh item made for each test, then reads them back
 * from tbl_bills, bills_view and tbl_bills_detail, or asks Bill_class how a quantity is split over
 * the stocked expiry batches. The constructor creates the item, its single unit and its row for
 * store 1. line and save fill the long constructors with fixed values, so a test only gives the
 * type, date, count, expiry and serial.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Melrero;
using Xunit;

namespace Melrero.Tests
{
    /// <summary>
    /// Bills as the cash-sale and point-of-sale screens save them (Bill_class with the 29 values,
    /// lines with expiry and serial), each test with an item of its own.
    /// </summary>
    public class BillTests
    {
        readonly database db;
        readonly int item, unit;
        /// <summary>
        /// exp1 is the earlier of the two expiry dates, and the batch order asserted below depends
        /// on that.
        /// </summary>
        readonly DateTime exp1 = new DateTime(2027, 5, 31), exp2 = new DateTime(2028, 1, 15);

        public BillTests()
        {
            TestCompany.Ensure();
            db = new database();
            // Expiry and serial are turned on for this item, so its lines carry both. OUTPUT
            // Inserted returns the new id from the same statement.
            item = Convert.ToInt32(db.pSelect("insert into tbl_items (f_item_name, f_item_symbol, f_group_id, f_has_expire, f_has_serial, f_is_service, f_is_frozen, f_is_tas, f_item_no, f_currency_id, f_company_id, f_bouns1, f_bouns2, f_points, f_points_value) OUTPUT Inserted.f_item_id values (N'دواء', N'1', 1, 'True', 'True', 'False', 'False', 'False', 0, 1, 0, 0, 0, 0, 0)").Rows[0][0]);
            unit = Convert.ToInt32(db.pSelect("insert into tbl_units (f_item_id, f_unit_name, f_unit_rate) OUTPUT Inserted.f_unit_id values (" + item + ", N'قطعة', 1)").Rows[0][0]);
            // A min/max row for store 1, the store the lines and the batch query use.
            db.noneResult("insert into tbl_items_max_min (f_item_id, f_store_id, f_max, f_min) values (" + item + ", 1, 0, 0)");
        }

        Bill_detail_class line(double count, double prize, DateTime expire, string serial)
        {
            // Priced at 15 each, so 15 × count fills the amount positions, and the shelf and
            // weight texts are stored with the line.
            return new Bill_detail_class(item, unit, 1, count, 15, 15 * count, 0, 0, 0, 0, 15 * count, 15, prize, expire, serial, "رف 2", "250 غ", "", "", "", 10, 0, 0);
        }

        int save(int type, DateTime date, List<Bill_detail_class> lines)
        {
            // add returns the new bill's id. The 12 and the date 30 days on come back as
            // f_order_id 12 and f_bill_day 30 in the first test.
            return new Bill_class(1, type, 0, 0, 0, 0, true, date, "", "", 0, 1, 1, 1, 1, 0, 0, 0, 1, 0, 12, 0, 0, 0, 0, 0, date.AddDays(30), lines,
                new List<move_bill_class> { new move_bill_class(frm_login.user_id, 0, DateTime.Now) }) { db = db }.add();
        }

        [Fact]
        public void SaleWithExpiryAndSerialSavesAndReadsBack()
        {
            // A type 19 bill of three pieces from the exp1 batch with serial SN-7.
            int id = save(19, new DateTime(2026, 2, 1), new List<Bill_detail_class> { line(3, 0, exp1, "SN-7") });

            DataTable bill = db.pSelect("select f_order_id, f_bill_day from tbl_bills where id=" + id);
            Assert.Equal(12, Convert.ToInt32(bill.Rows[0]["f_order_id"]));
            Assert.Equal(30, Convert.ToInt32(bill.Rows[0]["f_bill_day"]));
            DataTable lines = db.pSelect("select * from bills_view where f_bill_id=" + id);
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal(exp1, Convert.ToDateTime(lines.Rows[0]["f_expire"]));
            Assert.Equal("SN-7", Convert.ToString(lines.Rows[0]["f_serial"]));
            Assert.Equal(3, Convert.ToDouble(lines.Rows[0]["f_item_value"]));
            Assert.Equal(3, Convert.ToDouble(lines.Rows[0]["f_w_safi"]));
            // The weight text is read from tbl_bills_detail, where the line stores it in f_w.
            Assert.Equal("250 غ", Convert.ToString(db.pSelect("select f_w from tbl_bills_detail where f_bill_id=" + id).Rows[0][0]));
        }

        [Fact]
        public void SaleAndBonusAreTakenFromTheBatchesInStock()
        {
            // A type 2 bill puts 4 pieces dated exp1 and 6 dated exp2 into store 1 of branch 1,
            // the batches queried below.
            save(2, new DateTime(2026, 1, 1), new List<Bill_detail_class> { line(4, 0, exp1, "S"), line(6, 0, exp2, "S") });
            string where = "where f_item_id=" + item + " and f_store_id=1 and f_branch_id=1";
            Bill_class bills = new Bill_class { db = db };

            var bonus = new List<MyExpireSerial>();
            // Asking for 5 with a bonus of 1: the earlier batch gives all 4 of its pieces and exp2
            // gives the fifth. The bonus piece also comes from exp2, so the batches are used in
            // order of expiry.
            var sold = bills.get_expire_serial(where, 5, 1, 1, ref bonus);
            Assert.Equal(new[] { "4 " + exp1, "1 " + exp2 }, sold.ConvertAll(r => r.count + " " + r.expire));
            Assert.Equal(new[] { "1 " + exp2 }, bonus.ConvertAll(r => r.count + " " + r.expire));

            // More than the stock: what is missing comes as a batch dated today.
            var none = new List<MyExpire>();
            var all = bills.get_expire(where, 12, 0, 1, ref none);
            Assert.Equal(new[] { "4 " + exp1, "6 " + exp2, "2 " + DateTime.Today }, all.ConvertAll(r => r.count + " " + r.expire));
            Assert.Empty(none);
        }
    }
}
