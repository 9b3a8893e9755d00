/*
 * Builds a client account statement from rows of tbl_sand and tbl_bills. Each row's f_mad and f_da
 * amounts are converted into a target currency, and each row becomes a ClientHistory entry with a
 * running balance. get_client_history_now collects the entries dated between the form's first_date
 * and end_date, sorts them by date, and can seed the balance with totals that get_last_now sums
 * from entries before first_date. It returns either one row per entry, or the same rows with each
 * bill's item lines placed after it. The methods share the form's db, first_date and end_date.
 * Callers pass SQL condition fragments that are spliced into every query.
 */
using System.Windows.Forms;
namespace Melrero
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public partial class frm_client_history : Form
    {
        /// <summary>
        /// Returns detailsList (one row per entry) or itemsList (the same rows plus item lines)
        /// depending on is_show_detail. Both lists get the same running balance. res_con is placed
        /// right after the table name and before " and (", so it must be a where clause that an
        /// and-joined condition can follow. It is used for both tables, so its columns must exist
        /// in both. Progress goes through backgroundWorker1, so this runs on that worker.
        /// </summary>
        public List<ClientHistory> get_client_history_now(string res_con, string bill_type_con, string sanad_type_con, int f_curr_id_to, double f_curr_value_to, bool is_show_detail)
        {
            // These two values are reassigned for every entry, and each row reads them right after
            // they are set.
            double madValue = 0.0;
            double daValue = 0.0;
            // units is used only to turn each item's unit id into a name when item lines are
            // built.
            Units_class units = new Units_class();
            units.db = this.db;
            List<ClientHistory> detailsList = new List<ClientHistory>();
            List<ClientHistory> itemsList = new List<ClientHistory>();
            Currency_Class currency = new Currency_Class();
            currency.db = this.db;
            // The date bounds are passed to pSelect as name/value pairs. SQL between includes both
            // ends, so entries dated exactly first_date or end_date are in the window.
            DataTable sandTable = this.db.pSelect("select * from tbl_sand " + res_con + " and (" + sanad_type_con + ") and (f_sanad_date between @first_date and @end_date)", new object[] { "@first_date", this.first_date, "@end_date", this.end_date });
            for (int i = 0; i < sandTable.Rows.Count; i++)
            {
                int sandId = Convert.ToInt32(sandTable.Rows[i]["id"]);
                int clientId = Convert.ToInt32(sandTable.Rows[i]["f_client_id"]);
                // The client and currency lookups run one query per row. If no row matches,
                // Rows[0] throws, so every referenced client and currency id must exist.
                bool isTajer = Convert.ToBoolean(this.db.pSelect("select is_tajer from tbl_client where id=" + clientId).Rows[0][0]);
                int currId = Convert.ToInt32(sandTable.Rows[i]["f_curr_id"]);
                int sanadNumber = Convert.ToInt32(sandTable.Rows[i]["f_sanad_id"]);
                int sanadType = Convert.ToInt32(sandTable.Rows[i]["f_sanad_type"]);
                string iso = Convert.ToString(sandTable.Rows[i]["f_iso"]);
                DateTime sanadDate = Convert.ToDateTime(sandTable.Rows[i]["f_sanad_date"]);
                // The rate comes from tbl_curr as it stands now, not from a value stored on the
                // entry. Converted amounts therefore follow the current rate table.
                double currValue = Convert.ToDouble(this.db.pSelect("select curr_value from tbl_curr where curr_id=" + currId).Rows[0][0]);
                // When the entry is already in the target currency, the raw amounts are used.
                // Otherwise both sides go through convertCurrency with the entry's rate and the
                // target rate.
                if (currId == f_curr_id_to)
                {
                    madValue = Convert.ToDouble(sandTable.Rows[i]["f_mad"]);
                    daValue = Convert.ToDouble(sandTable.Rows[i]["f_da"]);
                }
                else
                {
                    // Converted tbl_sand amounts are not rounded, unlike the bill amounts below,
                    // which are rounded to three decimals.
                    madValue = currency.convertCurrency(Convert.ToDouble(sandTable.Rows[i]["f_mad"]), currValue, f_curr_value_to);
                    daValue = currency.convertCurrency(Convert.ToDouble(sandTable.Rows[i]["f_da"]), currValue, f_curr_value_to);
                }
                // The client label depends only on tbl_client.is_tajer and is stored as the row's
                // type_client.
                string clientType = "";
                if (isTajer)
                {
                    clientType = "مورد";
                }
                else
                {
                    clientType = "زبون";
                }
                string typeName = "";
                // Only f_sanad_type 9 to 12 get a name. Any other value leaves typeName empty but
                // still adds the row.
                switch (sanadType)
                {
                    case 9:
                        typeName = "سند قبض";
                        break;

                    case 10:
                        typeName = "سند دفع";
                        break;

                    case 11:
                        typeName = "دين افتتاحي";
                        break;

                    case 12:
                        typeName = "دين معدوم";
                        break;
                }
                // The leading true marks this row as a tbl_sand entry. The balance loop relies on
                // this flag to skip the item lookup for it.
                detailsList.Add(new ClientHistory(true, sandId.ToString(), clientType, sanadNumber.ToString(), typeName, sanadType, iso, sanadDate, madValue.ToString(), daValue.ToString(), "", "", "", "", "", "", "", "", "", "", "", "", ""));
            }
            // tbl_bills is read with the same window and res_con, but with bill_type_con. Its rows
            // join detailsList after all tbl_sand rows, and the date sort below mixes the two.
            DataTable billsTable = this.db.pSelect("select * from tbl_bills " + res_con + " and (" + bill_type_con + ") and (f_bill_date between @first_date and @end_date)", new object[] { "@first_date", this.first_date, "@end_date", this.end_date });
            for (int j = 0; j < billsTable.Rows.Count; j++)
            {
                int billCurrId = Convert.ToInt32(billsTable.Rows[j]["f_curr_id"]);
                // The bill's exchange rate is looked up in tbl_curr in the same way as for
                // tbl_sand rows.
                double billCurrValue = Convert.ToDouble(this.db.pSelect("select curr_value from tbl_curr where curr_id=" + billCurrId).Rows[0][0]);
                int billType = Convert.ToInt32(billsTable.Rows[j]["f_bill_type"]);
                int billClientId = Convert.ToInt32(billsTable.Rows[j]["f_client_id"]);
                bool billIsTajer = Convert.ToBoolean(this.db.pSelect("select is_tajer from tbl_client where id=" + billClientId).Rows[0][0]);
                int billId = Convert.ToInt32(billsTable.Rows[j]["id"]);
                int billNumber = Convert.ToInt32(billsTable.Rows[j]["f_bill_number"]);
                int billKind = Convert.ToInt32(billsTable.Rows[j]["f_bill_type"]);
                string billIso = Convert.ToString(billsTable.Rows[j]["f_bill_iso"]);
                DateTime billDate = Convert.ToDateTime(billsTable.Rows[j]["f_bill_date"]);
                // f_is_cash decides both the amounts and whether a bill yields one row or up to
                // two.
                bool isCash = Convert.ToBoolean(billsTable.Rows[j]["f_is_cash"]);
                // Types 1, 5, 6, 8 and 19 put f_bill_safi in f_mad and f_payment in f_da. Types 2,
                // 3, 4 and 7 swap the two sides. A cash bill of either group uses f_bill_safi on
                // both sides, so it nets to zero on the balance.
                if ((((billType == 1) || (billType == 5)) || (billType == 6)) || (billType == 8) || (billType == 19))
                {
                    // Example: a credit type 1 bill in the target currency with f_bill_safi 1000
                    // and f_payment 400 gives 1000 and 400. It moves the balance by +600.
                    if (billCurrId == f_curr_id_to)
                    {
                        if (!isCash)
                        {
                            madValue = Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]);
                            daValue = Convert.ToDouble(billsTable.Rows[j]["f_payment"]);
                        }
                        else
                        {
                            madValue = Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]);
                            daValue = Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]);
                        }
                    }
                    else if (!isCash)
                    {
                        madValue = Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]), billCurrValue, f_curr_value_to), 3);
                        daValue = Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_payment"]), billCurrValue, f_curr_value_to), 3);
                    }
                    else
                    {
                        madValue = Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]), billCurrValue, f_curr_value_to), 3);
                        daValue = Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]), billCurrValue, f_curr_value_to), 3);
                    }
                }
                else if ((((billType == 2) || (billType == 3)) || (billType == 4)) || (billType == 7))
                {
                    // Example: a credit type 2 bill with f_bill_safi 1000 and f_payment 400 gives
                    // 400 and 1000. It moves the balance by -600.
                    if (billCurrId == f_curr_id_to)
                    {
                        if (!isCash)
                        {
                            madValue = Convert.ToDouble(billsTable.Rows[j]["f_payment"]);
                            daValue = Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]);
                        }
                        else
                        {
                            madValue = Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]);
                            daValue = Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]);
                        }
                    }
                    else if (!isCash)
                    {
                        madValue = Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_payment"]), billCurrValue, f_curr_value_to), 3);
                        daValue = Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]), billCurrValue, f_curr_value_to), 3);
                    }
                    else
                    {
                        madValue = Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]), billCurrValue, f_curr_value_to), 3);
                        daValue = Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]), billCurrValue, f_curr_value_to), 3);
                    }
                }
                string billClientType = "";
                string paymentKind = "";
                if (billIsTajer)
                {
                    billClientType = "مورد";
                }
                else
                {
                    billClientType = "زبون";
                }
                // The payment label is shown in the bian column of the bill's own row. Split-off
                // payment rows get their own fixed label instead.
                if (isCash)
                {
                    paymentKind = "الدفع نقدا";
                }
                else
                {
                    paymentKind = "الدفع آجل";
                }
                string billTypeName = "";
                // Case 0x13 is 19, the same value tested in the type groups above and below.
                switch (billKind)
                {
                    case 1:
                        billTypeName = "فاتورة مبيعات";
                        break;

                    case 2:
                        billTypeName = "فاتورة مشتريات";
                        break;

                    case 3:
                        billTypeName = "بضاعة أول المدة";
                        break;

                    case 4:
                        billTypeName = "فاتورة مرتجع مبيعات";
                        break;

                    case 5:
                        billTypeName = "فاتورة مرتجع مشتريات";
                        break;

                    case 6:
                        billTypeName = "فاتورة اخراج مستودع";
                        break;

                    case 7:
                        billTypeName = "فاتورة ادخال مستودع";
                        break;

                    case 8:
                        billTypeName = "مناقلة";
                        break;

                    case 0x13:
                        billTypeName = "فاتورة مبيعات نقدية";
                        break;
                }
                // This repeats the grouping from the amount step, so bills of any type outside
                // both groups add no row at all.
                if ((((billType == 1) || (billType == 5)) || (billType == 6)) || (billType == 8) || (billType == 19))
                {
                    if (!isCash)
                    {
                        // A credit bill is split. One row carries the bill side with its real
                        // type, and one row carries the payment side with f_type 100. A side that
                        // is zero or negative adds no row, so an unpaid bill yields only one row.
                        if (madValue > 0.0)
                        {
                            detailsList.Add(new ClientHistory(false, billId.ToString(), billClientType, billNumber.ToString(), billTypeName, billKind, billIso, billDate, madValue.ToString(), "0", "", paymentKind, "", "", "", "", "", "", "", "", "", "", ""));
                        }
                        if (daValue > 0.0)
                        {
                            // The payment row keeps the bill's id, number and date, so both rows
                            // point to the same bill.
                            detailsList.Add(new ClientHistory(false, billId.ToString(), billClientType, billNumber.ToString(), billTypeName, 100, billIso, billDate, "0", daValue.ToString(), "", "دفعة", "", "", "", "", "", "", "", "", "", "", ""));
                        }
                    }
                    else
                    {
                        // A cash bill yields a single row holding both sides.
                        detailsList.Add(new ClientHistory(false, billId.ToString(), billClientType, billNumber.ToString(), billTypeName, billKind, billIso, billDate, madValue.ToString(), daValue.ToString(), "", paymentKind, "", "", "", "", "", "", "", "", "", "", ""));
                    }
                }
                else if ((((billType == 2) || (billType == 3)) || (billType == 4)) || (billType == 7))
                {
                    // This is the mirror of the split above: the payment row carries f_mad and the
                    // bill row carries f_da.
                    if (!isCash)
                    {
                        if (madValue > 0.0)
                        {
                            detailsList.Add(new ClientHistory(false, billId.ToString(), billClientType, billNumber.ToString(), billTypeName, 100, billIso, billDate, madValue.ToString(), "0", "", "دفعة", "", "", "", "", "", "", "", "", "", "", ""));
                        }
                        if (daValue > 0.0)
                        {
                            detailsList.Add(new ClientHistory(false, billId.ToString(), billClientType, billNumber.ToString(), billTypeName, billKind, billIso, billDate, "0", daValue.ToString(), "", paymentKind, "", "", "", "", "", "", "", "", "", "", ""));
                        }
                    }
                    else
                    {
                        detailsList.Add(new ClientHistory(false, billId.ToString(), billClientType, billNumber.ToString(), billTypeName, billKind, billIso, billDate, madValue.ToString(), daValue.ToString(), "", paymentKind, "", "", "", "", "", "", "", "", "", "", ""));
                    }
                }
            }
            // List.Sort is not stable, so entries with equal dates can end up in any order. This
            // includes the two rows of one split credit bill.
            detailsList.Sort((c1, c2) => c1.date.CompareTo(c2.date));
            double lastMad = 0.0;
            double lastDa = 0.0;
            // When checkBox3 is checked, the totals of everything before first_date seed the
            // running balance. When it is unchecked, the balance starts at zero.
            if (this.checkBox3.Checked)
            {
                this.get_last_now(ref lastMad, ref lastDa, res_con, bill_type_con, sanad_type_con, f_curr_id_to, f_curr_value_to);
            }
            // Example: earlier totals of 800 and 300 start the balance at 500.
            double balance = lastMad - lastDa;
            // This set holds bill ids whose item lines have already been added. A split credit
            // bill has two rows with the same id, and only the first of them gets items.
            HashSet<int> detailedBills = new HashSet<int>();
            for (int k = 0; k < detailsList.Count; k++)
            {
                // The percentage uses integer division. With 3 rows it reports 33, 66 and 100. The
                // loop does not run for an empty list, so the division never sees zero.
                this.backgroundWorker1.ReportProgress(((k + 1) * 100) / detailsList.Count);
                string type_client = detailsList[k].type_client;
                string sanad_no = detailsList[k].sanad_no;
                string type = detailsList[k].type;
                string iso = detailsList[k].iso;
                DateTime date = detailsList[k].date;
                string mad = detailsList[k].mad;
                string da = detailsList[k].da;
                int entryId = Convert.ToInt32(detailsList[k].id);
                int f_type = detailsList[k].f_type;
                // The balance is built from the string amounts parsed back. Example: a balance of
                // 500 plus a row with 100 and 0 gives 600.
                balance += Convert.ToDouble(mad);
                balance -= Convert.ToDouble(da);
                // The balance is written back into detailsList as well, so both returned lists
                // show the same running balances.
                detailsList[k].ras = balance.ToString();
                string bian = detailsList[k].bian;
                // The summary row is copied into itemsList with the computed balance, followed by
                // that bill's item lines.
                itemsList.Add(new ClientHistory(false, entryId.ToString(), type_client, sanad_no, type, f_type, iso, date, mad, da, balance.ToString(), bian, "", "", "", "", "", "", "", "", "", "", ""));
                // The && short-circuits, so ids of tbl_sand rows are never added to the set. A
                // tbl_sand id therefore cannot block the item lines of a bill that has the same
                // number.
                if (!detailsList[k].is_sand && detailedBills.Add(entryId))
                {
                    // Item lines come from bills_view, filtered by the bill's id.
                    DataTable itemsTable = this.db.pSelect("select * from bills_view where f_bill_id=" + entryId);
                    for (int m = 0; m < itemsTable.Rows.Count; m++)
                    {
                        string itemName = Convert.ToString(itemsTable.Rows[m]["f_item_name"]);
                        string weightSafi = Convert.ToString(itemsTable.Rows[m]["f_w_safi"]);
                        string weightKa = Convert.ToString(itemsTable.Rows[m]["f_w_ka"]);
                        string itemCount = Convert.ToString(itemsTable.Rows[m]["f_count"]);
                        int unitId = Convert.ToInt32(itemsTable.Rows[m]["f_item_unit_id"]);
                        string unitName = units.get_unit_name(unitId);
                        int itemCurrId = Convert.ToInt32(itemsTable.Rows[m]["f_curr_id"]);
                        // Each item converts with the rate of its own f_curr_id, which need not
                        // match the bill's currency.
                        double itemCurrValue = Convert.ToDouble(this.db.pSelect("select curr_value from tbl_curr where curr_id=" + itemCurrId).Rows[0][0]);
                        double itemPrice = 0.0;
                        double itemTotal = 0.0;
                        double discount = 0.0;
                        double extra = 0.0;
                        double itemSafi = 0.0;
                        string discountPercent = Convert.ToString(itemsTable.Rows[m]["f_discount_percent"]);
                        string extraPercent = Convert.ToString(itemsTable.Rows[m]["f_extra_percent"]);
                        // Price, total, discount, extra and safi are converted and rounded to
                        // three decimals together. Discount and extra percentages are copied as
                        // text, unconverted.
                        if (itemCurrId == f_curr_id_to)
                        {
                            itemPrice = Convert.ToDouble(itemsTable.Rows[m]["f_item_price"]);
                            itemTotal = Convert.ToDouble(itemsTable.Rows[m]["f_total"]);
                            discount = Convert.ToDouble(itemsTable.Rows[m]["f_discount"]);
                            extra = Convert.ToDouble(itemsTable.Rows[m]["f_extra"]);
                            itemSafi = Convert.ToDouble(itemsTable.Rows[m]["f_safi"]);
                        }
                        else
                        {
                            itemPrice = Math.Round(currency.convertCurrency(Convert.ToDouble(itemsTable.Rows[m]["f_item_price"]), itemCurrValue, f_curr_value_to), 3);
                            itemTotal = Math.Round(currency.convertCurrency(Convert.ToDouble(itemsTable.Rows[m]["f_total"]), itemCurrValue, f_curr_value_to), 3);
                            discount = Math.Round(currency.convertCurrency(Convert.ToDouble(itemsTable.Rows[m]["f_discount"]), itemCurrValue, f_curr_value_to), 3);
                            extra = Math.Round(currency.convertCurrency(Convert.ToDouble(itemsTable.Rows[m]["f_extra"]), itemCurrValue, f_curr_value_to), 3);
                            itemSafi = Math.Round(currency.convertCurrency(Convert.ToDouble(itemsTable.Rows[m]["f_safi"]), itemCurrValue, f_curr_value_to), 3);
                        }
                        // Item lines carry no id, no amounts on either side and no balance, and
                        // use f_type 100 with the picker's minimum date. They do not change the
                        // running balance.
                        itemsList.Add(new ClientHistory(false, "", "", "", "", 100, "", DateTimePicker.MinimumDateTime, "", "", "", itemName, itemCount, weightKa, weightSafi, unitName, itemPrice.ToString(), itemTotal.ToString(), discountPercent, discount.ToString(), extraPercent, extra.ToString(), itemSafi.ToString()));
                    }
                }
            }
            // The carried-forward row is added only if one side is positive. Totals of exactly
            // zero on both sides add no row, even though checkBox3 is checked.
            if (this.checkBox3.Checked)
            {
                if ((lastDa > 0.0) || (lastMad > 0.0))
                {
                    // The carried-forward row is inserted after the balance loop has run; the
                    // running balances of the rows below it already start from it. Its own balance is
                    // lastMad - lastDa; for example, 500 and 200 give 300.
                    detailsList.Insert(0, new ClientHistory(false, "", "", "", "رصيد سابق", 100, "", DateTimePicker.MinimumDateTime, lastMad.ToString(), lastDa.ToString(), (lastMad - lastDa).ToString(), "", "", "", "", "", "", "", "", "", "", "", ""));
                    // The same row is placed first in itemsList, so whichever list is returned
                    // opens with it.
                    itemsList.Insert(0, new ClientHistory(false, "", "", "", "رصيد سابق", 100, "", DateTimePicker.MinimumDateTime, lastMad.ToString(), lastDa.ToString(), (lastMad - lastDa).ToString(), "", "", "", "", "", "", "", "", "", "", "", ""));
                }
            }
            // Both lists are complete at this point, and only one of them is returned.
            if (is_show_detail)
            {
                return itemsList;
            }
            return detailsList;
        }

        /// <summary>
        /// Adds the converted totals of every entry dated before first_date onto the ref arguments.
        /// Callers must pass them in at the starting totals they want, usually zero. It uses the
        /// same type grouping and sides as get_client_history_now, so the carried balance matches
        /// what the statement would have shown.
        /// </summary>
        public void get_last_now(ref double mad, ref double da, string res_con, string bill_type_con, string sanad_type_con, int f_curr_id_to, double f_curr_value_to)
        {
            Currency_Class currency = new Currency_Class();
            currency.db = this.db;
            // The filter is strictly before first_date. An entry on first_date is counted only in
            // the statement window, never here as well.
            DataTable sandTable = this.db.pSelect("select * from tbl_sand " + res_con + " and (" + sanad_type_con + ") and (f_sanad_date<@first_date )", new object[] { "@first_date", this.first_date });
            for (int i = 0; i < sandTable.Rows.Count; i++)
            {
                int sandId = Convert.ToInt32(sandTable.Rows[i]["id"]);
                int clientId = Convert.ToInt32(sandTable.Rows[i]["f_client_id"]);
                bool isTajer = Convert.ToBoolean(this.db.pSelect("select is_tajer from tbl_client where id=" + clientId).Rows[0][0]);
                int currId = Convert.ToInt32(sandTable.Rows[i]["f_curr_id"]);
                int sanadNumber = Convert.ToInt32(sandTable.Rows[i]["f_sanad_id"]);
                int sanadType = Convert.ToInt32(sandTable.Rows[i]["f_sanad_type"]);
                string iso = Convert.ToString(sandTable.Rows[i]["f_iso"]);
                DateTime sanadDate = Convert.ToDateTime(sandTable.Rows[i]["f_sanad_date"]);
                // As in the statement, the rate comes from the current tbl_curr value. The many
                // unused column reads do not affect the totals.
                double currValue = Convert.ToDouble(this.db.pSelect("select curr_value from tbl_curr where curr_id=" + currId).Rows[0][0]);
                if (currId == f_curr_id_to)
                {
                    mad += Convert.ToDouble(sandTable.Rows[i]["f_mad"]);
                    da += Convert.ToDouble(sandTable.Rows[i]["f_da"]);
                }
                else
                {
                    mad += currency.convertCurrency(Convert.ToDouble(sandTable.Rows[i]["f_mad"]), currValue, f_curr_value_to);
                    da += currency.convertCurrency(Convert.ToDouble(sandTable.Rows[i]["f_da"]), currValue, f_curr_value_to);
                }
            }
            // Bills use the same res_con and bill_type_con as the statement, and the same strict
            // bound.
            DataTable billsTable = this.db.pSelect("select * from tbl_bills " + res_con + " and (" + bill_type_con + ") and (f_bill_date < @first_date )", new object[] { "@first_date", this.first_date });
            for (int j = 0; j < billsTable.Rows.Count; j++)
            {
                int billCurrId = Convert.ToInt32(billsTable.Rows[j]["f_curr_id"]);
                double billCurrValue = Convert.ToDouble(this.db.pSelect("select curr_value from tbl_curr where curr_id=" + billCurrId).Rows[0][0]);
                int billType = Convert.ToInt32(billsTable.Rows[j]["f_bill_type"]);
                int billClientId = Convert.ToInt32(billsTable.Rows[j]["f_client_id"]);
                bool billIsTajer = Convert.ToBoolean(this.db.pSelect("select is_tajer from tbl_client where id=" + billClientId).Rows[0][0]);
                int billId = Convert.ToInt32(billsTable.Rows[j]["id"]);
                int billNumber = Convert.ToInt32(billsTable.Rows[j]["f_bill_number"]);
                int billKind = Convert.ToInt32(billsTable.Rows[j]["f_bill_type"]);
                string billIso = Convert.ToString(billsTable.Rows[j]["f_bill_iso"]);
                DateTime billDate = Convert.ToDateTime(billsTable.Rows[j]["f_bill_date"]);
                bool isCash = Convert.ToBoolean(billsTable.Rows[j]["f_is_cash"]);
                // Only credit bills add to the totals. A cash bill would add equal amounts to both
                // sides, which nets to zero on the balance, so adding zero gives the same balance.
                if (!isCash)
                {
                    if ((((billType == 1) || (billType == 5)) || (billType == 6)) || (billType == 8) || (billType == 19))
                    {
                        if (billCurrId == f_curr_id_to)
                        {
                            mad += Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]);
                            da += Convert.ToDouble(billsTable.Rows[j]["f_payment"]);
                        }
                        else
                        {
                            mad += Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]), billCurrValue, f_curr_value_to), 3);
                            da += Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_payment"]), billCurrValue, f_curr_value_to), 3);
                        }
                        continue;
                    }
                    // Bill types outside both groups add nothing to either total.
                    if ((((billType != 2) && (billType != 3)) && (billType != 4)) && (billType != 7))
                    {
                        continue;
                    }
                    if (billCurrId == f_curr_id_to)
                    {
                        mad += Convert.ToDouble(billsTable.Rows[j]["f_payment"]);
                        da += Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]);
                        continue;
                    }
                    mad += Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_payment"]), billCurrValue, f_curr_value_to), 3);
                    da += Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]), billCurrValue, f_curr_value_to), 3);
                    continue;
                }
                // This is the cash case. It leaves both totals unchanged.
                mad += 0.0;
                da += 0.0;
            }
        }

        /// <summary>
        /// Computes the same totals as get_last_now with the same filters and grouping. It differs
        /// only in the exchange rate, which comes from each entry's stored f_curr_value instead of
        /// the current tbl_curr value. Results therefore follow the rate recorded on each entry.
        /// </summary>
        public void get_last_date(ref double mad, ref double da, string res_con, string bill_type_con, string sanad_type_con, int f_curr_id_to, double f_curr_value_to)
        {
            Currency_Class currency = new Currency_Class();
            currency.db = this.db;
            DataTable sandTable = this.db.pSelect("select * from tbl_sand " + res_con + " and (" + sanad_type_con + ") and (f_sanad_date<@first_date )", new object[] { "@first_date", this.first_date });
            for (int i = 0; i < sandTable.Rows.Count; i++)
            {
                int sandId = Convert.ToInt32(sandTable.Rows[i]["id"]);
                int clientId = Convert.ToInt32(sandTable.Rows[i]["f_client_id"]);
                bool isTajer = Convert.ToBoolean(this.db.pSelect("select is_tajer from tbl_client where id=" + clientId).Rows[0][0]);
                int currId = Convert.ToInt32(sandTable.Rows[i]["f_curr_id"]);
                int sanadNumber = Convert.ToInt32(sandTable.Rows[i]["f_sanad_id"]);
                int sanadType = Convert.ToInt32(sandTable.Rows[i]["f_sanad_type"]);
                string iso = Convert.ToString(sandTable.Rows[i]["f_iso"]);
                DateTime sanadDate = Convert.ToDateTime(sandTable.Rows[i]["f_sanad_date"]);
                // Here the tbl_sand row itself must carry f_curr_value. If the column is missing,
                // the indexer throws.
                double currValue = Convert.ToDouble(sandTable.Rows[i]["f_curr_value"]);
                if (currId == f_curr_id_to)
                {
                    mad += Convert.ToDouble(sandTable.Rows[i]["f_mad"]);
                    da += Convert.ToDouble(sandTable.Rows[i]["f_da"]);
                }
                else
                {
                    mad += currency.convertCurrency(Convert.ToDouble(sandTable.Rows[i]["f_mad"]), currValue, f_curr_value_to);
                    da += currency.convertCurrency(Convert.ToDouble(sandTable.Rows[i]["f_da"]), currValue, f_curr_value_to);
                }
            }
            DataTable billsTable = this.db.pSelect("select * from tbl_bills " + res_con + " and (" + bill_type_con + ") and (f_bill_date < @first_date )", new object[] { "@first_date", this.first_date });
            for (int j = 0; j < billsTable.Rows.Count; j++)
            {
                int billCurrId = Convert.ToInt32(billsTable.Rows[j]["f_curr_id"]);
                // The bill's stored f_curr_value is used, so a later change in tbl_curr does not
                // alter these totals.
                double billCurrValue = Convert.ToDouble(billsTable.Rows[j]["f_curr_value"]);
                int billType = Convert.ToInt32(billsTable.Rows[j]["f_bill_type"]);
                int billClientId = Convert.ToInt32(billsTable.Rows[j]["f_client_id"]);
                bool billIsTajer = Convert.ToBoolean(this.db.pSelect("select is_tajer from tbl_client where id=" + billClientId).Rows[0][0]);
                int billId = Convert.ToInt32(billsTable.Rows[j]["id"]);
                int billNumber = Convert.ToInt32(billsTable.Rows[j]["f_bill_number"]);
                int billKind = Convert.ToInt32(billsTable.Rows[j]["f_bill_type"]);
                string billIso = Convert.ToString(billsTable.Rows[j]["f_bill_iso"]);
                DateTime billDate = Convert.ToDateTime(billsTable.Rows[j]["f_bill_date"]);
                bool isCash = Convert.ToBoolean(billsTable.Rows[j]["f_is_cash"]);
                if (!isCash)
                {
                    if ((((billType == 1) || (billType == 5)) || (billType == 6)) || (billType == 8) || (billType == 19))
                    {
                        if (billCurrId == f_curr_id_to)
                        {
                            mad += Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]);
                            da += Convert.ToDouble(billsTable.Rows[j]["f_payment"]);
                        }
                        else
                        {
                            mad += Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]), billCurrValue, f_curr_value_to), 3);
                            da += Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_payment"]), billCurrValue, f_curr_value_to), 3);
                        }
                        continue;
                    }
                    if ((((billType != 2) && (billType != 3)) && (billType != 4)) && (billType != 7))
                    {
                        continue;
                    }
                    if (billCurrId == f_curr_id_to)
                    {
                        mad += Convert.ToDouble(billsTable.Rows[j]["f_payment"]);
                        da += Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]);
                        continue;
                    }
                    mad += Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_payment"]), billCurrValue, f_curr_value_to), 3);
                    da += Math.Round(currency.convertCurrency(Convert.ToDouble(billsTable.Rows[j]["f_bill_safi"]), billCurrValue, f_curr_value_to), 3);
                    continue;
                }
                mad += 0.0;
                da += 0.0;
            }
        }
    }
}
