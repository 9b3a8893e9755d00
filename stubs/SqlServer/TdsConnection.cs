// Part of the stand-in for Microsoft SQL Server (TDS over SQLite): one TDS session per TCP client.
// PRELOGIN (no encryption), LOGIN7, SQL batches, RPC sp_executesql, transaction-manager requests and
// ATTENTION (MS-TDS 2.2.6); the statements go to this session's own Session (one SQLite connection).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    sealed class TdsConnection
    {
        static int lastSpid = 50;
        static long lastTransaction;
        readonly TcpClient client;
        readonly Stream net;
        readonly string folder;
        readonly int spid = Interlocked.Increment(ref lastSpid);
        Session session;
        int packetSize = 4096, loginPacketSize = 4096;   // the second takes over after the login answer
        byte[] transaction = new byte[0];   // the descriptor of the open transaction, empty if none

        public TdsConnection(TcpClient client, string folder)
        {
            this.client = client;
            net = client.GetStream();
            this.folder = folder;
        }

        public void Run()
        {
            try
            {
                for (int type, status; ;)
                {
                    byte[] data = Read(out type, out status);
                    if (data == null) return;
                    var w = new TdsWriter();
                    if (type == 0x12) PreLogin(w);
                    else if (type == 0x10)
                    {
                        bool ok = Login(new TdsReader(data), w);
                        w.Send(net, packetSize, spid);
                        if (!ok) return;
                        packetSize = loginPacketSize;
                        continue;
                    }
                    else if (session == null) return;
                    else if (type == 0x06) w.Done(0xFD, 0x20, 0, 0);   // ATTENTION: the request before it is already answered
                    else
                    {
                        try
                        {
                            if ((status & 0x08) != 0) { session.Reset(); transaction = new byte[0]; }
                            var r = new TdsReader(data);
                            r.SkipAllHeaders();
                            if (type == 0x01) Execute(r.Rest(), new List<KeyValuePair<string, object>>(), w, false);
                            else if (type == 0x03) Rpc(r, w);
                            else if (type == 0x0E) TransactionRequest(r, w);
                            else throw new SqlErrorException(8009, "Unsupported TDS request type " + type + ".");
                        }
                        catch (Exception e)
                        {
                            w = new TdsWriter();
                            Error(w, e);
                            w.Done(type == 0x03 ? 0xFE : 0xFD, 0x02, 0, 0);
                        }
                    }
                    w.Send(net, packetSize, spid);
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally
            {
                try { session?.Dispose(); } catch (Exception e) { Console.Error.WriteLine(e); }
                client.Close();
            }
        }

        // one message: packets joined until the end-of-message bit; null when the client has gone
        byte[] Read(out int type, out int status)
        {
            var header = new byte[8];
            var ms = new MemoryStream();
            type = status = 0;
            for (bool first = true; ; first = false)
            {
                if (!Fill(header, 8)) return null;
                if (first) { type = header[0]; status = header[1]; }
                int len = (header[2] << 8 | header[3]) - 8;
                var body = new byte[Math.Max(len, 0)];
                if (!Fill(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return ms.ToArray();
            }
        }

        bool Fill(byte[] buffer, int count)
        {
            for (int got = 0, n; got < count; got += n)
                if ((n = net.Read(buffer, got, count - got)) <= 0) return false;
            return true;
        }

        // PRELOGIN answer: VERSION, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT = 0 (matches), MARS = off
        static void PreLogin(TdsWriter w)
        {
            // Encryption is always answered as not supported and MARS as off, so no TLS is ever
            // set up, whereas SQL Server can encrypt the session when the client asks for it.
            byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] ids = { 0x00, 0x01, 0x02, 0x04 };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Byte(ids[i]);
                w.Byte(offset >> 8); w.Byte(offset);
                w.Byte(options[i].Length >> 8); w.Byte(options[i].Length);
                offset += options[i].Length;
            }
            w.Byte(0xFF);
            foreach (byte[] o in options) w.Bytes(o);
        }

        // LOGIN7: user sa with any password; the catalog asked for, master by default
        bool Login(TdsReader r, TdsWriter w)
        {
            r.Pos = 8;
            int requested = r.Int();
            string Field(int at) { r.Pos = at; int offset = r.UShort(), chars = r.UShort(); r.Pos = offset; return r.Unicode(chars); }
            string user = Field(40), catalog = Field(68);
            if (catalog.Length == 0) catalog = "master";
            try
            {
                // Any password is accepted for sa and every other user is refused, whereas SQL
                // Server checks the password and admits any valid login.
                if (!user.Equals("sa", StringComparison.OrdinalIgnoreCase))
                    throw new SqlErrorException(18456, "Login failed for user '" + user + "'.", 14);
                session = new Session(folder, catalog);
            }
            catch (Exception e)
            {
                Error(w, e);
                if (!(e is SqlErrorException s) || s.Number != 18456) w.Message(0xAA, 18456, 1, 14, "Login failed for user '" + user + "'.");
                w.Done(0xFD, 0x02, 0, 0);
                return false;
            }
            loginPacketSize = requested < 512 ? 4096 : Math.Min(requested, 32767);
            w.EnvChange(1, session.Database, "master");
            w.Message(0xAB, 5701, 2, 0, "Changed database context to '" + session.Database + "'.");
            w.EnvChange(7, TdsWriter.Collation, new byte[0]);
            w.LoginAck();
            w.EnvChange(4, loginPacketSize.ToString(), "4096");
            w.Done(0xFD, 0, 0, 0);
            return true;
        }

        // RPC: sp_executesql (by name or ProcID 10): @stmt, @params, then the values
        void Rpc(TdsReader r, TdsWriter w)
        {
            int nameLength = r.UShort();
            string name = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "?") : r.Unicode(nameLength);
            r.UShort();   // option flags
            // Only sp_executesql is run here and any other procedure gives error 2812, while SQL
            // Server runs every stored procedure that exists.
            if (!name.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new SqlErrorException(2812, "Could not find stored procedure '" + name + "'.");
            var values = new List<object>();
            var parameters = new List<KeyValuePair<string, object>>();
            while (!r.End)
            {
                string pname = r.BVarChar();
                r.Byte();   // status flags (output parameters are not used)
                object value = r.Value();
                if (values.Count < 2) values.Add(value);
                else parameters.Add(new KeyValuePair<string, object>(pname.StartsWith("@") ? pname : "@" + pname, value));
            }
            if (values.Count == 0 || !(values[0] is string sql))
                throw new SqlErrorException(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
            Execute(sql, parameters, w, true);
        }

        // runs one batch (or the statement of sp_executesql) and writes its results
        void Execute(string sql, List<KeyValuePair<string, object>> parameters, TdsWriter w, bool rpc)
        {
            string database = session.Database;
            bool inTransaction = session.InTransaction;
            List<BatchResult> results = null;
            Exception error = null;
            try { results = session.Execute(sql, parameters); }
            catch (Exception e) { error = e; }
            if (session.Database != database)
            {
                w.EnvChange(1, session.Database, database);
                w.Message(0xAB, 5701, 1, 0, "Changed database context to '" + session.Database + "'.");
            }
            if (session.InTransaction != inTransaction) TransactionChange(w, session.InTransaction ? 8 : 9);
            if (error != null)
            {
                Error(w, error);
                w.Done(rpc ? 0xFE : 0xFD, 0x02, 0, 0);
                return;
            }
            for (int i = 0; i < results.Count; i++)
            {
                int more = rpc || i < results.Count - 1 ? 0x01 : 0;
                if (results[i] is RowSet rs)
                {
                    w.RowSet(rs);
                    w.Done(rpc ? 0xFF : 0xFD, 0x10 | more, 0xC1, rs.Rows.Count);
                }
                else if (results[i] is RowCount rc) w.Done(rpc ? 0xFF : 0xFD, 0x10 | more, 0xC3, rc.Count);
                else w.Done(rpc ? 0xFF : 0xFD, more, 0, 0);
            }
            if (rpc) { w.ReturnStatus(0); w.Done(0xFE, 0, 0xE0, 0); }
            else if (results.Count == 0) w.Done(0xFD, 0, 0, 0);
        }

        // transaction-manager request: TM_BEGIN_XACT 5, TM_COMMIT_XACT 7, TM_ROLLBACK_XACT 8
        void TransactionRequest(TdsReader r, TdsWriter w)
        {
            int request = r.UShort();
            if (request == 5) { r.Byte(); r.BVarChar(); session.BeginTransaction(); TransactionChange(w, 8); }
            else if (request == 7 || request == 8)
            {
                // A name in a commit or rollback request is refused with error 6401, whereas SQL
                // Server can roll back to a named savepoint.
                if (r.BVarChar().Length > 0) throw new SqlErrorException(6401, "Rolling back to a savepoint is not supported.");
                bool beginAgain = !r.End && r.Byte() != 0;
                if (request == 7) session.Commit(); else session.Rollback();
                TransactionChange(w, request == 7 ? 9 : 10);
                if (beginAgain) { session.BeginTransaction(); TransactionChange(w, 8); }
            }
            else throw new SqlErrorException(8009, "Transaction manager request " + request + " is not supported.");
            w.Done(0xFD, 0, 0, 0);
        }

        // ENVCHANGE 8 (begin) carries the new descriptor, 9 (commit) and 10 (rollback) the old one
        void TransactionChange(TdsWriter w, int type)
        {
            if (type == 8)
            {
                transaction = BitConverter.GetBytes(Interlocked.Increment(ref lastTransaction));
                w.EnvChange(8, transaction, new byte[0]);
            }
            else
            {
                w.EnvChange(type, new byte[0], transaction);
                transaction = new byte[0];
            }
        }

        static void Error(TdsWriter w, Exception e)
        {
            if (e is SqlErrorException s) w.Message(0xAA, s.Number, 1, s.Class, s.Message);
            else w.Message(0xAA, 50000, 1, 16, e.Message);
        }
    }
}
