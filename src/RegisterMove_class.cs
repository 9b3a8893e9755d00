/*
 * Builds one log entry from the five values given to the constructor and inserts it with add(),
 * which adds the user id, machine name and MAC address at insert time. The constructor does not
 * set the public db field, so callers must assign it before add(), as the reservation class does
 * with an object initializer; otherwise add() fails on db.builder. getMac() is a static helper
 * that add() calls once for each entry.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net.NetworkInformation;

namespace Melrero
{
    /// <summary>
    /// Writes one row of the activity log (tbl_register_move). Move types: 0 add, 1 delete,
    /// 2 update, 3 login, 4 logout. The user, the computer and its MAC address are taken at the
    /// time of the move.
    /// </summary>
    class RegisterMove_class
    {
        public database db;
        private int _f_branch_id;
        private int _f_move_type;
        private DateTime _f_date;
        private string _f_bian;
        private string _f_windows_name;

        public int f_branch_id
        {
            get { return _f_branch_id; }
            set { _f_branch_id = value; }
        }
        public int f_move_type
        {
            get { return _f_move_type; }
            set { _f_move_type = value; }
        }
        public DateTime f_date
        {
            get { return _f_date; }
            set { _f_date = value; }
        }
        public string f_bian
        {
            get { return _f_bian; }
            set { _f_bian = value; }
        }
        public string f_windows_name
        {
            get { return _f_windows_name; }
            set { _f_windows_name = value; }
        }

        public RegisterMove_class(int f_branch_id, int f_move_type, DateTime f_date, string f_bian, string f_windows_name)
        {
            this.f_branch_id = f_branch_id;
            this.f_move_type = f_move_type;
            this.f_date = f_date;
            this.f_bian = f_bian;
            this.f_windows_name = f_windows_name;
        }

        public void add()
        {
            string insert = "insert into tbl_register_move (f_branch_id,f_move_type,f_date,f_bian,f_windows_name,f_user_id,f_computer,f_mac) values(@a1,@a2,@a3,@a4,@a5,@a6,@a7,@a8)";
            // The connection is opened before the parameters are added; that order does not
            // matter, as long as all eight parameters exist before ExecuteNonQuery.
            SqlConnection c = new SqlConnection(db.builder.ConnectionString);
            using (SqlCommand cmd = new SqlCommand(insert, c))
            {
                c.Open();
                cmd.Parameters.AddWithValue("@a1", f_branch_id);
                cmd.Parameters.AddWithValue("@a2", f_move_type);
                cmd.Parameters.AddWithValue("@a3", f_date);
                // A null f_bian or f_windows_name is sent as DBNull so the column gets SQL NULL; a
                // parameter left with a plain null value would count as not supplied and the
                // command would fail.
                cmd.Parameters.AddWithValue("@a4", (object)f_bian ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@a5", (object)f_windows_name ?? DBNull.Value);
                // The user id is read when add() runs, not stored by the constructor.
                cmd.Parameters.AddWithValue("@a6", frm_login.user_id);
                cmd.Parameters.AddWithValue("@a7", Environment.MachineName);
                cmd.Parameters.AddWithValue("@a8", getMac());
                cmd.ExecuteNonQuery();
                c.Close();
            }
        }

        /// <summary>
        /// Takes the first interface in the order the system lists them that is not loopback and is
        /// up, and returns its address as hex digits without separators, e.g. 001A2B3C4D5E. It
        /// returns an empty string when no interface qualifies or the lookup throws, so the MAC
        /// lookup never stops the log insert.
        /// </summary>
        static string getMac()
        {
            try
            {
                NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces()
                    .FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.OperationalStatus == OperationalStatus.Up);
                return nic == null ? "" : nic.GetPhysicalAddress().ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
