using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace Melrero
{
    /// <summary>
    /// The computers this machine can see on its local network (to pick a database server): the
    /// neighbours of the ARP table (/proc/net/arp, or "arp -a" where that file is missing), by
    /// their reverse-DNS name where one resolves and by address otherwise, and this machine.
    /// </summary>
    public class NetworkBrowser
    {
        public List<string> getNetworkComputers()
        {
            List<string> computers = new List<string>();
            computers.Add(Environment.MachineName);
            string table;
            if (File.Exists("/proc/net/arp"))
                table = File.ReadAllText("/proc/net/arp");
            else
            {
                try
                {
                    ProcessStartInfo arp = new ProcessStartInfo("arp", "-a") { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true };
                    using (Process p = Process.Start(arp))
                    {
                        table = p.StandardOutput.ReadToEnd();
                        p.WaitForExit();
                    }
                }
                catch (Exception)
                {
                    return computers;
                }
            }
            foreach (Match m in Regex.Matches(table, @"\b(\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3})\b.*?(([0-9a-fA-F]{2}[:-]){5}[0-9a-fA-F]{2})"))
            {
                // An incomplete entry has the zero address; the host is not there.
                if (m.Groups[2].Value.Replace(":", "").Replace("-", "").Trim('0') == "")
                    continue;
                string name = m.Groups[1].Value;
                try
                {
                    string host = Dns.GetHostEntry(IPAddress.Parse(name)).HostName;
                    if (host != name)
                        name = host.Split('.')[0];
                }
                catch (Exception)
                {
                }
                if (!computers.Contains(name))
                    computers.Add(name);
            }
            return computers;
        }
    }
}
