/*
 * Shows the groups of tbl_groups, nested by parent, with the items of tbl_items under them, and
 * rebuilds the whole tree from the database through fill_tree after each change. Each node's Name
 * is a one-letter kind prefix followed by the row id, and every button handler reads that prefix
 * to decide whether it acts and parses the id from the rest. GetInstance hands out one live form
 * at a time. Group dialogs refresh the tree only when they return Yes; the item card refreshes it
 * whenever it closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// The item tree: groups (tbl_groups, nested by g_parent_id) with their items (tbl_items)
    /// under them. Groups are added, edited and deleted here through add_cat_frm and Groups_class;
    /// an item opens in its card.
    /// </summary>
    public partial class tree_items_frm : Form
    {
        /// <summary>
        /// Shared by fill_tree and btn_update_Click, and handed to Groups_class when a group is
        /// deleted.
        /// </summary>
        database db;
        private static tree_items_frm _instance;

        public tree_items_frm()
        {
            db = new database();
            InitializeComponent();
        }

        public static tree_items_frm GetInstance()
        {
            // A closed form is disposed, so reopening builds a new instance instead of returning
            // the dead one.
            if (_instance == null || _instance.IsDisposed)
                _instance = new tree_items_frm();
            return _instance;
        }

        private void tree_items_frm_Load(object sender, EventArgs e)
        {
            fill_tree();
        }

        /// <summary>
        /// Group nodes are named "g" + g_id and item nodes "i" + f_item_id; both show
        /// "symbol-name" as the rest of the program writes them. A group whose parent is missing
        /// goes to the top.
        /// </summary>
        public void fill_tree()
        {
            tv_items.BeginUpdate();
            tv_items.Nodes.Clear();
            DataTable groups = db.pSelect("select g_id,g_name,g_symbol,g_parent_id from tbl_groups order by g_id");
            DataTable items = db.pSelect("select f_item_id,f_item_name,f_item_symbol,f_group_id from tbl_items order by f_item_id");
            // Every group node is created before any is linked, so a child can find a parent with
            // a higher id, e.g. group 3 whose parent is group 7.
            Dictionary<int, TreeNode> nodes = new Dictionary<int, TreeNode>();
            foreach (DataRow r in groups.Rows)
                nodes[Convert.ToInt32(r["g_id"])] = new TreeNode(r["g_symbol"] + "-" + r["g_name"]) { Name = "g" + r["g_id"] };
            foreach (DataRow r in groups.Rows)
            {
                // A null parent becomes 0, which lands the group at the top unless a group with
                // g_id 0 exists.
                int parent = r["g_parent_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["g_parent_id"]);
                TreeNode node = nodes[Convert.ToInt32(r["g_id"])];
                // A group listed as its own parent is kept at the top, not added under itself.
                if (parent != Convert.ToInt32(r["g_id"]) && nodes.ContainsKey(parent))
                    nodes[parent].Nodes.Add(node);
                else
                    tv_items.Nodes.Add(node);
            }
            foreach (DataRow r in items.Rows)
            {
                TreeNode node = new TreeNode(r["f_item_symbol"] + "-" + r["f_item_name"]) { Name = "i" + r["f_item_id"] };
                // Items with a null or unknown group go to the top level.
                int group = r["f_group_id"] == DBNull.Value ? 0 : Convert.ToInt32(r["f_group_id"]);
                if (nodes.ContainsKey(group))
                    nodes[group].Nodes.Add(node);
                else
                    tv_items.Nodes.Add(node);
            }
            // Paired with BeginUpdate so the tree redraws once after the rebuild, not once per
            // node.
            tv_items.EndUpdate();
        }

        /// <summary>
        /// The group of the selected node: the node itself, or the group an item sits in.
        /// </summary>
        TreeNode selected_group()
        {
            TreeNode node = tv_items.SelectedNode;
            // Climbs from an item to its group; returns null when nothing is selected or the item
            // sits at the top.
            while (node != null && !node.Name.StartsWith("g"))
                node = node.Parent;
            return node;
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            TreeNode parent = selected_group();
            // Id 0 with the selected group's text as parent; an empty parent text when no group is
            // selected.
            add_cat_frm frm = new add_cat_frm(0, parent == null ? "" : parent.Text, "", "", false);
            if (frm.ShowDialog() == DialogResult.Yes)
                fill_tree();
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            TreeNode node = tv_items.SelectedNode;
            if (node == null || !node.Name.StartsWith("g"))
                return;
            // Strips the prefix, so "g12" gives 12.
            int g_id = Convert.ToInt32(node.Name.Substring(1));
            DataTable g = db.pSelect("select * from tbl_groups where g_id=@id", new object[] { "@id", g_id });
            string parent = node.Parent == null ? "" : node.Parent.Text;
            // A null is_sell_group is passed as false.
            add_cat_frm frm = new add_cat_frm(g_id, parent, Convert.ToString(g.Rows[0]["g_symbol"]), Convert.ToString(g.Rows[0]["g_name"]),
                g.Rows[0]["is_sell_group"] != DBNull.Value && Convert.ToBoolean(g.Rows[0]["is_sell_group"]));
            if (frm.ShowDialog() == DialogResult.Yes)
                fill_tree();
        }

        /// <summary>
        /// A group that still holds items or other groups is kept.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            TreeNode node = tv_items.SelectedNode;
            if (node == null || !node.Name.StartsWith("g"))
                return;
            // Counts child groups and items alike, since both hang under the group node.
            if (node.Nodes.Count > 0)
            {
                new message("لايمكنك حذف الصنف لارتباطه بمواد او اصناف اخرى").ShowDialog();
                return;
            }
            if (new MyDialogResult_frm("تقوم بحذف صنف.هل تريد المتابعة؟").ShowDialog() != DialogResult.Yes)
                return;
            new Groups_class() { db = db }.del(Convert.ToInt32(node.Name.Substring(1)));
            fill_tree();
        }

        private void btn_item_Click(object sender, EventArgs e)
        {
            TreeNode node = tv_items.SelectedNode;
            if (node == null || !node.Name.StartsWith("i"))
                return;
            Frm_Items frm = new Frm_Items(Convert.ToInt32(node.Name.Substring(1)), "", "");
            frm.ShowDialog();
            // Refreshes whatever the card's result, since the card may have renamed or moved the
            // item.
            fill_tree();
        }

        private void tv_items_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // btn_item_Click reads SelectedNode, so the clicked node is selected first;
            // double-clicking a group does nothing.
            tv_items.SelectedNode = e.Node;
            btn_item_Click(null, null);
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            fill_tree();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tree_items_frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btn_close_Click(null, null);
        }
    }
}
