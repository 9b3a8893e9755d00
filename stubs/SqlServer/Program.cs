// A stand-in for Microsoft SQL Server: listens on 127.0.0.1:1433 (or --port N), speaks TDS 7.4 to
// System.Data.SqlClient and executes the statements through SQLite, one file per catalog in the data folder.
// Usage: dotnet SqlServer.dll <dataFolder> [--port N] [--init catalog=script.sql] [--until-stdin-closes]
// --until-stdin-closes ends the server when its standard input closes (a test run that started it has ended).
// --init runs the script (batches split on GO lines, on master) once, when the catalog does not exist yet.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string folder = null;
            int port = 1433;
            string init = null;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length && int.TryParse(args[i + 1], out port)) i++;
                else if (args[i] == "--until-stdin-closes")
                    new Thread(() => { while (Console.In.ReadLine() != null) { } Environment.Exit(0); }) { IsBackground = true }.Start();
                else if (args[i] == "--init" && i + 1 < args.Length && args[i + 1].Contains('=')) init = args[++i];
                else if (folder == null && !args[i].StartsWith("--")) folder = args[i];
                else { folder = null; break; }
            }
            if (folder == null)
            {
                Console.Error.WriteLine("usage: dotnet SqlServer.dll <dataFolder> [--port N] [--init catalog=script.sql] [--until-stdin-closes]");
                return 2;
            }
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(folder);
            if (init != null)
                RunInit(folder, init.Substring(0, init.IndexOf('=')), init.Substring(init.IndexOf('=') + 1));
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + folder);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() => new TdsConnection(client, folder).Run()) { IsBackground = true }.Start();
            }
        }

        static void RunInit(string folder, string catalog, string script)
        {
            try { new Session(folder, catalog).Dispose(); return; }
            catch (SqlErrorException) { }
            using (var session = new Session(folder, "master"))
                foreach (string batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    if (batch.Trim() != "")
                        session.Execute(batch, new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, object>>());
        }
    }
}
