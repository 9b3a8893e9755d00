/*
 * Declares the state and constructor of a Windows Forms form, which is a partial class. The
 * constructor takes a bill type and an id and keeps both in public properties. It then creates a
 * database helper, builds the controls and records the Top positions of btn1 and btn2. Besides the
 * controls (round buttons, labels, panels, a grid with one field per column, checkboxes, a timer,
 * two background workers and a context menu), it holds four pairs of lists, each pair being one
 * list of Bill_detail_class and one of My. It also holds a current index that starts at 1, a row
 * counter, an empty DataTable and a beep player loaded from resources.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using ShadiControlLibrary;
using Microsoft.Reporting.WinForms;
using Microsoft.PointOfService;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Management;
using Cyotek.Windows.Forms;

using Page = System.Web.UI.Page;


#endregion

namespace Melrero
{
    public partial class frm_point : Form
    {
        /// <summary>
        /// The constructor's parameters have the same names as these two properties, so it must
        /// qualify them with this to store the values rather than assign the parameters to
        /// themselves.
        /// </summary>
        public int f_bill_type { get; set; }
        public int id { get; set; }
        /// <summary>
        /// Initialised with the field, so every new form instance builds its own player from the
        /// embedded beep resource before the constructor body runs.
        /// </summary>
        System.Media.SoundPlayer snd = new System.Media.SoundPlayer(Melrero.Properties.Resources.beep1);

        /// <summary>
        /// Both start at 0 and get their real values only at the end of the constructor, from
        /// btn1.Top and btn2.Top once the controls exist.
        /// </summary>
        int btnMaxTop = 0;
        int btnMinTop = 0;
        /// <summary>
        /// Starts at 1 rather than 0, so counting from 1 matches the numbering of btn1 to btn4 and
        /// of the suffixes on the four list pairs below.
        /// </summary>
        int tabCurrent = 1;
        /// <summary>
        /// Four separate Bill_detail_class lists, numbered 1 to 4. Each one begins empty, never
        /// null, so it can be iterated or counted straight away.
        /// </summary>
        List<Bill_detail_class> list1 = new List<Bill_detail_class>();
        List<Bill_detail_class> list2 = new List<Bill_detail_class>();
        List<Bill_detail_class> list3 = new List<Bill_detail_class>();
        List<Bill_detail_class> list4 = new List<Bill_detail_class>();
        /// <summary>
        /// Four My lists numbered like list1 to list4, which gives one Bill_detail_class list and
        /// one My list for each number from 1 to 4. Each starts empty.
        /// </summary>
        List<My> listD1 = new List<My>();
        List<My> listD2 = new List<My>();
        List<My> listD3 = new List<My>();
        List<My> listD4 = new List<My>();

        /// <summary>
        /// Left unassigned by its declaration; the constructor creates it before
        /// InitializeComponent, so it already exists while the controls are being built.
        /// </summary>
        database db;
        int row = 0;
        /// <summary>
        /// Starts as an empty table with no columns and no rows, not as null.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Has no initializer, so it stays null until assigned, and reading it earlier would throw
        /// a NullReferenceException.
        /// </summary>
        List<String> items;
        /// <summary>
        /// The order inside matters. The two properties and db are set first, then
        /// InitializeComponent runs, and only after that are the button positions read.
        /// </summary>
        public frm_point(int f_bill_type, int id)
        {
            this.f_bill_type = f_bill_type;
            this.id = id;
            db = new database();
            InitializeComponent();
            // btn1 and btn2 are declared without initializers, so their Top values can be read
            // only after InitializeComponent. Reading them earlier would throw a
            // NullReferenceException. For example, if btn1 sits at Top 10 and btn2 at Top 60,
            // btnMaxTop becomes 10 and btnMinTop becomes 60.
            btnMaxTop = btn1.Top;
            btnMinTop = btn2.Top;
        }

        /// <summary>
        /// Starts as null. It becomes a container only if one is created and assigned later.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Shadi_Round_Button shadi_Round_Button15;
        private Shadi_Round_Button shadi_Round_Button13;
        private Shadi_Round_Button shadi_Round_Button16;
        private Shadi_Round_Button shadi_Round_Button19;
        private Shadi_Round_Button shadi_Round_Button18;
        private Shadi_Round_Button shadi_Round_Button20;
        private Shadi_Round_Button shadi_Round_Button21;
        private Shadi_Round_Button shadi_Round_Button22;
        private Shadi_Round_Button shadi_Round_Button23;
        private Shadi_Round_Button shadi_Round_Button4;
        private Shadi_Round_Button shadi_Round_Button14;
        private Shadi_Round_Button shadi_Round_Button24;
        private PictureBox pictureBox5;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private Shadi_Label txtMandob;
        private Shadi_Label txtStore;
        private Shadi_Label txtClient;
        private TextBox txtKey;
        private Shadi_Round_Button btn1;
        private Shadi_Round_Button btn4;
        private Shadi_Round_Button btn3;
        private Shadi_Round_Button btn2;
        private Shadi_Label txtBillSum;
        private Shadi_Label txtPenExtra;
        private Shadi_Label txtPenSum;
        private Shadi_Label shadi_Label17;
        private Shadi_Label txtPenDiscount;
        private Shadi_Label shadi_Label15;
        private Shadi_Label shadi_Label14;
        private Shadi_Label txtCurrArabic;
        private Shadi_Label txtBillExtra;
        private Shadi_Label shadi_Label9;
        private Shadi_Label txtBillDiscount;
        private Shadi_Label shadi_Label7;
        private Shadi_Round_Button shadi_Round_Button27;
        private Shadi_Round_Button shadi_Round_Button28;
        private Shadi_Round_Button shadi_Round_Button34;
        private Shadi_Round_Button shadi_Round_Button35;
        private Shadi_Round_Button shadi_Round_Button33;
        private Shadi_Round_Button shadi_Round_Button32;
        private Shadi_Round_Button shadi_Round_Button31;
        private Shadi_Round_Button shadi_Round_Button30;
        private Shadi_Round_Button shadi_Round_Button29;
        private Shadi_Round_Button shadi_Round_Button17;
        private Shadi_Round_Button shadi_Round_Button25;
        private Shadi_Round_Button shadi_Round_Button26;
        private Shadi_Round_Button shadi_Round_Button12;
        private Shadi_Round_Button shadi_Round_Button11;
        private Shadi_Round_Button shadi_Round_Button10;
        private Shadi_Round_Button shadi_Round_Button9;
        private Shadi_Round_Button shadi_Round_Button5;
        private Shadi_Round_Button shadi_Round_Button3;
        private Timer timer1;
        private PictureBox pictureBox1;
        private Label label5;
        private Shadi_Simple_Group shadi_Simple_Group2;
        private Shadi_Simple_Group shadi_Simple_Group4;
        private Panel panel6;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private Shadi_Simple_Group shadi_Simple_Group3;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private Shadi_Simple_Group shadi_Simple_Group5;
        private Panel panel11;
        private Panel panel12;
        private Panel panel13;
        private Panel panel14;
        private Shadi_Simple_Group shadi_Simple_Group6;
        private Panel panel15;
        private Panel panel16;
        private Panel panel17;
        private Panel panel18;
        private Shadi_Label shadi_Label3;
        private PictureBox pictureBox6;
        private Shadi_Label txtCurrency;
        private Shadi_Simple_Group simple_groups;
        private Shadi_Label shadi_Label12;
        private Shadi_Label lblPoinName;
        private Shadi_Label txtBillNo;
        /// <summary>
        /// The grid below has twenty-two columns, each kept as its own field, so code can reach a
        /// column directly by field rather than looking it up by name or index.
        /// </summary>
        private DataGridView dg_point;
        private DataGridViewTextBoxColumn cl_id;
        private DataGridViewTextBoxColumn cl_n;
        private DataGridViewTextBoxColumn cl_item_name;
        private DataGridViewTextBoxColumn cl_item_symbol;
        private DataGridViewTextBoxColumn cl_item_unit;
        private DataGridViewTextBoxColumn cl_item_value;
        private DataGridViewTextBoxColumn cl_price;
        private DataGridViewTextBoxColumn cl_total;
        private DataGridViewTextBoxColumn cl_discount_percent;
        private DataGridViewTextBoxColumn cl_discount;
        private DataGridViewTextBoxColumn cl_extra_percent;
        private DataGridViewTextBoxColumn cl_extra;
        private DataGridViewTextBoxColumn cl_safi;
        private DataGridViewTextBoxColumn cl_safi_price;
        private DataGridViewTextBoxColumn cl_prize;
        private DataGridViewTextBoxColumn cl_expire;
        private DataGridViewTextBoxColumn cl_serial;
        private DataGridViewTextBoxColumn cl_raf;
        private DataGridViewTextBoxColumn cl_item_weight;
        private DataGridViewTextBoxColumn cl_item_degree;
        private DataGridViewTextBoxColumn cl_item_tarkeeb;
        private DataGridViewTextBoxColumn cl_item_style;
        private Panel panel2;
        private Panel panel19;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        /// <summary>
        /// Fourteen checkboxes follow. Their names match grid columns such as style, tarkeeb,
        /// degree, raf, expire, serial, safi, extra and discount, but no code here connects a
        /// checkbox to a column.
        /// </summary>
        private CheckBox check_style;
        private CheckBox check_tarkeeb;
        private CheckBox check_degree;
        private CheckBox check_w;
        private CheckBox check_raf;
        private CheckBox check_expire;
        private CheckBox check_serial;
        private CheckBox check_safi_price;
        private CheckBox check_safi;
        private CheckBox check_extra;
        private CheckBox check_extra_p;
        private CheckBox check_discount;
        private CheckBox check_discount_p;
        private CheckBox check_symbol;
        private PictureBox pic_set;
        private Shadi_Label txtPoinNum;
        private PictureBox pictureBox11;
        /// <summary>
        /// Two BackgroundWorker fields are declared, this one and backgroundWorker2 further down.
        /// Like the other controls, they hold no instance until assigned.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Shadi_Label lbl_price_type;
        private Shadi_Round_Button shadi_Round_Button38;
        private PictureBox pictureBox7;
        private Shadi_Label txtUser;
        private Shadi_Round_Button shadi_Round_Button36;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private ToolTip toolTipmessage;
        /// <summary>
        /// A context menu with four item fields follows, one of which is named del. As with every
        /// other control here, none of them may be used before InitializeComponent has run in the
        /// constructor.
        /// </summary>
        private ContextMenuStrip menu_items;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem اسعارالمادةToolStripMenuItem;
        private ToolStripMenuItem del;
        /// <summary>
        /// These last labels and the button are also declared without initializers. They stay null
        /// until assigned, so any code that runs before the constructor finishes
        /// InitializeComponent must not touch them.
        /// </summary>
        private Shadi_Label txtBranch;
        private Shadi_Round_Button shadi_Round_Button1;
        private Shadi_Label shadi_Label4;
        private Shadi_Label lblsumvalue;
        private Shadi_Label shadi_Label1;
        private Shadi_Label lblnumpen;
    }
}
