/*
 * Copies a company's records, held in memory as lists, into the SQL Server database named when the
 * object is built. A constructor stores the caller's lists and prepares the connection string. add
 * or add_card then opens one connection and one transaction, truncates a set of tables, and runs
 * one insert per list element through a single reused SqlCommand whose text and parameters are
 * replaced for each row. Most rows keep their original ids through a SET IDENTITY_INSERT ON/OFF
 * pair, while bills receive new ids that their detail and movement rows then reference. add covers
 * every list; add_card covers the shorter constructor's lists.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net.Mail;
using Microsoft.Reporting.WinForms;
using System.Deployment.Application;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Management;
using System.IO.Ports;
using System.Management.Instrumentation;
using System.Xml.Serialization;

namespace Melrero
{
    /// <summary>
    /// Stores references to the caller's lists rather than copies, so the rows written are whatever
    /// those lists hold when add or add_card runs. Neither method adds to, removes from or reorders
    /// any list; they only read elements by index and turn each one into an insert statement.
    /// </summary>
    class RoundDatabase
    {
        /// <summary>
        /// Set by both constructors and read by add and add_card to open their connection. It is
        /// public, so anything that changes it between construction and the copy call changes which
        /// server or database receives the rows.
        /// </summary>
        public SqlConnectionStringBuilder builder;
        /// <summary>
        /// Every list field starts as an empty list. When the shorter constructor leaves a field
        /// unset, the matching loop in add runs zero times instead of failing on null. A
        /// constructor that is passed null replaces the empty list with null, and the matching loop
        /// then throws on Count.
        /// </summary>
        private List<Back_setting> back_Settings_list = new List<Back_setting>();
        private List<Items_class> list_items = new List<Items_class>();
        private List<Units_class> unit_list = new List<Units_class>();
        private List<Merge_class> merge_list = new List<Merge_class>();
        private List<MaxMin_class> maxmin_list = new List<MaxMin_class>();
        private List<Barcodes_item> barcode_list = new List<Barcodes_item>();
        private List<Client_class> client_list = new List<Client_class>();

        /// <summary>
        /// mandob_list through curr_list are set by both constructors and written by both add and
        /// add_card, so they are part of every copy.
        /// </summary>
        private List<Mandob_class> mandob_list = new List<Mandob_class>();
        private List<Users_class> user_list = new List<Users_class>();
        private List<Branch_Class> branch_list = new List<Branch_Class>();
        private List<Store_Class> store_list = new List<Store_Class>();
        private List<Company_Factory_class> company_factory_list = new List<Company_Factory_class>();
        private List<Emp_class> emp_list = new List<Emp_class>();
        private List<Branch_Store_class> branch_store_list = new List<Branch_Store_class>();
        private List<Currency_Class> curr_list = new List<Currency_Class>();
        /// <summary>
        /// boxtools_list, billsell_list and clienttools_list are filled only by the longer
        /// constructor and written only by add. After the shorter constructor they stay empty, and
        /// add writes no rows for them.
        /// </summary>
        private List<BoxTools> boxtools_list = new List<BoxTools>();
        private List<BillSell_class> billsell_list = new List<BillSell_class>();
        private List<ClientTools> clienttools_list = new List<ClientTools>();
        /// <summary>
        /// pointcoltools_list and coltools_list share the Col_tools_class type but go to different
        /// tables: tbl_col_point_tools and tbl_col_tools. In the second table the same point_id
        /// property fills a column named f_bill_type.
        /// </summary>
        private List<Col_tools_class> pointcoltools_list = new List<Col_tools_class>();
        private List<Col_tools_class> coltools_list = new List<Col_tools_class>();
        /// <summary>
        /// The three customize lists are set by both constructors and written by both methods. They
        /// carry client discount rules, client-specific prices and point ranges, each keeping its
        /// own id.
        /// </summary>
        private List<Customize_client_discount_class> customize_Client_Discount_Classes_list = new List<Customize_client_discount_class>();
        private List<Customize_client_price_class> customize_Client_Price_Classes_list = new List<Customize_client_price_class>();
        private List<Customize_range_class> customize_Range_Classes_list = new List<Customize_range_class>();
        /// <summary>
        /// dailyTools_list and deonTools_list are filled only by the longer constructor. Their rows
        /// are inserted without an id column, so the table assigns any key itself.
        /// </summary>
        private List<DailyTools> dailyTools_list = new List<DailyTools>();
        private List<DeonTools> deonTools_list = new List<DeonTools>();
        private List<DrawSetting> drawSettings_list = new List<DrawSetting>();
        private List<EmailSetting> emailSettings_list = new List<EmailSetting>();
        private List<Col_Form_class> form_list = new List<Col_Form_class>();
        private List<Default_units_setting> default_units_list = new List<Default_units_setting>();
        private List<GeneralSetting> generalSettings_list = new List<GeneralSetting>();
        private List<Groups_class> groups_list = new List<Groups_class>();
        private List<Hole_class> hole_list = new List<Hole_class>();
        /// <summary>
        /// mandobTools_list, moneyTools_list and poinsell_list are filled only by the longer
        /// constructor and written only by add. add writes every point-of-sale row with
        /// is_price_change set to 'true', whatever the object holds.
        /// </summary>
        private List<MandobTools> mandobTools_list = new List<MandobTools>();
        private List<MoneyTools> moneyTools_list = new List<MoneyTools>();
        private List<PointSell_class> poinsell_list = new List<PointSell_class>();
        private List<Prev> prev_list = new List<Prev>();
        private List<Prev_User_class> prev_user_list = new List<Prev_User_class>();
        private List<PrintSetting> printSettings_list = new List<PrintSetting>();
        /// <summary>
        /// reserveTables_list and safiWinTools_list are filled only by the longer constructor, so
        /// after the shorter one they stay empty and add writes nothing for them.
        /// </summary>
        private List<ReverseTable_class> reserveTables_list = new List<ReverseTable_class>();
        private List<ResSetting> resSettings_list = new List<ResSetting>();
        private List<SafiWinTools> safiWinTools_list = new List<SafiWinTools>();
        private List<Table_class> table_Classes_list = new List<Table_class>();
        /// <summary>
        /// The tak, tak detail and tax lists exist only for add. tak_detail_list rows name their
        /// parent through tak_id. Because tak rows keep their ids, that link still holds after the
        /// copy.
        /// </summary>
        private List<Tak_class> tak_list = new List<Tak_class>();
        private List<Tak_detail_class> tak_detail_list = new List<Tak_detail_class>();
        private List<TaxClass> tax_list = new List<TaxClass>();

        /// <summary>
        /// The payroll lists are filled only by the longer constructor and written only by add. For
        /// calculates_list, add computes the stored safi value itself instead of reading it from
        /// the object.
        /// </summary>
        private List<Calculate_class> calculates_list = new List<Calculate_class>();
        private List<CalculateDetail_class> calculates_detail_list = new List<CalculateDetail_class>();
        private List<EmpDiscount_class> empDiscounts_list = new List<EmpDiscount_class>();
        private List<EmpDiscountDetail_class> empDiscountDetails_list = new List<EmpDiscountDetail_class>();

        /// <summary>
        /// listresult holds bills. Each Bill_class also carries a bill_detail list and a bill_move
        /// list, which add inserts right after the bill row and ties to the id the database assigns
        /// to that bill.
        /// </summary>
        private List<Bill_class> listresult = new List<Bill_class>();
        /// <summary>
        /// listsand rows are inserted into tbl_sand without IDENTITY_INSERT, and that table is not
        /// in add's truncate list, so these rows are appended to whatever it already holds.
        /// </summary>
        private List<Sanad> listsand = new List<Sanad>();
        /// <summary>
        /// partner_list is set by both constructors and written last among the id-keeping tables in
        /// both add and add_card.
        /// </summary>
        private List<Partner_class> partner_list = new List<Partner_class>();


        /// <summary>
        /// Shorter constructor: it takes the 31 lists that add_card writes and leaves every other
        /// list field as its empty initial list. An object built this way is meant for add_card. If
        /// add is called on it, the loops for the other tables find nothing to insert, although add
        /// still truncates its full table list.
        /// </summary>
        public RoundDatabase(string company_database,
            List<Back_setting> back_Settings_list,
            List<Items_class> list_items,
            List<Units_class> unit_list,
            List<Merge_class> merge_list,
            List<MaxMin_class> maxmin_list,
            List<Barcodes_item> barcode_list,
            List<Client_class> client_list,
            List<Mandob_class> mandob_list,
            List<Users_class> user_list,
            List<Branch_Class> branch_list,
            List<Store_Class> store_list,
            List<Company_Factory_class> company_factory_list,
            List<Emp_class> emp_list,
            List<Branch_Store_class> branch_store_list,
            List<Currency_Class> curr_list,
            List<Customize_client_discount_class> customize_Client_Discount_Classes_list,
            List<Customize_client_price_class> customize_Client_Price_Classes_list,
            List<Customize_range_class> customize_Range_Classes_list,
            List<DrawSetting> drawSettings_list,
            List<EmailSetting> emailSettings_list,
            List<Col_Form_class> form_list,
            List<Default_units_setting> default_units_list,
            List<GeneralSetting> generalSettings_list,
            List<Groups_class> groups_list,
            List<Hole_class> hole_list,
            List<Prev> prev_list,
            List<Prev_User_class> prev_user_list,
            List<PrintSetting> printSettings_list,
            List<ResSetting> resSettings_list,
            List<Table_class> table_Classes_list,
            List<Partner_class> partner_list
            )
        {
            // Plain reference assignment: the object and the caller share the same list instances,
            // so anything the caller adds before the copy call is included.
            this.back_Settings_list = back_Settings_list;
            this.list_items = list_items;
            this.unit_list = unit_list;
            this.merge_list = merge_list;
            this.maxmin_list = maxmin_list;
            this.barcode_list = barcode_list;
            this.client_list = client_list;
            this.mandob_list = mandob_list;
            this.user_list = user_list;
            this.branch_list = branch_list;
            this.store_list = store_list;
            this.company_factory_list = company_factory_list;
            this.emp_list = emp_list;
            this.branch_store_list = branch_store_list;
            this.curr_list = curr_list;
            this.customize_Client_Discount_Classes_list = customize_Client_Discount_Classes_list;
            this.customize_Client_Price_Classes_list = customize_Client_Price_Classes_list;
            this.customize_Range_Classes_list = customize_Range_Classes_list;
            this.drawSettings_list = drawSettings_list;
            this.emailSettings_list = emailSettings_list;
            this.form_list = form_list;
            this.default_units_list = default_units_list;
            this.generalSettings_list = generalSettings_list;
            this.groups_list = groups_list;
            this.hole_list = hole_list;
            this.prev_list = prev_list;
            this.prev_user_list = prev_user_list;
            this.printSettings_list = printSettings_list;
            this.resSettings_list = resSettings_list;
            this.table_Classes_list = table_Classes_list;
            this.partner_list = partner_list;

            // Only the connection string is assembled here. Setting builder properties does not
            // contact the server, so a server that cannot be reached or a bad login shows up
            // later, when add or add_card calls Open.
            try
            {
                builder = new SqlConnectionStringBuilder();
                // The server name is read from frm_welcom.servername once, at construction. A
                // later change to that field does not reach a builder that already exists.
                builder.DataSource = frm_welcom.servername;
                // SQL Server authentication with a fixed login. These values become part of
                // builder.ConnectionString, which both copy methods use for their connection.
                builder.UserID = "sa";
                builder.Password = "<DB_PASSWORD>";
                // InitialCatalog selects the target company database. Every table name in add and
                // add_card, with or without the dbo prefix, resolves inside this database.
                builder.InitialCatalog = company_database;
            }
            catch (SqlException)
            {
            }
        }

        /// <summary>
        /// Longer constructor: it takes one list for every list field, which is what add needs to
        /// write all its tables. The parameter order differs from the field declaration order in
        /// places, so callers must match this signature, not the field order.
        /// </summary>
        public RoundDatabase(string company_database,
            List<Back_setting> back_Settings_list,
            List<Items_class> list_items,
            List<Units_class> unit_list,
            List<Merge_class> merge_list,
            List<MaxMin_class> maxmin_list,
            List<Barcodes_item> barcode_list,
            List<Client_class> client_list,
            List<Mandob_class> mandob_list,
            List<Users_class> user_list,
            List<Branch_Class> branch_list,
            List<Store_Class> store_list,
            List<Company_Factory_class> company_factory_list,
            List<Emp_class> emp_list,
            List<Branch_Store_class> branch_store_list,
            List<Currency_Class> curr_list,
            List<BoxTools> boxtools_list,
            List<BillSell_class> billsell_list,
            List<ClientTools> clienttools_list,
            List<Col_tools_class> pointcoltools_list,
            List<Col_tools_class> coltools_list,
            List<Customize_client_discount_class> customize_Client_Discount_Classes_list,
            List<Customize_client_price_class> customize_Client_Price_Classes_list,
            List<Customize_range_class> customize_Range_Classes_list,
            List<DailyTools> dailyTools_list,
            List<DeonTools> deonTools_list,
            List<DrawSetting> drawSettings_list,
            List<EmailSetting> emailSettings_list,
            List<Col_Form_class> form_list,
            List<Default_units_setting> default_units_list,
            List<GeneralSetting> generalSettings_list,
            List<Groups_class> groups_list,
            List<Hole_class> hole_list,
            List<MandobTools> mandobTools_list,
            List<MoneyTools> moneyTools_list,
            List<PointSell_class> poinsell_list,
            List<Prev> prev_list,
            List<Prev_User_class> prev_user_list,
            List<PrintSetting> printSettings_list,
            List<ReverseTable_class> reserveTables_list,
            List<ResSetting> resSettings_list,
            List<SafiWinTools> safiWinTools_list,
            List<Table_class> table_Classes_list,
            List<Tak_class> tak_list,
            List<Tak_detail_class> tak_detail_list,
            List<TaxClass> tax_list,
            List<Calculate_class> calculates_list,
            List<CalculateDetail_class> calculates_detail_list,
            List<EmpDiscount_class> empDiscounts_list,
            List<EmpDiscountDetail_class> empDiscountDetails_list,
            List<Bill_class> listresult,
            List<Sanad> listsand,
            List<Partner_class> partner_list
            )
        {
            // The same builder setup as the shorter constructor. Here it runs before the lists are
            // stored, which makes no difference because the two steps do not depend on each other.
            try
            {
                builder = new SqlConnectionStringBuilder();
                builder.DataSource = frm_welcom.servername;
                builder.UserID = "sa";
                builder.Password = "<DB_PASSWORD>";
                builder.InitialCatalog = company_database;
            }
            catch (SqlException)
            {
            }

            // Each field is simply pointed at the caller's list. Fields such as boxtools_list,
            // tax_list, listresult and listsand get real data only through this constructor.
            this.back_Settings_list = back_Settings_list;
            this.default_units_list = default_units_list;

            this.list_items = list_items;
            this.unit_list = unit_list;
            this.merge_list = merge_list;
            this.maxmin_list = maxmin_list;
            this.barcode_list = barcode_list;
            this.client_list = client_list;
            this.mandob_list = mandob_list;
            this.user_list = user_list;
            this.branch_list = branch_list;
            this.store_list = store_list;
            this.company_factory_list = company_factory_list;
            this.emp_list = emp_list;
            this.branch_store_list = branch_store_list;
            this.curr_list = curr_list;
            this.boxtools_list = boxtools_list;
            this.billsell_list = billsell_list;
            this.clienttools_list = clienttools_list;
            this.pointcoltools_list = pointcoltools_list;
            this.coltools_list = coltools_list;
            this.customize_Client_Discount_Classes_list = customize_Client_Discount_Classes_list;
            this.customize_Client_Price_Classes_list = customize_Client_Price_Classes_list;
            this.customize_Range_Classes_list = customize_Range_Classes_list;
            this.dailyTools_list = dailyTools_list;
            this.deonTools_list = deonTools_list;
            this.drawSettings_list = drawSettings_list;
            this.emailSettings_list = emailSettings_list;
            this.form_list = form_list;
            this.generalSettings_list = generalSettings_list;
            this.groups_list = groups_list;
            this.hole_list = hole_list;
            this.mandobTools_list = mandobTools_list;
            this.moneyTools_list = moneyTools_list;
            this.poinsell_list = poinsell_list;
            this.prev_list = prev_list;
            this.prev_user_list = prev_user_list;
            this.printSettings_list = printSettings_list;
            this.reserveTables_list = reserveTables_list;
            this.resSettings_list = resSettings_list;
            this.safiWinTools_list = safiWinTools_list;
            this.table_Classes_list = table_Classes_list;
            this.tak_list = tak_list;
            this.tak_detail_list = tak_detail_list;
            this.tax_list = tax_list;
            this.calculates_list = calculates_list;
            this.calculates_detail_list = calculates_detail_list;
            this.empDiscounts_list = empDiscounts_list;
            this.empDiscountDetails_list = empDiscountDetails_list;
            this.listresult = listresult;
            this.listsand = listsand;
            this.partner_list = partner_list;
        }

        /// <summary>
        /// Full copy into the target database. It truncates the tables in delete_fields, then
        /// inserts every element of every list in a fixed table order, all through one command
        /// inside one transaction. The commit at the end makes the truncates and all inserts
        /// visible together. An exception anywhere before that leaves the transaction uncommitted,
        /// and disposing it rolls everything back. No value is returned, and nothing reports
        /// progress or how many rows were written.
        /// </summary>
        public void add()
        {
            // A new connection is built from builder for this call. The transaction and the
            // command below are bound to it, and SqlClient requires every command on a connection
            // with an open local transaction to be enlisted in that transaction.
            SqlConnection conn = new SqlConnection(builder.ConnectionString);
            conn.Open();

            string set_identity_on_main = "SET IDENTITY_INSERT dbo.tbl_items ON";

            string set_identity_off_main = "SET IDENTITY_INSERT dbo.tbl_units OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_backup_setting OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_default_units_setting OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_merge OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_items_max_min OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_barcode OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_items OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_client OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_mandob OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_users OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_branch OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_store_branch OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_store OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_factory_company OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_emp OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_curr OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_bills_set OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_col_point_tools OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_col_tools OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_customize_client_discount OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_customize_client_price OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_customize_range OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_draw_setting OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_email_setting OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_form_setting OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_general_setting OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_groups OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_hole OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_point_sell OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_prev OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_prev_user OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_print_setting OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_reserve OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_rest_setting OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_table OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_tak OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_tak_detail OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_tax OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_calculate OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_calculate_detail OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_emp_discount OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_emp_discount_detail OFF;" +
                "SET IDENTITY_INSERT dbo.tbl_partner OFF;";


            // Empties these tables before inserting, so explicit ids written below do not meet
            // rows left from an earlier copy. Tables outside this list, such as tbl_items,
            // tbl_client, tbl_emp, tbl_bills and tbl_sand, keep their existing rows and get the
            // new ones alongside. TRUNCATE TABLE also resets an identity seed, and SQL Server
            // refuses it on a table that a foreign key references, so each table here must have no
            // such reference.
            string delete_fields = "truncate table tbl_prev;" +
                "truncate table tbl_barcode; " +
                "truncate table tbl_prev_user; " +
                "truncate table tbl_store; " +
                "truncate table tbl_branch; " +
                "truncate table tbl_curr; " +
                "truncate table tbl_box_tools; " +
                "truncate table tbl_bills_set; " +
                "truncate table tbl_client_tools ;" +
                "truncate table tbl_col_point_tools; " +
                "truncate table tbl_col_tools;" +
                "truncate table tbl_daily_tools; " +
                "truncate table tbl_default_units_setting; " +
                "truncate table tbl_deon_tools; " +
                "truncate table tbl_draw_setting; " +
                "truncate table tbl_email_setting; " +
                "truncate table tbl_form_setting; " +
                "truncate table tbl_general_setting;" +
                "truncate table tbl_groups; " +
                "truncate table tbl_mandob_tools; " +
                "truncate table tbl_money_tools; " +
                "truncate table tbl_point_sell; " +
                "truncate table tbl_print_setting; " +
                "truncate table tbl_rest_setting; " +
                "truncate table tbl_safi_win_tools; " +
                "truncate table tbl_units; " +
                "truncate table tbl_users; " +
                "  " +
                "truncate table tbl_backup_setting; " +
                "truncate table tbl_store_branch;";

            // Everything from the truncate batch to Commit runs in this transaction. SQL Server
            // logs TRUNCATE TABLE in a way that lets it be rolled back, so a failure halfway
            // through restores the emptied tables too, not only the inserted rows.
            using (SqlTransaction tran = conn.BeginTransaction())
            {
            // One SqlCommand serves the whole copy. Its first text is the truncate batch, and each
            // loop then replaces CommandText and adds whatever parameters its statement names.
            // Most loops that add parameters clear them right after executing. The bill loop
            // instead relies on the Clear calls inside its child loops.
            using (SqlCommand cmd = new SqlCommand(delete_fields, conn, tran))
            {
                // The truncate batch runs before any insert, so identity seeds and contents of the
                // listed tables are reset before the id-keeping inserts begin.
                cmd.ExecuteNonQuery();


                // Items are written first and keep their own f_item_id values. Barcodes, units,
                // merges and min/max rows that follow refer to items through f_item_id.
                for (int i = 0; i < list_items.Count; i++)
                {
                    // Each item runs as one batch: IDENTITY_INSERT on for tbl_items, the insert
                    // with an explicit f_item_id, and IDENTITY_INSERT off. SQL Server lets only
                    // one table per session have it ON at a time, so turning it off at the end of
                    // every batch is what lets the next table's batch turn it on. Text-like fields
                    // are bound as parameters. Flags and numbers are written into the text itself,
                    // and quoted flags arrive as their ToString text.
                    string str = "SET IDENTITY_INSERT dbo.tbl_items ON; " +
                        "insert into " +
                        "tbl_items(" +
                            "f_item_id," +
                            "f_item_no,f_group_symbol," +
                            "f_item_symbol," +
                            "f_item_name," +
                            "f_item_weight," +
                            "f_item_raf," +
                            "f_item_degree," +
                            "f_item_tarkeeb," +
                            "f_item_style," +
                            "f_has_serial," +
                            "f_has_expire," +
                            "f_is_service," +
                            "f_bouns1," +
                            "f_bouns2," +
                            "f_points," +
                            "f_points_value," +
                            "f_is_frozen," +
                            "f_currency_id," +
                            "f_group_id," +
                            "f_company_id," +
                            "f_is_tas) " +
                            "OUTPUT Inserted.f_item_id  " +
                        "values(" + list_items[i].f_item_id +
                        "," + list_items[i].f_item_no +
                        ",@a0" + (i + 1) +
                        ", @a1" + (i + 1) +
                        ",@a3" + (i + 1) +
                        ",@a4" + (i + 1) +
                        ",@a5" + (i + 1) +
                        ",@a6" + (i + 1) +
                        ",@a7" + (i + 1) +
                        ",@a8" + (i + 1) +
                        ",'" + list_items[i].f_has_serial +
                        "','" + list_items[i].f_has_expire +
                        "','" + list_items[i].f_is_service +
                        "'," + list_items[i].f_bouns1 +
                        "," + list_items[i].f_bouns2 +
                        "," + list_items[i].f_points +
                        "," + list_items[i].f_points_value +
                        ",'" + list_items[i].f_is_frozen +
                        "'," + list_items[i].f_currency_id +
                        "," + list_items[i].f_group_id +
                        "," + list_items[i].f_company_id +
                        ",'" + list_items[i].f_is_tas +
                        "' );" +
                        "SET IDENTITY_INSERT dbo.tbl_items OFF;";

                    // The names match the placeholders without the leading @, which SqlClient adds
                    // when it sends them. For the row at i = 4 the names are a05, a15, a35 … a85,
                    // matching @a05 … @a85 in the text. The numbering skips a2, so there are eight
                    // bound fields per item.
                    cmd.Parameters.AddWithValue("a0" + (i + 1), list_items[i].f_group_symbol);
                    // Trim is called on the symbol and the name, so surrounding spaces are not
                    // stored. A null in either throws NullReferenceException, which stops add
                    // before Commit and rolls back the whole copy.
                    cmd.Parameters.AddWithValue("a1" + (i + 1), list_items[i].f_item_symbol.Trim());
                    cmd.Parameters.AddWithValue("a3" + (i + 1), list_items[i].f_item_name.Trim());
                    // Weight, raf, degree, tarkeeb and style have no DBNull swap, unlike the
                    // client fields further down, so each must be non-null for the server to
                    // accept the statement.
                    cmd.Parameters.AddWithValue("a4" + (i + 1), list_items[i].f_item_weight);
                    cmd.Parameters.AddWithValue("a5" + (i + 1), list_items[i].f_item_raf);
                    cmd.Parameters.AddWithValue("a6" + (i + 1), list_items[i].f_item_degree);
                    cmd.Parameters.AddWithValue("a7" + (i + 1), list_items[i].f_item_tarkeeb);
                    cmd.Parameters.AddWithValue("a8" + (i + 1), list_items[i].f_item_style);
                   

                    cmd.CommandText = str;
                    // The OUTPUT clause sends the inserted f_item_id back as a result row, and
                    // ExecuteNonQuery reads past it. No id is captured for items, and none is
                    // needed because the ids were given explicitly.
                    cmd.ExecuteNonQuery();
                    // Clearing here keeps the collection to this row's eight entries. Without it,
                    // row 100 would carry all 800 earlier parameters into its statement.
                    cmd.Parameters.Clear();
                }

                // Barcodes keep their ids and point at items through f_item_id. Those item ids
                // were just written with their original values, so the links still match.
                for (int i = 0; i < barcode_list.Count; i++)
                {
                    // The single placeholder is suffixed with i + 22, so row 0 binds @barcode_g22
                    // and row 3 binds @barcode_g25. The offset only has to agree between this text
                    // and the AddWithValue call below.
                    string emp_str = "SET IDENTITY_INSERT dbo.tbl_barcode ON; insert into tbl_barcode(id,f_item_id,f_barcode) values(" +
                       barcode_list[i].id + "," +
                       barcode_list[i].f_item_id + ",@barcode_g" + (i + 22) + ");SET IDENTITY_INSERT dbo.tbl_barcode OFF;";

                    // The barcode text has no DBNull swap, so a null barcode makes the statement
                    // fail and rolls back the copy.
                    cmd.Parameters.AddWithValue("barcode_g" + (i + 22), barcode_list[i].barcode);

                    cmd.CommandText = emp_str;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Units keep f_unit_id and attach to items by f_item_id. The rate and the six
                // price columns are written as numbers, while the name, barcode and default flag
                // are bound.
                for (int i = 0; i < unit_list.Count; i++)
                {
                    // The numeric values enter the SQL as their ToString text, so the statement
                    // parses only if each prints as plain SQL numbers do, for example 12.5, with a
                    // dot as the decimal mark and no grouping.
                    string str = "SET IDENTITY_INSERT dbo.tbl_units ON;" +
                        "insert into tbl_units(f_unit_id,f_unit_name,f_unit_rate,f_sell_price,f_ngmla_price,f_gmla_price,f_export_price,f_moaz_price," +
                        "f_buy_price" +
                        ",f_barcode,f_default,f_item_id) " +
                        "values(" +
                        unit_list[i].f_unit_id +
                        ",@unit_name" + (i + 1) +
                        "," + unit_list[i].f_unit_rate +
                        "," + unit_list[i].f_sell_price +
                        "," + unit_list[i].f_ngmla_price +
                        "," + unit_list[i].f_gmla_price +
                        "," + unit_list[i].f_export_price +
                        "," + unit_list[i].f_moaz_price +
                        "," + unit_list[i].f_buy_price +
                         ",@barcode" + (i + 1) +
                         ",@unit_default" + (i + 1) +
                        "," + unit_list[i].f_item_id +
                        ");SET IDENTITY_INSERT dbo.tbl_units OFF;";

                    // For i = 0 the names are unit_name1, barcode1 and unit_default1, matching
                    // @unit_name1, @barcode1 and @unit_default1 in the text. Because f_default is
                    // bound, its .NET type, not quoted text, decides the SQL type the server
                    // receives.
                    cmd.Parameters.AddWithValue("unit_name" + (i + 1), unit_list[i].f_unit_name);
                    cmd.Parameters.AddWithValue("barcode" + (i + 1), unit_list[i].f_barcode);
                    cmd.Parameters.AddWithValue("unit_default" + (i + 1), unit_list[i].f_default);

                    cmd.CommandText = str;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                // Merge rows link an item to a component item and unit. The object's f_item_id_in
                // and f_unit_id_in fill the columns f_item_in_id and f_unit_in_id, and f_value_in
                // is written as a number.
                for (int i = 0; i < merge_list.Count; i++)
                {
                    string str = "SET IDENTITY_INSERT dbo.tbl_merge ON;" +
                       "insert into tbl_merge(f_merge_id,f_item_id,f_item_in_id,f_unit_in_id,f_value_in) " +
                       "values(" + merge_list[i].f_merge_id +
                       "," + merge_list[i].f_item_id +
                       "," + merge_list[i].f_item_id_in +
                       "," + merge_list[i].f_unit_id_in +
                       "," + merge_list[i].f_value_in +
                       ");SET IDENTITY_INSERT dbo.tbl_merge OFF;";
                    // This loop adds no parameters and so calls no Clear. The collection is
                    // already empty here because every earlier loop clears after each row.
                    cmd.CommandText = str;
                    cmd.ExecuteNonQuery();
                }
                // One row per item and store with its f_max and f_min values, all numeric and
                // written directly into the text. Ids are kept like the other tables.
                for (int i = 0; i < maxmin_list.Count; i++)
                {
                    string str = "SET IDENTITY_INSERT dbo.tbl_items_max_min ON;" +
                       "insert into tbl_items_max_min(id,f_item_id,f_store_id,f_max,f_min) " +
                       "values(" + maxmin_list[i].id +
                       "," + maxmin_list[i].f_item_id +
                       "," + maxmin_list[i].f_store_id +
                       "," + maxmin_list[i].f_max +
                       "," + maxmin_list[i].f_min +
                       ");SET IDENTITY_INSERT dbo.tbl_items_max_min OFF;";
                    cmd.CommandText = str;
                    cmd.ExecuteNonQuery();
                }

                // Clients keep their ids. Eleven contact and note fields plus price_type_name are
                // bound, while client_discount, client_max_deen, is_tajer and index_price are
                // written into the text.
                for (int i = 0; i < client_list.Count; i++)
                {
                    // Placeholders carry the row suffix. For i = 0 they are @a11, @a21 … @a101,
                    // @a111 and @a121. Within one row they never collide, because each suffix
                    // follows a different base: at i = 10, a1 becomes @a111 and a11 becomes
                    // @a1111.
                    String query = "SET IDENTITY_INSERT dbo.tbl_client ON;" +
                        "insert into tbl_client (" +
                        "id,client_name,client_company,client_mohavaza,client_city,client_address,client_phone,client_mobile," +
                        "client_fax,client_email,client_web,client_notice,client_discount,client_max_deen,is_tajer,index_price,price_type_name" +
                        ") values (" + client_list[i].id + ",@a1" + (i + 1) + ", @a2" + (i + 1) + ",@a3" + (i + 1) + ",@a4" + (i + 1) +
                        ",@a5" + (i + 1) + ",@a6" + (i + 1) + ",@a7" + (i + 1) + ",@a8" + (i + 1) + ",@a9" + (i + 1) + ",@a10" + (i + 1) + ",@a11" + (i + 1) +
                        "," + client_list[i].client_discount + "," + client_list[i].client_max_deen + ",'" + client_list[i].is_tajer + "'," +
                        client_list[i].index_price + ",@a12" + (i + 1) + ");SET IDENTITY_INSERT dbo.tbl_client OFF;";

                    // Unlike the items loop, these names already start with @. SqlClient accepts
                    // both forms and binds them to the same placeholders.
                    SqlParameter a1 = cmd.Parameters.AddWithValue("@a1" + (i + 1), client_list[i].client_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("@a2" + (i + 1), client_list[i].client_company);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("@a3" + (i + 1), client_list[i].client_mohavaza);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("@a4" + (i + 1), client_list[i].client_city);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("@a5" + (i + 1), client_list[i].client_address);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("@a6" + (i + 1), client_list[i].client_phone);
                    SqlParameter a7 = cmd.Parameters.AddWithValue("@a7" + (i + 1), client_list[i].client_mobile);
                    SqlParameter a8 = cmd.Parameters.AddWithValue("@a8" + (i + 1), client_list[i].client_fax);
                    SqlParameter a9 = cmd.Parameters.AddWithValue("@a9" + (i + 1), client_list[i].client_email);
                    SqlParameter a10 = cmd.Parameters.AddWithValue("@a10" + (i + 1), client_list[i].client_web);
                    SqlParameter a11 = cmd.Parameters.AddWithValue("@a11" + (i + 1), client_list[i].client_notice);
                    SqlParameter a12 = cmd.Parameters.AddWithValue("@a12" + (i + 1), client_list[i].price_type_name);

                    // Each field that is null is switched to DBNull.Value after being added, so
                    // the server stores an SQL NULL. If it stayed null, the server would report
                    // the parameter as not supplied and reject the insert.
                    if (client_list[i].client_name == null) { a1.Value = DBNull.Value; };
                    if (client_list[i].client_company == null) { a2.Value = DBNull.Value; };
                    if (client_list[i].client_mohavaza == null) { a3.Value = DBNull.Value; };
                    if (client_list[i].client_city == null) { a4.Value = DBNull.Value; };
                    if (client_list[i].client_address == null) { a5.Value = DBNull.Value; };
                    if (client_list[i].client_phone == null) { a6.Value = DBNull.Value; };
                    if (client_list[i].client_mobile == null) { a7.Value = DBNull.Value; };
                    if (client_list[i].client_fax == null) { a8.Value = DBNull.Value; };
                    if (client_list[i].client_email == null) { a9.Value = DBNull.Value; };
                    if (client_list[i].client_web == null) { a10.Value = DBNull.Value; };
                    if (client_list[i].client_notice == null) { a11.Value = DBNull.Value; };
                    if (client_list[i].price_type_name == null) { a12.Value = DBNull.Value; };


                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    // The Clear follows the execute, so the twelve client parameters of this row
                    // are not sent again with the next client's statement.
                    cmd.Parameters.Clear();

                }



                // Mandob rows keep their ids. Only mandob_percent is written into the text besides
                // the id; the eight text fields are bound.
                for (int i = 0; i < mandob_list.Count; i++)
                {
                    // The bound slots are @a1, @a5 through @a10 and @notice, each with the row
                    // suffix, so row 0 uses @a11, @a51 … @a101 and @notice1. There are no @a2 to
                    // @a4 slots in this statement.
                    String query = "SET IDENTITY_INSERT dbo.tbl_mandob ON;" +
                        "insert into tbl_mandob (" +
                        "id,mandob_name,mandob_address,mandob_phone," +
                        "mandob_mobile,mandob_fax,mandob_email,mandob_web,mandob_notice,mandob_percent" +
                        ") values (" + mandob_list[i].id + ",@a1" + (i + 1) + ",@a5" + (i + 1) + ",@a6" + (i + 1) + ",@a7" + (i + 1) +
                        ",@a8" + (i + 1) + ",@a9" + (i + 1) + ",@a10" + (i + 1) + ",@notice" + (i + 1) + "," + mandob_list[i].mandob_percent + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_mandob OFF;";

                    SqlParameter a1 = cmd.Parameters.AddWithValue("@a1" + (i + 1), mandob_list[i].mandob_name);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("@a5" + (i + 1), mandob_list[i].mandob_address);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("@a6" + (i + 1), mandob_list[i].mandob_phone);
                    SqlParameter a7 = cmd.Parameters.AddWithValue("@a7" + (i + 1), mandob_list[i].mandob_mobile);
                    SqlParameter a8 = cmd.Parameters.AddWithValue("@a8" + (i + 1), mandob_list[i].mandob_fax);
                    SqlParameter a9 = cmd.Parameters.AddWithValue("@a9" + (i + 1), mandob_list[i].mandob_email);
                    SqlParameter a10 = cmd.Parameters.AddWithValue("@a10" + (i + 1), mandob_list[i].mandob_web);
                    SqlParameter notice = cmd.Parameters.AddWithValue("@notice" + (i + 1), mandob_list[i].mandob_notice);

                    // Null text fields are sent as SQL NULL, with the same swap-after-add pattern
                    // used for clients.
                    if (mandob_list[i].mandob_name == null) { a1.Value = DBNull.Value; };
                    if (mandob_list[i].mandob_address == null) { a5.Value = DBNull.Value; };
                    if (mandob_list[i].mandob_phone == null) { a6.Value = DBNull.Value; };
                    if (mandob_list[i].mandob_mobile == null) { a7.Value = DBNull.Value; };
                    if (mandob_list[i].mandob_fax == null) { a8.Value = DBNull.Value; };
                    if (mandob_list[i].mandob_email == null) { a9.Value = DBNull.Value; };
                    if (mandob_list[i].mandob_web == null) { a10.Value = DBNull.Value; };
                    if (mandob_list[i].mandob_notice == null) { notice.Value = DBNull.Value; };

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }

                // Users keep their ids, so other rows in this copy that hold one of these ids,
                // such as id_user in tbl_prev_user, still match after the copy. is_admin,
                // is_non_active_acount and is_login are quoted literals, and max_discount is a
                // number.
                for (int i = 0; i < user_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_users ON;" +
                        "insert into tbl_users (" +
                        "id,user_name,user_pass,confirm_user_pass,is_admin," +
                        "is_non_active_acount,is_login,father_name,mother_name,mobile,phone,address,max_discount" +
                        ")" +
                        "values(" + user_list[i].id + ",@user_name" + (i + 1) + ",@user_pass" + (i + 1) + ",@confirm_user_pass" + (i + 1) + ",'" +
                        user_list[i].is_admin + "'," + "'" + user_list[i].is_non_active_acount + "','" + user_list[i].is_login + "',@father_name" + (i + 1) +
                        ",@mother_name" + (i + 1) + ",@mobile" + (i + 1) + ",@phone" + (i + 1) + ",@address" + (i + 1) + "," + user_list[i].max_discount + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_users OFF;";
                    SqlParameter a1 = cmd.Parameters.AddWithValue("user_name" + (i + 1), user_list[i].user_name);
                    // user_pass and confirm_user_pass are written exactly as the objects hold
                    // them. Nothing in this method transforms or checks them.
                    SqlParameter a2 = cmd.Parameters.AddWithValue("user_pass" + (i + 1), user_list[i].user_pass);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("confirm_user_pass" + (i + 1), user_list[i].confirm_user_pass);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("father_name" + (i + 1), user_list[i].father_name);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("mother_name" + (i + 1), user_list[i].mother_name);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("mobile" + (i + 1), user_list[i].mobile);
                    SqlParameter a7 = cmd.Parameters.AddWithValue("phone" + (i + 1), user_list[i].phone);
                    SqlParameter a8 = cmd.Parameters.AddWithValue("address" + (i + 1), user_list[i].address);
                    // All eight bound user fields go through the null-to-DBNull swap, so any of
                    // them may be missing.
                    if (user_list[i].user_name == null) { a1.Value = DBNull.Value; };
                    if (user_list[i].user_pass == null) { a2.Value = DBNull.Value; };
                    if (user_list[i].confirm_user_pass == null) { a3.Value = DBNull.Value; };

                    if (user_list[i].father_name == null) { a4.Value = DBNull.Value; }
                    if (user_list[i].mother_name == null) { a5.Value = DBNull.Value; }
                    if (user_list[i].mobile == null) { a6.Value = DBNull.Value; }
                    if (user_list[i].phone == null) { a7.Value = DBNull.Value; }
                    if (user_list[i].address == null) { a8.Value = DBNull.Value; }

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Prev rows keep their ids, and id_parent is written as a number. Because ids are
                // preserved, each id_parent still names the same row it did in the source data.
                for (int i = 0; i < prev_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_prev ON;" +
                        "insert into tbl_prev(id,arabic_name,prev_name,id_parent) " +
                        "values(" + prev_list[i].id + ",@arabic_name,@prev_name," + prev_list[i].id_parent + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_prev OFF;";
                    // The names @arabic_name and @prev_name carry no row suffix and no DBNull
                    // swap. The Clear after each execute keeps only the current row's pair in the
                    // collection, and both values must be non-null.
                    SqlParameter arabic_name = cmd.Parameters.AddWithValue("arabic_name", prev_list[i].arabic_name);
                    SqlParameter prev_name = cmd.Parameters.AddWithValue("prev_name", prev_list[i].prev_name);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }

                // Only numbers and the quoted is_prev_active flag appear here, so the row needs no
                // parameters and no Clear.
                for (int i = 0; i < prev_user_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_prev_user ON;" +
                        "insert into tbl_prev_user(id,id_prev,id_user,is_prev_active)" +
                        " values(" + prev_user_list[i].id + "," + prev_user_list[i].id_prev + "," + prev_user_list[i].id_user + ",'" + prev_user_list[i].is_prev_active + "');" +
                        "SET IDENTITY_INSERT dbo.tbl_prev_user OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }


                // Branch rows use the fixed names @a1 to @a6. These names do not clash with the
                // same names in the store and company loops because the collection is cleared
                // after every row. f_branch_parent_id is written as a number.
                for (int i = 0; i < branch_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_branch ON;" +
                        "insert into tbl_branch " +
                        "(id,f_branch_name,f_branch_owner,f_branch_phone,f_branch_mobile,f_branch_address,f_branch_parent_id,f_branch_notice) " +
                        "values(" + branch_list[i].id + ",@a1,@a2,@a3,@a4,@a5," + branch_list[i].f_branch_parent_id + ", @a6);" +
                        "SET IDENTITY_INSERT dbo.tbl_branch OFF;";

                    SqlParameter a1 = cmd.Parameters.AddWithValue("@a1", branch_list[i].f_branch_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("@a2", branch_list[i].f_branch_owner);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("@a3", branch_list[i].f_branch_phone);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("@a4", branch_list[i].f_branch_mobile);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("@a5", branch_list[i].f_branch_address);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("@a6", branch_list[i].f_branch_notice);

                    // Any null branch text field is sent as SQL NULL instead of leaving the
                    // parameter unsent.
                    if (branch_list[i].f_branch_name == null) { a1.Value = DBNull.Value; };
                    if (branch_list[i].f_branch_owner == null) { a2.Value = DBNull.Value; };
                    if (branch_list[i].f_branch_phone == null) { a3.Value = DBNull.Value; }
                    if (branch_list[i].f_branch_mobile == null) { a4.Value = DBNull.Value; }
                    if (branch_list[i].f_branch_address == null) { a5.Value = DBNull.Value; }
                    if (branch_list[i].f_branch_notice == null) { a6.Value = DBNull.Value; }


                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }

                // Branch-to-store link rows keep their ids and contain only numbers, so no
                // parameters are involved. They are written here, before the store rows
                // themselves.
                for (int i = 0; i < branch_store_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_store_branch ON;" +
                        "insert into tbl_store_branch" +
                        "(id,f_branch_id, f_store_id)" +
                        "values(" + branch_store_list[i].id + "," + branch_store_list[i].f_branch_id + "," + branch_store_list[i].f_store_id + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_store_branch OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }

                // Store rows follow the same layout as branches: id and f_store_parent_id are
                // written into the text, and six text fields are bound as @a1 to @a6.
                for (int i = 0; i < store_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_store ON;" +
                        "insert into tbl_store" +
                        " (id,f_store_name,f_store_owner,f_store_phone," +
                        "f_store_mobile," +
                        "f_store_address,f_store_parent_id,f_store_notice) " +
                        "values(" + store_list[i].id + ",@a1,@a2,@a3,@a4,@a5," +
                        store_list[i].f_store_parent_id + ", @a6);" +
                        "SET IDENTITY_INSERT dbo.tbl_store OFF;";

                    SqlParameter a1 = cmd.Parameters.AddWithValue("@a1", store_list[i].f_store_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("@a2", store_list[i].f_store_owner);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("@a3", store_list[i].f_store_phone);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("@a4", store_list[i].f_store_mobile);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("@a5", store_list[i].f_store_address);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("@a6", store_list[i].f_store_notice);

                    // Null store text fields become SQL NULL.
                    if (store_list[i].f_store_name == null) { a1.Value = DBNull.Value; }
                    if (store_list[i].f_store_owner == null) { a2.Value = DBNull.Value; }
                    if (store_list[i].f_store_phone == null) { a3.Value = DBNull.Value; }
                    if (store_list[i].f_store_mobile == null) { a4.Value = DBNull.Value; }
                    if (store_list[i].f_store_address == null) { a5.Value = DBNull.Value; }
                    if (store_list[i].f_store_notice == null) { a6.Value = DBNull.Value; }

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Company or factory rows keep their ids. The object's company_notice is written
                // to the column spelled compnay_notice, and the column list must keep that
                // spelling to match the table.
                for (int i = 0; i < company_factory_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_factory_company ON;" +
                        "insert into tbl_factory_company " +
                        "(id,company_name,company_city,company_address,company_phone,company_mobile,company_fax,company_email" +
                        ",company_web,company_owner,compnay_notice)" +
                        " values(" + company_factory_list[i].id + ",@a1,@a2,@a3,@a4,@a5,@a6,@a7,@a8,@a9,@a10);" +
                        "SET IDENTITY_INSERT dbo.tbl_factory_company OFF;";

                    // Ten bound text values, @a1 to @a10, in the same order as the column list
                    // after id. Each one can be null because of the swaps below.
                    SqlParameter a1 = cmd.Parameters.AddWithValue("@a1", company_factory_list[i].company_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("@a2", company_factory_list[i].company_city);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("@a3", company_factory_list[i].company_address);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("@a4", company_factory_list[i].company_phone);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("@a5", company_factory_list[i].company_mobile);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("@a6", company_factory_list[i].company_fax);
                    SqlParameter a7 = cmd.Parameters.AddWithValue("@a7", company_factory_list[i].company_email);
                    SqlParameter a8 = cmd.Parameters.AddWithValue("@a8", company_factory_list[i].company_web);
                    SqlParameter a9 = cmd.Parameters.AddWithValue("@a9", company_factory_list[i].company_owner);
                    SqlParameter a10 = cmd.Parameters.AddWithValue("@a10", company_factory_list[i].company_notice);

                    if (company_factory_list[i].company_name == null) { a1.Value = DBNull.Value; }
                    if (company_factory_list[i].company_city == null) { a2.Value = DBNull.Value; }
                    if (company_factory_list[i].company_address == null) { a3.Value = DBNull.Value; }
                    if (company_factory_list[i].company_phone == null) { a4.Value = DBNull.Value; }
                    if (company_factory_list[i].company_mobile == null) { a5.Value = DBNull.Value; }
                    if (company_factory_list[i].company_fax == null) { a6.Value = DBNull.Value; }
                    if (company_factory_list[i].company_email == null) { a7.Value = DBNull.Value; }
                    if (company_factory_list[i].company_web == null) { a8.Value = DBNull.Value; }
                    if (company_factory_list[i].company_owner == null) { a9.Value = DBNull.Value; }
                    if (company_factory_list[i].company_notice == null) { a10.Value = DBNull.Value; }

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }

                // Employee rows keep id and emp_no, and branch_id, numdwam, salary, daysalary,
                // hoursalary and curr_id are written as numbers. is_stop is the only quoted
                // literal; every other field is bound.
                for (int i = 0; i < emp_list.Count; i++)
                {
                    // birth_date, startdwam and enddwam go as parameters, so their .NET type
                    // decides the SQL type sent. Their text form never enters the statement, and
                    // so cannot depend on culture.
                    String query = "SET IDENTITY_INSERT dbo.tbl_emp ON;" +
                       "insert into tbl_emp" +
                       "(id, emp_no, emp_name, branch_id, gender, birth_date, father, mother, blod,phone, mobile, address," +
                       " email, personal_notice, degree, department, q_notice,startdwam,  enddwam,  numdwam,  salary,  daysalary,  hoursalary,  curr_id ,dwam_notice,is_stop)" +
                       "values (" + emp_list[i].id + "," + emp_list[i].emp_no + ", @emp_name," + emp_list[i].branch_id +
                       ", @gender,@birth_date,@father,@mother,@blod,@phone,@mobile,@address,@email,@personal_notice,@degree,@department,@q_notice,@startdwam,@enddwam," +
                       emp_list[i].numdwam + "," + emp_list[i].salary + "," + emp_list[i].daysalary + "," + emp_list[i].hoursalary + "," + emp_list[i].curr_id +
                       ",@dwam_notice,'" + emp_list[i].is_stop + "');" +
                       "SET IDENTITY_INSERT dbo.tbl_emp OFF;";

                    // These names have no row suffix. They stay unique only because the collection
                    // is cleared after every employee.
                    SqlParameter a1 = cmd.Parameters.AddWithValue("emp_name", emp_list[i].emp_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("gender", emp_list[i].gender);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("birth_date", emp_list[i].birth_date);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("father", emp_list[i].father);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("mother", emp_list[i].mother);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("blod", emp_list[i].blod);
                    SqlParameter a7 = cmd.Parameters.AddWithValue("phone", emp_list[i].phone);
                    SqlParameter a8 = cmd.Parameters.AddWithValue("mobile", emp_list[i].mobile);
                    SqlParameter a9 = cmd.Parameters.AddWithValue("address", emp_list[i].address);
                    SqlParameter a10 = cmd.Parameters.AddWithValue("email", emp_list[i].email);
                    SqlParameter a11 = cmd.Parameters.AddWithValue("personal_notice", emp_list[i].personal_notice);
                    SqlParameter a12 = cmd.Parameters.AddWithValue("degree", emp_list[i].degree);
                    SqlParameter a13 = cmd.Parameters.AddWithValue("department", emp_list[i].department);
                    SqlParameter a14 = cmd.Parameters.AddWithValue("q_notice", emp_list[i].q_notice);
                    SqlParameter startdwam = cmd.Parameters.AddWithValue("startdwam", emp_list[i].startdwam);
                    SqlParameter enddwam = cmd.Parameters.AddWithValue("enddwam", emp_list[i].enddwam);
                    SqlParameter dwam_notice = cmd.Parameters.AddWithValue("dwam_notice", emp_list[i].dwam_notice);

                    // Seventeen bound fields are each swapped to DBNull when null, so an employee
                    // with sparse details still inserts.
                    if (emp_list[i].emp_name == null) { a1.Value = DBNull.Value; }
                    if (emp_list[i].gender == null) { a2.Value = DBNull.Value; }
                    if (emp_list[i].birth_date == null) { a3.Value = DBNull.Value; }
                    if (emp_list[i].father == null) { a4.Value = DBNull.Value; }
                    if (emp_list[i].mother == null) { a5.Value = DBNull.Value; }
                    if (emp_list[i].blod == null) { a6.Value = DBNull.Value; }
                    if (emp_list[i].phone == null) { a7.Value = DBNull.Value; }
                    if (emp_list[i].mobile == null) { a8.Value = DBNull.Value; }
                    if (emp_list[i].address == null) { a9.Value = DBNull.Value; }
                    if (emp_list[i].email == null) { a10.Value = DBNull.Value; }
                    if (emp_list[i].personal_notice == null) { a11.Value = DBNull.Value; }
                    if (emp_list[i].degree == null) { a12.Value = DBNull.Value; }
                    if (emp_list[i].department == null) { a13.Value = DBNull.Value; }
                    if (emp_list[i].q_notice == null) { a14.Value = DBNull.Value; }
                    if (emp_list[i].startdwam == null) { startdwam.Value = DBNull.Value; }
                    if (emp_list[i].enddwam == null) { enddwam.Value = DBNull.Value; }
                    if (emp_list[i].dwam_notice == null) { dwam_notice.Value = DBNull.Value; }


                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }
                // Currencies keep curr_id. curr_value and curr_index are written as numbers, while
                // the name and symbol are bound as a1 and a2 with no null swap.
                for (int i = 0; i < curr_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_curr ON;" +
                        "insert into tbl_curr" +
                        "(curr_id,curr_name,curr_symbol,curr_value,curr_index)" +
                        "values(" + curr_list[i].curr_id + ",@a1,@a2," + curr_list[i].curr_value + "," + curr_list[i].curr_index + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_curr OFF;";

                    cmd.Parameters.AddWithValue("a1", curr_list[i].curr_name);
                    cmd.Parameters.AddWithValue("a2", curr_list[i].curr_symbol);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }


                // Unlike the tables above, tbl_box_tools rows are inserted with no id column and
                // no IDENTITY_INSERT, so the table assigns any key itself. Because this table was
                // truncated first, identity numbering starts again from its seed.
                for (int i = 0; i < boxtools_list.Count; i++)
                {
                    String query = "insert into tbl_box_tools" +
                       "(" + "period_index,curr_id,index_ta,is_use_time,is_all_branch,is_last_ras,first,second" +
                       ")" +
                       "values(" + boxtools_list[i].period_index + "," + boxtools_list[i].curr_id + "," + boxtools_list[i].index_ta +
                        ",'" + boxtools_list[i].is_use_time + "','" + boxtools_list[i].is_all_branch + "','" + boxtools_list[i].is_last_ras +
                        "',@first,@second)";
                    // first and second are bound without a null swap, so both must have values.
                    cmd.Parameters.AddWithValue("first", boxtools_list[i].first);
                    cmd.Parameters.AddWithValue("second", boxtools_list[i].second);
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                // Bill-type settings keep their ids. The object's store_id fills f_store_id, and
                // f_type_pay_index is always written as 1, whatever the object holds.
                for (int i = 0; i < billsell_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_bills_set ON;" +
                        "insert into tbl_bills_set" +
                        "(id,f_bill_type,f_curr_id,price_type_name,index_price,f_store_id,is_price_change,f_type_pay_index) " +
                        "values(" + billsell_list[i].id + "," + billsell_list[i].f_bill_type + "," + billsell_list[i].f_curr_id + ",@price_type_name," +
                        billsell_list[i].index_price + "," + billsell_list[i].store_id + ",'" + billsell_list[i].is_price_change + "',1 )" +
                        ";SET IDENTITY_INSERT dbo.tbl_bills_set OFF;";

                    // price_type_name is bound under one fixed name, with no null swap, and is
                    // cleared after each row.
                    cmd.Parameters.AddWithValue("price_type_name", billsell_list[i].price_type_name);
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                // Client tool settings have no id column and consist only of numbers and quoted
                // flags, so no parameters are involved.
                for (int i = 0; i < clienttools_list.Count; i++)
                {
                    String query = "insert into tbl_client_tools" +
                       "(" + "period_index,curr_id,index_ta,is_show_detail,is_from_last_tar,is_last_ras" +
                       ")" +
                       "values(" + clienttools_list[i].period_index + "," + clienttools_list[i].curr_id + "," + clienttools_list[i].index_ta +
                        ",'" + clienttools_list[i].is_show_detail + "','" + clienttools_list[i].is_from_last_tar + "','" + clienttools_list[i].is_last_ras +
                        "')";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }
                // Column visibility rows for point-of-sale screens keep their ids. The object's
                // point_id fills f_point_id, and col_name is bound.
                for (int i = 0; i < pointcoltools_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_col_point_tools ON;" +
                        "insert into tbl_col_point_tools " +
                        "(id,col_name,is_visible,f_point_id) " +
                        "values(" + pointcoltools_list[i].id + ",@col_name,'" +
                        pointcoltools_list[i].is_visible + "'," + pointcoltools_list[i].point_id + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_col_point_tools OFF;";
                    cmd.Parameters.AddWithValue("col_name", pointcoltools_list[i].col_name);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }

                // The same Col_tools_class shape as the loop above, but here point_id fills
                // tbl_col_tools.f_bill_type, so one property serves two different columns
                // depending on the list.
                for (int i = 0; i < coltools_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_col_tools ON;" +
                        "insert into tbl_col_tools " +
                        "(id,col_name,is_visible,f_bill_type) " +
                        "values(" + coltools_list[i].id + ",@col_name,'" +
                        coltools_list[i].is_visible + "'," + coltools_list[i].point_id + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_col_tools OFF;";
                    cmd.Parameters.AddWithValue("col_name", coltools_list[i].col_name);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }
                // Per-client discount rules keep their ids. is_item is quoted, while client_id,
                // discount_percent and item_group_id are written as numbers.
                for (int i = 0; i < customize_Client_Discount_Classes_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_customize_client_discount ON;" +
                        "insert into tbl_customize_client_discount(" +
                        "id,client_id,is_item, discount_percent,item_group_id" +
                        ") values (" + customize_Client_Discount_Classes_list[i].id + "," +
                        customize_Client_Discount_Classes_list[i].client_id + ",'" + customize_Client_Discount_Classes_list[i].is_item + "'," +
                        customize_Client_Discount_Classes_list[i].discount_percent + "," + customize_Client_Discount_Classes_list[i].item_group_id +
                        ");SET IDENTITY_INSERT dbo.tbl_customize_client_discount OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();

                }

                // Client-specific prices keep their ids. client_id, item_id, item_unit_id and
                // item_price are all numeric and written into the text.
                for (int i = 0; i < customize_Client_Price_Classes_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_customize_client_price ON;" +
                        "insert into tbl_customize_client_price(" +
                        "id,client_id,item_id,item_unit_id, item_price" +
                        ") values (" + customize_Client_Price_Classes_list[i].id + "," +
                        customize_Client_Price_Classes_list[i].client_id + "," + customize_Client_Price_Classes_list[i].item_id + "," +
                        customize_Client_Price_Classes_list[i].item_unit_id + "," + customize_Client_Price_Classes_list[i].item_price +
                        ");SET IDENTITY_INSERT dbo.tbl_customize_client_price OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }

                // Point-range rows are written entirely as literals. For example, an object with
                // id 3, from_point 100, to_point 500 and discount_percent 5 produces
                // values(3,100,500,5,'…','…'), with the two flags in quotes.
                for (int i = 0; i < customize_Range_Classes_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_customize_range ON;" +
                        "insert into tbl_customize_range(id,from_point,to_point,discount_percent,is_point,is_active) " +
                        "values(" + customize_Range_Classes_list[i].id + "," + customize_Range_Classes_list[i].from_point + ","
                        + customize_Range_Classes_list[i].to_point + "," + customize_Range_Classes_list[i].discount_percent
                        + ",'" + customize_Range_Classes_list[i].is_point + "','" + customize_Range_Classes_list[i].is_active + "');" +
                        "SET IDENTITY_INSERT dbo.tbl_customize_range OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }
                // Daily tool settings have no id column. period_index, curr_id, index_ta and
                // index_bill_type are numbers, and is_all_branch is quoted.
                for (int i = 0; i < dailyTools_list.Count; i++)
                {
                    String query = "insert into tbl_daily_tools" +
                       "(" + "period_index,curr_id,index_ta,index_bill_type,is_all_branch" +
                       ")" +
                       "values(" + dailyTools_list[i].period_index + "," + dailyTools_list[i].curr_id + "," + dailyTools_list[i].index_ta +
                        "," + dailyTools_list[i].index_bill_type + ",'" + dailyTools_list[i].is_all_branch + "')";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }
                // Deon tool settings hold only three numbers and no id, so the table supplies any
                // key itself.
                for (int i = 0; i < deonTools_list.Count; i++)
                {
                    String query = "insert into tbl_deon_tools" +
                       "(" + "client_type_index,curr_id,index_ta" +
                       ")" +
                       "values(" + deonTools_list[i].client_type_index + "," + deonTools_list[i].curr_id + "," + deonTools_list[i].index_ta +
                       ")";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }

                // Draw settings keep their ids. connection_index is a number, while com_name and
                // printer_name are bound without a null swap.
                for (int i = 0; i < drawSettings_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_draw_setting ON;" +
                        "insert into tbl_draw_setting" +
                        "(id,connection_index,com_name,printer_name)" +
                        "values(" + drawSettings_list[i].id + "," + drawSettings_list[i].connection_index + ",@com_name,@printer_name);" +
                        "SET IDENTITY_INSERT dbo.tbl_draw_setting OFF;";
                    cmd.Parameters.AddWithValue("com_name", drawSettings_list[i].com_name);
                    cmd.Parameters.AddWithValue("printer_name", drawSettings_list[i].printer_name);
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Backup settings keep their ids. The object's ask_when_close flag fills the
                // column named ask_when_back.
                for (int i = 0; i < back_Settings_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_backup_setting ON;" +
                        "insert into tbl_backup_setting" +
                        "(id,back_path1,back_path2,back_when_close,ask_when_back )" +
                        "values(" + back_Settings_list[i].id + ",@back_path1,@back_path2,'" +
                        back_Settings_list[i].back_when_close + "','" +
                        back_Settings_list[i].ask_when_close + "');" +
                        "SET IDENTITY_INSERT dbo.tbl_backup_setting OFF;";

                    // Both paths are bound, so any characters they contain, quotes included, reach
                    // the table as stored.
                    cmd.Parameters.AddWithValue("back_path1", back_Settings_list[i].back_path1);
                    cmd.Parameters.AddWithValue("back_path2", back_Settings_list[i].back_path2);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }

                // General settings keep their ids, and all 25 other values are written into the
                // text: flags in quotes, day counts and sizes as bare numbers.
                for (int i = 0; i < generalSettings_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_general_setting ON;" +
                        "insert into tbl_general_setting(id, is_alarm_max,  is_alarm_min,  is_alarm_neg,is_prevent_neg,  order_day,expire_day,tak_day,  is_alarm_when_sell_expire, " +
                        " is_prevent_when_sell_expire,sell_expire_day,  is_alarm_when_buy_expire,  is_prevent_when_buy_expire,buy_expire_day,  is_alarm_repeate," +
                        "g_w,g_h,i_w,i_h,g_size,i_size,is_calculate_item,is_update_change_avg,is_del_change_avg,is_branch_tarkeem_mostakel,alarm_bill_day" +
                        ")" +
                        "values(" + generalSettings_list[i].id + ",'" + generalSettings_list[i].is_alarm_max + "','" + generalSettings_list[i].is_alarm_min + "','" +
                        generalSettings_list[i].is_alarm_neg + "','" +
                        generalSettings_list[i].is_prevent_neg + "'," + generalSettings_list[i].order_day + "," + generalSettings_list[i].expire_day + "," +
                        generalSettings_list[i].tak_day + ",'" + generalSettings_list[i].is_alarm_when_sell_expire + "','" +
                        generalSettings_list[i].is_prevent_when_sell_expire + "'," + generalSettings_list[i].sell_expire_day + ",'" +
                        generalSettings_list[i].is_alarm_when_buy_expire + "','" + generalSettings_list[i].is_prevent_when_buy_expire + "'," + generalSettings_list[i].buy_expire_day + ",'" +
                        generalSettings_list[i].is_alarm_repeate + "'," +
                        generalSettings_list[i].g_w + "," + generalSettings_list[i].g_h + "," + generalSettings_list[i].i_w + "," + generalSettings_list[i].i_h + "," + generalSettings_list[i].g_size + "," +
                        generalSettings_list[i].i_size + ",'" + generalSettings_list[i].is_calculate_item + "','"
                        + generalSettings_list[i].is_update_change_avg + "','" + generalSettings_list[i].is_del_change_avg + "','" 
                        + generalSettings_list[i].is_branch_tarkeem_mostakel + "'," + generalSettings_list[i].alarm_bill_day +
                        ");SET IDENTITY_INSERT dbo.tbl_general_setting OFF;";
                    // No parameters are used here, so this loop calls no Clear.
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }
                // Print settings keep their ids. The logo and the text fields are bound; billsize,
                // sanadsize, defaultsize and num_print are written as numbers, and autoprint as a
                // quoted literal.
                for (int i = 0; i < printSettings_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_print_setting ON;" +
                        "insert into tbl_print_setting(id, logo,  company,  phone1,  phone2,  mobile1,  mobile2,  fax,segelt,  segels,  billsize,sanadsize,defaultsize,autoprint,notice,address,num_print" +
                        ")" +
                        "values(" + printSettings_list[i].id + ",@logo,@company,@phone1,@phone2,@mobile1,@mobile2,@fax,@segelt,@segels," + printSettings_list[i].billsize +
                        "," + printSettings_list[i].sanadsize + "," + printSettings_list[i].defaultsize + ",'" + printSettings_list[i].autoprint + "',@notice,@address," + printSettings_list[i].num_print + "" +
                        ");SET IDENTITY_INSERT dbo.tbl_print_setting OFF;";


                    // bufferlogo is bound as a parameter; a byte array is sent as varbinary. A
                    // parameter whose Value is null is not sent at all, so a row without a logo
                    // sends a varbinary NULL instead.
                    cmd.Parameters.AddWithValue("logo", (object)printSettings_list[i].bufferlogo ?? System.Data.SqlTypes.SqlBinary.Null);
                    // Apart from the logo, none of these text parameters is switched to DBNull, so
                    // each must hold a value for the insert to succeed.
                    cmd.Parameters.AddWithValue("company", printSettings_list[i].company);
                    cmd.Parameters.AddWithValue("phone1", printSettings_list[i].phone1);
                    cmd.Parameters.AddWithValue("phone2", printSettings_list[i].phone2);
                    cmd.Parameters.AddWithValue("mobile1", printSettings_list[i].mobile1);
                    cmd.Parameters.AddWithValue("mobile2", printSettings_list[i].mobile2);
                    cmd.Parameters.AddWithValue("fax", printSettings_list[i].fax);
                    cmd.Parameters.AddWithValue("segelt", printSettings_list[i].segelT);
                    cmd.Parameters.AddWithValue("segels", printSettings_list[i].segelS);
                    cmd.Parameters.AddWithValue("notice", printSettings_list[i].notice);
                    cmd.Parameters.AddWithValue("address", printSettings_list[i].address);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Email settings keep their ids. The server name, sender details, password and
                // recipient are bound, and the five flags are quoted literals.
                for (int i = 0; i < emailSettings_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_email_setting ON;" +
                        "insert into tbl_email_setting" +
                        "(id,servername, sendername,  senderemail,senderpass,is_send_to_client,is_send_to_email,recemail,is_contain_box,is_contain_win,is_contain_money,is_contain_daily)" +
                        "values(" + emailSettings_list[i].id + ",@servername,@sendername,@senderemail,@senderpass,'" + emailSettings_list[i].is_send_to_client + "','"
                        + emailSettings_list[i].is_send_to_email + "'," + "@recemail,'" + emailSettings_list[i].is_contain_box + "','"
                        + emailSettings_list[i].is_contain_win + "','" + emailSettings_list[i].is_contain_money + "','" + emailSettings_list[i].is_contain_daily + "');" +
                        "SET IDENTITY_INSERT dbo.tbl_email_setting OFF;";

                    cmd.Parameters.AddWithValue("servername", emailSettings_list[i].servername);
                    cmd.Parameters.AddWithValue("sendername", emailSettings_list[i].sendername);
                    cmd.Parameters.AddWithValue("senderemail", emailSettings_list[i].senderemail);
                    // senderpass is stored exactly as the object holds it.
                    cmd.Parameters.AddWithValue("senderpass", emailSettings_list[i].senderpass);
                    cmd.Parameters.AddWithValue("recemail", emailSettings_list[i].recemail);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Restaurant settings keep their ids and are written entirely as literals,
                // including five f_item_id numbers and three table sizes.
                for (int i = 0; i < resSettings_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_rest_setting ON;" +
                        "insert into tbl_rest_setting(id, is_alarm_first_order,  first_order,  is_alarm_second_order, second_order,  is_close_when_print,is_print_when_close," +
                        "  is_show_empty_hole,  is_remove_haj,  remove_haj,  is_dis_by_group,  f_item_id1,f_item_id2,  f_item_id3,  f_item_id4,  f_item_id5,  is_print_items,  "
                        + "table_w,  table_h,  table_font,is_active_tax" +

                        ")" +
                        "values(" + resSettings_list[i].id + ",'" + resSettings_list[i].is_alarm_first_order + "'," + resSettings_list[i].first_order +
                        ",'" + resSettings_list[i].is_alarm_second_order + "'," + resSettings_list[i].second_order + ",'" + resSettings_list[i].is_close_when_print + "','"
                        + resSettings_list[i].is_print_when_close + "','" + resSettings_list[i].is_show_empty_hole + "','" + resSettings_list[i].is_remove_haj + "'," +
                        resSettings_list[i].remove_haj + ",'" + resSettings_list[i].is_dis_by_group + "'," + resSettings_list[i].f_item_id1 + "," + resSettings_list[i].f_item_id2 + "," +
                        resSettings_list[i].f_item_id3 + "," + resSettings_list[i].f_item_id4 + "," + resSettings_list[i].f_item_id5 + ",'" + resSettings_list[i].is_print_items + "'," +
                        resSettings_list[i].table_w + "," + resSettings_list[i].table_h + "," + resSettings_list[i].table_font + ",'"
                        + resSettings_list[i].is_active_tax + "');" +
                        "SET IDENTITY_INSERT dbo.tbl_rest_setting OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    // The Clear here has nothing to remove, since this loop binds no parameters.
                    cmd.Parameters.Clear();
                }
                // Default unit names are bound with a row suffix, so row 0 uses @unit_name1. This
                // is the same naming used in the units loop, which is possible because that loop
                // cleared its own parameters.
                for (int i = 0; i < default_units_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_default_units_setting ON;" +
                        "insert into tbl_default_units_setting" +
                        "(id, f_unit_name,  f_unit_rate)" +
                        "values(" + default_units_list[i].id + ",@unit_name" + (i + 1) +
                        "," + default_units_list[i].f_unit_rate +
                        ");SET IDENTITY_INSERT dbo.tbl_default_units_setting OFF;";

                    cmd.Parameters.AddWithValue("unit_name" + (i + 1), default_units_list[i].f_unit_name);
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();


                }

                // Form settings keep their ids. type_name is bound, and the 23 column-visibility
                // flags follow as quoted literals in column order.
                for (int i = 0; i < form_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_form_setting ON;" +
                        "insert into tbl_form_setting" +
                        "(id,type_name,is_col_visible1,is_col_visible2,is_col_visible3,is_col_visible4,is_col_visible5,is_col_visible6,is_col_visible7," +
                        "is_col_visible8,is_col_visible9,is_col_visible10,is_col_visible11" +
                        ",is_col_visible12,is_col_visible13,is_col_visible14,is_col_visible15" +
                        ",is_col_visible16,is_col_visible17,is_col_visible18,is_col_visible19" +
                        ",is_col_visible20,is_col_visible21,is_col_visible22,is_col_visible23" +
                        ")" +
                        "values(" + form_list[i].id + ",@type_name,'" + form_list[i].is_col_visible1 + "','" + form_list[i].is_col_visible2 + "','" + form_list[i].is_col_visible3 + "','" +
                        form_list[i].is_col_visible4 + "','" + form_list[i].is_col_visible5 + "','" + form_list[i].is_col_visible6 + "','" + form_list[i].is_col_visible7 + "','" +
                        form_list[i].is_col_visible8 + "','" + form_list[i].is_col_visible9 + "','" + form_list[i].is_col_visible10 + "','" + form_list[i].is_col_visible11 + "','"
                        + form_list[i].is_col_visible12 + "','" + form_list[i].is_col_visible13 + "','" + form_list[i].is_col_visible14 + "','" + form_list[i].is_col_visible15 + "','"
                        + form_list[i].is_col_visible16 + "','" + form_list[i].is_col_visible17 + "','" + form_list[i].is_col_visible18 + "','" + form_list[i].is_col_visible19 + "','"
                        + form_list[i].is_col_visible20 + "','" + form_list[i].is_col_visible21 + "','" + form_list[i].is_col_visible22 + "','" + form_list[i].is_col_visible23 +
                        "'" +
                        ");SET IDENTITY_INSERT dbo.tbl_form_setting OFF;";

                    cmd.Parameters.AddWithValue("type_name", form_list[i].type_name);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                // Groups keep g_id and g_parent_id, so each child's parent link still matches
                // after the copy. g_name and g_symbol are bound as a1 and a2.
                for (int i = 0; i < groups_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_groups ON;" +
                        "insert into tbl_groups" +
                        "(g_id,g_name,g_parent_id,g_symbol,is_sell_group)" +
                        "values(" + groups_list[i].g_id + ",@a1," + groups_list[i].g_parent_id + ",@a2,'" + groups_list[i].is_sell_group +
                        "');SET IDENTITY_INSERT dbo.tbl_groups OFF;";

                    cmd.Parameters.AddWithValue("a1", groups_list[i].g_name);
                    cmd.Parameters.AddWithValue("a2", groups_list[i].g_symbol);
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Hall rows keep their ids. The name, default printer and notice are bound, and
                // each may be null.
                for (int i = 0; i < hole_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_hole ON;" +
                        "insert into tbl_hole " +
                        "(id,f_hole_name,default_printer,notice) values(" + hole_list[i].id + ",@a1,@a2,@a3);" +
                        "SET IDENTITY_INSERT dbo.tbl_hole OFF;";

                    SqlParameter a1 = cmd.Parameters.AddWithValue("@a1", hole_list[i].f_hole_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("@a2", hole_list[i].default_printer);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("@a3", hole_list[i].notice);

                    if (hole_list[i].f_hole_name == null) { a1.Value = DBNull.Value; };
                    if (hole_list[i].default_printer == null) { a2.Value = DBNull.Value; };
                    if (hole_list[i].notice == null) { a3.Value = DBNull.Value; }


                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Mandob tool settings have no id column and contain only numbers and quoted
                // flags.
                for (int i = 0; i < mandobTools_list.Count; i++)
                {
                    String query = "insert into tbl_mandob_tools" +
                       "(" + "period_index,curr_id,index_ta,index_bill_type,is_show_detail,is_last_ras" +
                       ")" +
                       "values(" + mandobTools_list[i].period_index + "," + mandobTools_list[i].curr_id + "," + mandobTools_list[i].index_ta +
                        "," + mandobTools_list[i].index_bill_type + ",'" + mandobTools_list[i].is_show_detail + "','" + mandobTools_list[i].is_last_ras +
                        "')";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }

                // Money tool settings have no id column. Five numbers are followed by three quoted
                // flags.
                for (int i = 0; i < moneyTools_list.Count; i++)
                {
                    String query = "insert into tbl_money_tools" +
                       "(" + "period_index,curr_id,index_ta,index_bill_type,index_coast,is_all_branch" +
                       ",is_taj_mor,is_taj_sal)" +
                       "values(" + moneyTools_list[i].period_index + "," + moneyTools_list[i].curr_id + "," + moneyTools_list[i].index_ta +
                        "," + moneyTools_list[i].index_bill_type + "," + moneyTools_list[i].index_coast + ",'" + moneyTools_list[i].is_all_branch +
                        "','" + moneyTools_list[i].is_taj_mor + "','" + moneyTools_list[i].is_taj_sal +
                        "')";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }

                // Point-of-sale rows keep their ids. is_price_change is always written as 'true',
                // whatever the object holds.
                for (int i = 0; i < poinsell_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_point_sell ON;" +
                        "insert into tbl_point_sell(id, point_name,f_curr_id,price_type_name,f_store_id,is_price_change)" +
                        "values(" + poinsell_list[i].id + ",@point_name," + poinsell_list[i].f_curr_id + ",@price_type_name," +
                        poinsell_list[i].f_store_id + ",'true');" +
                        "SET IDENTITY_INSERT dbo.tbl_point_sell OFF;";

                    cmd.Parameters.AddWithValue("point_name", poinsell_list[i].point_name);
                    cmd.Parameters.AddWithValue("price_type_name", poinsell_list[i].price_type_name);
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Reservation rows keep their ids. f_no and f_table_id are numbers; the date,
                // time, client name and notice are bound, and is_active is quoted.
                for (int i = 0; i < reserveTables_list.Count; i++)
                {
                    String query =
                        "SET IDENTITY_INSERT dbo.tbl_reserve ON;" +
                        "insert into tbl_reserve (" +
                        "id,f_no,f_table_id,date,time,client_name,notice,is_active" +
                        ") values(" + reserveTables_list[i].id + "," + reserveTables_list[i].f_no + "," + reserveTables_list[i].f_table_id + ",@date," +
                        "@time,@client_name,@notice,'" + reserveTables_list[i].is_active + "');" +
                        "SET IDENTITY_INSERT dbo.tbl_reserve OFF;";
                    SqlParameter a1 = cmd.Parameters.AddWithValue("@date", reserveTables_list[i].date);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("@time", reserveTables_list[i].time);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("@client_name", reserveTables_list[i].client_name);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("@notice", reserveTables_list[i].notice);

                    // Null date, time, name or notice values become SQL NULL.
                    if (reserveTables_list[i].date == null) { a1.Value = DBNull.Value; }
                    if (reserveTables_list[i].time == null) { a2.Value = DBNull.Value; }
                    if (reserveTables_list[i].client_name == null) { a3.Value = DBNull.Value; }
                    if (reserveTables_list[i].notice == null) { a4.Value = DBNull.Value; }

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Net-profit tool settings have no id column and hold only numbers and one quoted
                // flag.
                for (int i = 0; i < safiWinTools_list.Count; i++)
                {
                    String query = "insert into tbl_safi_win_tools" +
                       "(" + "period_index,curr_id,index_ta,index_bill_type,index_coast,is_all_branch" +
                       ")" +
                       "values(" + safiWinTools_list[i].period_index + "," + safiWinTools_list[i].curr_id + "," + safiWinTools_list[i].index_ta +
                        "," + safiWinTools_list[i].index_bill_type + "," + safiWinTools_list[i].index_coast + ",'" + safiWinTools_list[i].is_all_branch +
                        "')";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }

                // Table rows keep their ids. is_open and is_print are always written as 'false',
                // so every copied table starts closed and unprinted.
                for (int i = 0; i < table_Classes_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_table ON;" +
                        "insert into tbl_table (" +
                        "id,f_table_name,f_hole_id,num_chair,is_manager_table,notice,is_damage,is_open,is_print,start_open_date,last_order_date,f_user_id" +
                        ") values(" + table_Classes_list[i].id + ",@table_name," + table_Classes_list[i].f_hole_id + "," + table_Classes_list[i].f_num_chair +
                        ",'" + table_Classes_list[i].is_manager_table +
                        "', @notice,'" + table_Classes_list[i].is_damage + "','false','false',@start_open_date, @last_order_date," +
                        table_Classes_list[i].user_id + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_table OFF;";
                    SqlParameter a1 = cmd.Parameters.AddWithValue("@table_name", table_Classes_list[i].f_table_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("@notice", table_Classes_list[i].notice);
                    // Both date columns get DateTime.Now, read from this machine's clock as each
                    // row is built, not from the object. Rows inserted a moment apart can
                    // therefore differ by a few milliseconds.
                    SqlParameter a3 = cmd.Parameters.AddWithValue("@start_open_date", DateTime.Now);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("@last_order_date", DateTime.Now);
                    if (table_Classes_list[i].f_table_name == null) { a1.Value = DBNull.Value; }
                    if (table_Classes_list[i].notice == null) { a2.Value = DBNull.Value; }

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }

                // Tak rows keep their ids. The object's f_tak_numberxx fills f_tak_number, and
                // f_is_type_paid is quoted.
                for (int i = 0; i < tak_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_tak ON;" +
                        "insert into tbl_tak(id, f_tak_number,f_is_type_paid,f_total, f_first_date, f_period,  f_period_index, f_first_payment, f_curr_id,f_curr_value,notice,f_client_id  )" +
                        "values(" + tak_list[i].id + "," + tak_list[i].f_tak_numberxx + ",'" + tak_list[i].f_is_type_paid + "'," + tak_list[i].f_total + ",@f_first_date," +
                        tak_list[i].f_period + "," + tak_list[i].f_period_index + "," + tak_list[i].f_first_payment + "," + tak_list[i].f_curr_id + "," +
                        tak_list[i].f_curr_value + ",@notice," + tak_list[i].f_client_id + " );" +
                        "SET IDENTITY_INSERT dbo.tbl_tak OFF;";

                    // f_first_date and notice are bound with no null swap.
                    cmd.Parameters.AddWithValue("f_first_date", tak_list[i].f_first_date);
                    cmd.Parameters.AddWithValue("notice", tak_list[i].notice);
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                // Tak detail rows keep their ids. tak_id fills f_tak_id and bian fills f_bian. Row
                // 0 binds @f_date1 and @bian1.
                for (int i = 0; i < tak_detail_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_tak_detail ON;" +
                        "insert into tbl_tak_detail(id,f_tak_id, f_payment, f_date, f_bian)" +
                        "values(" + tak_detail_list[i].id + "," + tak_detail_list[i].tak_id + "," +
                        tak_detail_list[i].payment + ",@f_date" + (i + 1) + ",@bian" + (i + 1) + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_tak_detail OFF;";
                    cmd.Parameters.AddWithValue("f_date" + (i + 1), tak_detail_list[i].date);
                    cmd.Parameters.AddWithValue("bian" + (i + 1), tak_detail_list[i].bian);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                // Tax rows keep their ids. is_percent is quoted, while tax_percent and tax_value
                // are numbers; tax_name may be null.
                for (int i = 0; i < tax_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_tax ON;" +
                        "insert into tbl_tax (" +
                        "id,tax_name,is_percent,tax_percent,tax_value) " +
                        "values(" + tax_list[i].id + ",@tax_name,'" +
                        tax_list[i].is_percent + "'," + tax_list[i].tax_percent + "," +
                        tax_list[i].tax_value + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_tax OFF;";

                    SqlParameter a1 = cmd.Parameters.AddWithValue("@tax_name", tax_list[i].tax_name);

                    if (tax_list[i].tax_name == null) { a1.Value = DBNull.Value; }
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Salary calculations keep their ids. safi is not read from the object but
                // computed here as salary + totalprize - totaldiscount - totalself. For example,
                // 1000 + 200 - 150 - 50 = 1000, and that result's text is written into the
                // statement.
                for (int i = 0; i < calculates_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_calculate ON;" +
                        "insert into tbl_calculate(id, emp_id,salary,month, year, totaldiscount,  totalprize, totalself,branch_id,curr_id,curr_value,safi )" +
                        "values(" + calculates_list[i].id + "," + calculates_list[i].emp_id + "," + calculates_list[i].salary +
                        "," + calculates_list[i].month + ","
                        + calculates_list[i].year + "," + calculates_list[i].totaldiscount + "," + calculates_list[i].totalprize + "," +
                        calculates_list[i].totalself + "," + calculates_list[i].branch_id + "," + calculates_list[i].curr_id + ","
                        + calculates_list[i].curr_value + ","
                        + (calculates_list[i].salary + calculates_list[i].totalprize
                        - calculates_list[i].totaldiscount - calculates_list[i].totalself) + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_calculate OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }

                // Calculation detail rows hold only ids: id_calculate, id_prize, id_discount and
                // id_self, all written as numbers.
                for (int i = 0; i < calculates_detail_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_calculate_detail ON;" +
                        "insert into tbl_calculate_detail(id,id_calculate, id_prize, id_discount,id_self)" +
                        "values(" + calculates_detail_list[i].id + "," + calculates_detail_list[i].id_calculate + "," +
                        calculates_detail_list[i].id_prize + "," + calculates_detail_list[i].id_discount + "," +
                        calculates_detail_list[i].id_self + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_calculate_detail OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }

                // Employee discount rows keep their ids. date and notice are bound under fixed
                // names, and all other fields are numeric.
                for (int i = 0; i < empDiscounts_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_emp_discount ON;" +
                        "insert into tbl_emp_discount(id, my_id,emp_id,date,total, curr_id,  curr_value, firstpayment, type_discount,notice  )" +
                        "values(" + empDiscounts_list[i].id + "," + empDiscounts_list[i].my_id + "," + empDiscounts_list[i].emp_id +
                        ",@date," + empDiscounts_list[i].total + "," + empDiscounts_list[i].curr_id + ","
                        + empDiscounts_list[i].curr_value + "," + empDiscounts_list[i].firstpayment + "," +
                        empDiscounts_list[i].type_discount + ",@notice );" +
                        "SET IDENTITY_INSERT dbo.tbl_emp_discount OFF;";

                    cmd.Parameters.AddWithValue("date", empDiscounts_list[i].date);
                    cmd.Parameters.AddWithValue("notice", empDiscounts_list[i].notice);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Discount instalment rows keep their ids. is_calculate is always written as
                // 'false', and paymentdate and bian are bound with a row suffix, for example
                // @date1 and @bian1.
                for (int i = 0; i < empDiscountDetails_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_emp_discount_detail ON;" +
                        "insert into tbl_emp_discount_detail(id,id_emp_discount, payment, num_payment,paymentdate,is_calculate,bian)" +
                        "values(" + empDiscountDetails_list[i].id + "," + empDiscountDetails_list[i].id_emp_discount +
                        "," + empDiscountDetails_list[i].payment + "," + empDiscountDetails_list[i].num_payment +
                        ",@date" + (i + 1) + ",'false',@bian" + (i + 1) + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_emp_discount_detail OFF;";
                    cmd.Parameters.AddWithValue("date" + (i + 1), empDiscountDetails_list[i].paymentdate);
                    cmd.Parameters.AddWithValue("bian" + (i + 1), empDiscountDetails_list[i].bian);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }


                // Partner rows keep their ids. partner_percent is the only value written into the
                // text besides the id.
                for (int i = 0; i < partner_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_partner ON;" +
                        "insert into tbl_partner " +
                        "(id,partner_name,partner_address,partner_phone," +
                        "partner_mobile,partner_fax,partner_email,partner_web,partner_notice,partner_percent) values" +
                        "(" + partner_list[i].id + ",@a1,@a5,@a6,@a7,@a8,@a9,@a10,@a11," + partner_list[i].partner_percent + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_partner OFF;";

                    SqlParameter a1 = cmd.Parameters.AddWithValue("@a1", partner_list[i].partner_name);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("@a5", partner_list[i].partner_address);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("@a6", partner_list[i].partner_phone);
                    SqlParameter a7 = cmd.Parameters.AddWithValue("@a7", partner_list[i].partner_mobile);
                    SqlParameter a8 = cmd.Parameters.AddWithValue("@a8", partner_list[i].partner_fax);
                    SqlParameter a9 = cmd.Parameters.AddWithValue("@a9", partner_list[i].partner_email);
                    SqlParameter a10 = cmd.Parameters.AddWithValue("@a10", partner_list[i].partner_web);
                    SqlParameter a11 = cmd.Parameters.AddWithValue("@a11", partner_list[i].partner_notice);

                    // Null partner fields are sent as SQL NULL.
                    if (partner_list[i].partner_name == null) { a1.Value = DBNull.Value; };
                    if (partner_list[i].partner_address == null) { a5.Value = DBNull.Value; };
                    if (partner_list[i].partner_phone == null) { a6.Value = DBNull.Value; }
                    if (partner_list[i].partner_mobile == null) { a7.Value = DBNull.Value; }
                    if (partner_list[i].partner_fax == null) { a8.Value = DBNull.Value; }
                    if (partner_list[i].partner_email == null) { a9.Value = DBNull.Value; }
                    if (partner_list[i].partner_web == null) { a10.Value = DBNull.Value; }
                    if (partner_list[i].partner_notice == null) { a11.Value = DBNull.Value; }


                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }


                // Vouchers are appended without IDENTITY_INSERT. The object's f_sand_id fills
                // f_sanad_id, which therefore cannot be an identity column, or SQL Server would
                // reject the explicit value.
                for (int i = 0; i < listsand.Count; i++)
                {
                    String query = "insert into  tbl_sand (" +
                        "f_sanad_id,f_sanad_date,f_curr_id,f_curr_value,f_mad,f_da,f_client_id,f_notice,f_sanad_type,f_branch_id,f_iso,f_tak_detail_id,f_user_id)" +
                        "values(" + listsand[i].f_sand_id + ",@f_sanad_date," + listsand[i].f_curr_id + "," + listsand[i].f_curr_value + "," + listsand[i].f_mad + ","
                        + listsand[i].f_da + "," + listsand[i].f_client_id + ",@f_notice," + listsand[i].f_sanad_type + "," + listsand[i].f_branch_id + ",@f_iso,"
                        + listsand[i].f_tak_detail_id + "," + listsand[i].f_user_id + ")";

                    // Date, notice and f_iso are bound. Any of them left null is switched to
                    // DBNull just below.
                    SqlParameter a1 = cmd.Parameters.AddWithValue("@f_sanad_date", listsand[i].f_sanad_date);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("@f_notice", listsand[i].f_notice);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("@f_iso", listsand[i].f_iso);

                    if (listsand[i].f_sanad_date == null) { a1.Value = DBNull.Value; };
                    if (listsand[i].f_notice == null) { a2.Value = DBNull.Value; };
                    if (listsand[i].f_iso == null) { a6.Value = DBNull.Value; };


                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Bills, unlike the tables above, get new ids from the database. Each bill's
                // detail and movement rows are inserted right after it, keyed to that new id, so
                // bill order in listresult sets the order of the new ids.
                for (int i = 0; i < listresult.Count; i++)
                {
                    string query;
                    // OUTPUT Inserted.id returns the identity the server just assigned. f_user_id
                    // is taken from frm_login.user_id at the moment of the copy, not from the
                    // bill, and f_is_still_open is always 'false'.
                    query = "insert into tbl_bills(" +
                        " f_bill_number,f_bill_type,f_bill_total," +
                        " f_bill_discount, f_bill_extra,  f_bill_safi, f_is_cash," +
                        " f_bill_date,f_bill_bian,  f_bill_iso,  f_client_id,  f_curr_id,  f_curr_value," +
                        "  f_store_id,f_store_id2,f_payment,f_remain,f_mandob_id,f_branch_id,f_input_id,f_mandob_discount,f_user_id,f_table_id,f_hole_id,f_is_still_open,f_tasdeed_type" +
                        ",f_factory_id" +
                        ")OUTPUT Inserted.id values("
                        + listresult[i].f_bill_number + "," + listresult[i].f_bill_type + ","
                        + listresult[i].f_bill_total + "," + listresult[i].f_bill_discount + "," + listresult[i].f_bill_extra + ","
                        + listresult[i].f_bill_safi + ",'" + listresult[i].f_is_cash
                        + "',@bill_date,@bian,@iso,"
                        + listresult[i].f_client_id + "," + listresult[i].f_curr_id + "," + listresult[i].f_curr_value + ","
                        + listresult[i].f_store_id + "," + listresult[i].f_store_id2 + "," + listresult[i].f_payment + ","
                        + listresult[i].f_remain + "," + listresult[i].f_mandob_id + "," + listresult[i].f_branch_id +
                        "," + listresult[i].f_input_id + "," + listresult[i].f_mandob_discount + "," + frm_login.user_id +
                        "," + listresult[i].f_table_id + "," + listresult[i].f_hole_id + ",'false'," + listresult[i].f_tasdeed_type
                        + "," + listresult[i].f_factory_id
                        + ")";

                    // These three names stay in the collection until the first Clear in the detail
                    // or movement loop below. That Clear is also what removes them before the next
                    // bill adds them again.
                    cmd.Parameters.AddWithValue("bill_date", listresult[i].f_bill_date);
                    cmd.Parameters.AddWithValue("bian", listresult[i].f_bill_bian);
                    cmd.Parameters.AddWithValue("iso", listresult[i].f_bill_iso);



                    cmd.CommandText = query;
                    // ExecuteScalar returns the first column of the first row, which is the new id
                    // from OUTPUT, converted to int through its string form. For example, if the
                    // server assigns 57, every detail and movement below is written with f_bill_id
                    // 57.
                    int buy_id = Convert.ToInt32(cmd.ExecuteScalar().ToString());

                    // bill_detail must be a non-null list. An empty list skips straight to the
                    // movements.
                    var bill_detail = listresult[i].bill_detail;

                    for (int j = 0; j < bill_detail.Count; j++)
                    {
                        // f_w_discount is always written as 0, and every other detail value is
                        // written into the text. The extra + before f_item_id is a unary plus and
                        // leaves the number unchanged.
                        query = "insert into tbl_bills_detail(" +
                            " f_bill_id, f_item_id, f_item_unit_id,f_unit_rate, f_count,f_w_ka,f_w_safi,"
                            + "f_item_price,"
                            + " f_total, " +
                            "  f_w_discount,f_discount_percent, f_discount, f_extra_percent, f_extra, f_safi, f_safi_price, f_prize,f_ave_price,"
                            + "f_item_merge_id,f_id_row)" +
                            "values(" + buy_id
                            + "," +
                            +bill_detail[j].f_item_id + "," + bill_detail[j].f_item_unit_id +
                            "," + bill_detail[j].f_unit_rate + ","
                            + bill_detail[j].f_count + "," + bill_detail[j].f_w_ka + ","
                            + bill_detail[j].f_w_safi + "," + bill_detail[j].f_item_price + ","
                            + bill_detail[j].f_total + ",0,"
                            + bill_detail[j].f_discount_percent + "," + bill_detail[j].f_discount + ","
                            + bill_detail[j].f_extra_percent + "," + bill_detail[j].f_extra + "," +
                            bill_detail[j].f_safi + "," + bill_detail[j].f_safi_price + "," + bill_detail[j].f_prize + "," +
                            bill_detail[j].f_ave_price + "," + bill_detail[j].f_item_merge_id + "," + bill_detail[j].f_id_row + ")";

                        cmd.CommandText = query;
                        cmd.ExecuteNonQuery();
                        // Clearing after each detail also drops the bill's own three parameters
                        // after the first detail; the later details do not need them.
                        cmd.Parameters.Clear();
                    }

                    // Movement rows record f_user_id and f_mov_type for the new bill id. Their
                    // user id comes from the movement object, not from the login.
                    var billmove_list = listresult[i].bill_move;
                    for (int k = 0; k < billmove_list.Count; k++)
                    {
                        query = "insert into tbl_bill_mov(" +
                            "f_user_id, f_bill_id, f_mov_type,f_date)" +
                            "values(" + billmove_list[k].f_user_id
                            + "," + buy_id + "," + billmove_list[k].f_move_type + ",@date)";
                        // Each movement binds its date as @date, and the Clear that follows keeps
                        // a single @date per statement.
                        cmd.Parameters.AddWithValue("date", billmove_list[k].f_date);
                        cmd.CommandText = query;
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                    }
                }
            }
            // Commit makes the truncates and every insert permanent together. Reaching this line
            // means every statement above succeeded.
            tran.Commit();
            // The connection is closed only after a successful commit.
            conn.Close();
            }
        }

        /// <summary>
        /// Smaller copy that matches the shorter constructor: a shorter truncate list, then the 31
        /// lists that constructor supplies, in a slightly different order from add. Bills,
        /// vouchers, payroll, tak, tax, reservations, point-of-sale rows and the tool tables are
        /// neither truncated nor written, so their current contents survive.
        /// </summary>
        public void add_card()
        {
            // Opens its own connection from builder. As in add, the transaction and command below
            // must be bound to it.
            SqlConnection conn = new SqlConnection(builder.ConnectionString);
            conn.Open();

            string delete_fields = string.Empty;

            // Compared with add's list, this one leaves out the tool, bill-setting, column-tool
            // and point-of-sale tables, so those tables keep their rows through add_card.
            delete_fields = "truncate table tbl_prev;" +
                "truncate table tbl_barcode; " +
                "truncate table tbl_prev_user; " +
                "truncate table tbl_store; " +
                "truncate table tbl_branch; " +
                "truncate table tbl_curr; " +
                "truncate table tbl_default_units_setting;  " +
                "truncate table tbl_draw_setting; " +
                "truncate table tbl_email_setting; " +
                "truncate table tbl_form_setting; " +
                "truncate table tbl_general_setting;" +
                "truncate table tbl_groups;  " +
                "truncate table tbl_print_setting; " +
                "truncate table tbl_rest_setting;  " +
                "truncate table tbl_units; " +
                "truncate table tbl_users; " +
                "  " +
                "truncate table tbl_backup_setting;" +
                "truncate table tbl_store_branch;";

            // All truncates and inserts share this transaction. Leaving the block without reaching
            // Commit rolls back everything, the truncates included.
            using (SqlTransaction tran = conn.BeginTransaction())
            {
            // One command is reused for every statement. The first thing it runs is the truncate
            // batch given to the constructor.
            using (SqlCommand cmd = new SqlCommand(delete_fields, conn, tran))
            {
                cmd.ExecuteNonQuery();


                // Items are inserted exactly as in add: explicit f_item_id under IDENTITY_INSERT,
                // eight bound fields and the rest written into the text.
                for (int i = 0; i < list_items.Count; i++)
                {
                    string str = "SET IDENTITY_INSERT dbo.tbl_items ON; " +
                        "insert into " +
                        "tbl_items(" +
                            "f_item_id," +
                            "f_item_no,f_group_symbol," +
                            "f_item_symbol," +
                            "f_item_name," +
                            "f_item_weight," +
                            "f_item_raf," +
                            "f_item_degree," +
                            "f_item_tarkeeb," +
                            "f_item_style," +
                            "f_has_serial," +
                            "f_has_expire," +
                            "f_is_service," +
                            "f_bouns1," +
                            "f_bouns2," +
                            "f_points," +
                            "f_points_value," +
                            "f_is_frozen," +
                            "f_currency_id," +
                            "f_group_id," +
                            "f_company_id,f_is_tas) " +
                            "OUTPUT Inserted.f_item_id  " +
                        "values(" + list_items[i].f_item_id +
                        "," + list_items[i].f_item_no +
                        ",@a0" + (i + 1) +
                        ", @a1" + (i + 1) +
                        ",@a3" + (i + 1) +
                        ",@a4" + (i + 1) +
                        ",@a5" + (i + 1) +
                        ",@a6" + (i + 1) +
                        ",@a7" + (i + 1) +
                        ",@a8" + (i + 1) +
                        ",'" + list_items[i].f_has_serial +
                        "','" + list_items[i].f_has_expire +
                        "','" + list_items[i].f_is_service +
                        "'," + list_items[i].f_bouns1 +
                        "," + list_items[i].f_bouns2 +
                        "," + list_items[i].f_points +
                        "," + list_items[i].f_points_value +
                        ",'" + list_items[i].f_is_frozen +
                        "'," + list_items[i].f_currency_id +
                        "," + list_items[i].f_group_id +
                        "," + list_items[i].f_company_id +
                        ",'" + list_items[i].f_is_tas +
                        "');" +
                        "SET IDENTITY_INSERT dbo.tbl_items OFF;";

                    cmd.Parameters.AddWithValue("a0" + (i + 1), list_items[i].f_group_symbol);
                    // Trim runs on symbol and name, so surrounding spaces are dropped, and a null
                    // symbol or name throws and undoes the copy.
                    cmd.Parameters.AddWithValue("a1" + (i + 1), list_items[i].f_item_symbol.Trim());
                    cmd.Parameters.AddWithValue("a3" + (i + 1), list_items[i].f_item_name.Trim());
                    cmd.Parameters.AddWithValue("a4" + (i + 1), list_items[i].f_item_weight);
                    cmd.Parameters.AddWithValue("a5" + (i + 1), list_items[i].f_item_raf);
                    cmd.Parameters.AddWithValue("a6" + (i + 1), list_items[i].f_item_degree);
                    cmd.Parameters.AddWithValue("a7" + (i + 1), list_items[i].f_item_tarkeeb);
                    cmd.Parameters.AddWithValue("a8" + (i + 1), list_items[i].f_item_style);
                    
                   
                    cmd.CommandText = str;
                    cmd.ExecuteNonQuery();
                    // Clearing after every item keeps the next item's batch to its own eight
                    // parameters.
                    cmd.Parameters.Clear();
                }

                // Barcodes follow items, with the same i + 22 suffix: row 0 binds @barcode_g22.
                for (int i = 0; i < barcode_list.Count; i++)
                {
                    string emp_str = "SET IDENTITY_INSERT dbo.tbl_barcode ON; insert into tbl_barcode(id,f_item_id,f_barcode) values(" +
                       barcode_list[i].id + "," +
                       barcode_list[i].f_item_id + ",@barcode_g" + (i + 22) + ");SET IDENTITY_INSERT dbo.tbl_barcode OFF;";

                    cmd.Parameters.AddWithValue("barcode_g" + (i + 22), barcode_list[i].barcode);

                    cmd.CommandText = emp_str;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Units are written as in add: numeric prices as text, while name, barcode and
                // default flag are bound with a row suffix.
                for (int i = 0; i < unit_list.Count; i++)
                {
                    string str = "SET IDENTITY_INSERT dbo.tbl_units ON;" +
                        "insert into tbl_units(f_unit_id,f_unit_name,f_unit_rate,f_sell_price,f_ngmla_price,f_gmla_price,f_export_price,f_moaz_price," +
                        "f_buy_price" +
                        ",f_barcode,f_default,f_item_id) " +
                        "values(" + unit_list[i].f_unit_id +
                        ",@unit_name" + (i + 1) +
                        "," + unit_list[i].f_unit_rate +
                        "," + unit_list[i].f_sell_price +
                        "," + unit_list[i].f_ngmla_price +
                        "," + unit_list[i].f_gmla_price +
                        "," + unit_list[i].f_export_price +
                        "," + unit_list[i].f_moaz_price +
                        "," + unit_list[i].f_buy_price +
                         ",@barcode" + (i + 1) +
                         ",@unit_default" + (i + 1) +
                        "," + unit_list[i].f_item_id +
                        ");SET IDENTITY_INSERT dbo.tbl_units OFF;";

                    cmd.Parameters.AddWithValue("unit_name" + (i + 1), unit_list[i].f_unit_name);
                    cmd.Parameters.AddWithValue("barcode" + (i + 1), unit_list[i].f_barcode);
                    cmd.Parameters.AddWithValue("unit_default" + (i + 1), unit_list[i].f_default);

                    cmd.CommandText = str;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }
                // Merge rows contain only numbers, so no parameters or Clear are involved.
                for (int i = 0; i < merge_list.Count; i++)
                {
                    string str = "SET IDENTITY_INSERT dbo.tbl_merge ON;" +
                       "insert into tbl_merge(f_merge_id,f_item_id,f_item_in_id,f_unit_in_id,f_value_in) " +
                       "values(" + merge_list[i].f_merge_id +
                       "," + merge_list[i].f_item_id +
                       "," + merge_list[i].f_item_id_in +
                       "," + merge_list[i].f_unit_id_in +
                       "," + merge_list[i].f_value_in +
                       ");SET IDENTITY_INSERT dbo.tbl_merge OFF;";
                    cmd.CommandText = str;
                    cmd.ExecuteNonQuery();
                }
                // Min/max rows per item and store are written entirely as numbers.
                for (int i = 0; i < maxmin_list.Count; i++)
                {
                    string str = "SET IDENTITY_INSERT dbo.tbl_items_max_min ON;" +
                       "insert into tbl_items_max_min(id,f_item_id,f_store_id,f_max,f_min) " +
                       "values(" + maxmin_list[i].id +
                       "," + maxmin_list[i].f_item_id +
                       "," + maxmin_list[i].f_store_id +
                       "," + maxmin_list[i].f_max +
                       "," + maxmin_list[i].f_min +
                       ");SET IDENTITY_INSERT dbo.tbl_items_max_min OFF;";
                    cmd.CommandText = str;
                    cmd.ExecuteNonQuery();
                }


                // Clients are written as in add, with twelve row-suffixed bound fields and each
                // null swapped to DBNull.
                for (int i = 0; i < client_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_client ON;" +
                       "insert into tbl_client (" +
                       "id,client_name,client_company,client_mohavaza,client_city,client_address,client_phone,client_mobile," +
                       "client_fax,client_email,client_web,client_notice,client_discount,client_max_deen,is_tajer,index_price," +
                       "price_type_name" +
                       ") values (" + client_list[i].id + ",@a1" + (i + 1) + ", @a2" + (i + 1) + ",@a3" + (i + 1) + ",@a4" + (i + 1) +
                       ",@a5" + (i + 1) + ",@a6" + (i + 1) + ",@a7" + (i + 1) + ",@a8" + (i + 1) + ",@a9" + (i + 1) + ",@a10" + (i + 1)
                       + ",@a11" + (i + 1) +
                       "," + client_list[i].client_discount + "," +
                       client_list[i].client_max_deen + ",'" + client_list[i].is_tajer + "'," +
                       client_list[i].index_price + ",@a12" + (i + 1) + ");SET IDENTITY_INSERT dbo.tbl_client OFF;";

                    SqlParameter a1 = cmd.Parameters.AddWithValue("@a1" + (i + 1), client_list[i].client_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("@a2" + (i + 1), client_list[i].client_company);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("@a3" + (i + 1), client_list[i].client_mohavaza);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("@a4" + (i + 1), client_list[i].client_city);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("@a5" + (i + 1), client_list[i].client_address);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("@a6" + (i + 1), client_list[i].client_phone);
                    SqlParameter a7 = cmd.Parameters.AddWithValue("@a7" + (i + 1), client_list[i].client_mobile);
                    SqlParameter a8 = cmd.Parameters.AddWithValue("@a8" + (i + 1), client_list[i].client_fax);
                    SqlParameter a9 = cmd.Parameters.AddWithValue("@a9" + (i + 1), client_list[i].client_email);
                    SqlParameter a10 = cmd.Parameters.AddWithValue("@a10" + (i + 1), client_list[i].client_web);
                    SqlParameter a11 = cmd.Parameters.AddWithValue("@a11" + (i + 1), client_list[i].client_notice);
                    SqlParameter a12 = cmd.Parameters.AddWithValue("@a12" + (i + 1), client_list[i].price_type_name);

                    // The null swaps let a client with empty contact fields insert instead of
                    // failing with a parameter the server reports as not supplied.
                    if (client_list[i].client_name == null) { a1.Value = DBNull.Value; };
                    if (client_list[i].client_company == null) { a2.Value = DBNull.Value; };
                    if (client_list[i].client_mohavaza == null) { a3.Value = DBNull.Value; };
                    if (client_list[i].client_city == null) { a4.Value = DBNull.Value; };
                    if (client_list[i].client_address == null) { a5.Value = DBNull.Value; };
                    if (client_list[i].client_phone == null) { a6.Value = DBNull.Value; };
                    if (client_list[i].client_mobile == null) { a7.Value = DBNull.Value; };
                    if (client_list[i].client_fax == null) { a8.Value = DBNull.Value; };
                    if (client_list[i].client_email == null) { a9.Value = DBNull.Value; };
                    if (client_list[i].client_web == null) { a10.Value = DBNull.Value; };
                    if (client_list[i].client_notice == null) { a11.Value = DBNull.Value; };
                    if (client_list[i].price_type_name == null) { a12.Value = DBNull.Value; };


                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }
                // In this method the three customize rule tables are written directly after
                // clients, earlier than in add. All three contain only literals.
                for (int i = 0; i < customize_Client_Discount_Classes_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_customize_client_discount ON;" +
                        "insert into tbl_customize_client_discount(" +
                        "id,client_id,is_item, discount_percent,item_group_id" +
                        ") values (" + customize_Client_Discount_Classes_list[i].id + "," +
                        customize_Client_Discount_Classes_list[i].client_id + ",'" + customize_Client_Discount_Classes_list[i].is_item + "'," +
                        customize_Client_Discount_Classes_list[i].discount_percent + "," + customize_Client_Discount_Classes_list[i].item_group_id +
                        ");SET IDENTITY_INSERT dbo.tbl_customize_client_discount OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();

                }

                // Client-specific prices, all numeric, keep their ids.
                for (int i = 0; i < customize_Client_Price_Classes_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_customize_client_price ON;" +
                        "insert into tbl_customize_client_price(" +
                        "id,client_id,item_id,item_unit_id, item_price" +
                        ") values (" + customize_Client_Price_Classes_list[i].id + "," +
                        customize_Client_Price_Classes_list[i].client_id + "," + customize_Client_Price_Classes_list[i].item_id + "," +
                        customize_Client_Price_Classes_list[i].item_unit_id + "," + customize_Client_Price_Classes_list[i].item_price +
                        ");SET IDENTITY_INSERT dbo.tbl_customize_client_price OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }

                // Point ranges are written entirely as literals, flags in quotes.
                for (int i = 0; i < customize_Range_Classes_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_customize_range ON;" +
                        "insert into tbl_customize_range(id,from_point,to_point,discount_percent,is_point,is_active) " +
                        "values(" + customize_Range_Classes_list[i].id + "," + customize_Range_Classes_list[i].from_point + ","
                        + customize_Range_Classes_list[i].to_point + "," + customize_Range_Classes_list[i].discount_percent
                        + ",'" + customize_Range_Classes_list[i].is_point + "','" + customize_Range_Classes_list[i].is_active + "');" +
                        "SET IDENTITY_INSERT dbo.tbl_customize_range OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }

                // Mandob rows as in add, except that the notice is bound as @a11 plus the row
                // suffix where add uses @notice. Row 0 therefore binds @a111 for the notice.
                for (int i = 0; i < mandob_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_mandob ON;" +
                       "insert into tbl_mandob (" +
                       "id,mandob_name,mandob_address,mandob_phone," +
                       "mandob_mobile,mandob_fax,mandob_email,mandob_web,mandob_notice,mandob_percent" +
                       ") values (" + mandob_list[i].id + ",@a1" + (i + 1) + ",@a5" + (i + 1) + ",@a6" + (i + 1) + ",@a7" + (i + 1) +
                       ",@a8" + (i + 1) + ",@a9" + (i + 1) + ",@a10" + (i + 1) + ",@a11" + (i + 1) + "," + mandob_list[i].mandob_percent + ");" +
                       "SET IDENTITY_INSERT dbo.tbl_mandob OFF;";

                    SqlParameter a1 = cmd.Parameters.AddWithValue("@a1" + (i + 1), mandob_list[i].mandob_name);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("@a5" + (i + 1), mandob_list[i].mandob_address);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("@a6" + (i + 1), mandob_list[i].mandob_phone);
                    SqlParameter a7 = cmd.Parameters.AddWithValue("@a7" + (i + 1), mandob_list[i].mandob_mobile);
                    SqlParameter a8 = cmd.Parameters.AddWithValue("@a8" + (i + 1), mandob_list[i].mandob_fax);
                    SqlParameter a9 = cmd.Parameters.AddWithValue("@a9" + (i + 1), mandob_list[i].mandob_email);
                    SqlParameter a10 = cmd.Parameters.AddWithValue("@a10" + (i + 1), mandob_list[i].mandob_web);
                    SqlParameter a11 = cmd.Parameters.AddWithValue("@a11" + (i + 1), mandob_list[i].mandob_notice);

                    if (mandob_list[i].mandob_name == null) { a1.Value = DBNull.Value; };
                    if (mandob_list[i].mandob_address == null) { a5.Value = DBNull.Value; }
                    if (mandob_list[i].mandob_phone == null) { a6.Value = DBNull.Value; }
                    if (mandob_list[i].mandob_mobile == null) { a7.Value = DBNull.Value; }
                    if (mandob_list[i].mandob_fax == null) { a8.Value = DBNull.Value; }
                    if (mandob_list[i].mandob_email == null) { a9.Value = DBNull.Value; }
                    if (mandob_list[i].mandob_web == null) { a10.Value = DBNull.Value; }
                    if (mandob_list[i].mandob_notice == null) { a11.Value = DBNull.Value; }

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }

                // Users keep their ids, and all eight bound fields are null-safe through the swaps
                // below.
                for (int i = 0; i < user_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_users ON;" +
                        "insert into tbl_users (" +
                        "id,user_name,user_pass,confirm_user_pass,is_admin," +
                        "is_non_active_acount,is_login,father_name,mother_name,mobile,phone,address,max_discount" +
                        ")" +
                        "values(" + user_list[i].id + ",@user_name" + (i + 1) + ",@user_pass" + (i + 1) + ",@confirm_user_pass" + (i + 1) + ",'" +
                        user_list[i].is_admin + "'," + "'" + user_list[i].is_non_active_acount + "','" + user_list[i].is_login + "',@father_name" + (i + 1) +
                        ",@mother_name" + (i + 1) + ",@mobile" + (i + 1) + ",@phone" + (i + 1) + ",@address" + (i + 1) + "," + user_list[i].max_discount + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_users OFF;";
                    SqlParameter a1 = cmd.Parameters.AddWithValue("user_name" + (i + 1), user_list[i].user_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("user_pass" + (i + 1), user_list[i].user_pass);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("confirm_user_pass" + (i + 1), user_list[i].confirm_user_pass);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("father_name" + (i + 1), user_list[i].father_name);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("mother_name" + (i + 1), user_list[i].mother_name);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("mobile" + (i + 1), user_list[i].mobile);
                    SqlParameter a7 = cmd.Parameters.AddWithValue("phone" + (i + 1), user_list[i].phone);
                    SqlParameter a8 = cmd.Parameters.AddWithValue("address" + (i + 1), user_list[i].address);
                    if (user_list[i].user_name == null) { a1.Value = DBNull.Value; }
                    if (user_list[i].user_pass == null) { a2.Value = DBNull.Value; }
                    if (user_list[i].confirm_user_pass == null) { a3.Value = DBNull.Value; }
                    if (user_list[i].father_name == null) { a4.Value = DBNull.Value; }
                    if (user_list[i].mother_name == null) { a5.Value = DBNull.Value; }
                    if (user_list[i].mobile == null) { a6.Value = DBNull.Value; }
                    if (user_list[i].phone == null) { a7.Value = DBNull.Value; }
                    if (user_list[i].address == null) { a8.Value = DBNull.Value; }

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Prev rows keep id and id_parent. The two names are bound without suffix or null
                // swap.
                for (int i = 0; i < prev_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_prev ON;" +
                        "insert into tbl_prev(id,arabic_name,prev_name,id_parent) " +
                        "values(" + prev_list[i].id + ",@arabic_name,@prev_name," + prev_list[i].id_parent + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_prev OFF;";
                    cmd.Parameters.AddWithValue("arabic_name", prev_list[i].arabic_name);
                    cmd.Parameters.AddWithValue("prev_name", prev_list[i].prev_name);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }

                // Prev-user links are written as numbers plus one quoted flag.
                for (int i = 0; i < prev_user_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_prev_user ON;" +
                        "insert into tbl_prev_user(id,id_prev,id_user,is_prev_active)" +
                        " values(" + prev_user_list[i].id + "," + prev_user_list[i].id_prev + "," + prev_user_list[i].id_user + ",'" + prev_user_list[i].is_prev_active + "');" +
                        "SET IDENTITY_INSERT dbo.tbl_prev_user OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }


                // Branches are written as in add, with fixed names @a1 to @a6 and null swaps.
                for (int i = 0; i < branch_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_branch ON;" +
                        "insert into tbl_branch " +
                        "(id,f_branch_name,f_branch_owner,f_branch_phone,f_branch_mobile,f_branch_address,f_branch_parent_id,f_branch_notice) " +
                        "values(" + branch_list[i].id + ",@a1,@a2,@a3,@a4,@a5," + branch_list[i].f_branch_parent_id + ", @a6);" +
                        "SET IDENTITY_INSERT dbo.tbl_branch OFF;";

                    SqlParameter a1 = cmd.Parameters.AddWithValue("@a1", branch_list[i].f_branch_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("@a2", branch_list[i].f_branch_owner);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("@a3", branch_list[i].f_branch_phone);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("@a4", branch_list[i].f_branch_mobile);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("@a5", branch_list[i].f_branch_address);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("@a6", branch_list[i].f_branch_notice);

                    if (branch_list[i].f_branch_name == null) { a1.Value = DBNull.Value; };
                    if (branch_list[i].f_branch_owner == null) { a2.Value = DBNull.Value; };
                    if (branch_list[i].f_branch_phone == null) { a3.Value = DBNull.Value; };
                    if (branch_list[i].f_branch_mobile == null) { a4.Value = DBNull.Value; };
                    if (branch_list[i].f_branch_address == null) { a5.Value = DBNull.Value; };
                    if (branch_list[i].f_branch_notice == null) { a6.Value = DBNull.Value; };


                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }

                // Branch-to-store links, numbers only.
                for (int i = 0; i < branch_store_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_store_branch ON;" +
                        "insert into tbl_store_branch" +
                        "(id,f_branch_id, f_store_id)" +
                        "values(" + branch_store_list[i].id + "," + branch_store_list[i].f_branch_id + "," + branch_store_list[i].f_store_id + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_store_branch OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }

                // Stores mirror branches: id and parent id in the text, six bound text fields.
                for (int i = 0; i < store_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_store ON;" +
                        "insert into tbl_store" +
                        " (id,f_store_name,f_store_owner,f_store_phone," +
                        "f_store_mobile," +
                        "f_store_address,f_store_parent_id,f_store_notice) " +
                        "values(" + store_list[i].id + ",@a1,@a2,@a3,@a4,@a5," +
                        store_list[i].f_store_parent_id + ", @a6);" +
                        "SET IDENTITY_INSERT dbo.tbl_store OFF;";

                    SqlParameter a1 = cmd.Parameters.AddWithValue("@a1", store_list[i].f_store_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("@a2", store_list[i].f_store_owner);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("@a3", store_list[i].f_store_phone);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("@a4", store_list[i].f_store_mobile);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("@a5", store_list[i].f_store_address);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("@a6", store_list[i].f_store_notice);


                    if (store_list[i].f_store_name == null) { a1.Value = DBNull.Value; }
                    if (store_list[i].f_store_owner == null) { a2.Value = DBNull.Value; }
                    if (store_list[i].f_store_phone == null) { a3.Value = DBNull.Value; }
                    if (store_list[i].f_store_mobile == null) { a4.Value = DBNull.Value; }
                    if (store_list[i].f_store_address == null) { a5.Value = DBNull.Value; }
                    if (store_list[i].f_store_notice == null) { a6.Value = DBNull.Value; }

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Company or factory rows, with the notice going to the column spelled
                // compnay_notice.
                for (int i = 0; i < company_factory_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_factory_company ON;" +
                        "insert into tbl_factory_company " +
                        "(id,company_name,company_city,company_address,company_phone,company_mobile,company_fax,company_email" +
                        ",company_web,company_owner,compnay_notice)" +
                        " values(" + company_factory_list[i].id + ",@a1,@a2,@a3,@a4,@a5,@a6,@a7,@a8,@a9,@a10);" +
                        "SET IDENTITY_INSERT dbo.tbl_factory_company OFF;";

                    SqlParameter a1 = cmd.Parameters.AddWithValue("@a1", company_factory_list[i].company_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("@a2", company_factory_list[i].company_city);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("@a3", company_factory_list[i].company_address);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("@a4", company_factory_list[i].company_phone);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("@a5", company_factory_list[i].company_mobile);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("@a6", company_factory_list[i].company_fax);
                    SqlParameter a7 = cmd.Parameters.AddWithValue("@a7", company_factory_list[i].company_email);
                    SqlParameter a8 = cmd.Parameters.AddWithValue("@a8", company_factory_list[i].company_web);
                    SqlParameter a9 = cmd.Parameters.AddWithValue("@a9", company_factory_list[i].company_owner);
                    SqlParameter a10 = cmd.Parameters.AddWithValue("@a10", company_factory_list[i].company_notice);

                    if (company_factory_list[i].company_name == null) { a1.Value = DBNull.Value; }
                    if (company_factory_list[i].company_city == null) { a2.Value = DBNull.Value; }
                    if (company_factory_list[i].company_address == null) { a3.Value = DBNull.Value; }
                    if (company_factory_list[i].company_phone == null) { a4.Value = DBNull.Value; }
                    if (company_factory_list[i].company_mobile == null) { a5.Value = DBNull.Value; }
                    if (company_factory_list[i].company_fax == null) { a6.Value = DBNull.Value; }
                    if (company_factory_list[i].company_email == null) { a7.Value = DBNull.Value; }
                    if (company_factory_list[i].company_web == null) { a8.Value = DBNull.Value; }
                    if (company_factory_list[i].company_owner == null) { a9.Value = DBNull.Value; }
                    if (company_factory_list[i].company_notice == null) { a10.Value = DBNull.Value; }

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }

                // Employees are written as in add: numeric pay fields in the text, is_stop quoted,
                // and seventeen bound fields that accept null.
                for (int i = 0; i < emp_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_emp ON;" +
                      "insert into tbl_emp" +
                      "(id, emp_no, emp_name, branch_id, gender, birth_date, father, mother, blod,phone, mobile, address," +
                      " email, personal_notice, degree, department, q_notice,startdwam,  enddwam,  numdwam,  salary,  daysalary,  hoursalary,  curr_id ,dwam_notice,is_stop  )" +
                      "values (" + emp_list[i].id + "," + emp_list[i].emp_no + ", @emp_name," + emp_list[i].branch_id +
                      ", @gender,@birth_date,@father,@mother,@blod,@phone,@mobile,@address,@email,@personal_notice,@degree,@department,@q_notice,@startdwam,@enddwam," +
                      emp_list[i].numdwam + "," + emp_list[i].salary + "," + emp_list[i].daysalary + "," + emp_list[i].hoursalary + "," + emp_list[i].curr_id + ",@dwam_notice,'" + emp_list[i].is_stop + "');" +
                      "SET IDENTITY_INSERT dbo.tbl_emp OFF;";

                    SqlParameter a1 = cmd.Parameters.AddWithValue("emp_name", emp_list[i].emp_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("gender", emp_list[i].gender);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("birth_date", emp_list[i].birth_date);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("father", emp_list[i].father);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("mother", emp_list[i].mother);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("blod", emp_list[i].blod);
                    SqlParameter a7 = cmd.Parameters.AddWithValue("phone", emp_list[i].phone);
                    SqlParameter a8 = cmd.Parameters.AddWithValue("mobile", emp_list[i].mobile);
                    SqlParameter a9 = cmd.Parameters.AddWithValue("address", emp_list[i].address);
                    SqlParameter a10 = cmd.Parameters.AddWithValue("email", emp_list[i].email);
                    SqlParameter a11 = cmd.Parameters.AddWithValue("personal_notice", emp_list[i].personal_notice);
                    SqlParameter a12 = cmd.Parameters.AddWithValue("degree", emp_list[i].degree);
                    SqlParameter a13 = cmd.Parameters.AddWithValue("department", emp_list[i].department);
                    SqlParameter a14 = cmd.Parameters.AddWithValue("q_notice", emp_list[i].q_notice);
                    SqlParameter startdwam = cmd.Parameters.AddWithValue("startdwam", emp_list[i].startdwam);
                    SqlParameter enddwam = cmd.Parameters.AddWithValue("enddwam", emp_list[i].enddwam);
                    SqlParameter dwam_notice = cmd.Parameters.AddWithValue("dwam_notice", emp_list[i].dwam_notice);

                    if (emp_list[i].emp_name == null) { a1.Value = DBNull.Value; }
                    if (emp_list[i].gender == null) { a2.Value = DBNull.Value; }
                    if (emp_list[i].birth_date == null) { a3.Value = DBNull.Value; }
                    if (emp_list[i].father == null) { a4.Value = DBNull.Value; }
                    if (emp_list[i].mother == null) { a5.Value = DBNull.Value; }
                    if (emp_list[i].blod == null) { a6.Value = DBNull.Value; }
                    if (emp_list[i].phone == null) { a7.Value = DBNull.Value; }
                    if (emp_list[i].mobile == null) { a8.Value = DBNull.Value; }
                    if (emp_list[i].address == null) { a9.Value = DBNull.Value; }
                    if (emp_list[i].email == null) { a10.Value = DBNull.Value; }
                    if (emp_list[i].personal_notice == null) { a11.Value = DBNull.Value; }
                    if (emp_list[i].degree == null) { a12.Value = DBNull.Value; }
                    if (emp_list[i].department == null) { a13.Value = DBNull.Value; }
                    if (emp_list[i].q_notice == null) { a14.Value = DBNull.Value; }
                    if (emp_list[i].startdwam == null) { startdwam.Value = DBNull.Value; }
                    if (emp_list[i].enddwam == null) { enddwam.Value = DBNull.Value; }
                    if (emp_list[i].dwam_notice == null) { dwam_notice.Value = DBNull.Value; }


                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }
                // Currencies keep curr_id, with name and symbol bound as a1 and a2.
                for (int i = 0; i < curr_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_curr ON;" +
                        "insert into tbl_curr" +
                        "(curr_id,curr_name,curr_symbol,curr_value,curr_index)" +
                        "values(" + curr_list[i].curr_id + ",@a1,@a2," + curr_list[i].curr_value + "," + curr_list[i].curr_index + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_curr OFF;";

                    cmd.Parameters.AddWithValue("a1", curr_list[i].curr_name);
                    cmd.Parameters.AddWithValue("a2", curr_list[i].curr_symbol);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }



                // Restaurant settings, written entirely as literals. The Clear at the end has
                // nothing to remove.
                for (int i = 0; i < resSettings_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_rest_setting ON;" +
                        "insert into tbl_rest_setting(id, is_alarm_first_order,  first_order,  is_alarm_second_order, second_order,  is_close_when_print,is_print_when_close," +
                        "  is_show_empty_hole,  is_remove_haj,  remove_haj,  is_dis_by_group,  f_item_id1,f_item_id2,  f_item_id3,  f_item_id4,  f_item_id5,  is_print_items,  "
                        + "table_w,  table_h,  table_font,is_active_tax" +

                        ")" +
                        "values(" + resSettings_list[i].id + ",'" + resSettings_list[i].is_alarm_first_order + "'," + resSettings_list[i].first_order +
                        ",'" + resSettings_list[i].is_alarm_second_order + "'," + resSettings_list[i].second_order + ",'" + resSettings_list[i].is_close_when_print + "','"
                        + resSettings_list[i].is_print_when_close + "','" + resSettings_list[i].is_show_empty_hole + "','" + resSettings_list[i].is_remove_haj + "'," +
                        resSettings_list[i].remove_haj + ",'" + resSettings_list[i].is_dis_by_group + "'," + resSettings_list[i].f_item_id1 + "," + resSettings_list[i].f_item_id2 + "," +
                        resSettings_list[i].f_item_id3 + "," + resSettings_list[i].f_item_id4 + "," + resSettings_list[i].f_item_id5 + ",'" + resSettings_list[i].is_print_items + "'," +
                        resSettings_list[i].table_w + "," + resSettings_list[i].table_h + "," + resSettings_list[i].table_font + ",'"
                        + resSettings_list[i].is_active_tax + "');" +
                        "SET IDENTITY_INSERT dbo.tbl_rest_setting OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }



                // Draw settings keep their ids, with com_name and printer_name bound.
                for (int i = 0; i < drawSettings_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_draw_setting ON;" +
                        "insert into tbl_draw_setting" +
                        "(id,connection_index,com_name,printer_name)" +
                        "values(" + drawSettings_list[i].id + "," + drawSettings_list[i].connection_index + ",@com_name,@printer_name);" +
                        "SET IDENTITY_INSERT dbo.tbl_draw_setting OFF;";
                    cmd.Parameters.AddWithValue("com_name", drawSettings_list[i].com_name);
                    cmd.Parameters.AddWithValue("printer_name", drawSettings_list[i].printer_name);
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Email settings as in add, with the sender password stored as the object holds
                // it.
                for (int i = 0; i < emailSettings_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_email_setting ON;" +
                        "insert into tbl_email_setting" +
                        "(id,servername, sendername,  senderemail,senderpass,is_send_to_client,is_send_to_email,recemail,is_contain_box,is_contain_win,is_contain_money,is_contain_daily)" +
                        "values(" + emailSettings_list[i].id + ",@servername,@sendername,@senderemail,@senderpass,'" + emailSettings_list[i].is_send_to_client + "','"
                        + emailSettings_list[i].is_send_to_email + "'," + "@recemail,'" + emailSettings_list[i].is_contain_box + "','"
                        + emailSettings_list[i].is_contain_win + "','" + emailSettings_list[i].is_contain_money + "','" + emailSettings_list[i].is_contain_daily + "');" +
                        "SET IDENTITY_INSERT dbo.tbl_email_setting OFF;";

                    cmd.Parameters.AddWithValue("servername", emailSettings_list[i].servername);
                    cmd.Parameters.AddWithValue("sendername", emailSettings_list[i].sendername);
                    cmd.Parameters.AddWithValue("senderemail", emailSettings_list[i].senderemail);
                    cmd.Parameters.AddWithValue("senderpass", emailSettings_list[i].senderpass);
                    cmd.Parameters.AddWithValue("recemail", emailSettings_list[i].recemail);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Form settings: type_name is bound and the 23 visibility flags are written as
                // quoted literals.
                for (int i = 0; i < form_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_form_setting ON;" +
                        "insert into tbl_form_setting" +
                        "(id,type_name,is_col_visible1,is_col_visible2,is_col_visible3,is_col_visible4,is_col_visible5,is_col_visible6,is_col_visible7," +
                        "is_col_visible8,is_col_visible9,is_col_visible10,is_col_visible11" +
                        ",is_col_visible12,is_col_visible13,is_col_visible14,is_col_visible15" +
                        ",is_col_visible16,is_col_visible17,is_col_visible18,is_col_visible19" +
                        ",is_col_visible20,is_col_visible21,is_col_visible22,is_col_visible23" +
                        ")" +
                        "values(" + form_list[i].id + ",@type_name,'" + form_list[i].is_col_visible1 + "','" + form_list[i].is_col_visible2 + "','" + form_list[i].is_col_visible3 + "','" +
                        form_list[i].is_col_visible4 + "','" + form_list[i].is_col_visible5 + "','" + form_list[i].is_col_visible6 + "','" + form_list[i].is_col_visible7 + "','" +
                        form_list[i].is_col_visible8 + "','" + form_list[i].is_col_visible9 + "','" + form_list[i].is_col_visible10 + "','" + form_list[i].is_col_visible11 + "','"
                        + form_list[i].is_col_visible12 + "','" + form_list[i].is_col_visible13 + "','" + form_list[i].is_col_visible14 + "','" + form_list[i].is_col_visible15 + "','"
                        + form_list[i].is_col_visible16 + "','" + form_list[i].is_col_visible17 + "','" + form_list[i].is_col_visible18 + "','" + form_list[i].is_col_visible19 + "','"
                        + form_list[i].is_col_visible20 + "','" + form_list[i].is_col_visible21 + "','" + form_list[i].is_col_visible22 + "','" + form_list[i].is_col_visible23 + "'" +
                        ");SET IDENTITY_INSERT dbo.tbl_form_setting OFF;";

                    cmd.Parameters.AddWithValue("type_name", form_list[i].type_name);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // General settings, all literal. This loop binds no parameters and calls no Clear.
                for (int i = 0; i < generalSettings_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_general_setting ON;" +
                         "insert into tbl_general_setting(id, is_alarm_max,  is_alarm_min,  is_alarm_neg,is_prevent_neg,  order_day,expire_day,tak_day,  is_alarm_when_sell_expire, " +
                        " is_prevent_when_sell_expire,sell_expire_day,  is_alarm_when_buy_expire,  is_prevent_when_buy_expire,buy_expire_day,  is_alarm_repeate," +
                        "g_w,g_h,i_w,i_h,g_size,i_size,is_calculate_item,is_update_change_avg,is_del_change_avg,is_branch_tarkeem_mostakel,alarm_bill_day " +
                        ")" +
                        "values(" + generalSettings_list[i].id + ",'" + generalSettings_list[i].is_alarm_max + "','" + generalSettings_list[i].is_alarm_min + "','" +
                        generalSettings_list[i].is_alarm_neg + "','" +
                        generalSettings_list[i].is_prevent_neg + "'," + generalSettings_list[i].order_day + "," + generalSettings_list[i].expire_day + "," +
                        generalSettings_list[i].tak_day + ",'" + generalSettings_list[i].is_alarm_when_sell_expire + "','" +
                        generalSettings_list[i].is_prevent_when_sell_expire + "'," + generalSettings_list[i].sell_expire_day + ",'" +
                        generalSettings_list[i].is_alarm_when_buy_expire + "','" + generalSettings_list[i].is_prevent_when_buy_expire + "'," + generalSettings_list[i].buy_expire_day + ",'" +
                        generalSettings_list[i].is_alarm_repeate + "'," +
                        generalSettings_list[i].g_w + "," + generalSettings_list[i].g_h + "," + generalSettings_list[i].i_w + "," + generalSettings_list[i].i_h + "," + generalSettings_list[i].g_size + "," +
                        generalSettings_list[i].i_size + ",'" + generalSettings_list[i].is_calculate_item + "'," + "'" +
                        generalSettings_list[i].is_update_change_avg + "','" + generalSettings_list[i].is_del_change_avg + "','" + generalSettings_list[i].is_branch_tarkeem_mostakel + "'," + generalSettings_list[i].alarm_bill_day +
                        ");SET IDENTITY_INSERT dbo.tbl_general_setting OFF;";
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                }

                // Print settings as in add: numeric sizes in the text, text fields bound.
                for (int i = 0; i < printSettings_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_print_setting ON;" +
                        "insert into tbl_print_setting(id, logo,  company,  phone1,  phone2,  mobile1,  mobile2,  fax,segelt,  segels,  billsize,sanadsize,defaultsize,autoprint,notice,address,num_print" +
                        ")" +
                        "values(" + printSettings_list[i].id + ",@logo,@company,@phone1,@phone2,@mobile1,@mobile2,@fax,@segelt,@segels," + printSettings_list[i].billsize +
                        "," + printSettings_list[i].sanadsize + "," + printSettings_list[i].defaultsize + ",'" + printSettings_list[i].autoprint + "',@notice,@address," + printSettings_list[i].num_print + "" +
                        ");SET IDENTITY_INSERT dbo.tbl_print_setting OFF;";


                    // A logo that is null falls back to a typed binary NULL, so the @logo
                    // parameter is still sent and the row stores NULL there.
                    cmd.Parameters.AddWithValue("logo", (object)printSettings_list[i].bufferlogo ?? System.Data.SqlTypes.SqlBinary.Null);
                    cmd.Parameters.AddWithValue("company", printSettings_list[i].company);
                    cmd.Parameters.AddWithValue("phone1", printSettings_list[i].phone1);
                    cmd.Parameters.AddWithValue("phone2", printSettings_list[i].phone2);
                    cmd.Parameters.AddWithValue("mobile1", printSettings_list[i].mobile1);
                    cmd.Parameters.AddWithValue("mobile2", printSettings_list[i].mobile2);
                    cmd.Parameters.AddWithValue("fax", printSettings_list[i].fax);
                    cmd.Parameters.AddWithValue("segelt", printSettings_list[i].segelT);
                    cmd.Parameters.AddWithValue("segels", printSettings_list[i].segelS);
                    cmd.Parameters.AddWithValue("notice", printSettings_list[i].notice);
                    cmd.Parameters.AddWithValue("address", printSettings_list[i].address);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Backup settings, with the object's ask_when_close going to ask_when_back.
                for (int i = 0; i < back_Settings_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_backup_setting ON;" +
                        "insert into tbl_backup_setting" +
                        "(id,back_path1,back_path2,back_when_close,ask_when_back )" +
                        "values(" + back_Settings_list[i].id + ",@back_path1,@back_path2,'" +
                        back_Settings_list[i].back_when_close + "','" +
                        back_Settings_list[i].ask_when_close + "');" +
                        "SET IDENTITY_INSERT dbo.tbl_backup_setting OFF;";

                    cmd.Parameters.AddWithValue("back_path1", back_Settings_list[i].back_path1);
                    cmd.Parameters.AddWithValue("back_path2", back_Settings_list[i].back_path2);

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }
                // Default units keep their ids, and the name is bound with a row suffix, for
                // example @unit_name1.
                for (int i = 0; i < default_units_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_default_units_setting ON;" +
                       "insert into tbl_default_units_setting" +
                       "(id, f_unit_name,  f_unit_rate)" +
                       "values(" + default_units_list[i].id + ",@unit_name" + (i + 1) +
                       "," + default_units_list[i].f_unit_rate +
                       ");SET IDENTITY_INSERT dbo.tbl_default_units_setting OFF;";

                    cmd.Parameters.AddWithValue("unit_name" + (i + 1), default_units_list[i].f_unit_name);
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();


                }

                // Groups keep g_id and g_parent_id, with name and symbol bound as a1 and a2.
                for (int i = 0; i < groups_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_groups ON;" +
                        "insert into tbl_groups" +
                        "(g_id,g_name,g_parent_id,g_symbol,is_sell_group)" +
                        "values(" + groups_list[i].g_id + ",@a1," + groups_list[i].g_parent_id +
                        ",@a2,'" + groups_list[i].is_sell_group + "');" +
                           "SET IDENTITY_INSERT dbo.tbl_groups OFF;";

                    cmd.Parameters.AddWithValue("a1", groups_list[i].g_name);
                    cmd.Parameters.AddWithValue("a2", groups_list[i].g_symbol);
                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Halls keep their ids, and each of the three text fields may be null.
                for (int i = 0; i < hole_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_hole ON;" +
                        "insert into tbl_hole" +
                        "(id,f_hole_name,default_printer,notice) values(" + hole_list[i].id + ",@a1,@a2,@a3);" +
                        "SET IDENTITY_INSERT dbo.tbl_hole OFF;";

                    SqlParameter a1 = cmd.Parameters.AddWithValue("@a1", hole_list[i].f_hole_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("@a2", hole_list[i].default_printer);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("@a3", hole_list[i].notice);

                    if (hole_list[i].f_hole_name == null) { a1.Value = DBNull.Value; };
                    if (hole_list[i].default_printer == null) { a2.Value = DBNull.Value; };
                    if (hole_list[i].notice == null) { a3.Value = DBNull.Value; }

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

                // Tables are inserted closed and unprinted, and both date columns get this
                // machine's current time, as in add.
                for (int i = 0; i < table_Classes_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_table ON;" +
                        "insert into tbl_table (" +
                        "id,f_table_name,f_hole_id,num_chair,is_manager_table,notice,is_damage,is_open,is_print,start_open_date,last_order_date,f_user_id" +
                        ") values(" + table_Classes_list[i].id + ",@table_name," + table_Classes_list[i].f_hole_id + "," + table_Classes_list[i].f_num_chair +
                        ",'" + table_Classes_list[i].is_manager_table +
                        "', @notice,'" + table_Classes_list[i].is_damage + "','false','false',@start_open_date, @last_order_date," +
                        table_Classes_list[i].user_id + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_table OFF;";
                    SqlParameter a1 = cmd.Parameters.AddWithValue("@table_name", table_Classes_list[i].f_table_name);
                    SqlParameter a2 = cmd.Parameters.AddWithValue("@notice", table_Classes_list[i].notice);
                    SqlParameter a3 = cmd.Parameters.AddWithValue("@start_open_date", DateTime.Now);
                    SqlParameter a4 = cmd.Parameters.AddWithValue("@last_order_date", DateTime.Now);
                    if (table_Classes_list[i].f_table_name == null) { a1.Value = DBNull.Value; }
                    if (table_Classes_list[i].notice == null) { a2.Value = DBNull.Value; }

                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();

                }


                // Partners are the last rows this method writes; after them the transaction is
                // committed.
                for (int i = 0; i < partner_list.Count; i++)
                {
                    String query = "SET IDENTITY_INSERT dbo.tbl_partner ON;" +
                        "insert into tbl_partner " +
                        "(id,partner_name,partner_address,partner_phone," +
                        "partner_mobile,partner_fax,partner_email,partner_web,partner_notice,partner_percent) values" +
                        "(" + partner_list[i].id + ",@a1,@a5,@a6,@a7,@a8,@a9,@a10,@a11," + partner_list[i].partner_percent + ");" +
                        "SET IDENTITY_INSERT dbo.tbl_partner OFF;";

                    SqlParameter a1 = cmd.Parameters.AddWithValue("@a1", partner_list[i].partner_name);
                    SqlParameter a5 = cmd.Parameters.AddWithValue("@a5", partner_list[i].partner_address);
                    SqlParameter a6 = cmd.Parameters.AddWithValue("@a6", partner_list[i].partner_phone);
                    SqlParameter a7 = cmd.Parameters.AddWithValue("@a7", partner_list[i].partner_mobile);
                    SqlParameter a8 = cmd.Parameters.AddWithValue("@a8", partner_list[i].partner_fax);
                    SqlParameter a9 = cmd.Parameters.AddWithValue("@a9", partner_list[i].partner_email);
                    SqlParameter a10 = cmd.Parameters.AddWithValue("@a10", partner_list[i].partner_web);
                    SqlParameter a11 = cmd.Parameters.AddWithValue("@a11", partner_list[i].partner_notice);

                    if (partner_list[i].partner_name == null) { a1.Value = DBNull.Value; };
                    if (partner_list[i].partner_address == null) { a5.Value = DBNull.Value; };
                    if (partner_list[i].partner_phone == null) { a6.Value = DBNull.Value; }
                    if (partner_list[i].partner_mobile == null) { a7.Value = DBNull.Value; }
                    if (partner_list[i].partner_fax == null) { a8.Value = DBNull.Value; }
                    if (partner_list[i].partner_email == null) { a9.Value = DBNull.Value; }
                    if (partner_list[i].partner_web == null) { a10.Value = DBNull.Value; }
                    if (partner_list[i].partner_notice == null) { a11.Value = DBNull.Value; }


                    cmd.CommandText = query;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                }

            }
            // Commit makes the truncates and the inserts permanent together. Any earlier exception
            // skips this line, and the transaction rolls back when disposed.
            tran.Commit();
            // The connection is closed only after a successful commit.
            conn.Close();
            }
        }
    }
}
