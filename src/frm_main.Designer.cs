using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ShadiControlLibrary;

namespace Melrero
{
    public partial class frm_main : Form
    {
        /// <summary>
        /// Builds the main window; suspend/resume pairs batch layout until all controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frm_main));
            backgroundWorker1 = new BackgroundWorker();
            contextMenuStrip1 = new ContextMenuStrip(components);
            backgroundWorker2 = new BackgroundWorker();
            openFileDialog1 = new OpenFileDialog();
            timer1 = new Timer(components);
            backgroundWorker3 = new BackgroundWorker();
            tableLayoutPanel1 = new TableLayoutPanel();
            menuStrip1 = new MenuStrip();
            المستودعاتToolStripMenuItem = new ToolStripMenuItem();
            بطاقةمادةToolStripMenuItem = new ToolStripMenuItem();
            بطاقةمستودعToolStripMenuItem = new ToolStripMenuItem();
            بطاقةفرعToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripMenuItem();
            شجرةالأصنافوالموادToolStripMenuItem = new ToolStripMenuItem();
            الشركاتالمصنعةToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            أسعارالموادToolStripMenuItem = new ToolStripMenuItem();
            إعادةتسعيرالموادToolStripMenuItem = new ToolStripMenuItem();
            طريقة1ToolStripMenuItem = new ToolStripMenuItem();
            طريقة2ToolStripMenuItem = new ToolStripMenuItem();
            بضاعةآخرالمدةToolStripMenuItem = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripMenuItem();
            لائحةالToolStripMenuItem = new ToolStripMenuItem();
            لائحةالنواقصToolStripMenuItem = new ToolStripMenuItem();
            تقاريرالموادToolStripMenuItem = new ToolStripMenuItem();
            جردالمستودعاتToolStripMenuItem = new ToolStripMenuItem();
            حركةمادةToolStripMenuItem = new ToolStripMenuItem();
            حركةصنفToolStripMenuItem = new ToolStripMenuItem();
            تاريخأسعارالموادToolStripMenuItem = new ToolStripMenuItem();
            أرباحالموادToolStripMenuItem = new ToolStripMenuItem();
            الموادالأكثرحركةToolStripMenuItem = new ToolStripMenuItem();
            الموادالأقلحركةToolStripMenuItem = new ToolStripMenuItem();
            تقاريرتقاطعيةToolStripMenuItem = new ToolStripMenuItem();
            موردبضاعةToolStripMenuItem = new ToolStripMenuItem();
            شركةمصنعةبضاعةToolStripMenuItem = new ToolStripMenuItem();
            الحساباتToolStripMenuItem = new ToolStripMenuItem();
            الصندوقToolStripMenuItem = new ToolStripMenuItem();
            التقريراليوميToolStripMenuItem = new ToolStripMenuItem();
            أرباحوخسائرToolStripMenuItem = new ToolStripMenuItem();
            حركةرأسالمالToolStripMenuItem = new ToolStripMenuItem();
            حركةالمدفوعاتوالمقبوضاتToolStripMenuItem = new ToolStripMenuItem();
            حركةالديونالمعدومةToolStripMenuItem = new ToolStripMenuItem();
            حركةالديونالافتتاحيةToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            بطاقةعملةToolStripMenuItem = new ToolStripMenuItem();
            السنداتToolStripMenuItem = new ToolStripMenuItem();
            سندقبضToolStripMenuItem = new ToolStripMenuItem();
            سنددفعToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator4 = new ToolStripSeparator();
            ديونافتتاحيةToolStripMenuItem = new ToolStripMenuItem();
            ديونمعدومةToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator8 = new ToolStripSeparator();
            سندايداعToolStripMenuItem = new ToolStripMenuItem();
            سندسحبToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator9 = new ToolStripSeparator();
            مدفوعاتومقبوضاتToolStripMenuItem = new ToolStripMenuItem();
            اسماءالمدفوعاتوالمقبوضاتToolStripMenuItem = new ToolStripMenuItem();
            الفواتيرToolStripMenuItem = new ToolStripMenuItem();
            الفواتيرToolStripMenuItem1 = new ToolStripMenuItem();
            فاتورةبضاعةأولالمدةToolStripMenuItem = new ToolStripMenuItem();
            فاتورةمشترياتToolStripMenuItem = new ToolStripMenuItem();
            فاتورةمبيعاتToolStripMenuItem = new ToolStripMenuItem();
            فاتورةمرتجعمشترياتToolStripMenuItem = new ToolStripMenuItem();
            فاتورةمرتجعمبيعاتToolStripMenuItem = new ToolStripMenuItem();
            فاتورةاخراجمستودعToolStripMenuItem = new ToolStripMenuItem();
            فاتورةادخالمستودعToolStripMenuItem = new ToolStripMenuItem();
            مناقلةToolStripMenuItem = new ToolStripMenuItem();
            فاتورةالمبيعاتالنقديةToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            أرباحالفواتيرToolStripMenuItem = new ToolStripMenuItem();
            تعريفالفواتيرToolStripMenuItem = new ToolStripMenuItem();
            بحثالفواتيرToolStripMenuItem = new ToolStripMenuItem();
            تحصيلالفواتيرToolStripMenuItem = new ToolStripMenuItem();
            تقريرتحصيلالفواتيرToolStripMenuItem = new ToolStripMenuItem();
            دفعاتالفواتيرToolStripMenuItem = new ToolStripMenuItem();
            أعمارالفواتيرالغيرمسددةToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator10 = new ToolStripSeparator();
            فاتورةعمالToolStripMenuItem = new ToolStripMenuItem();
            فواتيرالعمالغيرالمسددToolStripMenuItem = new ToolStripMenuItem();
            المطعمToolStripMenuItem = new ToolStripMenuItem();
            تعريفالطاولاتوالصالاتToolStripMenuItem = new ToolStripMenuItem();
            الضرائبToolStripMenuItem = new ToolStripMenuItem();
            الطاولاتToolStripMenuItem = new ToolStripMenuItem();
            الحجوزاتToolStripMenuItem = new ToolStripMenuItem();
            الطاولاتالمفتوحةToolStripMenuItem = new ToolStripMenuItem();
            تقريرالحجزToolStripMenuItem = new ToolStripMenuItem();
            طلبياتالطاولاتToolStripMenuItem = new ToolStripMenuItem();
            العملاءToolStripMenuItem = new ToolStripMenuItem();
            بطاقةعميلToolStripMenuItem = new ToolStripMenuItem();
            كشفحسابعميلToolStripMenuItem = new ToolStripMenuItem();
            قائمةالديونToolStripMenuItem = new ToolStripMenuItem();
            نقاطورصيدالعميلToolStripMenuItem = new ToolStripMenuItem();
            مقارنةالعملاءToolStripMenuItem = new ToolStripMenuItem();
            تخصيصأسعارللعملاءToolStripMenuItem = new ToolStripMenuItem();
            شرائحالحسمToolStripMenuItem = new ToolStripMenuItem();
            التقسيطToolStripMenuItem = new ToolStripMenuItem();
            الأقساطالمستحقةToolStripMenuItem = new ToolStripMenuItem();
            تقسيطالمبالغToolStripMenuItem = new ToolStripMenuItem();
            المندوبينToolStripMenuItem = new ToolStripMenuItem();
            بطاقةمندوبToolStripMenuItem = new ToolStripMenuItem();
            كشفحسابمندوبToolStripMenuItem = new ToolStripMenuItem();
            دفعاتالمندوبينToolStripMenuItem = new ToolStripMenuItem();
            الشركاءToolStripMenuItem = new ToolStripMenuItem();
            بطاقةشريكToolStripMenuItem = new ToolStripMenuItem();
            سندايداعToolStripMenuItem1 = new ToolStripMenuItem();
            سندسحبToolStripMenuItem1 = new ToolStripMenuItem();
            حركةشريكToolStripMenuItem = new ToolStripMenuItem();
            العمالToolStripMenuItem = new ToolStripMenuItem();
            بطاقةعاملToolStripMenuItem = new ToolStripMenuItem();
            المستخدمينToolStripMenuItem = new ToolStripMenuItem();
            بطاقةمستخدمToolStripMenuItem = new ToolStripMenuItem();
            المستخدمونالمتواجدونToolStripMenuItem = new ToolStripMenuItem();
            الصلاحياتToolStripMenuItem = new ToolStripMenuItem();
            الرواتبToolStripMenuItem = new ToolStripMenuItem();
            بطاقةموظفToolStripMenuItem = new ToolStripMenuItem();
            كشفراتبموظفToolStripMenuItem = new ToolStripMenuItem();
            العملياتعلىالرواتبToolStripMenuItem = new ToolStripMenuItem();
            الرواتبToolStripMenuItem1 = new ToolStripMenuItem();
            رواتبمسددةToolStripMenuItem = new ToolStripMenuItem();
            مبالغمستردةToolStripMenuItem = new ToolStripMenuItem();
            خياراتToolStripMenuItem = new ToolStripMenuItem();
            التدويرToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator5 = new ToolStripSeparator();
            نسخاحتياطيToolStripMenuItem = new ToolStripMenuItem();
            استعادةToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator6 = new ToolStripSeparator();
            ارسالالتقاريرToolStripMenuItem = new ToolStripMenuItem();
            السجلاتالمفقودةToolStripMenuItem = new ToolStripMenuItem();
            مسجلالحركاتToolStripMenuItem = new ToolStripMenuItem();
            احصائياتعامةToolStripMenuItem = new ToolStripMenuItem();
            الاعداداتToolStripMenuItem = new ToolStripMenuItem();
            السيرفرToolStripMenuItem = new ToolStripMenuItem();
            الاختصاراتToolStripMenuItem = new ToolStripMenuItem();
            الةحاسبةToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            حولالبرنامجToolStripMenuItem = new ToolStripMenuItem();
            اصلاحقاعدةبياناتToolStripMenuItem = new ToolStripMenuItem();
            خياراتالخروجToolStripMenuItem = new ToolStripMenuItem();
            شاشةتوفغToolStripMenuItem = new ToolStripMenuItem();
            تسجيلالخروجToolStripMenuItem = new ToolStripMenuItem();
            شركةأخرىToolStripMenuItem = new ToolStripMenuItem();
            اطفاءالحاسبToolStripMenuItem = new ToolStripMenuItem();
            اعادةتشغيلالحاسبToolStripMenuItem = new ToolStripMenuItem();
            خروجمنالبرنامجToolStripMenuItem = new ToolStripMenuItem();
            panel7 = new Panel();
            panel1 = new Panel();
            shadi_Label2 = new Shadi_Label();
            panel12 = new Panel();
            pictureBox15 = new PictureBox();
            shadi_Label12 = new Shadi_Label();
            shadi_Label13 = new Shadi_Label();
            panel11 = new Panel();
            linkLabel2 = new LinkLabel();
            shadi_Label5 = new Shadi_Label();
            label3 = new Label();
            button43 = new Button();
            button41 = new Button();
            panel9 = new Panel();
            button3 = new Button();
            panel10 = new Panel();
            button38 = new Button();
            flowLayoutPanel2 = new FlowLayoutPanel();
            panelOthers = new Panel();
            pictureBox6 = new PictureBox();
            panel8 = new Panel();
            shadi_Label8 = new Shadi_Label();
            lbldate1 = new Shadi_Label();
            lbltime = new Shadi_Label();
            lblday = new Shadi_Label();
            pictureBox5 = new PictureBox();
            button42 = new Button();
            panelTools = new Panel();
            button37 = new Button();
            button36 = new Button();
            button32 = new Button();
            button33 = new Button();
            button34 = new Button();
            button35 = new Button();
            panel4 = new Panel();
            button8 = new Button();
            button7 = new Button();
            button5 = new Button();
            button4 = new Button();
            panel3 = new Panel();
            pictureBox11 = new PictureBox();
            lbl_company = new Shadi_Label();
            pictureBox13 = new PictureBox();
            lbl_user = new Shadi_Label();
            pictureBox12 = new PictureBox();
            lbl_branch = new Shadi_Label();
            label2 = new Label();
            button9 = new Button();
            pictureBox7 = new PictureBox();
            shadi_Label4 = new Shadi_Label();
            button10 = new Button();
            button74 = new Button();
            flowLayoutPanel1 = new FlowLayoutPanel();
            panelDaily = new Panel();
            button18 = new Button();
            button19 = new Button();
            button20 = new Button();
            button21 = new Button();
            panel_betakat = new Panel();
            button40 = new Button();
            button6 = new Button();
            button13 = new Button();
            button14 = new Button();
            button15 = new Button();
            button12 = new Button();
            button16 = new Button();
            button2 = new Button();
            button1 = new Button();
            button11 = new Button();
            button17 = new Button();
            panelBill = new Panel();
            button39 = new Button();
            button22 = new Button();
            button23 = new Button();
            button24 = new Button();
            button25 = new Button();
            button26 = new Button();
            button27 = new Button();
            button28 = new Button();
            button29 = new Button();
            button30 = new Button();
            button31 = new Button();
            panel5 = new Panel();
            pictureBox14 = new PictureBox();
            shadi_Label10 = new Shadi_Label();
            pictureBox9 = new PictureBox();
            shadi_Label20 = new Shadi_Label();
            pictureBox3 = new PictureBox();
            shadi_Label6 = new Shadi_Label();
            pictureBox2 = new PictureBox();
            shadi_Label9 = new Shadi_Label();
            timer2 = new Timer(components);
            timer_list = new Timer(components);
            timer_daily = new Timer(components);
            timer_bill = new Timer(components);
            timer_Point = new Timer(components);
            backGroundMaxMin = new BackgroundWorker();
            timermin = new Timer(components);
            timerMax = new Timer(components);
            backgroundWorkerOrder = new BackgroundWorker();
            timerOrder = new Timer(components);
            backgroundWorkerTAk = new BackgroundWorker();
            timertak = new Timer(components);
            timer_Tools = new Timer(components);
            timer_others = new Timer(components);
            toolTipmessage = new ToolTip(components);
            timerbill = new Timer(components);
            backgroundWorkerBill = new BackgroundWorker();
            backgroundWorkerChkDatabase = new BackgroundWorker();
            tableLayoutPanel1.SuspendLayout();
            menuStrip1.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)(shadi_Label2)).BeginInit();
            panel12.SuspendLayout();
            ((ISupportInitialize)(pictureBox15)).BeginInit();
            ((ISupportInitialize)(shadi_Label12)).BeginInit();
            ((ISupportInitialize)(shadi_Label13)).BeginInit();
            panel11.SuspendLayout();
            ((ISupportInitialize)(shadi_Label5)).BeginInit();
            flowLayoutPanel2.SuspendLayout();
            panelOthers.SuspendLayout();
            ((ISupportInitialize)(pictureBox6)).BeginInit();
            panel8.SuspendLayout();
            ((ISupportInitialize)(shadi_Label8)).BeginInit();
            ((ISupportInitialize)(lbldate1)).BeginInit();
            ((ISupportInitialize)(lbltime)).BeginInit();
            ((ISupportInitialize)(lblday)).BeginInit();
            ((ISupportInitialize)(pictureBox5)).BeginInit();
            panelTools.SuspendLayout();
            panel4.SuspendLayout();
            panel3.SuspendLayout();
            ((ISupportInitialize)(pictureBox11)).BeginInit();
            ((ISupportInitialize)(lbl_company)).BeginInit();
            ((ISupportInitialize)(pictureBox13)).BeginInit();
            ((ISupportInitialize)(lbl_user)).BeginInit();
            ((ISupportInitialize)(pictureBox12)).BeginInit();
            ((ISupportInitialize)(lbl_branch)).BeginInit();
            ((ISupportInitialize)(pictureBox7)).BeginInit();
            ((ISupportInitialize)(shadi_Label4)).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            panelDaily.SuspendLayout();
            panel_betakat.SuspendLayout();
            panelBill.SuspendLayout();
            panel5.SuspendLayout();
            ((ISupportInitialize)(pictureBox14)).BeginInit();
            ((ISupportInitialize)(shadi_Label10)).BeginInit();
            ((ISupportInitialize)(pictureBox9)).BeginInit();
            ((ISupportInitialize)(shadi_Label20)).BeginInit();
            ((ISupportInitialize)(pictureBox3)).BeginInit();
            ((ISupportInitialize)(shadi_Label6)).BeginInit();
            ((ISupportInitialize)(pictureBox2)).BeginInit();
            ((ISupportInitialize)(shadi_Label9)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.ImageScalingSize = new Size(20, 20);
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(61, 4);
            contextMenuStrip1.Opening += new CancelEventHandler(contextMenuStrip1_Opening);
            // 
            // backgroundWorker2
            // 
            backgroundWorker2.DoWork += new DoWorkEventHandler(backgroundWorker2_DoWork);
            backgroundWorker2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker2_RunWorkerCompleted);
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 1000;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // backgroundWorker3
            // 
            backgroundWorker3.DoWork += new DoWorkEventHandler(backgroundWorker3_DoWork);
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 414F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(menuStrip1, 0, 0);
            tableLayoutPanel1.Controls.Add(panel7, 0, 1);
            tableLayoutPanel1.Controls.Add(panel1, 1, 2);
            tableLayoutPanel1.Controls.Add(flowLayoutPanel1, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 9F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 88F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(1651, 912);
            tableLayoutPanel1.TabIndex = 104;
            tableLayoutPanel1.Paint += new PaintEventHandler(tableLayoutPanel1_Paint);
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = Color.FromArgb(251, 186, 0);
            tableLayoutPanel1.SetColumnSpan(menuStrip1, 2);
            menuStrip1.Dock = DockStyle.Fill;
            menuStrip1.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            menuStrip1.ImageScalingSize = new Size(20, 20);
            menuStrip1.Items.AddRange(new ToolStripItem[] {
            المستودعاتToolStripMenuItem,
            الحساباتToolStripMenuItem,
            السنداتToolStripMenuItem,
            الفواتيرToolStripMenuItem,
            المطعمToolStripMenuItem,
            العملاءToolStripMenuItem,
            المندوبينToolStripMenuItem,
            الشركاءToolStripMenuItem,
            العمالToolStripMenuItem,
            المستخدمينToolStripMenuItem,
            الرواتبToolStripMenuItem,
            خياراتToolStripMenuItem,
            خياراتالخروجToolStripMenuItem});
            menuStrip1.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Margin = new Padding(0, 0, 0, 4);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Padding = new Padding(7, 2, 0, 2);
            menuStrip1.RightToLeft = RightToLeft.Yes;
            menuStrip1.Size = new Size(1651, 36);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            menuStrip1.ItemClicked += new ToolStripItemClickedEventHandler(menuStrip1_ItemClicked);
            // 
            // المستودعاتToolStripMenuItem
            // 
            المستودعاتToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            بطاقةمادةToolStripMenuItem,
            بطاقةمستودعToolStripMenuItem,
            بطاقةفرعToolStripMenuItem,
            toolStripMenuItem2,
            شجرةالأصنافوالموادToolStripMenuItem,
            الشركاتالمصنعةToolStripMenuItem,
            toolStripSeparator1,
            أسعارالموادToolStripMenuItem,
            إعادةتسعيرالموادToolStripMenuItem,
            بضاعةآخرالمدةToolStripMenuItem,
            toolStripMenuItem3,
            لائحةالToolStripMenuItem,
            لائحةالنواقصToolStripMenuItem,
            تقاريرالموادToolStripMenuItem,
            تقاريرتقاطعيةToolStripMenuItem});
            المستودعاتToolStripMenuItem.Name = "المستودعاتToolStripMenuItem";
            المستودعاتToolStripMenuItem.Size = new Size(100, 32);
            المستودعاتToolStripMenuItem.Text = "المستودعات";
            المستودعاتToolStripMenuItem.Click += new EventHandler(المستودعاتToolStripMenuItem_Click);
            // 
            // بطاقةمادةToolStripMenuItem
            // 
            بطاقةمادةToolStripMenuItem.Image = Properties.Resources.Item_big32;
            بطاقةمادةToolStripMenuItem.Name = "بطاقةمادةToolStripMenuItem";
            بطاقةمادةToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Z;
            بطاقةمادةToolStripMenuItem.Size = new Size(279, 26);
            بطاقةمادةToolStripMenuItem.Text = "بطاقة مادة";
            بطاقةمادةToolStripMenuItem.Click += new EventHandler(بطاقةمادةToolStripMenuItem_Click);
            // 
            // بطاقةمستودعToolStripMenuItem
            // 
            بطاقةمستودعToolStripMenuItem.Image = Properties.Resources.store;
            بطاقةمستودعToolStripMenuItem.Name = "بطاقةمستودعToolStripMenuItem";
            بطاقةمستودعToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.A;
            بطاقةمستودعToolStripMenuItem.Size = new Size(279, 26);
            بطاقةمستودعToolStripMenuItem.Text = "بطاقة مستودع";
            بطاقةمستودعToolStripMenuItem.Click += new EventHandler(بطاقةمستودعToolStripMenuItem_Click);
            // 
            // بطاقةفرعToolStripMenuItem
            // 
            بطاقةفرعToolStripMenuItem.Image = Properties.Resources.store2;
            بطاقةفرعToolStripMenuItem.Name = "بطاقةفرعToolStripMenuItem";
            بطاقةفرعToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.V;
            بطاقةفرعToolStripMenuItem.Size = new Size(279, 26);
            بطاقةفرعToolStripMenuItem.Text = "بطاقة فرع";
            بطاقةفرعToolStripMenuItem.Click += new EventHandler(بطاقةفرعToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Image = Properties.Resources.partner;
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.ShortcutKeys = Keys.Control | Keys.T;
            toolStripMenuItem2.Size = new Size(279, 26);
            toolStripMenuItem2.Text = "بطاقة شركة";
            toolStripMenuItem2.Click += new EventHandler(toolStripMenuItem2_Click);
            // 
            // شجرةالأصنافوالموادToolStripMenuItem
            // 
            شجرةالأصنافوالموادToolStripMenuItem.Image = Properties.Resources.tree;
            شجرةالأصنافوالموادToolStripMenuItem.Name = "شجرةالأصنافوالموادToolStripMenuItem";
            شجرةالأصنافوالموادToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Q;
            شجرةالأصنافوالموادToolStripMenuItem.Size = new Size(279, 26);
            شجرةالأصنافوالموادToolStripMenuItem.Text = "شجرة الأصناف والمواد";
            شجرةالأصنافوالموادToolStripMenuItem.Click += new EventHandler(شجرةالأصنافوالموادToolStripMenuItem_Click);
            // 
            // الشركاتالمصنعةToolStripMenuItem
            // 
            الشركاتالمصنعةToolStripMenuItem.Image = Properties.Resources.company;
            الشركاتالمصنعةToolStripMenuItem.Name = "الشركاتالمصنعةToolStripMenuItem";
            الشركاتالمصنعةToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.X;
            الشركاتالمصنعةToolStripMenuItem.Size = new Size(279, 26);
            الشركاتالمصنعةToolStripMenuItem.Text = "الشركات المصنعة";
            الشركاتالمصنعةToolStripMenuItem.Click += new EventHandler(الشركاتالمصنعةToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(276, 6);
            // 
            // أسعارالموادToolStripMenuItem
            // 
            أسعارالموادToolStripMenuItem.Image = Properties.Resources.dollar_icon;
            أسعارالموادToolStripMenuItem.Name = "أسعارالموادToolStripMenuItem";
            أسعارالموادToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.E;
            أسعارالموادToolStripMenuItem.Size = new Size(279, 26);
            أسعارالموادToolStripMenuItem.Text = "قائمة الأسعار";
            أسعارالموادToolStripMenuItem.Click += new EventHandler(أسعارالموادToolStripMenuItem_Click);
            // 
            // إعادةتسعيرالموادToolStripMenuItem
            // 
            إعادةتسعيرالموادToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            طريقة1ToolStripMenuItem,
            طريقة2ToolStripMenuItem});
            إعادةتسعيرالموادToolStripMenuItem.Image = Properties.Resources.daf;
            إعادةتسعيرالموادToolStripMenuItem.Name = "إعادةتسعيرالموادToolStripMenuItem";
            إعادةتسعيرالموادToolStripMenuItem.Size = new Size(279, 26);
            إعادةتسعيرالموادToolStripMenuItem.Text = "إعادة تسعير المواد";
            إعادةتسعيرالموادToolStripMenuItem.Click += new EventHandler(إعادةتسعيرالموادToolStripMenuItem_Click);
            // 
            // طريقة1ToolStripMenuItem
            // 
            طريقة1ToolStripMenuItem.Name = "طريقة1ToolStripMenuItem";
            طريقة1ToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.W;
            طريقة1ToolStripMenuItem.Size = new Size(192, 24);
            طريقة1ToolStripMenuItem.Text = "طريقة 1";
            طريقة1ToolStripMenuItem.Click += new EventHandler(طريقة1ToolStripMenuItem_Click);
            // 
            // طريقة2ToolStripMenuItem
            // 
            طريقة2ToolStripMenuItem.Name = "طريقة2ToolStripMenuItem";
            طريقة2ToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.R;
            طريقة2ToolStripMenuItem.Size = new Size(192, 24);
            طريقة2ToolStripMenuItem.Text = "طريقة 2";
            طريقة2ToolStripMenuItem.Click += new EventHandler(طريقة2ToolStripMenuItem_Click);
            // 
            // بضاعةآخرالمدةToolStripMenuItem
            // 
            بضاعةآخرالمدةToolStripMenuItem.Image = Properties.Resources.inventory;
            بضاعةآخرالمدةToolStripMenuItem.Name = "بضاعةآخرالمدةToolStripMenuItem";
            بضاعةآخرالمدةToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.D;
            بضاعةآخرالمدةToolStripMenuItem.Size = new Size(279, 26);
            بضاعةآخرالمدةToolStripMenuItem.Text = "بضاعة آخر المدة";
            بضاعةآخرالمدةToolStripMenuItem.Click += new EventHandler(بضاعةآخرالمدةToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            toolStripMenuItem3.Image = Properties.Resources.inventory;
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.ShortcutKeys = Keys.Control | Keys.P;
            toolStripMenuItem3.Size = new Size(279, 26);
            toolStripMenuItem3.Text = "بضاعة أول المدة";
            toolStripMenuItem3.Click += new EventHandler(toolStripMenuItem3_Click);
            // 
            // لائحةالToolStripMenuItem
            // 
            لائحةالToolStripMenuItem.Image = Properties.Resources.Item_big;
            لائحةالToolStripMenuItem.Name = "لائحةالToolStripMenuItem";
            لائحةالToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.C;
            لائحةالToolStripMenuItem.Size = new Size(279, 26);
            لائحةالToolStripMenuItem.Text = "لائحة الفائض";
            لائحةالToolStripMenuItem.Click += new EventHandler(لائحةالToolStripMenuItem_Click);
            // 
            // لائحةالنواقصToolStripMenuItem
            // 
            لائحةالنواقصToolStripMenuItem.Image = Properties.Resources.Item_big;
            لائحةالنواقصToolStripMenuItem.Name = "لائحةالنواقصToolStripMenuItem";
            لائحةالنواقصToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.M;
            لائحةالنواقصToolStripMenuItem.Size = new Size(279, 26);
            لائحةالنواقصToolStripMenuItem.Text = "لائحة النواقص";
            لائحةالنواقصToolStripMenuItem.Click += new EventHandler(لائحةالنواقصToolStripMenuItem_Click);
            // 
            // تقاريرالموادToolStripMenuItem
            // 
            تقاريرالموادToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            جردالمستودعاتToolStripMenuItem,
            حركةمادةToolStripMenuItem,
            حركةصنفToolStripMenuItem,
            تاريخأسعارالموادToolStripMenuItem,
            أرباحالموادToolStripMenuItem,
            الموادالأكثرحركةToolStripMenuItem,
            الموادالأقلحركةToolStripMenuItem});
            تقاريرالموادToolStripMenuItem.Name = "تقاريرالموادToolStripMenuItem";
            تقاريرالموادToolStripMenuItem.Size = new Size(279, 26);
            تقاريرالموادToolStripMenuItem.Text = "تقارير المواد";
            // 
            // جردالمستودعاتToolStripMenuItem
            // 
            جردالمستودعاتToolStripMenuItem.Image = Properties.Resources.inventory;
            جردالمستودعاتToolStripMenuItem.Name = "جردالمستودعاتToolStripMenuItem";
            جردالمستودعاتToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.K;
            جردالمستودعاتToolStripMenuItem.Size = new Size(248, 26);
            جردالمستودعاتToolStripMenuItem.Text = "جرد المستودعات";
            جردالمستودعاتToolStripMenuItem.Click += new EventHandler(جردالمستودعاتToolStripMenuItem_Click);
            // 
            // حركةمادةToolStripMenuItem
            // 
            حركةمادةToolStripMenuItem.Image = Properties.Resources.inventory;
            حركةمادةToolStripMenuItem.Name = "حركةمادةToolStripMenuItem";
            حركةمادةToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.L;
            حركةمادةToolStripMenuItem.Size = new Size(248, 26);
            حركةمادةToolStripMenuItem.Text = "حركة مادة";
            حركةمادةToolStripMenuItem.Click += new EventHandler(حركةمادةToolStripMenuItem_Click);
            // 
            // حركةصنفToolStripMenuItem
            // 
            حركةصنفToolStripMenuItem.Image = Properties.Resources.inventory;
            حركةصنفToolStripMenuItem.Name = "حركةصنفToolStripMenuItem";
            حركةصنفToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.O;
            حركةصنفToolStripMenuItem.Size = new Size(248, 26);
            حركةصنفToolStripMenuItem.Text = "حركة صنف";
            حركةصنفToolStripMenuItem.Click += new EventHandler(حركةصنفToolStripMenuItem_Click);
            // 
            // تاريخأسعارالموادToolStripMenuItem
            // 
            تاريخأسعارالموادToolStripMenuItem.Image = Properties.Resources.dolar24;
            تاريخأسعارالموادToolStripMenuItem.Name = "تاريخأسعارالموادToolStripMenuItem";
            تاريخأسعارالموادToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Y;
            تاريخأسعارالموادToolStripMenuItem.Size = new Size(248, 26);
            تاريخأسعارالموادToolStripMenuItem.Text = "تاريخ أسعار المواد";
            تاريخأسعارالموادToolStripMenuItem.Click += new EventHandler(تاريخأسعارالموادToolStripMenuItem_Click);
            // 
            // أرباحالموادToolStripMenuItem
            // 
            أرباحالموادToolStripMenuItem.Image = Properties.Resources.wins;
            أرباحالموادToolStripMenuItem.Name = "أرباحالموادToolStripMenuItem";
            أرباحالموادToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.H;
            أرباحالموادToolStripMenuItem.Size = new Size(248, 26);
            أرباحالموادToolStripMenuItem.Text = "أرباح المواد";
            أرباحالموادToolStripMenuItem.Click += new EventHandler(أرباحالموادToolStripMenuItem_Click);
            // 
            // الموادالأكثرحركةToolStripMenuItem
            // 
            الموادالأكثرحركةToolStripMenuItem.Image = Properties.Resources.Item_big;
            الموادالأكثرحركةToolStripMenuItem.Name = "الموادالأكثرحركةToolStripMenuItem";
            الموادالأكثرحركةToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.N;
            الموادالأكثرحركةToolStripMenuItem.Size = new Size(248, 26);
            الموادالأكثرحركةToolStripMenuItem.Text = "المواد الأكثر حركة";
            الموادالأكثرحركةToolStripMenuItem.Click += new EventHandler(الموادالأكثرحركةToolStripMenuItem_Click);
            // 
            // الموادالأقلحركةToolStripMenuItem
            // 
            الموادالأقلحركةToolStripMenuItem.Image = Properties.Resources.Item_big;
            الموادالأقلحركةToolStripMenuItem.Name = "الموادالأقلحركةToolStripMenuItem";
            الموادالأقلحركةToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.B;
            الموادالأقلحركةToolStripMenuItem.Size = new Size(248, 26);
            الموادالأقلحركةToolStripMenuItem.Text = "المواد الأقل حركة";
            الموادالأقلحركةToolStripMenuItem.Click += new EventHandler(الموادالأقلحركةToolStripMenuItem_Click);
            // 
            // تقاريرتقاطعيةToolStripMenuItem
            // 
            تقاريرتقاطعيةToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            موردبضاعةToolStripMenuItem,
            شركةمصنعةبضاعةToolStripMenuItem});
            تقاريرتقاطعيةToolStripMenuItem.Name = "تقاريرتقاطعيةToolStripMenuItem";
            تقاريرتقاطعيةToolStripMenuItem.Size = new Size(279, 26);
            تقاريرتقاطعيةToolStripMenuItem.Text = "تقارير تقاطعية";
            // 
            // موردبضاعةToolStripMenuItem
            // 
            موردبضاعةToolStripMenuItem.Name = "موردبضاعةToolStripMenuItem";
            موردبضاعةToolStripMenuItem.Size = new Size(205, 24);
            موردبضاعةToolStripMenuItem.Text = "مورد - بضاعة";
            موردبضاعةToolStripMenuItem.Click += new EventHandler(موردبضاعةToolStripMenuItem_Click);
            // 
            // شركةمصنعةبضاعةToolStripMenuItem
            // 
            شركةمصنعةبضاعةToolStripMenuItem.Name = "شركةمصنعةبضاعةToolStripMenuItem";
            شركةمصنعةبضاعةToolStripMenuItem.Size = new Size(205, 24);
            شركةمصنعةبضاعةToolStripMenuItem.Text = "شركة مصنعة بضاعة";
            شركةمصنعةبضاعةToolStripMenuItem.Click += new EventHandler(شركةمصنعةبضاعةToolStripMenuItem_Click);
            // 
            // الحساباتToolStripMenuItem
            // 
            الحساباتToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            الصندوقToolStripMenuItem,
            التقريراليوميToolStripMenuItem,
            أرباحوخسائرToolStripMenuItem,
            حركةرأسالمالToolStripMenuItem,
            حركةالمدفوعاتوالمقبوضاتToolStripMenuItem,
            حركةالديونالمعدومةToolStripMenuItem,
            حركةالديونالافتتاحيةToolStripMenuItem,
            toolStripSeparator2,
            بطاقةعملةToolStripMenuItem});
            الحساباتToolStripMenuItem.Name = "الحساباتToolStripMenuItem";
            الحساباتToolStripMenuItem.RightToLeftAutoMirrorImage = true;
            الحساباتToolStripMenuItem.Size = new Size(79, 32);
            الحساباتToolStripMenuItem.Text = "الحسابات";
            الحساباتToolStripMenuItem.Click += new EventHandler(الحساباتToolStripMenuItem_Click);
            // 
            // الصندوقToolStripMenuItem
            // 
            الصندوقToolStripMenuItem.Image = Properties.Resources.box;
            الصندوقToolStripMenuItem.Name = "الصندوقToolStripMenuItem";
            الصندوقToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.D1;
            الصندوقToolStripMenuItem.Size = new Size(323, 26);
            الصندوقToolStripMenuItem.Text = "الصندوق";
            الصندوقToolStripMenuItem.Click += new EventHandler(الصندوقToolStripMenuItem_Click);
            // 
            // التقريراليوميToolStripMenuItem
            // 
            التقريراليوميToolStripMenuItem.Image = Properties.Resources.chart;
            التقريراليوميToolStripMenuItem.Name = "التقريراليوميToolStripMenuItem";
            التقريراليوميToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.D2;
            التقريراليوميToolStripMenuItem.Size = new Size(323, 26);
            التقريراليوميToolStripMenuItem.Text = "التقرير اليومي";
            التقريراليوميToolStripMenuItem.Click += new EventHandler(التقريراليوميToolStripMenuItem_Click);
            // 
            // أرباحوخسائرToolStripMenuItem
            // 
            أرباحوخسائرToolStripMenuItem.Image = Properties.Resources.libra;
            أرباحوخسائرToolStripMenuItem.Name = "أرباحوخسائرToolStripMenuItem";
            أرباحوخسائرToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.D3;
            أرباحوخسائرToolStripMenuItem.Size = new Size(323, 26);
            أرباحوخسائرToolStripMenuItem.Text = "أرباح وخسائر";
            أرباحوخسائرToolStripMenuItem.Click += new EventHandler(أرباحوخسائرToolStripMenuItem_Click);
            // 
            // حركةرأسالمالToolStripMenuItem
            // 
            حركةرأسالمالToolStripMenuItem.Image = Properties.Resources.chart;
            حركةرأسالمالToolStripMenuItem.Name = "حركةرأسالمالToolStripMenuItem";
            حركةرأسالمالToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.D4;
            حركةرأسالمالToolStripMenuItem.Size = new Size(323, 26);
            حركةرأسالمالToolStripMenuItem.Text = "حركة رأس المال";
            حركةرأسالمالToolStripMenuItem.Click += new EventHandler(حركةرأسالمالToolStripMenuItem_Click);
            // 
            // حركةالمدفوعاتوالمقبوضاتToolStripMenuItem
            // 
            حركةالمدفوعاتوالمقبوضاتToolStripMenuItem.Image = Properties.Resources.mad;
            حركةالمدفوعاتوالمقبوضاتToolStripMenuItem.Name = "حركةالمدفوعاتوالمقبوضاتToolStripMenuItem";
            حركةالمدفوعاتوالمقبوضاتToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.D5;
            حركةالمدفوعاتوالمقبوضاتToolStripMenuItem.Size = new Size(323, 26);
            حركةالمدفوعاتوالمقبوضاتToolStripMenuItem.Text = "حركة المدفوعات والمقبوضات";
            حركةالمدفوعاتوالمقبوضاتToolStripMenuItem.Click += new EventHandler(حركةالمدفوعاتوالمقبوضاتToolStripMenuItem_Click);
            // 
            // حركةالديونالمعدومةToolStripMenuItem
            // 
            حركةالديونالمعدومةToolStripMenuItem.Image = Properties.Resources.deon_ma;
            حركةالديونالمعدومةToolStripMenuItem.Name = "حركةالديونالمعدومةToolStripMenuItem";
            حركةالديونالمعدومةToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.D6;
            حركةالديونالمعدومةToolStripMenuItem.Size = new Size(323, 26);
            حركةالديونالمعدومةToolStripMenuItem.Text = "حركة الديون المعدومة";
            حركةالديونالمعدومةToolStripMenuItem.Click += new EventHandler(حركةالديونالمعدومةToolStripMenuItem_Click);
            // 
            // حركةالديونالافتتاحيةToolStripMenuItem
            // 
            حركةالديونالافتتاحيةToolStripMenuItem.Image = Properties.Resources.deon_ef;
            حركةالديونالافتتاحيةToolStripMenuItem.Name = "حركةالديونالافتتاحيةToolStripMenuItem";
            حركةالديونالافتتاحيةToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.P;
            حركةالديونالافتتاحيةToolStripMenuItem.Size = new Size(323, 26);
            حركةالديونالافتتاحيةToolStripMenuItem.Text = "حركة الديون الافتتاحية";
            حركةالديونالافتتاحيةToolStripMenuItem.Click += new EventHandler(حركةالديونالافتتاحيةToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(320, 6);
            // 
            // بطاقةعملةToolStripMenuItem
            // 
            بطاقةعملةToolStripMenuItem.Image = Properties.Resources.dollar_icon;
            بطاقةعملةToolStripMenuItem.Name = "بطاقةعملةToolStripMenuItem";
            بطاقةعملةToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.D7;
            بطاقةعملةToolStripMenuItem.Size = new Size(323, 26);
            بطاقةعملةToolStripMenuItem.Text = "بطاقة عملة";
            بطاقةعملةToolStripMenuItem.Click += new EventHandler(بطاقةعملةToolStripMenuItem_Click);
            // 
            // السنداتToolStripMenuItem
            // 
            السنداتToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            سندقبضToolStripMenuItem,
            سنددفعToolStripMenuItem,
            toolStripSeparator4,
            ديونافتتاحيةToolStripMenuItem,
            ديونمعدومةToolStripMenuItem,
            toolStripSeparator8,
            سندايداعToolStripMenuItem,
            سندسحبToolStripMenuItem,
            toolStripSeparator9,
            مدفوعاتومقبوضاتToolStripMenuItem,
            اسماءالمدفوعاتوالمقبوضاتToolStripMenuItem});
            السنداتToolStripMenuItem.Name = "السنداتToolStripMenuItem";
            السنداتToolStripMenuItem.Size = new Size(74, 32);
            السنداتToolStripMenuItem.Text = "السندات";
            // 
            // سندقبضToolStripMenuItem
            // 
            سندقبضToolStripMenuItem.Image = Properties.Resources.paid1;
            سندقبضToolStripMenuItem.Name = "سندقبضToolStripMenuItem";
            سندقبضToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.Z;
            سندقبضToolStripMenuItem.Size = new Size(275, 26);
            سندقبضToolStripMenuItem.Text = "سند قبض";
            سندقبضToolStripMenuItem.Click += new EventHandler(سندقبضToolStripMenuItem_Click);
            // 
            // سنددفعToolStripMenuItem
            // 
            سنددفعToolStripMenuItem.Image = Properties.Resources.daf;
            سنددفعToolStripMenuItem.Name = "سنددفعToolStripMenuItem";
            سنددفعToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.X;
            سنددفعToolStripMenuItem.Size = new Size(275, 26);
            سنددفعToolStripMenuItem.Text = "سند دفع";
            سنددفعToolStripMenuItem.Click += new EventHandler(سنددفعToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new Size(272, 6);
            // 
            // ديونافتتاحيةToolStripMenuItem
            // 
            ديونافتتاحيةToolStripMenuItem.Image = Properties.Resources.deon_ef;
            ديونافتتاحيةToolStripMenuItem.Name = "ديونافتتاحيةToolStripMenuItem";
            ديونافتتاحيةToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.A;
            ديونافتتاحيةToolStripMenuItem.Size = new Size(275, 26);
            ديونافتتاحيةToolStripMenuItem.Text = "ديون افتتاحية";
            ديونافتتاحيةToolStripMenuItem.Click += new EventHandler(ديونافتتاحيةToolStripMenuItem_Click);
            // 
            // ديونمعدومةToolStripMenuItem
            // 
            ديونمعدومةToolStripMenuItem.Image = Properties.Resources.deon_ma;
            ديونمعدومةToolStripMenuItem.Name = "ديونمعدومةToolStripMenuItem";
            ديونمعدومةToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.S;
            ديونمعدومةToolStripMenuItem.Size = new Size(275, 26);
            ديونمعدومةToolStripMenuItem.Text = "ديون معدومة";
            ديونمعدومةToolStripMenuItem.Click += new EventHandler(ديونمعدومةToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            toolStripSeparator8.Name = "toolStripSeparator8";
            toolStripSeparator8.Size = new Size(272, 6);
            // 
            // سندايداعToolStripMenuItem
            // 
            سندايداعToolStripMenuItem.Image = Properties.Resources.ed;
            سندايداعToolStripMenuItem.Name = "سندايداعToolStripMenuItem";
            سندايداعToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.E;
            سندايداعToolStripMenuItem.Size = new Size(275, 26);
            سندايداعToolStripMenuItem.Text = "سند ايداع";
            سندايداعToolStripMenuItem.Click += new EventHandler(سندايداعToolStripMenuItem_Click);
            // 
            // سندسحبToolStripMenuItem
            // 
            سندسحبToolStripMenuItem.Image = Properties.Resources.sah;
            سندسحبToolStripMenuItem.Name = "سندسحبToolStripMenuItem";
            سندسحبToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.D;
            سندسحبToolStripMenuItem.Size = new Size(275, 26);
            سندسحبToolStripMenuItem.Text = "سند سحب";
            سندسحبToolStripMenuItem.Click += new EventHandler(سندسحبToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            toolStripSeparator9.Name = "toolStripSeparator9";
            toolStripSeparator9.Size = new Size(272, 6);
            // 
            // مدفوعاتومقبوضاتToolStripMenuItem
            // 
            مدفوعاتومقبوضاتToolStripMenuItem.Image = Properties.Resources.mad;
            مدفوعاتومقبوضاتToolStripMenuItem.Name = "مدفوعاتومقبوضاتToolStripMenuItem";
            مدفوعاتومقبوضاتToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.C;
            مدفوعاتومقبوضاتToolStripMenuItem.Size = new Size(275, 26);
            مدفوعاتومقبوضاتToolStripMenuItem.Text = "مدفوعات ومقبوضات";
            مدفوعاتومقبوضاتToolStripMenuItem.Click += new EventHandler(مدفوعاتومقبوضاتToolStripMenuItem_Click);
            // 
            // اسماءالمدفوعاتوالمقبوضاتToolStripMenuItem
            // 
            اسماءالمدفوعاتوالمقبوضاتToolStripMenuItem.CheckOnClick = true;
            اسماءالمدفوعاتوالمقبوضاتToolStripMenuItem.Image = Properties.Resources.wins;
            اسماءالمدفوعاتوالمقبوضاتToolStripMenuItem.Name = "اسماءالمدفوعاتوالمقبوضاتToolStripMenuItem";
            اسماءالمدفوعاتوالمقبوضاتToolStripMenuItem.Size = new Size(275, 26);
            اسماءالمدفوعاتوالمقبوضاتToolStripMenuItem.Text = "اسماء المدفوعات والمقبوضات";
            اسماءالمدفوعاتوالمقبوضاتToolStripMenuItem.Click += new EventHandler(اسماءالمدفوعاتوالمقبوضاتToolStripMenuItem_Click);
            // 
            // الفواتيرToolStripMenuItem
            // 
            الفواتيرToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            الفواتيرToolStripMenuItem1,
            toolStripSeparator3,
            أرباحالفواتيرToolStripMenuItem,
            تعريفالفواتيرToolStripMenuItem,
            بحثالفواتيرToolStripMenuItem,
            تحصيلالفواتيرToolStripMenuItem,
            toolStripSeparator10,
            فاتورةعمالToolStripMenuItem,
            فواتيرالعمالغيرالمسددToolStripMenuItem});
            الفواتيرToolStripMenuItem.Name = "الفواتيرToolStripMenuItem";
            الفواتيرToolStripMenuItem.Size = new Size(66, 32);
            الفواتيرToolStripMenuItem.Text = "الفواتير";
            الفواتيرToolStripMenuItem.Click += new EventHandler(الفواتيرToolStripMenuItem_Click);
            // 
            // الفواتيرToolStripMenuItem1
            // 
            الفواتيرToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
            فاتورةبضاعةأولالمدةToolStripMenuItem,
            فاتورةمشترياتToolStripMenuItem,
            فاتورةمبيعاتToolStripMenuItem,
            فاتورةمرتجعمشترياتToolStripMenuItem,
            فاتورةمرتجعمبيعاتToolStripMenuItem,
            فاتورةاخراجمستودعToolStripMenuItem,
            فاتورةادخالمستودعToolStripMenuItem,
            مناقلةToolStripMenuItem,
            فاتورةالمبيعاتالنقديةToolStripMenuItem});
            الفواتيرToolStripMenuItem1.Image = Properties.Resources.bill48;
            الفواتيرToolStripMenuItem1.Name = "الفواتيرToolStripMenuItem1";
            الفواتيرToolStripMenuItem1.Size = new Size(238, 26);
            الفواتيرToolStripMenuItem1.Text = "الفواتير";
            // 
            // فاتورةبضاعةأولالمدةToolStripMenuItem
            // 
            فاتورةبضاعةأولالمدةToolStripMenuItem.Name = "فاتورةبضاعةأولالمدةToolStripMenuItem";
            فاتورةبضاعةأولالمدةToolStripMenuItem.ShortcutKeys = Keys.F1;
            فاتورةبضاعةأولالمدةToolStripMenuItem.Size = new Size(251, 24);
            فاتورةبضاعةأولالمدةToolStripMenuItem.Text = "فاتورة بضاعة أول المدة";
            فاتورةبضاعةأولالمدةToolStripMenuItem.Click += new EventHandler(فاتورةبضاعةأولالمدةToolStripMenuItem_Click);
            // 
            // فاتورةمشترياتToolStripMenuItem
            // 
            فاتورةمشترياتToolStripMenuItem.Name = "فاتورةمشترياتToolStripMenuItem";
            فاتورةمشترياتToolStripMenuItem.ShortcutKeys = Keys.F2;
            فاتورةمشترياتToolStripMenuItem.Size = new Size(251, 24);
            فاتورةمشترياتToolStripMenuItem.Text = "فاتورة مشتريات";
            فاتورةمشترياتToolStripMenuItem.Click += new EventHandler(فاتورةمشترياتToolStripMenuItem_Click);
            // 
            // فاتورةمبيعاتToolStripMenuItem
            // 
            فاتورةمبيعاتToolStripMenuItem.Name = "فاتورةمبيعاتToolStripMenuItem";
            فاتورةمبيعاتToolStripMenuItem.ShortcutKeys = Keys.F3;
            فاتورةمبيعاتToolStripMenuItem.Size = new Size(251, 24);
            فاتورةمبيعاتToolStripMenuItem.Text = "فاتورة مبيعات";
            فاتورةمبيعاتToolStripMenuItem.Click += new EventHandler(فاتورةمبيعاتToolStripMenuItem_Click);
            // 
            // فاتورةمرتجعمشترياتToolStripMenuItem
            // 
            فاتورةمرتجعمشترياتToolStripMenuItem.Name = "فاتورةمرتجعمشترياتToolStripMenuItem";
            فاتورةمرتجعمشترياتToolStripMenuItem.ShortcutKeys = Keys.F4;
            فاتورةمرتجعمشترياتToolStripMenuItem.Size = new Size(251, 24);
            فاتورةمرتجعمشترياتToolStripMenuItem.Text = "فاتورة مرتجع مشتريات";
            فاتورةمرتجعمشترياتToolStripMenuItem.Click += new EventHandler(فاتورةمرتجعمشترياتToolStripMenuItem_Click);
            // 
            // فاتورةمرتجعمبيعاتToolStripMenuItem
            // 
            فاتورةمرتجعمبيعاتToolStripMenuItem.Name = "فاتورةمرتجعمبيعاتToolStripMenuItem";
            فاتورةمرتجعمبيعاتToolStripMenuItem.ShortcutKeys = Keys.F5;
            فاتورةمرتجعمبيعاتToolStripMenuItem.Size = new Size(251, 24);
            فاتورةمرتجعمبيعاتToolStripMenuItem.Text = "فاتورة مرتجع مبيعات";
            فاتورةمرتجعمبيعاتToolStripMenuItem.Click += new EventHandler(فاتورةمرتجعمبيعاتToolStripMenuItem_Click);
            // 
            // فاتورةاخراجمستودعToolStripMenuItem
            // 
            فاتورةاخراجمستودعToolStripMenuItem.Name = "فاتورةاخراجمستودعToolStripMenuItem";
            فاتورةاخراجمستودعToolStripMenuItem.ShortcutKeys = Keys.F6;
            فاتورةاخراجمستودعToolStripMenuItem.Size = new Size(251, 24);
            فاتورةاخراجمستودعToolStripMenuItem.Text = "فاتورة اخراج مستودع";
            فاتورةاخراجمستودعToolStripMenuItem.Visible = false;
            فاتورةاخراجمستودعToolStripMenuItem.Click += new EventHandler(فاتورةاخراجمستودعToolStripMenuItem_Click);
            // 
            // فاتورةادخالمستودعToolStripMenuItem
            // 
            فاتورةادخالمستودعToolStripMenuItem.Name = "فاتورةادخالمستودعToolStripMenuItem";
            فاتورةادخالمستودعToolStripMenuItem.ShortcutKeys = Keys.F7;
            فاتورةادخالمستودعToolStripMenuItem.Size = new Size(251, 24);
            فاتورةادخالمستودعToolStripMenuItem.Text = "فاتورة ادخال مستودع";
            فاتورةادخالمستودعToolStripMenuItem.Visible = false;
            فاتورةادخالمستودعToolStripMenuItem.Click += new EventHandler(فاتورةادخالمستودعToolStripMenuItem_Click);
            // 
            // مناقلةToolStripMenuItem
            // 
            مناقلةToolStripMenuItem.Name = "مناقلةToolStripMenuItem";
            مناقلةToolStripMenuItem.ShortcutKeys = Keys.F8;
            مناقلةToolStripMenuItem.Size = new Size(251, 24);
            مناقلةToolStripMenuItem.Text = "مناقلة";
            مناقلةToolStripMenuItem.Click += new EventHandler(مناقلةToolStripMenuItem_Click);
            // 
            // فاتورةالمبيعاتالنقديةToolStripMenuItem
            // 
            فاتورةالمبيعاتالنقديةToolStripMenuItem.Name = "فاتورةالمبيعاتالنقديةToolStripMenuItem";
            فاتورةالمبيعاتالنقديةToolStripMenuItem.ShortcutKeys = Keys.F9;
            فاتورةالمبيعاتالنقديةToolStripMenuItem.Size = new Size(251, 24);
            فاتورةالمبيعاتالنقديةToolStripMenuItem.Text = "فاتورة المبيعات النقدية";
            فاتورةالمبيعاتالنقديةToolStripMenuItem.Click += new EventHandler(فاتورةالمبيعاتالنقديةToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(235, 6);
            // 
            // أرباحالفواتيرToolStripMenuItem
            // 
            أرباحالفواتيرToolStripMenuItem.Image = Properties.Resources.wins;
            أرباحالفواتيرToolStripMenuItem.Name = "أرباحالفواتيرToolStripMenuItem";
            أرباحالفواتيرToolStripMenuItem.ShortcutKeys = Keys.F11;
            أرباحالفواتيرToolStripMenuItem.Size = new Size(238, 26);
            أرباحالفواتيرToolStripMenuItem.Text = "أرباح الفواتير";
            أرباحالفواتيرToolStripMenuItem.Click += new EventHandler(أرباحالفواتيرToolStripMenuItem_Click);
            // 
            // تعريفالفواتيرToolStripMenuItem
            // 
            تعريفالفواتيرToolStripMenuItem.Image = Properties.Resources.cash_register_icon;
            تعريفالفواتيرToolStripMenuItem.Name = "تعريفالفواتيرToolStripMenuItem";
            تعريفالفواتيرToolStripMenuItem.Size = new Size(238, 26);
            تعريفالفواتيرToolStripMenuItem.Text = "تعريف الفواتير";
            تعريفالفواتيرToolStripMenuItem.Click += new EventHandler(تعريفالفواتيرToolStripMenuItem_Click);
            // 
            // بحثالفواتيرToolStripMenuItem
            // 
            بحثالفواتيرToolStripMenuItem.Image = Properties.Resources.buy_bills;
            بحثالفواتيرToolStripMenuItem.Name = "بحثالفواتيرToolStripMenuItem";
            بحثالفواتيرToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.F;
            بحثالفواتيرToolStripMenuItem.Size = new Size(238, 26);
            بحثالفواتيرToolStripMenuItem.Text = "بحث الفواتير";
            بحثالفواتيرToolStripMenuItem.Click += new EventHandler(بحثالفواتيرToolStripMenuItem_Click);
            // 
            // تحصيلالفواتيرToolStripMenuItem
            // 
            تحصيلالفواتيرToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            تقريرتحصيلالفواتيرToolStripMenuItem,
            دفعاتالفواتيرToolStripMenuItem,
            أعمارالفواتيرالغيرمسددةToolStripMenuItem});
            تحصيلالفواتيرToolStripMenuItem.Name = "تحصيلالفواتيرToolStripMenuItem";
            تحصيلالفواتيرToolStripMenuItem.Size = new Size(238, 26);
            تحصيلالفواتيرToolStripMenuItem.Text = "تحصيل الفواتير";
            // 
            // تقريرتحصيلالفواتيرToolStripMenuItem
            // 
            تقريرتحصيلالفواتيرToolStripMenuItem.Name = "تقريرتحصيلالفواتيرToolStripMenuItem";
            تقريرتحصيلالفواتيرToolStripMenuItem.Size = new Size(242, 24);
            تقريرتحصيلالفواتيرToolStripMenuItem.Text = "تقرير تحصيل الفواتير";
            تقريرتحصيلالفواتيرToolStripMenuItem.Click += new EventHandler(تقريرتحصيلالفواتيرToolStripMenuItem_Click);
            // 
            // دفعاتالفواتيرToolStripMenuItem
            // 
            دفعاتالفواتيرToolStripMenuItem.Name = "دفعاتالفواتيرToolStripMenuItem";
            دفعاتالفواتيرToolStripMenuItem.Size = new Size(242, 24);
            دفعاتالفواتيرToolStripMenuItem.Text = "دفعات الفواتير";
            دفعاتالفواتيرToolStripMenuItem.Click += new EventHandler(دفعاتالفواتيرToolStripMenuItem_Click);
            // 
            // أعمارالفواتيرالغيرمسددةToolStripMenuItem
            // 
            أعمارالفواتيرالغيرمسددةToolStripMenuItem.Name = "أعمارالفواتيرالغيرمسددةToolStripMenuItem";
            أعمارالفواتيرالغيرمسددةToolStripMenuItem.Size = new Size(242, 24);
            أعمارالفواتيرالغيرمسددةToolStripMenuItem.Text = "أعمار الفواتير الغير مسددة";
            أعمارالفواتيرالغيرمسددةToolStripMenuItem.Click += new EventHandler(أعمارالفواتيرالغيرمسددةToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            toolStripSeparator10.Name = "toolStripSeparator10";
            toolStripSeparator10.Size = new Size(235, 6);
            // 
            // فاتورةعمالToolStripMenuItem
            // 
            فاتورةعمالToolStripMenuItem.Name = "فاتورةعمالToolStripMenuItem";
            فاتورةعمالToolStripMenuItem.Size = new Size(238, 26);
            فاتورةعمالToolStripMenuItem.Text = "فاتورة عمال";
            فاتورةعمالToolStripMenuItem.Click += new EventHandler(فاتورةعمالToolStripMenuItem_Click);
            // 
            // فواتيرالعمالغيرالمسددToolStripMenuItem
            // 
            فواتيرالعمالغيرالمسددToolStripMenuItem.Name = "فواتيرالعمالغيرالمسددToolStripMenuItem";
            فواتيرالعمالغيرالمسددToolStripMenuItem.Size = new Size(238, 26);
            فواتيرالعمالغيرالمسددToolStripMenuItem.Text = "فواتير العمال غير المسدد";
            فواتيرالعمالغيرالمسددToolStripMenuItem.Click += new EventHandler(فواتيرالعمالغيرالمسددToolStripMenuItem_Click);
            // 
            // المطعمToolStripMenuItem
            // 
            المطعمToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            تعريفالطاولاتوالصالاتToolStripMenuItem,
            الضرائبToolStripMenuItem,
            الطاولاتToolStripMenuItem,
            الحجوزاتToolStripMenuItem,
            الطاولاتالمفتوحةToolStripMenuItem,
            تقريرالحجزToolStripMenuItem,
            طلبياتالطاولاتToolStripMenuItem});
            المطعمToolStripMenuItem.Name = "المطعمToolStripMenuItem";
            المطعمToolStripMenuItem.Size = new Size(70, 32);
            المطعمToolStripMenuItem.Text = "المطعم";
            // 
            // تعريفالطاولاتوالصالاتToolStripMenuItem
            // 
            تعريفالطاولاتوالصالاتToolStripMenuItem.Image = Properties.Resources.restaurant1;
            تعريفالطاولاتوالصالاتToolStripMenuItem.Name = "تعريفالطاولاتوالصالاتToolStripMenuItem";
            تعريفالطاولاتوالصالاتToolStripMenuItem.Size = new Size(247, 26);
            تعريفالطاولاتوالصالاتToolStripMenuItem.Text = "تعريف الطاولات والصالات";
            تعريفالطاولاتوالصالاتToolStripMenuItem.Click += new EventHandler(تعريفالطاولاتوالصالاتToolStripMenuItem_Click);
            // 
            // الضرائبToolStripMenuItem
            // 
            الضرائبToolStripMenuItem.Name = "الضرائبToolStripMenuItem";
            الضرائبToolStripMenuItem.Size = new Size(247, 26);
            الضرائبToolStripMenuItem.Text = "الضرائب";
            الضرائبToolStripMenuItem.Click += new EventHandler(الضرائبToolStripMenuItem_Click);
            // 
            // الطاولاتToolStripMenuItem
            // 
            الطاولاتToolStripMenuItem.Name = "الطاولاتToolStripMenuItem";
            الطاولاتToolStripMenuItem.Size = new Size(247, 26);
            الطاولاتToolStripMenuItem.Text = "الطاولات";
            الطاولاتToolStripMenuItem.Click += new EventHandler(الطاولاتToolStripMenuItem_Click);
            // 
            // الحجوزاتToolStripMenuItem
            // 
            الحجوزاتToolStripMenuItem.Name = "الحجوزاتToolStripMenuItem";
            الحجوزاتToolStripMenuItem.Size = new Size(247, 26);
            الحجوزاتToolStripMenuItem.Text = "الحجوزات";
            الحجوزاتToolStripMenuItem.Click += new EventHandler(الحجوزاتToolStripMenuItem_Click);
            // 
            // الطاولاتالمفتوحةToolStripMenuItem
            // 
            الطاولاتالمفتوحةToolStripMenuItem.Image = Properties.Resources.opne48;
            الطاولاتالمفتوحةToolStripMenuItem.Name = "الطاولاتالمفتوحةToolStripMenuItem";
            الطاولاتالمفتوحةToolStripMenuItem.Size = new Size(247, 26);
            الطاولاتالمفتوحةToolStripMenuItem.Text = "الطاولات المفتوحة";
            الطاولاتالمفتوحةToolStripMenuItem.Click += new EventHandler(الطاولاتالمفتوحةToolStripMenuItem_Click);
            // 
            // تقريرالحجزToolStripMenuItem
            // 
            تقريرالحجزToolStripMenuItem.Image = Properties.Resources.hajreport48;
            تقريرالحجزToolStripMenuItem.Name = "تقريرالحجزToolStripMenuItem";
            تقريرالحجزToolStripMenuItem.Size = new Size(247, 26);
            تقريرالحجزToolStripMenuItem.Text = "تقرير الحجز";
            تقريرالحجزToolStripMenuItem.Click += new EventHandler(تقريرالحجزToolStripMenuItem_Click);
            // 
            // طلبياتالطاولاتToolStripMenuItem
            // 
            طلبياتالطاولاتToolStripMenuItem.Name = "طلبياتالطاولاتToolStripMenuItem";
            طلبياتالطاولاتToolStripMenuItem.Size = new Size(247, 26);
            طلبياتالطاولاتToolStripMenuItem.Text = "طلبيات الطاولات";
            طلبياتالطاولاتToolStripMenuItem.Click += new EventHandler(طلبياتالطاولاتToolStripMenuItem_Click);
            // 
            // العملاءToolStripMenuItem
            // 
            العملاءToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            بطاقةعميلToolStripMenuItem,
            كشفحسابعميلToolStripMenuItem,
            قائمةالديونToolStripMenuItem,
            نقاطورصيدالعميلToolStripMenuItem,
            مقارنةالعملاءToolStripMenuItem,
            تخصيصأسعارللعملاءToolStripMenuItem,
            شرائحالحسمToolStripMenuItem,
            التقسيطToolStripMenuItem});
            العملاءToolStripMenuItem.Name = "العملاءToolStripMenuItem";
            العملاءToolStripMenuItem.Size = new Size(63, 32);
            العملاءToolStripMenuItem.Text = "العملاء";
            // 
            // بطاقةعميلToolStripMenuItem
            // 
            بطاقةعميلToolStripMenuItem.Image = Properties.Resources.Clients;
            بطاقةعميلToolStripMenuItem.Name = "بطاقةعميلToolStripMenuItem";
            بطاقةعميلToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.D1;
            بطاقةعميلToolStripMenuItem.Size = new Size(273, 26);
            بطاقةعميلToolStripMenuItem.Text = "بطاقة عميل";
            بطاقةعميلToolStripMenuItem.Click += new EventHandler(بطاقةعميلToolStripMenuItem_Click);
            // 
            // كشفحسابعميلToolStripMenuItem
            // 
            كشفحسابعميلToolStripMenuItem.Image = Properties.Resources.personal;
            كشفحسابعميلToolStripMenuItem.Name = "كشفحسابعميلToolStripMenuItem";
            كشفحسابعميلToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.D2;
            كشفحسابعميلToolStripMenuItem.Size = new Size(273, 26);
            كشفحسابعميلToolStripMenuItem.Text = "كشف حساب عميل";
            كشفحسابعميلToolStripMenuItem.Click += new EventHandler(كشفحسابعميلToolStripMenuItem_Click);
            // 
            // قائمةالديونToolStripMenuItem
            // 
            قائمةالديونToolStripMenuItem.Image = Properties.Resources.debt;
            قائمةالديونToolStripMenuItem.Name = "قائمةالديونToolStripMenuItem";
            قائمةالديونToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.D3;
            قائمةالديونToolStripMenuItem.Size = new Size(273, 26);
            قائمةالديونToolStripMenuItem.Text = "قائمة الديون";
            قائمةالديونToolStripMenuItem.Click += new EventHandler(قائمةالديونToolStripMenuItem_Click);
            // 
            // نقاطورصيدالعميلToolStripMenuItem
            // 
            نقاطورصيدالعميلToolStripMenuItem.Image = Properties.Resources.coins;
            نقاطورصيدالعميلToolStripMenuItem.Name = "نقاطورصيدالعميلToolStripMenuItem";
            نقاطورصيدالعميلToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.D4;
            نقاطورصيدالعميلToolStripMenuItem.Size = new Size(273, 26);
            نقاطورصيدالعميلToolStripMenuItem.Text = "نقاط ورصيد العميل";
            نقاطورصيدالعميلToolStripMenuItem.Click += new EventHandler(نقاطورصيدالعميلToolStripMenuItem_Click);
            // 
            // مقارنةالعملاءToolStripMenuItem
            // 
            مقارنةالعملاءToolStripMenuItem.Image = Properties.Resources.Clients;
            مقارنةالعملاءToolStripMenuItem.Name = "مقارنةالعملاءToolStripMenuItem";
            مقارنةالعملاءToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.D5;
            مقارنةالعملاءToolStripMenuItem.Size = new Size(273, 26);
            مقارنةالعملاءToolStripMenuItem.Text = "مقارنة العملاء";
            مقارنةالعملاءToolStripMenuItem.Click += new EventHandler(مقارنةالعملاءToolStripMenuItem_Click);
            // 
            // تخصيصأسعارللعملاءToolStripMenuItem
            // 
            تخصيصأسعارللعملاءToolStripMenuItem.Image = Properties.Resources.Clients;
            تخصيصأسعارللعملاءToolStripMenuItem.Name = "تخصيصأسعارللعملاءToolStripMenuItem";
            تخصيصأسعارللعملاءToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.D6;
            تخصيصأسعارللعملاءToolStripMenuItem.Size = new Size(273, 26);
            تخصيصأسعارللعملاءToolStripMenuItem.Text = "تخصيص أسعار للعملاء";
            تخصيصأسعارللعملاءToolStripMenuItem.Click += new EventHandler(تخصيصأسعارللعملاءToolStripMenuItem_Click);
            // 
            // شرائحالحسمToolStripMenuItem
            // 
            شرائحالحسمToolStripMenuItem.Image = Properties.Resources.percen_icon;
            شرائحالحسمToolStripMenuItem.Name = "شرائحالحسمToolStripMenuItem";
            شرائحالحسمToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.D7;
            شرائحالحسمToolStripMenuItem.Size = new Size(273, 26);
            شرائحالحسمToolStripMenuItem.Text = "شرائح الحسم";
            شرائحالحسمToolStripMenuItem.Click += new EventHandler(شرائحالحسمToolStripMenuItem_Click);
            // 
            // التقسيطToolStripMenuItem
            // 
            التقسيطToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            الأقساطالمستحقةToolStripMenuItem,
            تقسيطالمبالغToolStripMenuItem});
            التقسيطToolStripMenuItem.Image = Properties.Resources.xxx;
            التقسيطToolStripMenuItem.Name = "التقسيطToolStripMenuItem";
            التقسيطToolStripMenuItem.Size = new Size(273, 26);
            التقسيطToolStripMenuItem.Text = "التقسيط";
            // 
            // الأقساطالمستحقةToolStripMenuItem
            // 
            الأقساطالمستحقةToolStripMenuItem.Name = "الأقساطالمستحقةToolStripMenuItem";
            الأقساطالمستحقةToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.D8;
            الأقساطالمستحقةToolStripMenuItem.Size = new Size(244, 24);
            الأقساطالمستحقةToolStripMenuItem.Text = "الأقساط المستحقة";
            الأقساطالمستحقةToolStripMenuItem.Click += new EventHandler(الأقساطالمستحقةToolStripMenuItem_Click);
            // 
            // تقسيطالمبالغToolStripMenuItem
            // 
            تقسيطالمبالغToolStripMenuItem.Name = "تقسيطالمبالغToolStripMenuItem";
            تقسيطالمبالغToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.D9;
            تقسيطالمبالغToolStripMenuItem.Size = new Size(244, 24);
            تقسيطالمبالغToolStripMenuItem.Text = "تقسيط المبالغ";
            تقسيطالمبالغToolStripMenuItem.Click += new EventHandler(تقسيطالمبالغToolStripMenuItem_Click);
            // 
            // المندوبينToolStripMenuItem
            // 
            المندوبينToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            بطاقةمندوبToolStripMenuItem,
            كشفحسابمندوبToolStripMenuItem,
            دفعاتالمندوبينToolStripMenuItem});
            المندوبينToolStripMenuItem.Name = "المندوبينToolStripMenuItem";
            المندوبينToolStripMenuItem.Size = new Size(80, 32);
            المندوبينToolStripMenuItem.Text = "المندوبين";
            المندوبينToolStripMenuItem.Click += new EventHandler(المندوبينToolStripMenuItem_Click);
            // 
            // بطاقةمندوبToolStripMenuItem
            // 
            بطاقةمندوبToolStripMenuItem.Image = Properties.Resources.mandob;
            بطاقةمندوبToolStripMenuItem.Name = "بطاقةمندوبToolStripMenuItem";
            بطاقةمندوبToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.Z;
            بطاقةمندوبToolStripMenuItem.Size = new Size(310, 26);
            بطاقةمندوبToolStripMenuItem.Text = "بطاقة مندوب";
            بطاقةمندوبToolStripMenuItem.Click += new EventHandler(بطاقةمندوبToolStripMenuItem_Click);
            // 
            // كشفحسابمندوبToolStripMenuItem
            // 
            كشفحسابمندوبToolStripMenuItem.Image = Properties.Resources.mandob;
            كشفحسابمندوبToolStripMenuItem.Name = "كشفحسابمندوبToolStripMenuItem";
            كشفحسابمندوبToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.A;
            كشفحسابمندوبToolStripMenuItem.Size = new Size(310, 26);
            كشفحسابمندوبToolStripMenuItem.Text = "كشف حساب مندوب";
            كشفحسابمندوبToolStripMenuItem.Click += new EventHandler(كشفحسابمندوبToolStripMenuItem_Click);
            // 
            // دفعاتالمندوبينToolStripMenuItem
            // 
            دفعاتالمندوبينToolStripMenuItem.Image = Properties.Resources.dollar_icon;
            دفعاتالمندوبينToolStripMenuItem.Name = "دفعاتالمندوبينToolStripMenuItem";
            دفعاتالمندوبينToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Shift | Keys.Q;
            دفعاتالمندوبينToolStripMenuItem.Size = new Size(310, 26);
            دفعاتالمندوبينToolStripMenuItem.Text = "دفعات المندوبين";
            دفعاتالمندوبينToolStripMenuItem.Click += new EventHandler(دفعاتالمندوبينToolStripMenuItem_Click);
            // 
            // الشركاءToolStripMenuItem
            // 
            الشركاءToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            بطاقةشريكToolStripMenuItem,
            سندايداعToolStripMenuItem1,
            سندسحبToolStripMenuItem1,
            حركةشريكToolStripMenuItem});
            الشركاءToolStripMenuItem.Name = "الشركاءToolStripMenuItem";
            الشركاءToolStripMenuItem.Size = new Size(64, 32);
            الشركاءToolStripMenuItem.Text = "الشركاء";
            // 
            // بطاقةشريكToolStripMenuItem
            // 
            بطاقةشريكToolStripMenuItem.Image = Properties.Resources.partner;
            بطاقةشريكToolStripMenuItem.Name = "بطاقةشريكToolStripMenuItem";
            بطاقةشريكToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.W;
            بطاقةشريكToolStripMenuItem.Size = new Size(216, 26);
            بطاقةشريكToolStripMenuItem.Text = "بطاقة شريك";
            بطاقةشريكToolStripMenuItem.Click += new EventHandler(بطاقةشريكToolStripMenuItem_Click);
            // 
            // سندايداعToolStripMenuItem1
            // 
            سندايداعToolStripMenuItem1.Image = Properties.Resources.ed;
            سندايداعToolStripMenuItem1.Name = "سندايداعToolStripMenuItem1";
            سندايداعToolStripMenuItem1.ShortcutKeys = Keys.Alt | Keys.E;
            سندايداعToolStripMenuItem1.Size = new Size(216, 26);
            سندايداعToolStripMenuItem1.Text = "سند ايداع";
            سندايداعToolStripMenuItem1.Click += new EventHandler(سندايداعToolStripMenuItem1_Click);
            // 
            // سندسحبToolStripMenuItem1
            // 
            سندسحبToolStripMenuItem1.Image = Properties.Resources.sah;
            سندسحبToolStripMenuItem1.Name = "سندسحبToolStripMenuItem1";
            سندسحبToolStripMenuItem1.ShortcutKeys = Keys.Alt | Keys.D;
            سندسحبToolStripMenuItem1.Size = new Size(216, 26);
            سندسحبToolStripMenuItem1.Text = "سند سحب";
            سندسحبToolStripMenuItem1.Click += new EventHandler(سندسحبToolStripMenuItem1_Click);
            // 
            // حركةشريكToolStripMenuItem
            // 
            حركةشريكToolStripMenuItem.Image = Properties.Resources.partner;
            حركةشريكToolStripMenuItem.Name = "حركةشريكToolStripMenuItem";
            حركةشريكToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.Q;
            حركةشريكToolStripMenuItem.Size = new Size(216, 26);
            حركةشريكToolStripMenuItem.Text = "حركة شريك";
            حركةشريكToolStripMenuItem.Click += new EventHandler(حركةشريكToolStripMenuItem_Click);
            // 
            // العمالToolStripMenuItem
            // 
            العمالToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            بطاقةعاملToolStripMenuItem});
            العمالToolStripMenuItem.Name = "العمالToolStripMenuItem";
            العمالToolStripMenuItem.Size = new Size(62, 32);
            العمالToolStripMenuItem.Text = "العمال";
            // 
            // بطاقةعاملToolStripMenuItem
            // 
            بطاقةعاملToolStripMenuItem.Name = "بطاقةعاملToolStripMenuItem";
            بطاقةعاملToolStripMenuItem.Size = new Size(152, 24);
            بطاقةعاملToolStripMenuItem.Text = "بطاقة عامل";
            بطاقةعاملToolStripMenuItem.Click += new EventHandler(بطاقةعاملToolStripMenuItem_Click);
            // 
            // المستخدمينToolStripMenuItem
            // 
            المستخدمينToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            بطاقةمستخدمToolStripMenuItem,
            المستخدمونالمتواجدونToolStripMenuItem,
            الصلاحياتToolStripMenuItem});
            المستخدمينToolStripMenuItem.Name = "المستخدمينToolStripMenuItem";
            المستخدمينToolStripMenuItem.Size = new Size(98, 32);
            المستخدمينToolStripMenuItem.Text = "المستخدمين";
            // 
            // بطاقةمستخدمToolStripMenuItem
            // 
            بطاقةمستخدمToolStripMenuItem.Image = Properties.Resources.users;
            بطاقةمستخدمToolStripMenuItem.Name = "بطاقةمستخدمToolStripMenuItem";
            بطاقةمستخدمToolStripMenuItem.ShortcutKeys = Keys.Alt | Keys.V;
            بطاقةمستخدمToolStripMenuItem.Size = new Size(236, 26);
            بطاقةمستخدمToolStripMenuItem.Text = "بطاقة مستخدم";
            بطاقةمستخدمToolStripMenuItem.Click += new EventHandler(بطاقةمستخدمToolStripMenuItem_Click);
            // 
            // المستخدمونالمتواجدونToolStripMenuItem
            // 
            المستخدمونالمتواجدونToolStripMenuItem.Image = Properties.Resources.users32;
            المستخدمونالمتواجدونToolStripMenuItem.Name = "المستخدمونالمتواجدونToolStripMenuItem";
            المستخدمونالمتواجدونToolStripMenuItem.Size = new Size(236, 26);
            المستخدمونالمتواجدونToolStripMenuItem.Text = "المستخدمون المتواجدون";
            المستخدمونالمتواجدونToolStripMenuItem.Click += new EventHandler(المستخدمونالمتواجدونToolStripMenuItem_Click);
            // 
            // الصلاحياتToolStripMenuItem
            // 
            الصلاحياتToolStripMenuItem.Image = Properties.Resources.preferences_contact_list;
            الصلاحياتToolStripMenuItem.Name = "الصلاحياتToolStripMenuItem";
            الصلاحياتToolStripMenuItem.Size = new Size(236, 26);
            الصلاحياتToolStripMenuItem.Text = "الصلاحيات";
            الصلاحياتToolStripMenuItem.Click += new EventHandler(الصلاحياتToolStripMenuItem_Click);
            // 
            // الرواتبToolStripMenuItem
            // 
            الرواتبToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            بطاقةموظفToolStripMenuItem,
            كشفراتبموظفToolStripMenuItem,
            العملياتعلىالرواتبToolStripMenuItem,
            الرواتبToolStripMenuItem1,
            رواتبمسددةToolStripMenuItem,
            مبالغمستردةToolStripMenuItem});
            الرواتبToolStripMenuItem.Name = "الرواتبToolStripMenuItem";
            الرواتبToolStripMenuItem.Size = new Size(140, 32);
            الرواتبToolStripMenuItem.Text = "الرواتب والموظفين";
            الرواتبToolStripMenuItem.Visible = false;
            // 
            // بطاقةموظفToolStripMenuItem
            // 
            بطاقةموظفToolStripMenuItem.Image = Properties.Resources.Preppy;
            بطاقةموظفToolStripMenuItem.Name = "بطاقةموظفToolStripMenuItem";
            بطاقةموظفToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.A;
            بطاقةموظفToolStripMenuItem.Size = new Size(305, 26);
            بطاقةموظفToolStripMenuItem.Text = "بطاقة موظف";
            بطاقةموظفToolStripMenuItem.Click += new EventHandler(بطاقةموظفToolStripMenuItem_Click);
            // 
            // كشفراتبموظفToolStripMenuItem
            // 
            كشفراتبموظفToolStripMenuItem.Image = Properties.Resources.Preppy;
            كشفراتبموظفToolStripMenuItem.Name = "كشفراتبموظفToolStripMenuItem";
            كشفراتبموظفToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.Z;
            كشفراتبموظفToolStripMenuItem.Size = new Size(305, 26);
            كشفراتبموظفToolStripMenuItem.Text = "كشف راتب موظف";
            كشفراتبموظفToolStripMenuItem.Click += new EventHandler(كشفراتبموظفToolStripMenuItem_Click);
            // 
            // العملياتعلىالرواتبToolStripMenuItem
            // 
            العملياتعلىالرواتبToolStripMenuItem.Name = "العملياتعلىالرواتبToolStripMenuItem";
            العملياتعلىالرواتبToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.Q;
            العملياتعلىالرواتبToolStripMenuItem.Size = new Size(305, 26);
            العملياتعلىالرواتبToolStripMenuItem.Text = "العمليات على الرواتب";
            العملياتعلىالرواتبToolStripMenuItem.Click += new EventHandler(العملياتعلىالرواتبToolStripMenuItem_Click);
            // 
            // الرواتبToolStripMenuItem1
            // 
            الرواتبToolStripMenuItem1.Image = Properties.Resources.salary;
            الرواتبToolStripMenuItem1.Name = "الرواتبToolStripMenuItem1";
            الرواتبToolStripMenuItem1.ShortcutKeys = Keys.Control | Keys.Alt | Keys.W;
            الرواتبToolStripMenuItem1.Size = new Size(305, 26);
            الرواتبToolStripMenuItem1.Text = "الرواتب";
            الرواتبToolStripMenuItem1.Click += new EventHandler(الرواتبToolStripMenuItem1_Click);
            // 
            // رواتبمسددةToolStripMenuItem
            // 
            رواتبمسددةToolStripMenuItem.Name = "رواتبمسددةToolStripMenuItem";
            رواتبمسددةToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.S;
            رواتبمسددةToolStripMenuItem.Size = new Size(305, 26);
            رواتبمسددةToolStripMenuItem.Text = "رواتب مسددة";
            رواتبمسددةToolStripMenuItem.Click += new EventHandler(رواتبمسددةToolStripMenuItem_Click);
            // 
            // مبالغمستردةToolStripMenuItem
            // 
            مبالغمستردةToolStripMenuItem.Name = "مبالغمستردةToolStripMenuItem";
            مبالغمستردةToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.X;
            مبالغمستردةToolStripMenuItem.Size = new Size(305, 26);
            مبالغمستردةToolStripMenuItem.Text = "مبالغ مستردة";
            مبالغمستردةToolStripMenuItem.Click += new EventHandler(مبالغمستردةToolStripMenuItem_Click);
            // 
            // خياراتToolStripMenuItem
            // 
            خياراتToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            التدويرToolStripMenuItem,
            toolStripSeparator5,
            نسخاحتياطيToolStripMenuItem,
            استعادةToolStripMenuItem,
            toolStripSeparator6,
            ارسالالتقاريرToolStripMenuItem,
            السجلاتالمفقودةToolStripMenuItem,
            مسجلالحركاتToolStripMenuItem,
            احصائياتعامةToolStripMenuItem,
            الاعداداتToolStripMenuItem,
            السيرفرToolStripMenuItem,
            الاختصاراتToolStripMenuItem,
            الةحاسبةToolStripMenuItem,
            toolStripSeparator7,
            حولالبرنامجToolStripMenuItem,
            اصلاحقاعدةبياناتToolStripMenuItem});
            خياراتToolStripMenuItem.Name = "خياراتToolStripMenuItem";
            خياراتToolStripMenuItem.Size = new Size(62, 32);
            خياراتToolStripMenuItem.Text = "خيارات";
            خياراتToolStripMenuItem.Click += new EventHandler(خياراتToolStripMenuItem_Click);
            // 
            // التدويرToolStripMenuItem
            // 
            التدويرToolStripMenuItem.Image = Properties.Resources.transfer_big2;
            التدويرToolStripMenuItem.Name = "التدويرToolStripMenuItem";
            التدويرToolStripMenuItem.Size = new Size(316, 26);
            التدويرToolStripMenuItem.Text = "التدوير";
            التدويرToolStripMenuItem.Click += new EventHandler(التدويرToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(313, 6);
            // 
            // نسخاحتياطيToolStripMenuItem
            // 
            نسخاحتياطيToolStripMenuItem.Image = Properties.Resources.database_backup;
            نسخاحتياطيToolStripMenuItem.Name = "نسخاحتياطيToolStripMenuItem";
            نسخاحتياطيToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.B;
            نسخاحتياطيToolStripMenuItem.Size = new Size(316, 26);
            نسخاحتياطيToolStripMenuItem.Text = "نسخ احتياطي";
            نسخاحتياطيToolStripMenuItem.Click += new EventHandler(نسخاحتياطيToolStripMenuItem_Click);
            // 
            // استعادةToolStripMenuItem
            // 
            استعادةToolStripMenuItem.Image = Properties.Resources.database_restore;
            استعادةToolStripMenuItem.Name = "استعادةToolStripMenuItem";
            استعادةToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.R;
            استعادةToolStripMenuItem.Size = new Size(316, 26);
            استعادةToolStripMenuItem.Text = "استعادة نسخة احتياطية";
            استعادةToolStripMenuItem.Click += new EventHandler(استعادةToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new Size(313, 6);
            // 
            // ارسالالتقاريرToolStripMenuItem
            // 
            ارسالالتقاريرToolStripMenuItem.Name = "ارسالالتقاريرToolStripMenuItem";
            ارسالالتقاريرToolStripMenuItem.Size = new Size(316, 26);
            ارسالالتقاريرToolStripMenuItem.Text = "ارسال التقارير";
            ارسالالتقاريرToolStripMenuItem.Click += new EventHandler(ارسالالتقاريرToolStripMenuItem_Click);
            // 
            // السجلاتالمفقودةToolStripMenuItem
            // 
            السجلاتالمفقودةToolStripMenuItem.Image = Properties.Resources.lists;
            السجلاتالمفقودةToolStripMenuItem.Name = "السجلاتالمفقودةToolStripMenuItem";
            السجلاتالمفقودةToolStripMenuItem.Size = new Size(316, 26);
            السجلاتالمفقودةToolStripMenuItem.Text = "السجلات المفقودة";
            السجلاتالمفقودةToolStripMenuItem.Click += new EventHandler(السجلاتالمفقودةToolStripMenuItem_Click);
            // 
            // مسجلالحركاتToolStripMenuItem
            // 
            مسجلالحركاتToolStripMenuItem.Name = "مسجلالحركاتToolStripMenuItem";
            مسجلالحركاتToolStripMenuItem.Size = new Size(316, 26);
            مسجلالحركاتToolStripMenuItem.Text = "مسجل الحركات";
            مسجلالحركاتToolStripMenuItem.Click += new EventHandler(مسجلالحركاتToolStripMenuItem_Click);
            // 
            // احصائياتعامةToolStripMenuItem
            // 
            احصائياتعامةToolStripMenuItem.Image = Properties.Resources.Apps_i;
            احصائياتعامةToolStripMenuItem.Name = "احصائياتعامةToolStripMenuItem";
            احصائياتعامةToolStripMenuItem.Size = new Size(316, 26);
            احصائياتعامةToolStripMenuItem.Text = "احصائيات عامة";
            احصائياتعامةToolStripMenuItem.Click += new EventHandler(احصائياتعامةToolStripMenuItem_Click);
            // 
            // الاعداداتToolStripMenuItem
            // 
            الاعداداتToolStripMenuItem.Image = Properties.Resources.setting;
            الاعداداتToolStripMenuItem.Name = "الاعداداتToolStripMenuItem";
            الاعداداتToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.E;
            الاعداداتToolStripMenuItem.Size = new Size(316, 26);
            الاعداداتToolStripMenuItem.Text = "الاعدادات";
            الاعداداتToolStripMenuItem.Click += new EventHandler(الاعداداتToolStripMenuItem_Click);
            // 
            // السيرفرToolStripMenuItem
            // 
            السيرفرToolStripMenuItem.Image = Properties.Resources.network;
            السيرفرToolStripMenuItem.Name = "السيرفرToolStripMenuItem";
            السيرفرToolStripMenuItem.Size = new Size(316, 26);
            السيرفرToolStripMenuItem.Text = "السيرفر";
            السيرفرToolStripMenuItem.Click += new EventHandler(السيرفرToolStripMenuItem_Click);
            // 
            // الاختصاراتToolStripMenuItem
            // 
            الاختصاراتToolStripMenuItem.Image = Properties.Resources.shortcut;
            الاختصاراتToolStripMenuItem.Name = "الاختصاراتToolStripMenuItem";
            الاختصاراتToolStripMenuItem.Size = new Size(316, 26);
            الاختصاراتToolStripMenuItem.Text = "الاختصارات";
            الاختصاراتToolStripMenuItem.Click += new EventHandler(الاختصاراتToolStripMenuItem_Click);
            // 
            // الةحاسبةToolStripMenuItem
            // 
            الةحاسبةToolStripMenuItem.Image = Properties.Resources.Calculator;
            الةحاسبةToolStripMenuItem.Name = "الةحاسبةToolStripMenuItem";
            الةحاسبةToolStripMenuItem.Size = new Size(316, 26);
            الةحاسبةToolStripMenuItem.Text = "الة حاسبة";
            الةحاسبةToolStripMenuItem.Click += new EventHandler(الةحاسبةToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new Size(313, 6);
            // 
            // حولالبرنامجToolStripMenuItem
            // 
            حولالبرنامجToolStripMenuItem.Image = Properties.Resources.almufidlogo32;
            حولالبرنامجToolStripMenuItem.Name = "حولالبرنامجToolStripMenuItem";
            حولالبرنامجToolStripMenuItem.Size = new Size(316, 26);
            حولالبرنامجToolStripMenuItem.Text = "حول البرنامج";
            حولالبرنامجToolStripMenuItem.Click += new EventHandler(حولالبرنامجToolStripMenuItem_Click);
            // 
            // اصلاحقاعدةبياناتToolStripMenuItem
            // 
            اصلاحقاعدةبياناتToolStripMenuItem.Name = "اصلاحقاعدةبياناتToolStripMenuItem";
            اصلاحقاعدةبياناتToolStripMenuItem.Size = new Size(316, 26);
            اصلاحقاعدةبياناتToolStripMenuItem.Text = "اصلاح قاعدة بيانات";
            اصلاحقاعدةبياناتToolStripMenuItem.Click += new EventHandler(اصلاحقاعدةبياناتToolStripMenuItem_Click);
            // 
            // خياراتالخروجToolStripMenuItem
            // 
            خياراتالخروجToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            شاشةتوفغToolStripMenuItem,
            تسجيلالخروجToolStripMenuItem,
            شركةأخرىToolStripMenuItem,
            اطفاءالحاسبToolStripMenuItem,
            اعادةتشغيلالحاسبToolStripMenuItem,
            خروجمنالبرنامجToolStripMenuItem});
            خياراتالخروجToolStripMenuItem.Name = "خياراتالخروجToolStripMenuItem";
            خياراتالخروجToolStripMenuItem.Size = new Size(107, 32);
            خياراتالخروجToolStripMenuItem.Text = "خيارات الخروج";
            // 
            // شاشةتوفغToolStripMenuItem
            // 
            شاشةتوفغToolStripMenuItem.Image = Properties.Resources.stopscreen;
            شاشةتوفغToolStripMenuItem.Name = "شاشةتوفغToolStripMenuItem";
            شاشةتوفغToolStripMenuItem.Size = new Size(245, 26);
            شاشةتوفغToolStripMenuItem.Text = "شاشة توقف";
            شاشةتوفغToolStripMenuItem.Click += new EventHandler(شاشةتوفغToolStripMenuItem_Click);
            // 
            // تسجيلالخروجToolStripMenuItem
            // 
            تسجيلالخروجToolStripMenuItem.Image = Properties.Resources.login_icon;
            تسجيلالخروجToolStripMenuItem.Name = "تسجيلالخروجToolStripMenuItem";
            تسجيلالخروجToolStripMenuItem.ShortcutKeys = Keys.Control | Keys.Alt | Keys.L;
            تسجيلالخروجToolStripMenuItem.Size = new Size(245, 26);
            تسجيلالخروجToolStripMenuItem.Text = "تسجيل خروج";
            تسجيلالخروجToolStripMenuItem.Click += new EventHandler(تسجيلالخروجToolStripMenuItem_Click);
            // 
            // شركةأخرىToolStripMenuItem
            // 
            شركةأخرىToolStripMenuItem.Image = Properties.Resources.almufidlogo32;
            شركةأخرىToolStripMenuItem.Name = "شركةأخرىToolStripMenuItem";
            شركةأخرىToolStripMenuItem.Size = new Size(245, 26);
            شركةأخرىToolStripMenuItem.Text = "شركة أخرى";
            شركةأخرىToolStripMenuItem.Click += new EventHandler(شركةأخرىToolStripMenuItem_Click_1);
            // 
            // اطفاءالحاسبToolStripMenuItem
            // 
            اطفاءالحاسبToolStripMenuItem.Image = Properties.Resources.Shutdown;
            اطفاءالحاسبToolStripMenuItem.Name = "اطفاءالحاسبToolStripMenuItem";
            اطفاءالحاسبToolStripMenuItem.Size = new Size(245, 26);
            اطفاءالحاسبToolStripMenuItem.Text = "اطفاء الحاسب ";
            اطفاءالحاسبToolStripMenuItem.Click += new EventHandler(اطفاءالحاسبToolStripMenuItem_Click);
            // 
            // اعادةتشغيلالحاسبToolStripMenuItem
            // 
            اعادةتشغيلالحاسبToolStripMenuItem.Image = Properties.Resources.restart;
            اعادةتشغيلالحاسبToolStripMenuItem.Name = "اعادةتشغيلالحاسبToolStripMenuItem";
            اعادةتشغيلالحاسبToolStripMenuItem.Size = new Size(245, 26);
            اعادةتشغيلالحاسبToolStripMenuItem.Text = "اعادة تشغيل الحاسب";
            اعادةتشغيلالحاسبToolStripMenuItem.Click += new EventHandler(اعادةتشغيلالحاسبToolStripMenuItem_Click);
            // 
            // خروجمنالبرنامجToolStripMenuItem
            // 
            خروجمنالبرنامجToolStripMenuItem.Image = Properties.Resources.exit;
            خروجمنالبرنامجToolStripMenuItem.Name = "خروجمنالبرنامجToolStripMenuItem";
            خروجمنالبرنامجToolStripMenuItem.Size = new Size(245, 26);
            خروجمنالبرنامجToolStripMenuItem.Text = "خروج من البرنامج";
            خروجمنالبرنامجToolStripMenuItem.Click += new EventHandler(خروجمنالبرنامجToolStripMenuItem_Click);
            // 
            // panel7
            // 
            panel7.BackColor = Color.FromArgb(251, 186, 0);
            tableLayoutPanel1.SetColumnSpan(panel7, 2);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new Point(3, 43);
            panel7.Name = "panel7";
            panel7.Size = new Size(1645, 3);
            panel7.TabIndex = 117;
            // 
            // panel1
            // 
            panel1.BackColor = Color.White;
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(shadi_Label2);
            panel1.Controls.Add(panel12);
            panel1.Controls.Add(panel11);
            panel1.Controls.Add(button43);
            panel1.Controls.Add(button41);
            panel1.Controls.Add(panel9);
            panel1.Controls.Add(button3);
            panel1.Controls.Add(panel10);
            panel1.Controls.Add(button38);
            panel1.Controls.Add(flowLayoutPanel2);
            panel1.Controls.Add(panel4);
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(button9);
            panel1.Controls.Add(pictureBox7);
            panel1.Controls.Add(shadi_Label4);
            panel1.Controls.Add(button10);
            panel1.Controls.Add(button74);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 52);
            panel1.Name = "panel1";
            tableLayoutPanel1.SetRowSpan(panel1, 2);
            panel1.Size = new Size(1231, 857);
            panel1.TabIndex = 1;
            panel1.Paint += new PaintEventHandler(panel1_Paint);
            // 
            // shadi_Label2
            // 
            shadi_Label2.Align_Text = Shadi_Label.AlignText.Center;
            shadi_Label2.Animation = false;
            shadi_Label2.BackColor = Color.FromArgb(251, 186, 0);
            shadi_Label2.Button_Text = "Copyright@2019 Almufid Co";
            shadi_Label2.Color_Main = Color.Black;
            shadi_Label2.Color_Out = Color.White;
            shadi_Label2.Dock = DockStyle.Bottom;
            shadi_Label2.FONT = new Font("Times New Roman", 10.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            shadi_Label2.Location = new Point(0, 806);
            shadi_Label2.Margin = new Padding(0);
            shadi_Label2.Name = "shadi_Label2";
            shadi_Label2.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            shadi_Label2.Size = new Size(1227, 44);
            shadi_Label2.TabIndex = 1;
            shadi_Label2.TabStop = false;
            shadi_Label2.Click += new EventHandler(shadi_Label2_Click);
            // 
            // panel12
            // 
            panel12.BackColor = Color.White;
            panel12.BackgroundImageLayout = ImageLayout.Stretch;
            panel12.Controls.Add(pictureBox15);
            panel12.Controls.Add(shadi_Label12);
            panel12.Controls.Add(shadi_Label13);
            panel12.Location = new Point(413, 5);
            panel12.Name = "panel12";
            panel12.Size = new Size(407, 82);
            panel12.TabIndex = 131;
            panel12.Visible = false;
            // 
            // pictureBox15
            // 
            pictureBox15.BackColor = Color.Transparent;
            pictureBox15.Image = Properties.Resources.almufidlogoorange;
            pictureBox15.Location = new Point(19, 13);
            pictureBox15.Name = "pictureBox15";
            pictureBox15.Size = new Size(63, 50);
            pictureBox15.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox15.TabIndex = 126;
            pictureBox15.TabStop = false;
            // 
            // shadi_Label12
            // 
            shadi_Label12.Align_Text = Shadi_Label.AlignText.Center;
            shadi_Label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label12.Animation = false;
            shadi_Label12.BackColor = Color.Transparent;
            shadi_Label12.Button_Text = " للمحاسبة والمستودعات";
            shadi_Label12.Color_Main = Color.Black;
            shadi_Label12.Color_Out = Color.White;
            shadi_Label12.FONT = new Font("Microsoft Sans Serif", 13.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            shadi_Label12.Location = new Point(85, 26);
            shadi_Label12.Margin = new Padding(0);
            shadi_Label12.Name = "shadi_Label12";
            shadi_Label12.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            shadi_Label12.Size = new Size(225, 28);
            shadi_Label12.TabIndex = 2;
            shadi_Label12.TabStop = false;
            // 
            // shadi_Label13
            // 
            shadi_Label13.Align_Text = Shadi_Label.AlignText.Center;
            shadi_Label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label13.Animation = false;
            shadi_Label13.BackColor = Color.Transparent;
            shadi_Label13.Button_Text = "المفيد";
            shadi_Label13.Color_Main = Color.FromArgb(251, 186, 0);
            shadi_Label13.Color_Out = Color.Black;
            shadi_Label13.FONT = new Font("Microsoft Sans Serif", 22.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            shadi_Label13.Location = new Point(313, 13);
            shadi_Label13.Margin = new Padding(0);
            shadi_Label13.Name = "shadi_Label13";
            shadi_Label13.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            shadi_Label13.Size = new Size(82, 51);
            shadi_Label13.TabIndex = 1;
            shadi_Label13.TabStop = false;
            // 
            // panel11
            // 
            panel11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel11.BackColor = Color.Red;
            panel11.BackgroundImageLayout = ImageLayout.Stretch;
            panel11.Controls.Add(linkLabel2);
            panel11.Controls.Add(shadi_Label5);
            panel11.Controls.Add(label3);
            panel11.Location = new Point(840, 233);
            panel11.Name = "panel11";
            panel11.Size = new Size(382, 84);
            panel11.TabIndex = 130;
            panel11.Visible = false;
            panel11.Paint += new PaintEventHandler(panel11_Paint);
            // 
            // linkLabel2
            // 
            linkLabel2.ActiveLinkColor = Color.Maroon;
            linkLabel2.BackColor = Color.Transparent;
            linkLabel2.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            linkLabel2.LinkColor = Color.White;
            linkLabel2.Location = new Point(143, 39);
            linkLabel2.Name = "linkLabel2";
            linkLabel2.Size = new Size(230, 29);
            linkLabel2.TabIndex = 0;
            linkLabel2.TabStop = true;
            linkLabel2.Text = "للقراءة انقر هنا";
            linkLabel2.LinkClicked += new LinkLabelLinkClickedEventHandler(linkLabel2_LinkClicked);
            // 
            // shadi_Label5
            // 
            shadi_Label5.Align_Text = Shadi_Label.AlignText.Right;
            shadi_Label5.Animation = true;
            shadi_Label5.BackColor = Color.Transparent;
            shadi_Label5.Button_Text = "ملاحظة هامة";
            shadi_Label5.Color_Main = Color.Yellow;
            shadi_Label5.Color_Out = Color.Transparent;
            shadi_Label5.FONT = new Font("Tahoma", 10.2F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            shadi_Label5.Location = new Point(45, 6);
            shadi_Label5.Name = "shadi_Label5";
            shadi_Label5.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            shadi_Label5.Padding = new Padding(5, 4, 5, 4);
            shadi_Label5.Size = new Size(335, 28);
            shadi_Label5.TabIndex = 33;
            shadi_Label5.TabStop = false;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(191, 104);
            label3.Name = "label3";
            label3.Size = new Size(0, 17);
            label3.TabIndex = 1;
            // 
            // button43
            // 
            button43.Location = new Point(526, 299);
            button43.Name = "button43";
            button43.Size = new Size(177, 100);
            button43.TabIndex = 129;
            button43.Text = "button43";
            button43.UseVisualStyleBackColor = true;
            button43.Visible = false;
            button43.Click += new EventHandler(button43_Click_5);
            // 
            // button41
            // 
            button41.Location = new Point(565, 138);
            button41.Name = "button41";
            button41.Size = new Size(86, 23);
            button41.TabIndex = 128;
            button41.Text = "button41";
            button41.UseVisualStyleBackColor = true;
            button41.Visible = false;
            button41.Click += new EventHandler(button41_Click_4);
            // 
            // panel9
            // 
            panel9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel9.Location = new Point(842, 4);
            panel9.Name = "panel9";
            panel9.Size = new Size(6, 127);
            panel9.TabIndex = 126;
            // 
            // button3
            // 
            button3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button3.BackColor = Color.FromArgb(251, 186, 0);
            button3.Cursor = Cursors.Hand;
            button3.FlatAppearance.BorderSize = 0;
            button3.FlatStyle = FlatStyle.Flat;
            button3.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button3.ForeColor = Color.White;
            button3.Image = Properties.Resources.backup;
            button3.ImageAlign = ContentAlignment.BottomCenter;
            button3.Location = new Point(750, 473);
            button3.Margin = new Padding(0);
            button3.Name = "button3";
            button3.Padding = new Padding(3);
            button3.Size = new Size(192, 95);
            button3.TabIndex = 93;
            button3.Text = "نسخ احتياطي";
            button3.TextAlign = ContentAlignment.TopCenter;
            button3.UseVisualStyleBackColor = false;
            button3.Visible = false;
            button3.Click += new EventHandler(button3_Click_1);
            // 
            // panel10
            // 
            panel10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel10.Location = new Point(842, 126);
            panel10.Name = "panel10";
            panel10.Size = new Size(383, 5);
            panel10.TabIndex = 127;
            // 
            // button38
            // 
            button38.Location = new Point(657, 138);
            button38.Name = "button38";
            button38.Size = new Size(86, 23);
            button38.TabIndex = 124;
            button38.Text = "button38";
            button38.UseVisualStyleBackColor = true;
            button38.Visible = false;
            button38.Click += new EventHandler(button38_Click_8);
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            flowLayoutPanel2.BackColor = Color.Black;
            flowLayoutPanel2.Controls.Add(panelOthers);
            flowLayoutPanel2.Controls.Add(panelTools);
            flowLayoutPanel2.Location = new Point(3, 5);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(406, 798);
            flowLayoutPanel2.TabIndex = 120;
            // 
            // panelOthers
            // 
            panelOthers.BackColor = Color.Black;
            panelOthers.Controls.Add(pictureBox6);
            panelOthers.Controls.Add(panel8);
            panelOthers.Controls.Add(pictureBox5);
            panelOthers.Controls.Add(button42);
            panelOthers.Location = new Point(3, 0);
            panelOthers.Margin = new Padding(0);
            panelOthers.MaximumSize = new Size(403, 512);
            panelOthers.MinimumSize = new Size(403, 324);
            panelOthers.Name = "panelOthers";
            panelOthers.Size = new Size(403, 512);
            panelOthers.TabIndex = 121;
            // 
            // pictureBox6
            // 
            pictureBox6.Cursor = Cursors.Hand;
            pictureBox6.Image = Properties.Resources.prices2;
            pictureBox6.Location = new Point(6, 323);
            pictureBox6.Margin = new Padding(0);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new Size(393, 189);
            pictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox6.TabIndex = 95;
            pictureBox6.TabStop = false;
            pictureBox6.Click += new EventHandler(pictureBox6_Click_1);
            // 
            // panel8
            // 
            panel8.BackgroundImage = Properties.Resources.clock_bg_y;
            panel8.BackgroundImageLayout = ImageLayout.Stretch;
            panel8.Controls.Add(shadi_Label8);
            panel8.Controls.Add(lbldate1);
            panel8.Controls.Add(lbltime);
            panel8.Controls.Add(lblday);
            panel8.Location = new Point(6, 213);
            panel8.Margin = new Padding(0);
            panel8.Name = "panel8";
            panel8.Size = new Size(393, 109);
            panel8.TabIndex = 116;
            panel8.Paint += new PaintEventHandler(panel8_Paint);
            // 
            // shadi_Label8
            // 
            shadi_Label8.Align_Text = Shadi_Label.AlignText.Center;
            shadi_Label8.Animation = false;
            shadi_Label8.BackColor = Color.White;
            shadi_Label8.Button_Text = "";
            shadi_Label8.Color_Main = Color.White;
            shadi_Label8.Color_Out = Color.Black;
            shadi_Label8.FONT = new Font("Times New Roman", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            shadi_Label8.Location = new Point(0, 105);
            shadi_Label8.Margin = new Padding(0);
            shadi_Label8.Name = "shadi_Label8";
            shadi_Label8.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            shadi_Label8.Size = new Size(449, 2);
            shadi_Label8.TabIndex = 94;
            shadi_Label8.TabStop = false;
            // 
            // lbldate1
            // 
            lbldate1.Align_Text = Shadi_Label.AlignText.Center;
            lbldate1.Animation = false;
            lbldate1.BackColor = Color.Transparent;
            lbldate1.Button_Text = "الاثنين";
            lbldate1.Color_Main = Color.White;
            lbldate1.Color_Out = Color.Transparent;
            lbldate1.FONT = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbldate1.Location = new Point(3, 64);
            lbldate1.Name = "lbldate1";
            lbldate1.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            lbldate1.Size = new Size(198, 28);
            lbldate1.TabIndex = 87;
            lbldate1.TabStop = false;
            // 
            // lbltime
            // 
            lbltime.Align_Text = Shadi_Label.AlignText.Center;
            lbltime.Animation = false;
            lbltime.BackColor = Color.Transparent;
            lbltime.Button_Text = "١٢:٣٠:٥٩";
            lbltime.Color_Main = Color.White;
            lbltime.Color_Out = Color.Transparent;
            lbltime.FONT = new Font("Times New Roman", 25.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbltime.Location = new Point(199, 5);
            lbltime.Name = "lbltime";
            lbltime.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            lbltime.Size = new Size(200, 97);
            lbltime.TabIndex = 85;
            lbltime.TabStop = false;
            // 
            // lblday
            // 
            lblday.Align_Text = Shadi_Label.AlignText.Center;
            lblday.Animation = false;
            lblday.BackColor = Color.Transparent;
            lblday.Button_Text = "الاثنين";
            lblday.Color_Main = Color.Black;
            lblday.Color_Out = Color.Transparent;
            lblday.FONT = new Font("Times New Roman", 19.8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblday.Location = new Point(3, 15);
            lblday.Name = "lblday";
            lblday.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            lblday.Size = new Size(198, 35);
            lblday.TabIndex = 86;
            lblday.TabStop = false;
            // 
            // pictureBox5
            // 
            pictureBox5.Cursor = Cursors.Hand;
            pictureBox5.Image = Properties.Resources.Top55;
            pictureBox5.Location = new Point(6, 42);
            pictureBox5.Margin = new Padding(0);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new Size(393, 170);
            pictureBox5.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox5.TabIndex = 94;
            pictureBox5.TabStop = false;
            pictureBox5.Click += new EventHandler(pictureBox5_Click);
            // 
            // button42
            // 
            button42.BackColor = Color.FromArgb(251, 186, 0);
            button42.Cursor = Cursors.Hand;
            button42.FlatAppearance.BorderSize = 0;
            button42.FlatStyle = FlatStyle.Flat;
            button42.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button42.ForeColor = Color.White;
            button42.Image = Properties.Resources.dropuplist;
            button42.Location = new Point(6, 5);
            button42.Margin = new Padding(0);
            button42.Name = "button42";
            button42.Padding = new Padding(3);
            button42.Size = new Size(393, 36);
            button42.TabIndex = 68;
            button42.TextAlign = ContentAlignment.MiddleLeft;
            button42.UseVisualStyleBackColor = false;
            button42.Click += new EventHandler(button42_Click_1);
            // 
            // panelTools
            // 
            panelTools.BackColor = Color.Black;
            panelTools.Controls.Add(button37);
            panelTools.Controls.Add(button36);
            panelTools.Controls.Add(button32);
            panelTools.Controls.Add(button33);
            panelTools.Controls.Add(button34);
            panelTools.Controls.Add(button35);
            panelTools.Location = new Point(3, 512);
            panelTools.Margin = new Padding(0);
            panelTools.MaximumSize = new Size(403, 281);
            panelTools.MinimumSize = new Size(403, 70);
            panelTools.Name = "panelTools";
            panelTools.Size = new Size(403, 281);
            panelTools.TabIndex = 119;
            // 
            // button37
            // 
            button37.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button37.BackColor = Color.Black;
            button37.Cursor = Cursors.Hand;
            button37.FlatAppearance.BorderSize = 0;
            button37.FlatStyle = FlatStyle.Flat;
            button37.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button37.ForeColor = Color.White;
            button37.Image = Properties.Resources.login32;
            button37.ImageAlign = ContentAlignment.MiddleRight;
            button37.Location = new Point(6, 241);
            button37.Margin = new Padding(0);
            button37.Name = "button37";
            button37.Padding = new Padding(3);
            button37.Size = new Size(393, 43);
            button37.TabIndex = 73;
            button37.Text = "تسجيل الخروج";
            button37.TextAlign = ContentAlignment.MiddleLeft;
            button37.UseVisualStyleBackColor = false;
            button37.Click += new EventHandler(button37_Click_2);
            // 
            // button36
            // 
            button36.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button36.BackColor = Color.Black;
            button36.Cursor = Cursors.Hand;
            button36.FlatAppearance.BorderSize = 0;
            button36.FlatStyle = FlatStyle.Flat;
            button36.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button36.ForeColor = Color.White;
            button36.Image = Properties.Resources.setting_y_32;
            button36.ImageAlign = ContentAlignment.MiddleRight;
            button36.Location = new Point(6, 198);
            button36.Margin = new Padding(0);
            button36.Name = "button36";
            button36.Padding = new Padding(3);
            button36.Size = new Size(393, 43);
            button36.TabIndex = 72;
            button36.Text = "الاعدادات";
            button36.TextAlign = ContentAlignment.MiddleLeft;
            button36.UseVisualStyleBackColor = false;
            button36.Click += new EventHandler(button36_Click_1);
            // 
            // button32
            // 
            button32.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button32.BackColor = Color.Black;
            button32.Cursor = Cursors.Hand;
            button32.FlatAppearance.BorderSize = 0;
            button32.FlatStyle = FlatStyle.Flat;
            button32.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button32.ForeColor = Color.White;
            button32.Image = Properties.Resources.sell_report32;
            button32.ImageAlign = ContentAlignment.MiddleRight;
            button32.Location = new Point(6, 155);
            button32.Margin = new Padding(0);
            button32.Name = "button32";
            button32.Padding = new Padding(3);
            button32.Size = new Size(393, 43);
            button32.TabIndex = 71;
            button32.Text = "ارسال التقارير";
            button32.TextAlign = ContentAlignment.MiddleLeft;
            button32.UseVisualStyleBackColor = false;
            button32.Click += new EventHandler(button32_Click_2);
            // 
            // button33
            // 
            button33.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button33.BackColor = Color.Black;
            button33.Cursor = Cursors.Hand;
            button33.FlatAppearance.BorderSize = 0;
            button33.FlatStyle = FlatStyle.Flat;
            button33.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button33.ForeColor = Color.White;
            button33.Image = Properties.Resources.database_restore;
            button33.ImageAlign = ContentAlignment.MiddleRight;
            button33.Location = new Point(6, 112);
            button33.Margin = new Padding(0);
            button33.Name = "button33";
            button33.Padding = new Padding(3);
            button33.Size = new Size(393, 43);
            button33.TabIndex = 70;
            button33.Text = "استعادة نسخة احتياطية";
            button33.TextAlign = ContentAlignment.MiddleLeft;
            button33.UseVisualStyleBackColor = false;
            button33.Click += new EventHandler(button33_Click_1);
            // 
            // button34
            // 
            button34.BackColor = Color.FromArgb(251, 186, 0);
            button34.Cursor = Cursors.Hand;
            button34.FlatAppearance.BorderSize = 0;
            button34.FlatStyle = FlatStyle.Flat;
            button34.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button34.ForeColor = Color.White;
            button34.Image = Properties.Resources.dropuplist;
            button34.ImageAlign = ContentAlignment.MiddleRight;
            button34.Location = new Point(6, 5);
            button34.Margin = new Padding(0);
            button34.Name = "button34";
            button34.Padding = new Padding(3);
            button34.Size = new Size(393, 60);
            button34.TabIndex = 68;
            button34.Text = "الخيارات";
            button34.TextAlign = ContentAlignment.MiddleLeft;
            button34.UseVisualStyleBackColor = false;
            button34.Click += new EventHandler(button34_Click_1);
            // 
            // button35
            // 
            button35.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button35.BackColor = Color.Black;
            button35.Cursor = Cursors.Hand;
            button35.FlatAppearance.BorderSize = 0;
            button35.FlatStyle = FlatStyle.Flat;
            button35.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button35.ForeColor = Color.White;
            button35.Image = Properties.Resources.database_backup;
            button35.ImageAlign = ContentAlignment.MiddleRight;
            button35.Location = new Point(6, 69);
            button35.Margin = new Padding(0);
            button35.Name = "button35";
            button35.Padding = new Padding(3);
            button35.Size = new Size(393, 43);
            button35.TabIndex = 69;
            button35.Text = "نسخ احتياطي";
            button35.TextAlign = ContentAlignment.MiddleLeft;
            button35.UseVisualStyleBackColor = false;
            button35.Click += new EventHandler(button35_Click_1);
            // 
            // panel4
            // 
            panel4.BackColor = Color.Black;
            panel4.Controls.Add(button8);
            panel4.Controls.Add(button7);
            panel4.Controls.Add(button5);
            panel4.Controls.Add(button4);
            panel4.Location = new Point(909, 324);
            panel4.Name = "panel4";
            panel4.Size = new Size(127, 103);
            panel4.TabIndex = 115;
            panel4.Visible = false;
            // 
            // button8
            // 
            button8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button8.BackColor = Color.FromArgb(251, 186, 0);
            button8.Cursor = Cursors.Hand;
            button8.FlatAppearance.BorderSize = 0;
            button8.FlatStyle = FlatStyle.Flat;
            button8.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button8.ForeColor = Color.White;
            button8.Image = Properties.Resources.login48;
            button8.ImageAlign = ContentAlignment.BottomCenter;
            button8.Location = new Point(-855, 4);
            button8.Margin = new Padding(0);
            button8.Name = "button8";
            button8.Padding = new Padding(3);
            button8.Size = new Size(192, 95);
            button8.TabIndex = 97;
            button8.Text = "تسجيل خروج";
            button8.TextAlign = ContentAlignment.TopCenter;
            button8.UseVisualStyleBackColor = false;
            button8.Click += new EventHandler(button8_Click_1);
            // 
            // button7
            // 
            button7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button7.BackColor = Color.FromArgb(251, 186, 0);
            button7.Cursor = Cursors.Hand;
            button7.FlatAppearance.BorderSize = 0;
            button7.FlatStyle = FlatStyle.Flat;
            button7.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button7.ForeColor = Color.White;
            button7.Image = Properties.Resources.setting_y_48;
            button7.ImageAlign = ContentAlignment.BottomCenter;
            button7.Location = new Point(-658, 4);
            button7.Margin = new Padding(0);
            button7.Name = "button7";
            button7.Padding = new Padding(3);
            button7.Size = new Size(192, 95);
            button7.TabIndex = 96;
            button7.Text = "الإعدادات";
            button7.TextAlign = ContentAlignment.TopCenter;
            button7.UseVisualStyleBackColor = false;
            button7.Click += new EventHandler(button7_Click_1);
            // 
            // button5
            // 
            button5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button5.BackColor = Color.FromArgb(251, 186, 0);
            button5.Cursor = Cursors.Hand;
            button5.FlatAppearance.BorderSize = 0;
            button5.FlatStyle = FlatStyle.Flat;
            button5.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button5.ForeColor = Color.White;
            button5.Image = Properties.Resources.sell_report48;
            button5.ImageAlign = ContentAlignment.BottomCenter;
            button5.Location = new Point(-462, 4);
            button5.Margin = new Padding(0);
            button5.Name = "button5";
            button5.Padding = new Padding(3);
            button5.Size = new Size(192, 95);
            button5.TabIndex = 95;
            button5.Text = "ارسال التقارير";
            button5.TextAlign = ContentAlignment.TopCenter;
            button5.UseVisualStyleBackColor = false;
            button5.Click += new EventHandler(button5_Click_3);
            // 
            // button4
            // 
            button4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button4.BackColor = Color.FromArgb(251, 186, 0);
            button4.Cursor = Cursors.Hand;
            button4.FlatAppearance.BorderSize = 0;
            button4.FlatStyle = FlatStyle.Flat;
            button4.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button4.ForeColor = Color.White;
            button4.Image = Properties.Resources.backup;
            button4.ImageAlign = ContentAlignment.BottomCenter;
            button4.Location = new Point(-265, 4);
            button4.Margin = new Padding(0);
            button4.Name = "button4";
            button4.Padding = new Padding(3);
            button4.Size = new Size(192, 95);
            button4.TabIndex = 94;
            button4.Text = "استعادة نسخة احتياطية";
            button4.TextAlign = ContentAlignment.TopCenter;
            button4.UseVisualStyleBackColor = false;
            button4.Click += new EventHandler(button4_Click_2);
            // 
            // panel3
            // 
            panel3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            panel3.BackColor = Color.FromArgb(251, 186, 0);
            panel3.BackgroundImageLayout = ImageLayout.Stretch;
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(pictureBox11);
            panel3.Controls.Add(lbl_company);
            panel3.Controls.Add(pictureBox13);
            panel3.Controls.Add(lbl_user);
            panel3.Controls.Add(pictureBox12);
            panel3.Controls.Add(lbl_branch);
            panel3.Controls.Add(label2);
            panel3.Location = new Point(841, 5);
            panel3.Name = "panel3";
            panel3.Size = new Size(383, 127);
            panel3.TabIndex = 125;
            // 
            // pictureBox11
            // 
            pictureBox11.Cursor = Cursors.Hand;
            pictureBox11.Image = Properties.Resources.almufidlogo;
            pictureBox11.Location = new Point(333, 80);
            pictureBox11.Name = "pictureBox11";
            pictureBox11.Size = new Size(43, 36);
            pictureBox11.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox11.TabIndex = 128;
            pictureBox11.TabStop = false;
            // 
            // lbl_company
            // 
            lbl_company.Align_Text = Shadi_Label.AlignText.Right;
            lbl_company.Animation = true;
            lbl_company.BackColor = Color.Transparent;
            lbl_company.Button_Text = "";
            lbl_company.Color_Main = Color.Black;
            lbl_company.Color_Out = Color.White;
            lbl_company.FONT = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbl_company.Location = new Point(14, 86);
            lbl_company.Name = "lbl_company";
            lbl_company.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            lbl_company.Padding = new Padding(5, 4, 5, 4);
            lbl_company.Size = new Size(313, 28);
            lbl_company.TabIndex = 127;
            lbl_company.TabStop = false;
            // 
            // pictureBox13
            // 
            pictureBox13.Cursor = Cursors.Hand;
            pictureBox13.Image = Properties.Resources.users;
            pictureBox13.Location = new Point(334, 42);
            pictureBox13.Name = "pictureBox13";
            pictureBox13.Size = new Size(43, 36);
            pictureBox13.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox13.TabIndex = 126;
            pictureBox13.TabStop = false;
            // 
            // lbl_user
            // 
            lbl_user.Align_Text = Shadi_Label.AlignText.Right;
            lbl_user.Animation = true;
            lbl_user.BackColor = Color.Transparent;
            lbl_user.Button_Text = "";
            lbl_user.Color_Main = Color.Black;
            lbl_user.Color_Out = Color.White;
            lbl_user.FONT = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbl_user.Location = new Point(14, 48);
            lbl_user.Name = "lbl_user";
            lbl_user.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            lbl_user.Padding = new Padding(5, 4, 5, 4);
            lbl_user.Size = new Size(313, 28);
            lbl_user.TabIndex = 125;
            lbl_user.TabStop = false;
            // 
            // pictureBox12
            // 
            pictureBox12.Cursor = Cursors.Hand;
            pictureBox12.Image = Properties.Resources.store2;
            pictureBox12.Location = new Point(334, 3);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new Size(43, 36);
            pictureBox12.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox12.TabIndex = 124;
            pictureBox12.TabStop = false;
            // 
            // lbl_branch
            // 
            lbl_branch.Align_Text = Shadi_Label.AlignText.Right;
            lbl_branch.Animation = true;
            lbl_branch.BackColor = Color.Transparent;
            lbl_branch.Button_Text = "";
            lbl_branch.Color_Main = Color.Black;
            lbl_branch.Color_Out = Color.White;
            lbl_branch.FONT = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbl_branch.Location = new Point(14, 10);
            lbl_branch.Name = "lbl_branch";
            lbl_branch.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            lbl_branch.Padding = new Padding(5, 4, 5, 4);
            lbl_branch.Size = new Size(313, 28);
            lbl_branch.TabIndex = 33;
            lbl_branch.TabStop = false;
            lbl_branch.Click += new EventHandler(lbl_branch_Click);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(191, 104);
            label2.Name = "label2";
            label2.Size = new Size(0, 17);
            label2.TabIndex = 1;
            // 
            // button9
            // 
            button9.Location = new Point(631, 570);
            button9.Name = "button9";
            button9.Size = new Size(86, 23);
            button9.TabIndex = 118;
            button9.Text = "button9";
            button9.UseVisualStyleBackColor = true;
            button9.Visible = false;
            button9.Click += new EventHandler(button9_Click_2);
            // 
            // pictureBox7
            // 
            pictureBox7.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pictureBox7.Image = Properties.Resources.main2;
            pictureBox7.Location = new Point(408, 0);
            pictureBox7.Name = "pictureBox7";
            pictureBox7.Size = new Size(819, 806);
            pictureBox7.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox7.TabIndex = 117;
            pictureBox7.TabStop = false;
            pictureBox7.Click += new EventHandler(pictureBox7_Click);
            // 
            // shadi_Label4
            // 
            shadi_Label4.Align_Text = Shadi_Label.AlignText.Center;
            shadi_Label4.Animation = false;
            shadi_Label4.BackColor = Color.Black;
            shadi_Label4.Button_Text = "";
            shadi_Label4.Color_Main = Color.White;
            shadi_Label4.Color_Out = Color.Black;
            shadi_Label4.Dock = DockStyle.Bottom;
            shadi_Label4.FONT = new Font("Times New Roman", 10.2F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            shadi_Label4.Location = new Point(0, 850);
            shadi_Label4.Margin = new Padding(0);
            shadi_Label4.Name = "shadi_Label4";
            shadi_Label4.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            shadi_Label4.Size = new Size(1227, 3);
            shadi_Label4.TabIndex = 93;
            shadi_Label4.TabStop = false;
            // 
            // button10
            // 
            button10.Location = new Point(974, 713);
            button10.Name = "button10";
            button10.Size = new Size(191, 35);
            button10.TabIndex = 15;
            button10.Text = "توليد ارقام تسلسلية";
            button10.UseVisualStyleBackColor = true;
            button10.Visible = false;
            button10.Click += new EventHandler(button10_Click);
            // 
            // button74
            // 
            button74.Location = new Point(855, 719);
            button74.Name = "button74";
            button74.Size = new Size(86, 23);
            button74.TabIndex = 84;
            button74.Text = "button74";
            button74.UseVisualStyleBackColor = true;
            button74.Visible = false;
            button74.Click += new EventHandler(button74_Click);
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            flowLayoutPanel1.BackColor = Color.Black;
            flowLayoutPanel1.Controls.Add(panelDaily);
            flowLayoutPanel1.Controls.Add(panel_betakat);
            flowLayoutPanel1.Controls.Add(panelBill);
            flowLayoutPanel1.Controls.Add(panel5);
            flowLayoutPanel1.Location = new Point(1240, 52);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            tableLayoutPanel1.SetRowSpan(flowLayoutPanel1, 2);
            flowLayoutPanel1.Size = new Size(408, 857);
            flowLayoutPanel1.TabIndex = 114;
            flowLayoutPanel1.Paint += new PaintEventHandler(flowLayoutPanel1_Paint);
            // 
            // panelDaily
            // 
            panelDaily.BackColor = Color.GhostWhite;
            panelDaily.Controls.Add(button18);
            panelDaily.Controls.Add(button19);
            panelDaily.Controls.Add(button20);
            panelDaily.Controls.Add(button21);
            panelDaily.Location = new Point(2, 3);
            panelDaily.MaximumSize = new Size(403, 203);
            panelDaily.MinimumSize = new Size(403, 70);
            panelDaily.Name = "panelDaily";
            panelDaily.Size = new Size(403, 203);
            panelDaily.TabIndex = 70;
            // 
            // button18
            // 
            button18.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button18.BackColor = Color.Black;
            button18.Cursor = Cursors.Hand;
            button18.FlatAppearance.BorderSize = 0;
            button18.FlatStyle = FlatStyle.Flat;
            button18.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button18.ForeColor = Color.White;
            button18.Image = Properties.Resources.chart32;
            button18.ImageAlign = ContentAlignment.MiddleRight;
            button18.Location = new Point(6, 155);
            button18.Margin = new Padding(0);
            button18.Name = "button18";
            button18.Padding = new Padding(3);
            button18.Size = new Size(393, 43);
            button18.TabIndex = 71;
            button18.Text = "حركة رأس المال اليومية";
            button18.TextAlign = ContentAlignment.MiddleLeft;
            button18.UseVisualStyleBackColor = false;
            button18.Click += new EventHandler(button18_Click_1);
            // 
            // button19
            // 
            button19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button19.BackColor = Color.Black;
            button19.Cursor = Cursors.Hand;
            button19.FlatAppearance.BorderSize = 0;
            button19.FlatStyle = FlatStyle.Flat;
            button19.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button19.ForeColor = Color.White;
            button19.Image = Properties.Resources.libra;
            button19.ImageAlign = ContentAlignment.MiddleRight;
            button19.Location = new Point(6, 112);
            button19.Margin = new Padding(0);
            button19.Name = "button19";
            button19.Padding = new Padding(3);
            button19.Size = new Size(393, 43);
            button19.TabIndex = 70;
            button19.Text = "الأرباح والخسائر اليومية";
            button19.TextAlign = ContentAlignment.MiddleLeft;
            button19.UseVisualStyleBackColor = false;
            button19.Click += new EventHandler(button19_Click_1);
            // 
            // button20
            // 
            button20.BackColor = Color.FromArgb(251, 186, 0);
            button20.Cursor = Cursors.Hand;
            button20.FlatAppearance.BorderSize = 0;
            button20.FlatStyle = FlatStyle.Flat;
            button20.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button20.ForeColor = Color.White;
            button20.Image = Properties.Resources.dropuplist;
            button20.ImageAlign = ContentAlignment.MiddleRight;
            button20.Location = new Point(6, 5);
            button20.Margin = new Padding(0);
            button20.Name = "button20";
            button20.Padding = new Padding(3);
            button20.Size = new Size(393, 60);
            button20.TabIndex = 68;
            button20.Text = "الحسابات اليومية";
            button20.TextAlign = ContentAlignment.MiddleLeft;
            button20.UseVisualStyleBackColor = false;
            button20.Click += new EventHandler(button20_Click_1);
            // 
            // button21
            // 
            button21.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button21.BackColor = Color.Black;
            button21.Cursor = Cursors.Hand;
            button21.FlatAppearance.BorderSize = 0;
            button21.FlatStyle = FlatStyle.Flat;
            button21.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button21.ForeColor = Color.White;
            button21.Image = Properties.Resources.box32;
            button21.ImageAlign = ContentAlignment.MiddleRight;
            button21.Location = new Point(6, 69);
            button21.Margin = new Padding(0);
            button21.Name = "button21";
            button21.Padding = new Padding(3);
            button21.Size = new Size(393, 43);
            button21.TabIndex = 69;
            button21.Text = "حركة الصندوق اليومية";
            button21.TextAlign = ContentAlignment.MiddleLeft;
            button21.UseVisualStyleBackColor = false;
            button21.Click += new EventHandler(button21_Click_1);
            // 
            // panel_betakat
            // 
            panel_betakat.BackColor = Color.GhostWhite;
            panel_betakat.Controls.Add(button40);
            panel_betakat.Controls.Add(button6);
            panel_betakat.Controls.Add(button13);
            panel_betakat.Controls.Add(button14);
            panel_betakat.Controls.Add(button15);
            panel_betakat.Controls.Add(button12);
            panel_betakat.Controls.Add(button16);
            panel_betakat.Controls.Add(button2);
            panel_betakat.Controls.Add(button1);
            panel_betakat.Controls.Add(button11);
            panel_betakat.Controls.Add(button17);
            panel_betakat.Location = new Point(2, 212);
            panel_betakat.MaximumSize = new Size(403, 507);
            panel_betakat.MinimumSize = new Size(403, 70);
            panel_betakat.Name = "panel_betakat";
            panel_betakat.Size = new Size(403, 70);
            panel_betakat.TabIndex = 69;
            panel_betakat.Paint += new PaintEventHandler(panel3_Paint);
            // 
            // button40
            // 
            button40.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button40.BackColor = Color.Black;
            button40.Cursor = Cursors.Hand;
            button40.FlatAppearance.BorderSize = 0;
            button40.FlatStyle = FlatStyle.Flat;
            button40.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button40.ForeColor = Color.White;
            button40.Image = Properties.Resources.almufidlogo32;
            button40.ImageAlign = ContentAlignment.MiddleRight;
            button40.Location = new Point(6, 198);
            button40.Margin = new Padding(0);
            button40.Name = "button40";
            button40.Padding = new Padding(3);
            button40.Size = new Size(393, 43);
            button40.TabIndex = 126;
            button40.Text = "بطاقة شركة";
            button40.UseVisualStyleBackColor = false;
            button40.Click += new EventHandler(button40_Click_6);
            // 
            // button6
            // 
            button6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button6.BackColor = Color.Black;
            button6.Cursor = Cursors.Hand;
            button6.FlatAppearance.BorderSize = 0;
            button6.FlatStyle = FlatStyle.Flat;
            button6.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button6.ForeColor = Color.White;
            button6.Image = Properties.Resources.store32;
            button6.ImageAlign = ContentAlignment.MiddleRight;
            button6.Location = new Point(6, 112);
            button6.Margin = new Padding(0);
            button6.Name = "button6";
            button6.Padding = new Padding(3);
            button6.Size = new Size(393, 43);
            button6.TabIndex = 69;
            button6.Text = "بطاقة مستودع";
            button6.UseVisualStyleBackColor = false;
            button6.Click += new EventHandler(button6_Click_1);
            // 
            // button13
            // 
            button13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button13.BackColor = Color.Black;
            button13.Cursor = Cursors.Hand;
            button13.FlatAppearance.BorderSize = 0;
            button13.FlatStyle = FlatStyle.Flat;
            button13.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button13.ForeColor = Color.White;
            button13.Image = Properties.Resources.Preppy32;
            button13.ImageAlign = ContentAlignment.MiddleRight;
            button13.Location = new Point(6, 413);
            button13.Margin = new Padding(0);
            button13.Name = "button13";
            button13.Padding = new Padding(3);
            button13.Size = new Size(393, 43);
            button13.TabIndex = 76;
            button13.Text = "بطاقة موظف";
            button13.UseVisualStyleBackColor = false;
            button13.Click += new EventHandler(button13_Click_1);
            // 
            // button14
            // 
            button14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button14.BackColor = Color.Black;
            button14.Cursor = Cursors.Hand;
            button14.FlatAppearance.BorderSize = 0;
            button14.FlatStyle = FlatStyle.Flat;
            button14.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button14.ForeColor = Color.White;
            button14.Image = Properties.Resources.users32;
            button14.ImageAlign = ContentAlignment.MiddleRight;
            button14.Location = new Point(6, 370);
            button14.Margin = new Padding(0);
            button14.Name = "button14";
            button14.Padding = new Padding(3);
            button14.Size = new Size(393, 43);
            button14.TabIndex = 75;
            button14.Text = "بطاقة مستخدم";
            button14.UseVisualStyleBackColor = false;
            button14.Click += new EventHandler(button14_Click_1);
            // 
            // button15
            // 
            button15.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button15.BackColor = Color.Black;
            button15.Cursor = Cursors.Hand;
            button15.FlatAppearance.BorderSize = 0;
            button15.FlatStyle = FlatStyle.Flat;
            button15.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button15.ForeColor = Color.White;
            button15.Image = Properties.Resources.partner32;
            button15.ImageAlign = ContentAlignment.MiddleRight;
            button15.Location = new Point(6, 327);
            button15.Margin = new Padding(0);
            button15.Name = "button15";
            button15.Padding = new Padding(3);
            button15.Size = new Size(393, 43);
            button15.TabIndex = 74;
            button15.Text = "بطاقة شريك";
            button15.UseVisualStyleBackColor = false;
            button15.Click += new EventHandler(button15_Click_1);
            // 
            // button12
            // 
            button12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button12.BackColor = Color.Black;
            button12.Cursor = Cursors.Hand;
            button12.FlatAppearance.BorderSize = 0;
            button12.FlatStyle = FlatStyle.Flat;
            button12.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button12.ForeColor = Color.White;
            button12.Image = Properties.Resources.store321;
            button12.ImageAlign = ContentAlignment.MiddleRight;
            button12.Location = new Point(6, 155);
            button12.Margin = new Padding(0);
            button12.Name = "button12";
            button12.Padding = new Padding(3);
            button12.Size = new Size(393, 43);
            button12.TabIndex = 72;
            button12.Text = "بطاقة فرع";
            button12.UseVisualStyleBackColor = false;
            button12.Click += new EventHandler(button12_Click_1);
            // 
            // button16
            // 
            button16.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button16.BackColor = Color.Black;
            button16.Cursor = Cursors.Hand;
            button16.FlatAppearance.BorderSize = 0;
            button16.FlatStyle = FlatStyle.Flat;
            button16.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button16.ForeColor = Color.White;
            button16.Image = Properties.Resources.Clients_s;
            button16.ImageAlign = ContentAlignment.MiddleRight;
            button16.Location = new Point(6, 284);
            button16.Margin = new Padding(0);
            button16.Name = "button16";
            button16.Padding = new Padding(3);
            button16.Size = new Size(393, 43);
            button16.TabIndex = 73;
            button16.Text = "بطاقة عميل";
            button16.UseVisualStyleBackColor = false;
            button16.Click += new EventHandler(button16_Click_1);
            // 
            // button2
            // 
            button2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button2.BackColor = Color.Black;
            button2.Cursor = Cursors.Hand;
            button2.FlatAppearance.BorderSize = 0;
            button2.FlatStyle = FlatStyle.Flat;
            button2.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button2.ForeColor = Color.White;
            button2.Image = Properties.Resources.tree32;
            button2.ImageAlign = ContentAlignment.MiddleRight;
            button2.Location = new Point(6, 241);
            button2.Margin = new Padding(0);
            button2.Name = "button2";
            button2.Padding = new Padding(3);
            button2.Size = new Size(393, 43);
            button2.TabIndex = 70;
            button2.Text = "شجرة المواد والأصناف";
            button2.UseVisualStyleBackColor = false;
            button2.Click += new EventHandler(button2_Click_1);
            // 
            // button1
            // 
            button1.BackColor = Color.FromArgb(251, 186, 0);
            button1.Cursor = Cursors.Hand;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button1.ForeColor = Color.White;
            button1.Image = Properties.Resources.dropdownlist24;
            button1.ImageAlign = ContentAlignment.MiddleRight;
            button1.Location = new Point(6, 5);
            button1.Margin = new Padding(0);
            button1.Name = "button1";
            button1.Padding = new Padding(3);
            button1.Size = new Size(393, 60);
            button1.TabIndex = 68;
            button1.Text = "البطاقات";
            button1.TextAlign = ContentAlignment.MiddleLeft;
            button1.UseVisualStyleBackColor = false;
            button1.Click += new EventHandler(button1_Click_1);
            // 
            // button11
            // 
            button11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button11.BackColor = Color.Black;
            button11.Cursor = Cursors.Hand;
            button11.FlatAppearance.BorderSize = 0;
            button11.FlatStyle = FlatStyle.Flat;
            button11.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button11.ForeColor = Color.White;
            button11.Image = Properties.Resources.Item_big32;
            button11.ImageAlign = ContentAlignment.MiddleRight;
            button11.Location = new Point(6, 69);
            button11.Margin = new Padding(0);
            button11.Name = "button11";
            button11.Padding = new Padding(3);
            button11.Size = new Size(393, 43);
            button11.TabIndex = 71;
            button11.Text = "بطاقة مادة";
            button11.UseVisualStyleBackColor = false;
            button11.Click += new EventHandler(button11_Click_1);
            // 
            // button17
            // 
            button17.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button17.BackColor = Color.Black;
            button17.Cursor = Cursors.Hand;
            button17.FlatAppearance.BorderSize = 0;
            button17.FlatStyle = FlatStyle.Flat;
            button17.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button17.ForeColor = Color.White;
            button17.Image = Properties.Resources.mandob32;
            button17.ImageAlign = ContentAlignment.MiddleRight;
            button17.Location = new Point(6, 456);
            button17.Margin = new Padding(0);
            button17.Name = "button17";
            button17.Padding = new Padding(3);
            button17.Size = new Size(393, 47);
            button17.TabIndex = 77;
            button17.Text = "بطاقة مندوب";
            button17.UseVisualStyleBackColor = false;
            button17.Click += new EventHandler(button17_Click_1);
            // 
            // panelBill
            // 
            panelBill.BackColor = Color.GhostWhite;
            panelBill.Controls.Add(button39);
            panelBill.Controls.Add(button22);
            panelBill.Controls.Add(button23);
            panelBill.Controls.Add(button24);
            panelBill.Controls.Add(button25);
            panelBill.Controls.Add(button26);
            panelBill.Controls.Add(button27);
            panelBill.Controls.Add(button28);
            panelBill.Controls.Add(button29);
            panelBill.Controls.Add(button30);
            panelBill.Controls.Add(button31);
            panelBill.Location = new Point(2, 288);
            panelBill.MaximumSize = new Size(403, 503);
            panelBill.MinimumSize = new Size(403, 70);
            panelBill.Name = "panelBill";
            panelBill.Size = new Size(403, 70);
            panelBill.TabIndex = 71;
            panelBill.Paint += new PaintEventHandler(panelBill_Paint);
            // 
            // button39
            // 
            button39.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button39.BackColor = Color.Black;
            button39.Cursor = Cursors.Hand;
            button39.FlatAppearance.BorderSize = 0;
            button39.FlatStyle = FlatStyle.Flat;
            button39.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button39.ForeColor = Color.White;
            button39.ImageAlign = ContentAlignment.MiddleRight;
            button39.Location = new Point(6, 455);
            button39.Margin = new Padding(0);
            button39.Name = "button39";
            button39.Padding = new Padding(3);
            button39.Size = new Size(393, 43);
            button39.TabIndex = 78;
            button39.Text = " المبيعات النقدية";
            button39.UseVisualStyleBackColor = false;
            button39.Click += new EventHandler(button39_Click_1);
            // 
            // button22
            // 
            button22.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button22.BackColor = Color.Black;
            button22.Cursor = Cursors.Hand;
            button22.FlatAppearance.BorderSize = 0;
            button22.FlatStyle = FlatStyle.Flat;
            button22.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button22.ForeColor = Color.White;
            button22.ImageAlign = ContentAlignment.MiddleRight;
            button22.Location = new Point(6, 412);
            button22.Margin = new Padding(0);
            button22.Name = "button22";
            button22.Padding = new Padding(3);
            button22.Size = new Size(393, 43);
            button22.TabIndex = 77;
            button22.Text = "فاتورة المبيعات النقدية";
            button22.UseVisualStyleBackColor = false;
            button22.Click += new EventHandler(button22_Click_1);
            // 
            // button23
            // 
            button23.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button23.BackColor = Color.Black;
            button23.Cursor = Cursors.Hand;
            button23.FlatAppearance.BorderSize = 0;
            button23.FlatStyle = FlatStyle.Flat;
            button23.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button23.ForeColor = Color.White;
            button23.ImageAlign = ContentAlignment.MiddleRight;
            button23.Location = new Point(6, 369);
            button23.Margin = new Padding(0);
            button23.Name = "button23";
            button23.Padding = new Padding(3);
            button23.Size = new Size(393, 43);
            button23.TabIndex = 76;
            button23.Text = "مناقلة";
            button23.UseVisualStyleBackColor = false;
            button23.Click += new EventHandler(button23_Click_1);
            // 
            // button24
            // 
            button24.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button24.BackColor = Color.Black;
            button24.Cursor = Cursors.Hand;
            button24.FlatAppearance.BorderSize = 0;
            button24.FlatStyle = FlatStyle.Flat;
            button24.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button24.ForeColor = Color.White;
            button24.ImageAlign = ContentAlignment.MiddleRight;
            button24.Location = new Point(6, 326);
            button24.Margin = new Padding(0);
            button24.Name = "button24";
            button24.Padding = new Padding(3);
            button24.Size = new Size(393, 43);
            button24.TabIndex = 75;
            button24.Text = "فاتورة ادخال مستودع";
            button24.UseVisualStyleBackColor = false;
            button24.Click += new EventHandler(button24_Click_1);
            // 
            // button25
            // 
            button25.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button25.BackColor = Color.Black;
            button25.Cursor = Cursors.Hand;
            button25.FlatAppearance.BorderSize = 0;
            button25.FlatStyle = FlatStyle.Flat;
            button25.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button25.ForeColor = Color.White;
            button25.ImageAlign = ContentAlignment.MiddleRight;
            button25.Location = new Point(6, 283);
            button25.Margin = new Padding(0);
            button25.Name = "button25";
            button25.Padding = new Padding(3);
            button25.Size = new Size(393, 43);
            button25.TabIndex = 74;
            button25.Text = "فاتورة اخراج مستودع";
            button25.UseVisualStyleBackColor = false;
            button25.Click += new EventHandler(button25_Click_1);
            // 
            // button26
            // 
            button26.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button26.BackColor = Color.Black;
            button26.Cursor = Cursors.Hand;
            button26.FlatAppearance.BorderSize = 0;
            button26.FlatStyle = FlatStyle.Flat;
            button26.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button26.ForeColor = Color.White;
            button26.ImageAlign = ContentAlignment.MiddleRight;
            button26.Location = new Point(6, 240);
            button26.Margin = new Padding(0);
            button26.Name = "button26";
            button26.Padding = new Padding(3);
            button26.Size = new Size(393, 43);
            button26.TabIndex = 73;
            button26.Text = "فاتورة مرتجع مبيعات";
            button26.UseVisualStyleBackColor = false;
            button26.Click += new EventHandler(button26_Click_1);
            // 
            // button27
            // 
            button27.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button27.BackColor = Color.Black;
            button27.Cursor = Cursors.Hand;
            button27.FlatAppearance.BorderSize = 0;
            button27.FlatStyle = FlatStyle.Flat;
            button27.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button27.ForeColor = Color.White;
            button27.ImageAlign = ContentAlignment.MiddleRight;
            button27.Location = new Point(6, 197);
            button27.Margin = new Padding(0);
            button27.Name = "button27";
            button27.Padding = new Padding(3);
            button27.Size = new Size(393, 43);
            button27.TabIndex = 72;
            button27.Text = "فاتورة مرتجع مشتريات";
            button27.UseVisualStyleBackColor = false;
            button27.Click += new EventHandler(button27_Click_1);
            // 
            // button28
            // 
            button28.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button28.BackColor = Color.Black;
            button28.Cursor = Cursors.Hand;
            button28.FlatAppearance.BorderSize = 0;
            button28.FlatStyle = FlatStyle.Flat;
            button28.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button28.ForeColor = Color.White;
            button28.ImageAlign = ContentAlignment.MiddleRight;
            button28.Location = new Point(6, 154);
            button28.Margin = new Padding(0);
            button28.Name = "button28";
            button28.Padding = new Padding(3);
            button28.Size = new Size(393, 43);
            button28.TabIndex = 71;
            button28.Text = "فاتورة مبيعات";
            button28.UseVisualStyleBackColor = false;
            button28.Click += new EventHandler(button28_Click_1);
            // 
            // button29
            // 
            button29.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button29.BackColor = Color.Black;
            button29.Cursor = Cursors.Hand;
            button29.FlatAppearance.BorderSize = 0;
            button29.FlatStyle = FlatStyle.Flat;
            button29.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button29.ForeColor = Color.White;
            button29.ImageAlign = ContentAlignment.MiddleRight;
            button29.Location = new Point(6, 111);
            button29.Margin = new Padding(0);
            button29.Name = "button29";
            button29.Padding = new Padding(3);
            button29.Size = new Size(393, 43);
            button29.TabIndex = 70;
            button29.Text = "فاتورة مشتريات";
            button29.UseVisualStyleBackColor = false;
            button29.Click += new EventHandler(button29_Click_1);
            // 
            // button30
            // 
            button30.BackColor = Color.FromArgb(251, 186, 0);
            button30.Cursor = Cursors.Hand;
            button30.FlatAppearance.BorderSize = 0;
            button30.FlatStyle = FlatStyle.Flat;
            button30.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button30.ForeColor = Color.White;
            button30.Image = Properties.Resources.dropdownlist24;
            button30.ImageAlign = ContentAlignment.MiddleRight;
            button30.Location = new Point(6, 5);
            button30.Margin = new Padding(0);
            button30.Name = "button30";
            button30.Padding = new Padding(3);
            button30.Size = new Size(393, 60);
            button30.TabIndex = 68;
            button30.Text = "الفواتير";
            button30.TextAlign = ContentAlignment.MiddleLeft;
            button30.UseVisualStyleBackColor = false;
            button30.Click += new EventHandler(button30_Click_1);
            // 
            // button31
            // 
            button31.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button31.BackColor = Color.Black;
            button31.Cursor = Cursors.Hand;
            button31.FlatAppearance.BorderSize = 0;
            button31.FlatStyle = FlatStyle.Flat;
            button31.Font = new Font("Times New Roman", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            button31.ForeColor = Color.White;
            button31.ImageAlign = ContentAlignment.MiddleRight;
            button31.Location = new Point(6, 68);
            button31.Margin = new Padding(0);
            button31.Name = "button31";
            button31.Padding = new Padding(3);
            button31.Size = new Size(393, 43);
            button31.TabIndex = 69;
            button31.Text = "فاتورة بضاعة أول المدة";
            button31.UseVisualStyleBackColor = false;
            button31.Click += new EventHandler(button31_Click_1);
            // 
            // panel5
            // 
            panel5.BackColor = Color.White;
            panel5.BorderStyle = BorderStyle.FixedSingle;
            panel5.Controls.Add(pictureBox14);
            panel5.Controls.Add(shadi_Label10);
            panel5.Controls.Add(pictureBox9);
            panel5.Controls.Add(shadi_Label20);
            panel5.Controls.Add(pictureBox3);
            panel5.Controls.Add(shadi_Label6);
            panel5.Controls.Add(pictureBox2);
            panel5.Controls.Add(shadi_Label9);
            panel5.Location = new Point(2, 364);
            panel5.Name = "panel5";
            panel5.Size = new Size(403, 220);
            panel5.TabIndex = 116;
            // 
            // pictureBox14
            // 
            pictureBox14.BackColor = Color.Transparent;
            pictureBox14.Cursor = Cursors.Hand;
            pictureBox14.Image = Properties.Resources.lampoff;
            pictureBox14.Location = new Point(338, 159);
            pictureBox14.Name = "pictureBox14";
            pictureBox14.Size = new Size(54, 46);
            pictureBox14.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox14.TabIndex = 87;
            pictureBox14.TabStop = false;
            // 
            // shadi_Label10
            // 
            shadi_Label10.Align_Text = Shadi_Label.AlignText.Center;
            shadi_Label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label10.Animation = true;
            shadi_Label10.BackColor = Color.Transparent;
            shadi_Label10.Button_Text = "دفعات االفواتير المتأخرة";
            shadi_Label10.Color_Main = Color.Black;
            shadi_Label10.Color_Out = Color.White;
            shadi_Label10.Cursor = Cursors.Hand;
            shadi_Label10.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label10.Location = new Point(18, 160);
            shadi_Label10.Name = "shadi_Label10";
            shadi_Label10.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            shadi_Label10.Size = new Size(327, 46);
            shadi_Label10.TabIndex = 86;
            shadi_Label10.TabStop = false;
            // 
            // pictureBox9
            // 
            pictureBox9.BackColor = Color.Transparent;
            pictureBox9.Cursor = Cursors.Hand;
            pictureBox9.Image = Properties.Resources.lampoff;
            pictureBox9.Location = new Point(337, 108);
            pictureBox9.Name = "pictureBox9";
            pictureBox9.Size = new Size(54, 46);
            pictureBox9.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox9.TabIndex = 83;
            pictureBox9.TabStop = false;
            pictureBox9.Click += new EventHandler(pictureBox9_Click);
            // 
            // shadi_Label20
            // 
            shadi_Label20.Align_Text = Shadi_Label.AlignText.Center;
            shadi_Label20.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label20.Animation = true;
            shadi_Label20.BackColor = Color.Transparent;
            shadi_Label20.Button_Text = "أقساط مستحقة";
            shadi_Label20.Color_Main = Color.Black;
            shadi_Label20.Color_Out = Color.White;
            shadi_Label20.Cursor = Cursors.Hand;
            shadi_Label20.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label20.Location = new Point(17, 109);
            shadi_Label20.Name = "shadi_Label20";
            shadi_Label20.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            shadi_Label20.Size = new Size(327, 46);
            shadi_Label20.TabIndex = 82;
            shadi_Label20.TabStop = false;
            shadi_Label20.Click += new EventHandler(shadi_Label20_Click);
            // 
            // pictureBox3
            // 
            pictureBox3.BackColor = Color.Transparent;
            pictureBox3.Cursor = Cursors.Hand;
            pictureBox3.Image = Properties.Resources.lampoff;
            pictureBox3.Location = new Point(337, 58);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(54, 46);
            pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox3.TabIndex = 77;
            pictureBox3.TabStop = false;
            pictureBox3.Click += new EventHandler(pictureBox3_Click);
            // 
            // shadi_Label6
            // 
            shadi_Label6.Align_Text = Shadi_Label.AlignText.Center;
            shadi_Label6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label6.Animation = true;
            shadi_Label6.BackColor = Color.Transparent;
            shadi_Label6.Button_Text = "مواد ناقصة";
            shadi_Label6.Color_Main = Color.Black;
            shadi_Label6.Color_Out = Color.White;
            shadi_Label6.Cursor = Cursors.Hand;
            shadi_Label6.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label6.Location = new Point(17, 59);
            shadi_Label6.Name = "shadi_Label6";
            shadi_Label6.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            shadi_Label6.Size = new Size(327, 46);
            shadi_Label6.TabIndex = 76;
            shadi_Label6.TabStop = false;
            shadi_Label6.Click += new EventHandler(shadi_Label6_Click);
            // 
            // pictureBox2
            // 
            pictureBox2.BackColor = Color.Transparent;
            pictureBox2.Cursor = Cursors.Hand;
            pictureBox2.Image = Properties.Resources.lampoff;
            pictureBox2.Location = new Point(337, 6);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(54, 46);
            pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 75;
            pictureBox2.TabStop = false;
            pictureBox2.Click += new EventHandler(pictureBox2_Click);
            // 
            // shadi_Label9
            // 
            shadi_Label9.Align_Text = Shadi_Label.AlignText.Center;
            shadi_Label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            shadi_Label9.Animation = true;
            shadi_Label9.BackColor = Color.Transparent;
            shadi_Label9.Button_Text = "مواد فائضة";
            shadi_Label9.Color_Main = Color.Black;
            shadi_Label9.Color_Out = Color.White;
            shadi_Label9.Cursor = Cursors.Hand;
            shadi_Label9.FONT = new Font("Times New Roman", 12F, FontStyle.Bold);
            shadi_Label9.Location = new Point(17, 6);
            shadi_Label9.Name = "shadi_Label9";
            shadi_Label9.numbers_type = Shadi_Label.Numbers_Types.Arabic;
            shadi_Label9.Size = new Size(327, 46);
            shadi_Label9.TabIndex = 73;
            shadi_Label9.TabStop = false;
            shadi_Label9.Click += new EventHandler(shadi_Label9_Click);
            // 
            // timer2
            // 
            timer2.Enabled = true;
            timer2.Interval = 1000;
            timer2.Tick += new EventHandler(timer2_Tick);
            // 
            // timer_list
            // 
            timer_list.Interval = 10;
            timer_list.Tick += new EventHandler(timer_list_Tick);
            // 
            // timer_daily
            // 
            timer_daily.Interval = 10;
            timer_daily.Tick += new EventHandler(timer3_Tick);
            // 
            // timer_bill
            // 
            timer_bill.Interval = 10;
            timer_bill.Tick += new EventHandler(timer_bill_Tick);
            // 
            // timer_Point
            // 
            timer_Point.Interval = 10;
            timer_Point.Tick += new EventHandler(timer_Point_Tick);
            // 
            // backGroundMaxMin
            // 
            backGroundMaxMin.DoWork += new DoWorkEventHandler(backGroundMaxMin_DoWork);
            backGroundMaxMin.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backGroundMaxMin_RunWorkerCompleted);
            // 
            // timermin
            // 
            timermin.Interval = 1000;
            timermin.Tick += new EventHandler(timermin_Tick);
            // 
            // timerMax
            // 
            timerMax.Interval = 1000;
            timerMax.Tick += new EventHandler(timerMax_Tick);
            // 
            // backgroundWorkerOrder
            // 
            backgroundWorkerOrder.DoWork += new DoWorkEventHandler(backgroundWorkerOrder_DoWork);
            backgroundWorkerOrder.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerOrder_RunWorkerCompleted);
            // 
            // timerOrder
            // 
            timerOrder.Interval = 1000;
            timerOrder.Tick += new EventHandler(timerOrder_Tick);
            // 
            // backgroundWorkerTAk
            // 
            backgroundWorkerTAk.DoWork += new DoWorkEventHandler(backgroundWorkerTAk_DoWork);
            backgroundWorkerTAk.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerTAk_RunWorkerCompleted);
            // 
            // timertak
            // 
            timertak.Interval = 1000;
            timertak.Tick += new EventHandler(timertak_Tick);
            // 
            // timer_Tools
            // 
            timer_Tools.Interval = 10;
            timer_Tools.Tick += new EventHandler(timer_Tools_Tick);
            // 
            // timer_others
            // 
            timer_others.Interval = 10;
            timer_others.Tick += new EventHandler(timer_others_Tick);
            // 
            // toolTipmessage
            // 
            toolTipmessage.IsBalloon = true;
            // 
            // timerbill
            // 
            timerbill.Interval = 1000;
            timerbill.Tick += new EventHandler(timerbill_Tick);
            // 
            // backgroundWorkerBill
            // 
            backgroundWorkerBill.DoWork += new DoWorkEventHandler(backgroundWorkerBill_DoWork);
            backgroundWorkerBill.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerBill_RunWorkerCompleted);
            // 
            // backgroundWorkerChkDatabase
            // 
            backgroundWorkerChkDatabase.DoWork += new DoWorkEventHandler(backgroundWorkerChkDatabase_DoWork);
            // 
            // frm_main
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(1651, 912);
            this.Controls.Add(tableLayoutPanel1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frm_main";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Activated += new EventHandler(frm_main_Activated);
            this.FormClosing += new FormClosingEventHandler(Form1_FormClosing);
            this.Load += new EventHandler(Form1_Load);
            this.KeyPress += new KeyPressEventHandler(frm_main_KeyPress);
            this.KeyUp += new KeyEventHandler(frm_main_KeyUp);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)(shadi_Label2)).EndInit();
            panel12.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox15)).EndInit();
            ((ISupportInitialize)(shadi_Label12)).EndInit();
            ((ISupportInitialize)(shadi_Label13)).EndInit();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            ((ISupportInitialize)(shadi_Label5)).EndInit();
            flowLayoutPanel2.ResumeLayout(false);
            panelOthers.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox6)).EndInit();
            panel8.ResumeLayout(false);
            ((ISupportInitialize)(shadi_Label8)).EndInit();
            ((ISupportInitialize)(lbldate1)).EndInit();
            ((ISupportInitialize)(lbltime)).EndInit();
            ((ISupportInitialize)(lblday)).EndInit();
            ((ISupportInitialize)(pictureBox5)).EndInit();
            panelTools.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((ISupportInitialize)(pictureBox11)).EndInit();
            ((ISupportInitialize)(lbl_company)).EndInit();
            ((ISupportInitialize)(pictureBox13)).EndInit();
            ((ISupportInitialize)(lbl_user)).EndInit();
            ((ISupportInitialize)(pictureBox12)).EndInit();
            ((ISupportInitialize)(lbl_branch)).EndInit();
            ((ISupportInitialize)(pictureBox7)).EndInit();
            ((ISupportInitialize)(shadi_Label4)).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            panelDaily.ResumeLayout(false);
            panel_betakat.ResumeLayout(false);
            panelBill.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ((ISupportInitialize)(pictureBox14)).EndInit();
            ((ISupportInitialize)(shadi_Label10)).EndInit();
            ((ISupportInitialize)(pictureBox9)).EndInit();
            ((ISupportInitialize)(shadi_Label20)).EndInit();
            ((ISupportInitialize)(pictureBox3)).EndInit();
            ((ISupportInitialize)(shadi_Label6)).EndInit();
            ((ISupportInitialize)(pictureBox2)).EndInit();
            ((ISupportInitialize)(shadi_Label9)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
