/*
 * Shows a fixed, read-only list of keyboard shortcuts. The static table fills the grid once on
 * Load, one row per entry, in table order. The close button and Escape both close the form.
 * Because KeyPreview is on, Escape reaches the form's KeyDown even while the grid has the focus.
 */
using System;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The keyboard shortcuts of the main window, as its menus define them.
    /// </summary>
    public partial class frm_shortcut_info : Form
    {
        /// <summary>
        /// Each row is a pair: column 0 is the operation shown in cl_job, and column 1 is the key
        /// text shown in cl_key. Rows appear in the grid in this order, so adding an entry here is
        /// enough to list it. The table is static, so every instance of the form shares it.
        /// </summary>
        static readonly string[,] shortcuts =
        {
            { "بطاقة مادة", "Ctrl+Z" },
            { "بطاقة مستودع", "Ctrl+A" },
            { "بطاقة فرع", "Ctrl+V" },
            { "بطاقة شركة", "Ctrl+T" },
            { "شجرة الأصناف والمواد", "Ctrl+Q" },
            { "الشركات المصنعة", "Ctrl+X" },
            { "قائمة الأسعار", "Ctrl+E" },
            { "إعادة تسعير المواد - طريقة 1", "Ctrl+W" },
            { "إعادة تسعير المواد - طريقة 2", "Ctrl+R" },
            { "بضاعة آخر المدة", "Ctrl+D" },
            { "بضاعة أول المدة", "Ctrl+P" },
            { "لائحة الفائض", "Ctrl+C" },
            { "لائحة النواقص", "Ctrl+M" },
            { "جرد المستودعات", "Ctrl+K" },
            { "حركة مادة", "Ctrl+L" },
            { "حركة صنف", "Ctrl+O" },
            { "تاريخ أسعار المواد", "Ctrl+Y" },
            { "أرباح المواد", "Ctrl+H" },
            { "المواد الأكثر حركة", "Ctrl+N" },
            { "المواد الأقل حركة", "Ctrl+B" },
            { "الصندوق", "Ctrl+1" },
            { "التقرير اليومي", "Ctrl+2" },
            { "أرباح وخسائر", "Ctrl+3" },
            { "حركة رأس المال", "Ctrl+4" },
            { "حركة المدفوعات والمقبوضات", "Ctrl+5" },
            { "حركة الديون المعدومة", "Ctrl+6" },
            { "حركة الديون الافتتاحية", "Ctrl+P" },
            { "بطاقة عملة", "Ctrl+7" },
            { "سند قبض", "Alt+Z" },
            { "سند دفع", "Alt+X" },
            { "ديون افتتاحية", "Alt+A" },
            { "ديون معدومة", "Alt+S" },
            { "سند ايداع", "Alt+E" },
            { "سند سحب", "Alt+D" },
            { "مدفوعات ومقبوضات", "Alt+C" },
            { "فاتورة بضاعة أول المدة", "F1" },
            { "فاتورة مشتريات", "F2" },
            { "فاتورة مبيعات", "F3" },
            { "فاتورة مرتجع مشتريات", "F4" },
            { "فاتورة مرتجع مبيعات", "F5" },
            { "فاتورة اخراج مستودع", "F6" },
            { "فاتورة ادخال مستودع", "F7" },
            { "مناقلة", "F8" },
            { "فاتورة المبيعات النقدية", "F9" },
            { "أرباح الفواتير", "F11" },
            { "بحث الفواتير", "Ctrl+F" },
            { "بطاقة عميل", "Alt+1" },
            { "كشف حساب عميل", "Alt+2" },
            { "قائمة الديون", "Alt+3" },
            { "نقاط ورصيد العميل", "Alt+4" },
            { "مقارنة العملاء", "Alt+5" },
            { "تخصيص أسعار للعملاء", "Alt+6" },
            { "شرائح الحسم", "Alt+7" },
            { "الأقساط المستحقة", "Alt+8" },
            { "تقسيط المبالغ", "Alt+9" },
            { "بطاقة مندوب", "Ctrl+Shift+Z" },
            { "كشف حساب مندوب", "Ctrl+Shift+A" },
            { "دفعات المندوبين", "Ctrl+Shift+Q" },
            { "بطاقة شريك", "Alt+W" },
            { "سند ايداع", "Alt+E" },
            { "سند سحب", "Alt+D" },
            { "حركة شريك", "Alt+Q" },
            { "بطاقة مستخدم", "Alt+V" },
            { "بطاقة موظف", "Ctrl+Alt+A" },
            { "كشف راتب موظف", "Ctrl+Alt+Z" },
            { "العمليات على الرواتب", "Ctrl+Alt+Q" },
            { "الرواتب", "Ctrl+Alt+W" },
            { "رواتب مسددة", "Ctrl+Alt+S" },
            { "مبالغ مستردة", "Ctrl+Alt+X" },
            { "نسخ احتياطي", "Ctrl+Alt+B" },
            { "استعادة نسخة احتياطية", "Ctrl+Alt+R" },
            { "الاعدادات", "Ctrl+Alt+E" },
            { "تسجيل خروج", "Ctrl+Alt+L" },
        };

        public frm_shortcut_info()
        {
            InitializeComponent();
        }

        private void frm_shortcut_info_Load(object sender, EventArgs e)
        {
            // GetLength(0) is the number of pairs, so every entry becomes one grid row. The grid
            // starts empty because user-added rows are off, and it is read-only, so the values
            // stay as given.
            for (int i = 0; i < shortcuts.GetLength(0); i++)
                dg_shortcuts.Rows.Add(shortcuts[i, 0], shortcuts[i, 1]);
        }

        /// <summary>
        /// The form holds no state of its own beyond the shared static table, so closing it loses
        /// nothing.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_shortcut_info_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through the close handler with null arguments, which that handler never
            // reads, so both ways of closing behave the same.
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
        }
    }
}
