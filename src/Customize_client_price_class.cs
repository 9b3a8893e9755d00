/*
 * Stores one client-specific price for an item unit in tbl_customize_client_price. add, update and
 * del each first read the client's name from tbl_client, run their SQL through db, then log the
 * action with RegisterMove_class on that same db. Only the parameterless constructor creates db,
 * so objects built with the other constructors need db assigned before any method runs.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Melrero
{
    internal class Customize_client_price_class
    {
        public database db;

        #region Properties and Constructor

        private int _id;
        public int id { get => _id;
            set => _id = value; }

        private int _client_id;
        public int client_id {
            get => _client_id;
            set => _client_id = value; }

        private int _item_id;
        public int item_id {
            get => _item_id;
            set => _item_id = value; }
        private int _item_unit_id;
        public int item_unit_id { get => _item_unit_id; set => _item_unit_id = value; }
        private float _item_price;
        public float item_price { get => _item_price; set => _item_price = value; }

        public Customize_client_price_class()
        {
            db = new database();
        }

        /// <summary>
        /// Leaves db null and id at zero; add never writes id, so this form suits new rows.
        /// </summary>
        public Customize_client_price_class(int client_id, int item_id, int item_unit_id, float item_price)
        {
            this.item_id = item_id;
            this.client_id = client_id;
            this.item_unit_id = item_unit_id;
            this.item_price = item_price;
        }
        public Customize_client_price_class(int id,int client_id, int item_id, int item_unit_id, float item_price)
        {
            this.id = id;
            this.item_id = item_id;
            this.client_id = client_id;
            this.item_unit_id = item_unit_id;
            this.item_price = item_price;
        }
        #endregion

        #region Methods

        public void add()
        {
            // Reads the first column of the first returned row, so client_id must match a row in
            // tbl_client.
            var name = System.Convert.ToString(db.pSelect("select client_name from tbl_client where id="+client_id).Rows[0][0]);
               string _sqlStatment = "insert into tbl_customize_client_price(client_id,item_id,item_unit_id, item_price) values(" 
                + client_id + "," + item_id + ","+item_unit_id+"," + item_price + ")";
            db.noneResult(_sqlStatment);
         // The code passes 0 here, 1 in del and 2 in update, with the client name appended to the
         // log text.
         new RegisterMove_class(frm_login.branch_id,0,System.DateTime.Now,"تخصيص سعر للعميل "+name,"تخصيص سعر للعملاء") { db=db}.add();

        }
        public void del(int id)
        {
            // The name comes from the client_id property, not the id parameter, so client_id must
            // be set even though only id picks the row to delete.
            var name = System.Convert.ToString(db.pSelect("select client_name from tbl_client where id=" + client_id).Rows[0][0]);
            string _sqlStatment = "delete from tbl_customize_client_price where id="+id;
            db.noneResult(_sqlStatment);
            new RegisterMove_class(frm_login.branch_id, 1, System.DateTime.Now, "حذف سعر مخصص للعميل " + name, "تخصيص سعر للعملاء") { db = db }.add();
        }
        public void update(int id)
        {
            var name = System.Convert.ToString(db.pSelect("select client_name from tbl_client where id=" + client_id).Rows[0][0]);
            // Rewrites every column of the row with this object's current values, keyed by the id
            // parameter.
            string _sqlStatment = "update  tbl_customize_client_price set client_id="+
                client_id+",item_id="+item_id+",item_unit_id="+item_unit_id+", item_price=" + item_price+" where id="+id;
            db.noneResult(_sqlStatment);
            new RegisterMove_class(frm_login.branch_id, 2, System.DateTime.Now, "تعديل سعر مخصص للعميل " + name, "تخصيص سعر للعملاء") { db = db }.add();

        }
     #endregion

    }
}
