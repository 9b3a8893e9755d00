/*
 * Holds one client-specific discount row (client, item flag, percent and item group) and writes it
 * to tbl_customize_client_discount through a shared database object. Each of add, del and update
 * runs its SQL statement, reads the client's name from tbl_client, then records an audit entry
 * through RegisterMove_class. That entry reuses the same db instance and carries a move code of 0,
 * 1 or 2 respectively.
 */
using System;
using System.Linq;

namespace Melrero
{
    class Customize_client_discount_class
    {
        /// <summary>
        /// Only the parameterless constructor creates this; the other constructors leave it unset,
        /// so callers must assign it before calling add, del or update.
        /// </summary>
        public database db;

        private int _id;

        private int _client_id;

        private bool _is_item;

        private float _discount_percent;

        private int _item_group_id;

        public int id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        public int client_id
        {
            get
            {
                return _client_id;
            }

            set
            {
                _client_id = value;
            }
        }

        public bool is_item
        {
            get
            {
                return _is_item;
            }

            set
            {
                _is_item = value;
            }
        }

        public float discount_percent
        {
            get
            {
                return _discount_percent;
            }

            set
            {
                _discount_percent = value;
            }
        }

        public int item_group_id
        {
            get
            {
                return _item_group_id;
            }

            set
            {
                _item_group_id = value;
            }
        }

        public Customize_client_discount_class()
        {
            db = new database();
        }

        /// <summary>
        /// Leaves id at zero, since the insert in add supplies no id column.
        /// </summary>
        public Customize_client_discount_class(int client_id, bool is_item, float discount_percent, int item_group_id)
        {
            this.client_id = client_id;
            this.is_item = is_item;
            this.discount_percent = discount_percent;
            this.item_group_id = item_group_id;

        }

        public Customize_client_discount_class(int id, int client_id, bool is_item, float discount_percent, int item_group_id)
        {
            this.id = id;
            this.client_id = client_id;
            this.is_item = is_item;
            this.discount_percent = discount_percent;
            this.item_group_id = item_group_id;

        }

        public void add()
        {
            // The bool is concatenated inside quotes, so it is written as its text form, 'True' or
            // 'False'.
            string _query = "insert into tbl_customize_client_discount"
            + "(client_id,is_item, discount_percent,item_group_id) values" + "(" + client_id + ",'" + is_item + "'," +
            discount_percent + "," + item_group_id + ")";

            this.db.noneResult(_query);
            // Rows[0] assumes the client exists; an empty result throws after the insert has
            // already run.
            string client_name = Convert.ToString(db.pSelect("select client_name from tbl_client where id=" + client_id).Rows[0][0]);


            // The second argument is the move code: 0 here for an add.
            RegisterMove_class rm = new RegisterMove_class(frm_login.branch_id ,0, DateTime.Now, "تخصيص حسم للعميل " + client_name, "تخصيص حسم للعملاء");
            rm.db = this.db;
            // The audit entry is written through the same database object as the insert.
            rm.add();
        }

        public void del(int id)
        {
            // The name is looked up from the client_id field, not from the id argument, and is
            // read before the row is deleted.
            string client_name = Convert.ToString(db.pSelect("select client_name from tbl_client where id=" + client_id).Rows[0][0]);
            string _query = "delete from tbl_customize_client_discount where id=" + id;
            this.db.noneResult(_query);


            RegisterMove_class rm = new RegisterMove_class(frm_login.branch_id,1, DateTime.Now, "حذف حسم مخصص للعميل " + client_name, "تخصيص حسم للعملاء");
            rm.db = this.db;
            rm.add();
        }

        public void update(int id)
        {
            string client_name = Convert.ToString(db.pSelect("select client_name from tbl_client where id=" + client_id).Rows[0][0]);

            // Every column is overwritten from the current fields, and the row is chosen by the id
            // argument rather than the id property.
            string _query = "update  tbl_customize_client_discount set" + " client_id=" + client_id + ",is_item='" + is_item + "',"
                + "discount_percent=" + discount_percent + ",item_group_id=" + item_group_id + " where id=" + id;

            this.db.noneResult(_query);


            RegisterMove_class rm = new RegisterMove_class(frm_login.branch_id,2, DateTime.Now, "تعديل حسم مخصص للعميل " + client_name, "تخصيص حسم للعملاء");
            rm.db = this.db;
            rm.add();
        }

    }
}
