/*
 * Main application window, partly designer-generated, holding the menu, collapsible side panels,
 * timers and background workers. The constructor creates the database and helper objects first,
 * then runs designer setup, then Load2, so both helpers already exist when Load2 runs. get_general
 * builds a statistics report: it runs one count query per bill type, voucher type and master
 * table, and turns the results into header and detail rows. A failed query only zeroes its own
 * figure. Most click handlers have empty bodies; the one that does something opens the company
 * selection dialog modally. CurrentVersion reports the ClickOnce deployment version when the app
 * was launched that way, and the assembly version otherwise.
 */
using Microsoft.Win32;
using ShadiControlLibrary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Deployment.Application;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;

namespace Melrero
{
  public partial class frm_main : Form
  {
    /// <summary>
    /// Public, like backgroundWorker3 and lbl_branch, so code outside this class can reach it
    /// through a form reference.
    /// </summary>
    public System.Windows.Forms.Timer tmrDelay;
    /// <summary>
    /// The only query path in get_general: every count goes through pSelect on this instance. It is
    /// assigned in the constructor before InitializeComponent, so it is never null once the form
    /// exists.
    /// </summary>
    private database db;
    /// <summary>
    /// Assigned in the constructor ahead of db, and before Load2 runs.
    /// </summary>
    private FunctionClass func_c;
    private ToolStripMenuItem[] toolstripmenuitemArr;
    private ToolStripMenuItem toolstripmenuitem;
    private Control[] point_buttons;
    private Button btn;
    private BackgroundWorker backgroundWorker1;
    private ContextMenuStrip contextMenuStrip1;
    private BackgroundWorker backgroundWorker2;
    private OpenFileDialog openFileDialog1;
    private System.Windows.Forms.Timer timer1;
    public BackgroundWorker backgroundWorker3;
    private TableLayoutPanel tableLayoutPanel1;
    private MenuStrip menuStrip1;
    private ToolStripMenuItem المستودعاتToolStripMenuItem;
    private ToolStripMenuItem الحساباتToolStripMenuItem;
    private ToolStripMenuItem السنداتToolStripMenuItem;
    private ToolStripMenuItem الفواتيرToolStripMenuItem;
    private ToolStripMenuItem المطعمToolStripMenuItem;
    private ToolStripMenuItem العملاءToolStripMenuItem;
    private ToolStripMenuItem بطاقةمستودعToolStripMenuItem;
    private ToolStripMenuItem شجرةالأصنافوالموادToolStripMenuItem;
    private ToolStripMenuItem بطاقةمادةToolStripMenuItem;
    private ToolStripMenuItem أسعارالموادToolStripMenuItem;
    private ToolStripMenuItem بضاعةآخرالمدةToolStripMenuItem;
    private ToolStripMenuItem لائحةالToolStripMenuItem;
    private ToolStripMenuItem لائحةالنواقصToolStripMenuItem;
    private ToolStripMenuItem تقاريرالموادToolStripMenuItem;
    private ToolStripMenuItem جردالمستودعاتToolStripMenuItem;
    private ToolStripMenuItem حركةمادةToolStripMenuItem;
    private ToolStripMenuItem تاريخأسعارالموادToolStripMenuItem;
    private ToolStripMenuItem أرباحالموادToolStripMenuItem;
    private ToolStripMenuItem الموادالأكثرحركةToolStripMenuItem;
    private ToolStripMenuItem الموادالأقلحركةToolStripMenuItem;
    private ToolStripMenuItem المندوبينToolStripMenuItem;
    private ToolStripMenuItem الرواتبToolStripMenuItem;
    private ToolStripMenuItem خياراتToolStripMenuItem;
    private ToolStripMenuItem الصندوقToolStripMenuItem;
    private ToolStripMenuItem التقريراليوميToolStripMenuItem;
    private ToolStripMenuItem أرباحوخسائرToolStripMenuItem;
    private ToolStripMenuItem حركةرأسالمالToolStripMenuItem;
    private ToolStripMenuItem سندقبضToolStripMenuItem;
    private ToolStripMenuItem سنددفعToolStripMenuItem;
    private ToolStripMenuItem ديونافتتاحيةToolStripMenuItem;
    private ToolStripMenuItem ديونمعدومةToolStripMenuItem;
    private ToolStripMenuItem سندايداعToolStripMenuItem;
    private ToolStripMenuItem سندسحبToolStripMenuItem;
    private ToolStripMenuItem مدفوعاتومقبوضاتToolStripMenuItem;
    private ToolStripMenuItem الفواتيرToolStripMenuItem1;
    private ToolStripMenuItem فاتورةبضاعةأولالمدةToolStripMenuItem;
    private ToolStripMenuItem فاتورةمشترياتToolStripMenuItem;
    private ToolStripMenuItem فاتورةمبيعاتToolStripMenuItem;
    private ToolStripMenuItem فاتورةمرتجعمشترياتToolStripMenuItem;
    private ToolStripMenuItem فاتورةمرتجعمبيعاتToolStripMenuItem;
    private ToolStripMenuItem فاتورةاخراجمستودعToolStripMenuItem;
    private ToolStripMenuItem فاتورةادخالمستودعToolStripMenuItem;
    private ToolStripMenuItem مناقلةToolStripMenuItem;
    private ToolStripMenuItem أرباحالفواتيرToolStripMenuItem;
    private ToolStripMenuItem فاتورةالمبيعاتالنقديةToolStripMenuItem;
    private ToolStripMenuItem تعريفالفواتيرToolStripMenuItem;
    private ToolStripMenuItem تعريفالطاولاتوالصالاتToolStripMenuItem;
    private ToolStripMenuItem الضرائبToolStripMenuItem;
    private ToolStripMenuItem الطاولاتToolStripMenuItem;
    private ToolStripMenuItem الحجوزاتToolStripMenuItem;
    private ToolStripMenuItem الطاولاتالمفتوحةToolStripMenuItem;
    private ToolStripMenuItem تقريرالحجزToolStripMenuItem;
    private ToolStripMenuItem طلبياتالطاولاتToolStripMenuItem;
    private ToolStripMenuItem بحثالفواتيرToolStripMenuItem;
    private ToolStripMenuItem الشركاءToolStripMenuItem;
    private ToolStripMenuItem بطاقةشريكToolStripMenuItem;
    private ToolStripMenuItem سندايداعToolStripMenuItem1;
    private ToolStripMenuItem سندسحبToolStripMenuItem1;
    private ToolStripMenuItem بطاقةعميلToolStripMenuItem;
    private ToolStripMenuItem كشفحسابعميلToolStripMenuItem;
    private ToolStripMenuItem قائمةالديونToolStripMenuItem;
    private ToolStripMenuItem نقاطورصيدالعميلToolStripMenuItem;
    private ToolStripMenuItem مقارنةالعملاءToolStripMenuItem;
    private ToolStripMenuItem تخصيصأسعارللعملاءToolStripMenuItem;
    private ToolStripMenuItem شرائحالحسمToolStripMenuItem;
    private ToolStripMenuItem التقسيطToolStripMenuItem;
    private ToolStripMenuItem الأقساطالمستحقةToolStripMenuItem;
    private ToolStripMenuItem تقسيطالمبالغToolStripMenuItem;
    private ToolStripMenuItem بطاقةعملةToolStripMenuItem;
    private ToolStripMenuItem الشركاتالمصنعةToolStripMenuItem;
    private ToolStripMenuItem بطاقةفرعToolStripMenuItem;
    private ToolStripMenuItem بطاقةمندوبToolStripMenuItem;
    private ToolStripMenuItem كشفحسابمندوبToolStripMenuItem;
    private ToolStripMenuItem دفعاتالمندوبينToolStripMenuItem;
    private ToolStripMenuItem المستخدمينToolStripMenuItem;
    private ToolStripMenuItem بطاقةمستخدمToolStripMenuItem;
    private ToolStripMenuItem المستخدمونالمتواجدونToolStripMenuItem;
    private ToolStripMenuItem الصلاحياتToolStripMenuItem;
    private ToolStripMenuItem بطاقةموظفToolStripMenuItem;
    private ToolStripMenuItem كشفراتبموظفToolStripMenuItem;
    private ToolStripMenuItem العملياتعلىالرواتبToolStripMenuItem;
    private ToolStripMenuItem الرواتبToolStripMenuItem1;
    private ToolStripMenuItem رواتبمسددةToolStripMenuItem;
    private ToolStripMenuItem مبالغمستردةToolStripMenuItem;
    private ToolStripMenuItem نسخاحتياطيToolStripMenuItem;
    private ToolStripMenuItem استعادةToolStripMenuItem;
    private ToolStripMenuItem ارسالالتقاريرToolStripMenuItem;
    private ToolStripMenuItem السجلاتالمفقودةToolStripMenuItem;
    private ToolStripMenuItem مسجلالحركاتToolStripMenuItem;
    private ToolStripMenuItem احصائياتعامةToolStripMenuItem;
    private Panel panel1;
    private System.Windows.Forms.Timer timer2;
    private Shadi_Label shadi_Label2;
    private Button button1;
    private Panel panel_betakat;
    private Button button6;
    private Button button2;
    private Button button12;
    private Button button11;
    private Button button13;
    private Button button14;
    private Button button15;
    private Button button16;
    private Button button17;
    private System.Windows.Forms.Timer timer_list;
    private FlowLayoutPanel flowLayoutPanel1;
    private Panel panelDaily;
    private Button button18;
    private Button button19;
    private Button button20;
    private Button button21;
    private Panel panelBill;
    private Button button22;
    private Button button23;
    private Button button24;
    private Button button25;
    private Button button26;
    private Button button27;
    private Button button28;
    private Button button29;
    private Button button30;
    private Button button31;
    private System.Windows.Forms.Timer timer_daily;
    private System.Windows.Forms.Timer timer_bill;
    private System.Windows.Forms.Timer timer_Point;
    private ToolStripMenuItem الاعداداتToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripSeparator toolStripSeparator2;
    private Panel panel5;
    private PictureBox pictureBox2;
    private Shadi_Label shadi_Label9;
    private PictureBox pictureBox3;
    private Shadi_Label shadi_Label6;
    private ToolStripSeparator toolStripSeparator3;
    private BackgroundWorker backGroundMaxMin;
    private System.Windows.Forms.Timer timermin;
    private System.Windows.Forms.Timer timerMax;
    private PictureBox pictureBox9;
    private Shadi_Label shadi_Label20;
    private Button button10;
    private Button button74;
    private Panel panel4;
    private Button button8;
    private Button button7;
    private Button button5;
    private Button button4;
    private Button button3;
    private Panel panel7;
    private Shadi_Label shadi_Label4;
    private BackgroundWorker backgroundWorkerOrder;
    private System.Windows.Forms.Timer timerOrder;
    private BackgroundWorker backgroundWorkerTAk;
    private System.Windows.Forms.Timer timertak;
    private ToolStripMenuItem السيرفرToolStripMenuItem;
    private Button button9;
    private System.Windows.Forms.Timer timer_Tools;
    private System.Windows.Forms.Timer timer_others;
    private PictureBox pictureBox7;
    private ToolTip toolTipmessage;
    private ToolStripMenuItem حركةصنفToolStripMenuItem;
    private Button button38;
    private Button button39;
    private ToolStripMenuItem الاختصاراتToolStripMenuItem;
    private Panel panel3;
    private PictureBox pictureBox12;
    private Label label2;
    private PictureBox pictureBox13;
    private Shadi_Label lbl_user;
    private ToolStripMenuItem خياراتالخروجToolStripMenuItem;
    private ToolStripMenuItem شاشةتوفغToolStripMenuItem;
    private ToolStripMenuItem تسجيلالخروجToolStripMenuItem;
    private ToolStripMenuItem اطفاءالحاسبToolStripMenuItem;
    private ToolStripMenuItem اعادةتشغيلالحاسبToolStripMenuItem;
    private ToolStripMenuItem خروجمنالبرنامجToolStripMenuItem;
    private ToolStripMenuItem الةحاسبةToolStripMenuItem;
    private PictureBox pictureBox11;
    private Shadi_Label lbl_company;
    private ToolStripMenuItem toolStripMenuItem2;
    private Button button40;
    private ToolStripMenuItem شركةأخرىToolStripMenuItem;
    public Shadi_Label lbl_branch;
    private Panel panel10;
    private Panel panel9;
    private ToolStripMenuItem حركةشريكToolStripMenuItem;
    private ToolStripMenuItem حولالبرنامجToolStripMenuItem;
    private Button button41;
    private ToolStripMenuItem حركةالمدفوعاتوالمقبوضاتToolStripMenuItem;
    private ToolStripMenuItem حركةالديونالمعدومةToolStripMenuItem;
    private ToolStripMenuItem حركةالديونالافتتاحيةToolStripMenuItem;
    private ToolStripMenuItem إعادةتسعيرالموادToolStripMenuItem;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripMenuItem طريقة1ToolStripMenuItem;
    private ToolStripMenuItem طريقة2ToolStripMenuItem;
    private ToolStripMenuItem التدويرToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripSeparator toolStripSeparator6;
    private ToolStripSeparator toolStripSeparator7;
    private Button button43;
    private ToolStripMenuItem تقاريرتقاطعيةToolStripMenuItem;
    private ToolStripMenuItem موردبضاعةToolStripMenuItem;
    private ToolStripMenuItem شركةمصنعةبضاعةToolStripMenuItem;
    private Panel panel11;
    private LinkLabel linkLabel2;
    private Shadi_Label shadi_Label5;
    private Label label3;
    private ToolStripMenuItem تحصيلالفواتيرToolStripMenuItem;
    private ToolStripMenuItem تقريرتحصيلالفواتيرToolStripMenuItem;
    private ToolStripMenuItem دفعاتالفواتيرToolStripMenuItem;
    private ToolStripMenuItem أعمارالفواتيرالغيرمسددةToolStripMenuItem;
    private Panel panel8;
    private Shadi_Label lbldate1;
    private Shadi_Label lbltime;
    private Shadi_Label lblday;
    private PictureBox pictureBox14;
    private Shadi_Label shadi_Label10;
    private FlowLayoutPanel flowLayoutPanel2;
    private PictureBox pictureBox6;
    private PictureBox pictureBox5;
    private Panel panelTools;
    private Button button37;
    private Button button36;
    private Button button32;
    private Button button33;
    private Button button34;
    private Button button35;
    private System.Windows.Forms.Timer timerbill;
    private BackgroundWorker backgroundWorkerBill;
    private Panel panel12;
    private PictureBox pictureBox15;
    private Shadi_Label shadi_Label12;
    private Shadi_Label shadi_Label13;
    private Panel panelOthers;
    private Button button42;
    private Shadi_Label shadi_Label8;
    private ToolStripMenuItem اصلاحقاعدةبياناتToolStripMenuItem;
    private BackgroundWorker backgroundWorkerChkDatabase;
    private ToolStripMenuItem اسماءالمدفوعاتوالمقبوضاتToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripSeparator toolStripSeparator8;
    private ToolStripSeparator toolStripSeparator9;
    private ToolStripMenuItem العمالToolStripMenuItem;
    private ToolStripMenuItem بطاقةعاملToolStripMenuItem;
    private ToolStripMenuItem فاتورةعمالToolStripMenuItem;
    private ToolStripSeparator toolStripSeparator10;
    private ToolStripMenuItem فواتيرالعمالغيرالمسددToolStripMenuItem;
    /// <summary>
    /// Collapse flags start split: the cards and bills panels start collapsed (true), while the
    /// daily, tools and others panels start expanded (false).
    /// </summary>
    private bool is_Collapsed_betakat = true;
    private bool is_Collapsed_daily = false;
    private bool is_Collapsed_bill = true;
    private bool is_Collapsed_tools = false;
    private bool is_Collapsed_others = false;
    /// <summary>
    /// All four availability flags start false and only change when some code assigns them.
    /// </summary>
    private bool is_has_min = false;
    private bool is_has_max = false;
    private bool is_has_order = false;
    private bool is_has_tak = false;
    /// <summary>
    /// These public result lists are created with the form, so a reader sees an empty list rather
    /// than null until one is reassigned. listresult holds General_report, the same row type that
    /// get_general produces.
    /// </summary>
    public List<General_report> listresult = new List<General_report>();
    public List<DenGrid> listresultDen = new List<DenGrid>();
    public List<OrderSearch> listresultOrder = new List<OrderSearch>();
    /// <summary>
    /// Both counters start at zero.
    /// </summary>
    private int close_count = 0;
    private int count = 0;
    /// <summary>
    /// Written as System.Version to avoid any clash with another Version name in scope; it stays
    /// null until something assigns it, so readers must handle null.
    /// </summary>
    private System.Version newVersion = null;
    private bool is_delapp = false;
    /// <summary>
    /// Starts at -1 rather than zero, so the initial value can be told apart from a zero written
    /// later.
    /// </summary>
    private int is_con = -1;
    /// <summary>
    /// Licence and SERIAL start as empty strings, not null, so string calls on them cannot throw
    /// before they are assigned.
    /// </summary>
    private string Licence = string.Empty;
    private string SERIAL = string.Empty;
    private bool is_has_bill = false;
    /// <summary>
    /// Designer component container; null until designer code fills it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Construction order matters: the helper objects exist before InitializeComponent builds the
    /// controls, and Load2 runs last, once every control field is set.
    /// </summary>
    public frm_main()
    {
      this.func_c = new FunctionClass();
      this.db = new database();
      this.InitializeComponent();
      // Runs after InitializeComponent, so any control field it touches is already created.
      this.Load2();
    }

