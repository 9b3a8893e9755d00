/*
 * Flows in a fixed order: Load fills the tree and binds the user list, choosing a user loads that
 * user's rows into prev_user_list and sets the ticks, and saving reads the ticks back.
 * prev_user_list is shared state: it both drives the ticks and decides, on save, whether each
 * node's row is updated or inserted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The permissions of one user: the tree of tbl_prev (the screens, under each its buttons by
    /// id_parent) with a tick for every row of tbl_prev_user that is on. Saving writes the ticks
    /// back to tbl_prev_user, adding the rows the user lacks.
    /// </summary>
    public partial class frm_prev : Form
    {
        database db;
        /// <summary>
        /// Every tbl_prev row in id order; each tree node's Tag points at one of these.
        /// </summary>
        List<Prev> prev_list = new List<Prev>();
        /// <summary>
        /// The chosen user's tbl_prev_user rows as read at selection time; it must be reloaded
        /// after a save or newly inserted rows would be inserted again.
        /// </summary>
        List<Prev_User_class> prev_user_list = new List<Prev_User_class>();
        /// <summary>
        /// True only while ticks are set from the database, so AfterCheck does not spread them to
        /// child nodes.
        /// </summary>
        bool loading = false;

        public frm_prev()
        {
            db = new database();
            InitializeComponent();
        }

        private void frm_prev_Load(object sender, EventArgs e)
        {
            DataTable dt = db.pSelect("select * from tbl_prev order by id");
            // A null id_parent becomes 0, which puts the row at the root.
            foreach (DataRow r in dt.Rows)
                prev_list.Add(new Prev(Convert.ToInt32(r["id"]), Convert.ToString(r["arabic_name"]), Convert.ToString(r["prev_name"]), r["id_parent"] == DBNull.Value ? 0 : Convert.ToInt32(r["id_parent"])));
            // All nodes are made before any is linked, so a child links correctly whatever the row
            // order; a parent id missing from tbl_prev also leaves the node at the root.
            Dictionary<int, TreeNode> nodes = new Dictionary<int, TreeNode>();
            foreach (Prev p in prev_list)
                nodes[p.id] = new TreeNode(p.arabic_name) { Tag = p };
            tree_prev.BeginUpdate();
            foreach (Prev p in prev_list)
            {
                if (p.id_parent != 0 && nodes.ContainsKey(p.id_parent))
                    nodes[p.id_parent].Nodes.Add(nodes[p.id]);
                else
                    tree_prev.Nodes.Add(nodes[p.id]);
            }
            tree_prev.EndUpdate();

            cbo_users.DisplayMember = "user_name";
            cbo_users.ValueMember = "id";
            // DataSource is set after DisplayMember and ValueMember, so the bound list already
            // shows names and gives ids when the first user is selected.
            cbo_users.DataSource = db.pSelect("select id,user_name from tbl_users order by id");
        }

        /// <summary>
        /// Yields depth first, each node before its children, at any depth, so one loop covers
        /// screens and buttons alike.
        /// </summary>
        IEnumerable<TreeNode> all_nodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (TreeNode c in all_nodes(n.Nodes))
                    yield return c;
            }
        }

        int user_id()
        {
            // Uses SelectedValue when it is already an int; otherwise it reads the id column
            // straight from the selected DataRowView.
            return cbo_users.SelectedValue is int ? (int)cbo_users.SelectedValue : Convert.ToInt32(((DataRowView)cbo_users.SelectedItem)["id"]);
        }

        /// <summary>
        /// Shows the permissions of the chosen user.
        /// </summary>
        private void cbo_users_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbo_users.SelectedIndex < 0)
                return;
            prev_user_list.Clear();
            DataTable dt = db.pSelect("select * from tbl_prev_user where id_user=@id", new object[] { "@id", user_id() });
            foreach (DataRow r in dt.Rows)
                prev_user_list.Add(new Prev_User_class(Convert.ToInt32(r["id"]), Convert.ToInt32(r["id_prev"]), Convert.ToInt32(r["id_user"]), Convert.ToString(r["is_prev_active"])));
            loading = true;
            foreach (TreeNode n in all_nodes(tree_prev.Nodes))
            {
                // With no row, an empty value or false, the node is cleared; Convert.ToBoolean
                // accepts only true or false text in any case and throws on anything else.
                Prev_User_class row = prev_user_list.Find(x => x.id_prev == ((Prev)n.Tag).id);
                n.Checked = row != null && row.is_prev_active != "" && Convert.ToBoolean(row.is_prev_active);
            }
            loading = false;
        }

        /// <summary>
        /// Ticking or clearing a screen does the same to its buttons.
        /// </summary>
        private void tree_prev_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Ticks set by code come with Action Unknown, so the loop below does not set off
            // further cascades.
            if (loading || e.Action == TreeViewAction.Unknown)
                return;
            // Walks every descendant, not only direct children, so one user click sets the whole
            // subtree.
            foreach (TreeNode c in all_nodes(e.Node.Nodes))
                c.Checked = e.Node.Checked;
        }

        /// <summary>
        /// Writes every tick of the tree for the chosen user in one transaction.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            if (cbo_users.SelectedIndex < 0)
                return;
            int id_user = user_id();
            SqlConnection con = new SqlConnection(db.builder.ConnectionString);
            con.Open();
            // If any command throws, Commit is never reached and disposing the transaction rolls
            // back all rows written so far.
            using (SqlTransaction tran = con.BeginTransaction())
            {
                using (SqlCommand cmd = new SqlCommand("", con, tran))
                {
                    foreach (TreeNode n in all_nodes(tree_prev.Nodes))
                    {
                        int id_prev = ((Prev)n.Tag).id;
                        // The one command is reused for every node, so the parameters from the
                        // previous node must be cleared first.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@id_prev", id_prev);
                        cmd.Parameters.AddWithValue("@id_user", id_user);
                        cmd.Parameters.AddWithValue("@active", n.Checked);
                        // Example: if the user already has a row for id_prev 5, it is updated; if
                        // there is none for 6, one is inserted with the tick.
                        cmd.CommandText = prev_user_list.Exists(x => x.id_prev == id_prev)
                            ? "update tbl_prev_user set is_prev_active=@active where id_prev=@id_prev and id_user=@id_user"
                            : "insert into tbl_prev_user(id_prev,id_user,is_prev_active) values(@id_prev,@id_user,@active)";
                        cmd.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
            }
            con.Close();
            new RegisterMove_class(frm_login.branch_id, 2, DateTime.Now, "تعديل صلاحيات المستخدم  " + cbo_users.Text, "الصلاحيات") { db = db }.add();
            // Reloads prev_user_list and the ticks, so a second save updates the rows just
            // inserted.
            cbo_users_SelectedIndexChanged(null, null);
            new message("تم الحفظ بنجاح").ShowDialog();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_prev_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
            else if (e.Control && e.KeyCode == Keys.S)
                btn_save_Click(null, null);
        }
    }
}
