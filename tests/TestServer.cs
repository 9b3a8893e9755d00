/*
 * Starts one database server process for the whole test run and points the program's connections
 * at it. Start holds a lock on the type and checks the static server field, so only the first call
 * launches anything and later calls return at once. It finds the repository root, reserves a free
 * loopback port, and starts the server on a fresh temporary data folder with the company script.
 * It then waits for the server's first output line and sets frm_welcom.servername, so this must
 * happen before any test opens a connection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Melrero;

namespace Melrero.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer) once per test run, on a free port and an
    /// empty data folder with the company list created, and points the program at it through its
    /// own server-name setting, frm_welcom.servername.
    /// </summary>
    static class TestServer
    {
        static Process server;
        public static string Root;
        public static string DataFolder;

        public static void Start()
        {
            // The lock and the null check together mean that test classes starting in parallel
            // launch a single server.
            lock (typeof(TestServer))
            {
                if (server != null)
                    return;
                Root = Environment.GetEnvironmentVariable("MELRERO_ROOT");
                if (string.IsNullOrEmpty(Root))
                {
                    Root = AppDomain.CurrentDomain.BaseDirectory;
                    // Walks up parent folders until one holds stubs/SqlServer; TrimEnd('/') makes
                    // GetDirectoryName drop a folder rather than only the trailing slash.
                    while (!Directory.Exists(Path.Combine(Root, "stubs", "SqlServer")))
                        Root = Path.GetDirectoryName(Root.TrimEnd('/'));
                }
                DataFolder = Path.Combine(Path.GetTempPath(), "melrero-tests-" + Guid.NewGuid().ToString("N"));
                // Binding to port 0 lets the operating system pick a free port, which is read back
                // and released for the server to take.
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                var info = new ProcessStartInfo("dotnet",
                    "\"" + Path.Combine(Root, "stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll") + "\" \"" + DataFolder + "\" --port " + port
                    + " --init \"sample_company=" + Path.Combine(Root, "src/generate_company_db.sql") + "\" --until-stdin-closes");
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                info.RedirectStandardInput = true;
                server = Process.Start(info);
                // Blocks until the server prints a line, so the program is not pointed at the port
                // before the server has written anything.
                server.StandardOutput.ReadLine();
                // Kill failures, such as a process that has already exited, are ignored so
                // shutdown never throws.
                AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { server.Kill(); } catch (Exception) { } };
                // Host and port are joined with a comma, the form SQL Server clients take for a
                // data source.
                frm_welcom.servername = "127.0.0.1," + port;
            }
        }
    }
}