    /// <summary>
    /// Builds a fresh list of report rows on each call by running one COUNT query per figure. Each
    /// query sits in its own try/catch, so a missing table, a failed connection or a bad conversion
    /// leaves only that figure at 0.0 while the rest still run. No path returns early, so each call
    /// returns the same 32 rows, in the same order, whatever the queries yield.
    /// </summary>
    private List<General_report> get_general()
    {
      // Each row carries three strings: a header label, a detail label and a value. Header rows
      // leave the detail label empty and detail rows leave the header label empty.
      List<General_report> report_rows = new List<General_report>();
      // Counts are held as doubles so the totals can add them directly; double.ToString prints
      // whole values without decimals, for example 7.0 becomes "7".
      double sell_count = 0.0;
      double buy_count = 0.0;
      double first_goods_count = 0.0;
      double sell_return_count = 0.0;
      double buy_return_count = 0.0;
      double store_out_count = 0.0;
      double store_in_count = 0.0;
      double monakala_count = 0.0;
      double cash_sell_count = 0.0;
      // If pSelect throws, or Rows[0][0] cannot be converted, the empty catch leaves sell_count at
      // 0.0 and execution moves on to the next query.
      try
      {
        // Sales bills are type 1 in tbl_bills; COUNT(id) returns a single row, so Rows[0][0] is
        // the whole answer.
        sell_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_bills  where  f_bill_type=1").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      try
      {
        // Type 19 is counted right after type 1 but is listed last in the bills breakdown, as the
        // cash sales row; its variable is cash_sell_count, so the two bill lists must be matched
        // by name, not by order.
        cash_sell_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_bills  where  f_bill_type=19").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      try
      {
        // Purchase bills are type 2; feeds the purchases row and the bills total.
        buy_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_bills  where  f_bill_type=2").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      try
      {
        // Type 3 is counted as opening stock (first-period goods) and appears third in the
        // breakdown.
        first_goods_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_bills  where  f_bill_type=3").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      try
      {
        // Type 4 feeds the sales returns row.
        sell_return_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_bills  where  f_bill_type=4").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      try
      {
        // Type 5 feeds the purchase returns row.
        buy_return_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_bills  where  f_bill_type=5").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      try
      {
        // Type 6 feeds the store output row.
        store_out_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_bills  where  f_bill_type=6").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      try
      {
        // Type 7 feeds the store input row.
        store_in_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_bills  where  f_bill_type=7").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      try
      {
        // Type 8 feeds the transfer row; it is the last of the contiguous bill types before type
        // 19.
        monakala_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_bills  where  f_bill_type=8").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      // Voucher counts read tbl_sand filtered by f_sanad_type, using types 9 to 18, so they never
      // overlap the bill type numbers 1 to 8 and 19.
      double receipt_count = 0.0;
      double payment_count = 0.0;
      double opening_balance_count = 0.0;
      double bad_debt_count = 0.0;
      double deposit_count = 0.0;
      double withdraw_count = 0.0;
      try
      {
        // Type 9 is the receipt voucher count, listed first under the vouchers header.
        receipt_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_sand  where  f_sanad_type=9").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      try
      {
        // Type 10 is the payment voucher count.
        payment_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_sand  where  f_sanad_type=10").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      try
      {
        // Type 11 feeds the opening voucher row.
        opening_balance_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_sand  where  f_sanad_type=11").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      try
      {
        // Type 12 feeds the bad debt row.
        bad_debt_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_sand  where  f_sanad_type=12").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      try
      {
        // Type 13 feeds the deposit row.
        deposit_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_sand  where  f_sanad_type=13").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      try
      {
        // Type 14 feeds the withdrawal row.
        withdraw_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_sand  where  f_sanad_type=14").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      // Declared just before its query, unlike the first six voucher counts; the same
      // zero-on-failure rule holds.
      double income_expense_count = 0.0;
      try
      {
        // Type 15 feeds the receipts-and-payments row.
        income_expense_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_sand  where  f_sanad_type=15").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      double mandob_payment_count = 0.0;
      try
      {
        // Type 16 feeds the payments-to-agent row.
        mandob_payment_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_sand  where  f_sanad_type=16").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      double refund_count = 0.0;
      try
      {
        // Type 17 feeds the refunds row.
        refund_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_sand  where  f_sanad_type=17").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      double salary_count = 0.0;
      try
      {
        // Type 18 feeds the paid salaries row, the last voucher detail row.
        salary_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_sand  where  f_sanad_type=18").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      double store_count = 0.0;
      try
      {
        // No filter, so every row in tbl_store is counted.
        store_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_store").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      double branch_count = 0.0;
      try
      {
        // Counted after stores, but the branches row is added to the report before the stores row.
        branch_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_branch").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      double group_count = 0.0;
      try
      {
        // COUNT on a column counts only rows where that column is not null, so rows whose g_id is
        // null would not be counted.
        group_count = Convert.ToDouble(this.db.pSelect("select count (g_id)as num from tbl_groups").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      double item_count = 0.0;
      try
      {
        // Counts non-null f_item_id values in tbl_items, by the same COUNT(column) rule.
        item_count = Convert.ToDouble(this.db.pSelect("select count (f_item_id)as num from tbl_items").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      double supplier_count = 0.0;
      double customer_count = 0.0;
      try
      {
        // is_tajer is compared with the string literal 'true'; rows with the value 'true' count as
        // suppliers.
        supplier_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_client where is_tajer='true'").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      try
      {
        // Rows with 'false' count as customers; a row with any other value, or null, falls into
        // neither figure.
        customer_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_client where is_tajer='false'").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      double mandob_count = 0.0;
      try
      {
        // Counts every row in tbl_mandob; the trailing space in the SQL has no effect.
        mandob_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_mandob ").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      double partner_count = 0.0;
      try
      {
        // Counts every row in tbl_partner.
        partner_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_partner ").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      double user_count = 0.0;
      try
      {
        // Counts every row in tbl_users.
        user_count = Convert.ToDouble(this.db.pSelect("select count (id)as num from tbl_users ").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      double curr_count = 0.0;
      try
      {
        // Counts non-null curr_id values in tbl_currency.
        curr_count = Convert.ToDouble(this.db.pSelect("select count (curr_id)as num from tbl_curr").Rows[0][0]);
      }
      catch (Exception ex)
      {
      }
      // The bills header adds all nine bill counts, type 19 included. For example, 5 sales, 2 cash
      // sales and 3 purchases with everything else zero give "10", and the nine detail rows below
      // it show 5, 3, 0, 0, 0, 0, 0, 0, 2.
      report_rows.Add(new General_report("الفواتير", "", (sell_count + cash_sell_count + buy_count + first_goods_count + sell_return_count + buy_return_count + store_out_count + store_in_count + monakala_count).ToString()));
      // Detail rows follow type order 1 to 8, with the type 19 row placed after them.
      report_rows.Add(new General_report("", "فاتورة المبيعات", sell_count.ToString()));
      report_rows.Add(new General_report("", "فاتورة المشتريات", buy_count.ToString()));
      report_rows.Add(new General_report("", "بضاعة أول المدة", first_goods_count.ToString()));
      report_rows.Add(new General_report("", "مرتجع مبيعات", sell_return_count.ToString()));
      report_rows.Add(new General_report("", "مرتجع مشتريات", buy_return_count.ToString()));
      report_rows.Add(new General_report("", "اخراج مستودع", store_out_count.ToString()));
      report_rows.Add(new General_report("", "ادخال مستودع", store_in_count.ToString()));
      report_rows.Add(new General_report("", "مناقلة", monakala_count.ToString()));
      report_rows.Add(new General_report("", "فاتورة مبيعات نقدية", cash_sell_count.ToString()));
      // The vouchers header adds all ten voucher counts, receipt_count through salary_count; the same rule
      // applies as for the bills total.
      report_rows.Add(new General_report("السندات", "", (receipt_count + payment_count + opening_balance_count + bad_debt_count + deposit_count + withdraw_count + income_expense_count + mandob_payment_count + refund_count + salary_count).ToString()));
      // Voucher detail rows follow type order 9 through 18, ten rows, matching the ten terms in
      // the header sum above.
      report_rows.Add(new General_report("", "سند قبض", receipt_count.ToString()));
      report_rows.Add(new General_report("", "سند دفع", payment_count.ToString()));
      report_rows.Add(new General_report("", "سند افتتاحي", opening_balance_count.ToString()));
      report_rows.Add(new General_report("", "دين معدوم ", bad_debt_count.ToString()));
      report_rows.Add(new General_report("", "سند ايداع", deposit_count.ToString()));
      report_rows.Add(new General_report("", "سند سحب", withdraw_count.ToString()));
      report_rows.Add(new General_report("", "مقبوضات ومدفوعات", income_expense_count.ToString()));
      report_rows.Add(new General_report("", "دفعات للمندوب", mandob_payment_count.ToString()));
      report_rows.Add(new General_report("", "مبالغ مستردة", refund_count.ToString()));
      report_rows.Add(new General_report("", "رواتب مسددة", salary_count.ToString()));
      // Branches, stores, groups and items are header-only rows with no detail breakdown.
      report_rows.Add(new General_report("الفروع", "", branch_count.ToString()));
      report_rows.Add(new General_report("المستودعات", "", store_count.ToString()));
      report_rows.Add(new General_report("الأصناف", "", group_count.ToString()));
      report_rows.Add(new General_report("المواد", "", item_count.ToString()));
      // The clients total is only supplier_count plus customer_count, so it matches the two rows under it but can be
      // below the true table size when is_tajer holds some other value.
      report_rows.Add(new General_report("العملاء", "", (supplier_count + customer_count).ToString()));
      report_rows.Add(new General_report("", "الموردين", supplier_count.ToString()));
      report_rows.Add(new General_report("", "الزبائن", customer_count.ToString()));
      // The last four rows are header-only as well, each showing one table's count unchanged.
      report_rows.Add(new General_report("المندوبين", "", mandob_count.ToString()));
      report_rows.Add(new General_report("الشركاء", "", partner_count.ToString()));
      report_rows.Add(new General_report("المستخدمين", "", user_count.ToString()));
      report_rows.Add(new General_report("العملات", "", curr_count.ToString()));
      // The caller receives a new list; later calls do not change rows already returned.
      return report_rows;
    }
    private void button1_Click(object sender, EventArgs e)
    {
     
    }

    private void button2_Click(object sender, EventArgs e)
    {
    }

    private void button3_Click(object sender, EventArgs e)
    {
      
    }

    private void button4_Click(object sender, EventArgs e)
    {
    
    }

    /// <summary>
    /// Opens the company selection dialog modally.
    /// </summary>
    private void button5_Click(object sender, EventArgs e)
    {
      
      // The dialog receives an empty string as its only constructor argument.
      select_company_frm d = new select_company_frm("");
      // ShowDialog blocks this handler until the dialog closes, and its DialogResult is discarded.
      d.ShowDialog();
    }

    private void button4_Click_1(object sender, EventArgs e)
    {
    }

    private void button5_Click_1(object sender, EventArgs e)
    {
    
    }

    private void button6_Click(object sender, EventArgs e)
    {
    }

    private void button7_Click(object sender, EventArgs e)
    {
    }

    private void button8_Click(object sender, EventArgs e)
    {
    }

    private void button9_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Returns the version as a string in four dotted parts.
    /// </summary>
    public string CurrentVersion
    {
      get
      {
        // IsNetworkDeployed is true only when the app was started through ClickOnce;
        // CurrentDeployment throws when it is not, so the check must come first.
        if (ApplicationDeployment.IsNetworkDeployed)
          return ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
        return Assembly.GetExecutingAssembly().GetName().Version.ToString();
      }
    }
  }
}
