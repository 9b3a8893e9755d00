/*
 * Maps clients between name and id for the screens and lets a typed name be settled interactively.
 * Each instance creates its own database object for the three lookups, and none of them writes to
 * tbl_client. get_clients goes from an exact match, to a LIKE search, to the add-client card, and
 * shows modal forms along the way. The constructors only fill fields: the long one sets them
 * through the properties, and the id one chains to it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Melrero
{
    /// <summary>
    /// A row of tbl_client (customers and suppliers; is_tajer marks a supplier). The client card
    /// does the writes; the screens use this class to turn names into ids and back.
    /// </summary>
    class Client_class
    {
        /// <summary>
        /// Public and replaceable, so a caller can share one database object between several
        /// helpers.
        /// </summary>
        public database db;
        private int _id;
        private string _client_name;
        private string _client_company;
        private string _client_mohavaza;
        private string _client_city;
        private string _client_address;
        private string _client_phone;
        private string _client_mobile;
        private string _client_fax;
        private string _client_email;
        private string _client_web;
        private string _client_notice;
        /// <summary>
        /// The discount and the deen limit are float, so a value such as 0.1 is held only
        /// approximately.
        /// </summary>
        private float _client_discount;
        private float _client_max_deen;
        private bool _is_tajer;
        private int _index_price;
        private string _price_type_name;

        public int id { get { return _id; } set { _id = value; } }
        public string client_name { get { return _client_name; } set { _client_name = value; } }
        public string client_company { get { return _client_company; } set { _client_company = value; } }
        public string client_mohavaza { get { return _client_mohavaza; } set { _client_mohavaza = value; } }
        public string client_city { get { return _client_city; } set { _client_city = value; } }
        public string client_address { get { return _client_address; } set { _client_address = value; } }
        public string client_phone { get { return _client_phone; } set { _client_phone = value; } }
        public string client_mobile { get { return _client_mobile; } set { _client_mobile = value; } }
        public string client_fax { get { return _client_fax; } set { _client_fax = value; } }
        public string client_email { get { return _client_email; } set { _client_email = value; } }
        public string client_web { get { return _client_web; } set { _client_web = value; } }
        public string client_notice { get { return _client_notice; } set { _client_notice = value; } }
        public float client_discount { get { return _client_discount; } set { _client_discount = value; } }
        public float client_max_deen { get { return _client_max_deen; } set { _client_max_deen = value; } }
        public bool is_tajer { get { return _is_tajer; } set { _is_tajer = value; } }
        public int index_price { get { return _index_price; } set { _index_price = value; } }
        public string price_type_name { get { return _price_type_name; } set { _price_type_name = value; } }

        /// <summary>
        /// Creates only db, which is all the lookups need.
        /// </summary>
        public Client_class()
        {
            db = new database();
        }

        public Client_class(string client_name, string client_company, string client_mohavaza, string client_city, string client_address,
            string client_phone, string client_mobile, string client_fax, string client_email, string client_web, string client_notice,
            float client_discount, float client_max_deen, bool is_tajer, int index_price, string price_type_name)
        {
            db = new database();
            this.client_name = client_name;
            this.client_company = client_company;
            this.client_mohavaza = client_mohavaza;
            this.client_city = client_city;
            this.client_address = client_address;
            this.client_phone = client_phone;
            this.client_mobile = client_mobile;
            this.client_fax = client_fax;
            this.client_email = client_email;
            this.client_web = client_web;
            this.client_notice = client_notice;
            this.client_discount = client_discount;
            this.client_max_deen = client_max_deen;
            this.is_tajer = is_tajer;
            this.index_price = index_price;
            this.price_type_name = price_type_name;
        }

        /// <summary>
        /// Chains to the long constructor, which creates db, then sets id; without the chain db
        /// would stay null.
        /// </summary>
        public Client_class(int id, string client_name, string client_company, string client_mohavaza, string client_city, string client_address,
            string client_phone, string client_mobile, string client_fax, string client_email, string client_web, string client_notice,
            float client_discount, float client_max_deen, bool is_tajer, int index_price, string price_type_name)
            : this(client_name, client_company, client_mohavaza, client_city, client_address, client_phone, client_mobile, client_fax,
                  client_email, client_web, client_notice, client_discount, client_max_deen, is_tajer, index_price, price_type_name)
        {
            this.id = id;
        }

        /// <summary>
        /// -11 when no client has this exact name (callers test for a positive id).
        /// </summary>
        public int getClienttId(string name)
        {
            // An exact, parameterised match. With duplicate names, the first row the server
            // returns wins.
            DataTable dt = db.pSelect("select id from tbl_client where client_name=@a", "@a", name, false);
            // An empty result returns here, before row 0 is read, so there is no index error.
            if (dt.Rows.Count == 0)
                return -11;
            // Convert.ToInt32 throws if the id cell is DBNull.
            return Convert.ToInt32(dt.Rows[0]["id"]);
        }

        /// <summary>
        /// An empty string when no client has this id.
        /// </summary>
        public string getClientName(int id)
        {
            // Uses the object-array overload of pSelect with one name/value pair.
            DataTable dt = db.pSelect("select client_name from tbl_client where id=@id", new object[] { "@id", id });
            if (dt.Rows.Count == 0)
                return "";
            // Convert.ToString turns a DBNull name into an empty string, the same value as the
            // not-found result.
            return Convert.ToString(dt.Rows[0]["client_name"]);
        }

        /// <summary>
        /// Resolves a typed name: an exact match, else a pick among similar names (the picker shows
        /// the clients of clientType), else an offer to add the client through the client card.
        /// An empty string means nothing was chosen.
        /// </summary>
        public string get_clients(string key, int clientType)
        {
            // An exact hit returns at once with the stored spelling, and no dialog is shown.
            DataTable dt = db.pSelect("select client_name from tbl_client where client_name=@a", "@a", key, false);
            if (dt.Rows.Count > 0)
                return Convert.ToString(dt.Rows[0]["client_name"]);
            // Stays empty unless one of the dialogs below supplies a name.
            string client_name = "";
            // Same key, but with LIKE and the final argument true. Only the row count is used
            // here; the rows are not passed on, and the picker receives just key and clientType.
            DataTable dt_like = db.pSelect("select client_name from tbl_client where client_name LIKE @a", "@a", key, true);
            if (dt_like.Rows.Count > 0)
            {
                select_client_frm select_client = new select_client_frm(key, clientType);
                // Only a Yes result takes the picked name. Any other close leaves the result
                // empty.
                if (select_client.ShowDialog() == DialogResult.Yes)
                    client_name = select_client.client_name;
            }
            else
            {
                // Reached only when even the LIKE search finds no row.
                MyDialogResult_frm dlg = new MyDialogResult_frm("هذا العميل غير موجود .هل تريد اضافته؟");
                if (dlg.ShowDialog() == DialogResult.Yes)
                {
                    // The card opens with 0 and the typed key. Its client_name is read after it
                    // closes whatever the outcome, so a cancelled card yields whatever that
                    // property then holds.
                    client_frm add_client = new client_frm(0, key);
                    add_client.ShowDialog();
                    client_name = add_client.client_name;
                }
            }
            return client_name;
        }
    }
}
