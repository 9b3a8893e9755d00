/*
 * Holds one e-mail settings record in memory as private fields behind get/set properties, with no
 * checks or logic of its own. The two constructors differ only in whether id is supplied. Every
 * other value is stored exactly as passed, so a null string stays null and any mix of flags is
 * accepted.
 */
namespace Melrero
{
    /// <summary>
    /// The e-mail settings row (tbl_email_setting): the sending account, where reports go and
    /// which reports they hold.
    /// </summary>
    public class EmailSetting
    {
        private int _id;
        private string _servername;
        private string _sendername;
        private string _senderemail;
        /// <summary>
        /// Kept as the same string it was given; nothing in this class transforms or clears it.
        /// </summary>
        private string _senderpass;
        /// <summary>
        /// The two is_send_to flags are independent booleans. Nothing here stops both or neither
        /// being true, or requires recemail when is_send_to_email is set.
        /// </summary>
        private bool _is_send_to_client;
        private bool _is_send_to_email;
        private string _recemail;
        /// <summary>
        /// The four is_contain flags are separate booleans, and no combination of them is rejected.
        /// </summary>
        private bool _is_contain_box;
        private bool _is_contain_win;
        private bool _is_contain_money;
        private bool _is_contain_daily;

        public int id { get => _id; set => _id = value; }
        public string servername { get => _servername; set => _servername = value; }
        public string sendername { get => _sendername; set => _sendername = value; }
        public string senderemail { get => _senderemail; set => _senderemail = value; }
        public string senderpass { get => _senderpass; set => _senderpass = value; }
        public bool is_send_to_client { get => _is_send_to_client; set => _is_send_to_client = value; }
        public bool is_send_to_email { get => _is_send_to_email; set => _is_send_to_email = value; }
        public string recemail { get => _recemail; set => _recemail = value; }
        public bool is_contain_box { get => _is_contain_box; set => _is_contain_box = value; }
        public bool is_contain_win { get => _is_contain_win; set => _is_contain_win = value; }
        public bool is_contain_money { get => _is_contain_money; set => _is_contain_money = value; }
        public bool is_contain_daily { get => _is_contain_daily; set => _is_contain_daily = value; }

        /// <summary>
        /// id is left at 0 by this constructor; set it through the id property afterwards if the
        /// record needs one.
        /// </summary>
        public EmailSetting(string servername, string sendername, string senderemail, string senderpass, bool is_send_to_client, bool is_send_to_email, string recemail, bool is_contain_box, bool is_contain_win, bool is_contain_money, bool is_contain_daily)
        {
            this._servername = servername;
            this._sendername = sendername;
            this._senderemail = senderemail;
            this._senderpass = senderpass;
            this._is_send_to_client = is_send_to_client;
            this._is_send_to_email = is_send_to_email;
            this._recemail = recemail;
            this._is_contain_box = is_contain_box;
            this._is_contain_win = is_contain_win;
            this._is_contain_money = is_contain_money;
            this._is_contain_daily = is_contain_daily;
        }

        /// <summary>
        /// Takes id first, then the same eleven values in the same order as the other constructor.
        /// The bool arguments are positional, so a swapped pair still compiles and stores the wrong
        /// flags without any error.
        /// </summary>
        public EmailSetting(int id, string servername, string sendername, string senderemail, string senderpass, bool is_send_to_client, bool is_send_to_email, string recemail, bool is_contain_box, bool is_contain_win, bool is_contain_money, bool is_contain_daily)
        {
            this._id = id;
            this._servername = servername;
            this._sendername = sendername;
            this._senderemail = senderemail;
            this._senderpass = senderpass;
            this._is_send_to_client = is_send_to_client;
            this._is_send_to_email = is_send_to_email;
            this._recemail = recemail;
            this._is_contain_box = is_contain_box;
            this._is_contain_win = is_contain_win;
            this._is_contain_money = is_contain_money;
            this._is_contain_daily = is_contain_daily;
        }
    }
}
