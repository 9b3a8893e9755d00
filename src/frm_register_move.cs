using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The activity log: the rows RegisterMove_class writes to tbl_register_move (adds, deletes,
    /// edits, logins and logouts), for a period of days and one kind of move or all of them.
    /// </summary>
    public partial class frm_register_move : Form
    {
        database db;
        private List<RegisterMove> listresult = new List<RegisterMove>();
        // Indexed by f_move_type: 0 add, 1 delete, 2 update, 3 login, 4 logout.
        private static readonly string[] move_names = { "اضافة", "حذف", "تعديل", "تسجيل دخول", "تسجيل خروج" };

        public frm_register_move()
        {
            db = new database();
            InitializeComponent();
        }

        private void frm_register_move_Load(object sender, EventArgs e)
        {
            dateTimePicker1.Value = DateTime.Today;
            dateTimePicker2.Value = DateTime.Today;
            cboType.SelectedIndex = 0;
            btn_preview_Click(null, null);
        }

        /// <summary>
        /// Both days are included. The kind list starts with "all", so its index less one is the
        /// move type asked for, and -1 asks for every type.
        /// </summary>
        private List<RegisterMove> get_moves(DateTime first_date, DateTime end_date, int move_type)
        {
            string sql = "select * from tbl_register_move where f_date>=@first_date and f_date<@end_date";
            if (move_type >= 0)
                sql += " and f_move_type=@move_type";
            DataTable dt = db.pSelect(sql + " order by id", new object[] { "@first_date", first_date, "@end_date", end_date, "@move_type", move_type });
            Branch_Class branch = new Branch_Class { db = db };
            Users_class users = new Users_class { db = db };
            List<RegisterMove> list = new List<RegisterMove>();
            foreach (DataRow r in dt.Rows)
            {
                int type = Convert.ToInt32(r["f_move_type"]);
                DateTime date = Convert.ToDateTime(r["f_date"]);
                list.Add(new RegisterMove(branch.getbranchtName(Convert.ToInt32(r["f_branch_id"])),
                    type >= 0 && type < move_names.Length ? move_names[type] : type.ToString(),
                    date, date.ToLongTimeString(), Convert.ToString(r["f_bian"]), Convert.ToString(r["f_windows_name"]),
                    users.getUserName(Convert.ToInt32(r["f_user_id"])), Convert.ToString(r["f_computer"]), Convert.ToString(r["f_mac"])));
            }
            return list;
        }

        private void btn_preview_Click(object sender, EventArgs e)
        {
            listresult = get_moves(dateTimePicker1.Value.Date, dateTimePicker2.Value.Date.AddDays(1), cboType.SelectedIndex - 1);
            dg_moves.Rows.Clear();
            for (int i = 0; i < listresult.Count; i++)
            {
                RegisterMove m = listresult[i];
                dg_moves.Rows.Add(i + 1, m.branch, m.type_move, m.date.ToShortDateString(), m.time, m.bian, m.windows_name, m.user, m.computer, m.mac);
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_register_move_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.S)
                btn_preview_Click(null, null);
        }
    }
}
