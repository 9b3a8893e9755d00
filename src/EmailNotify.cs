using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace Melrero
{
    /// <summary>
    /// Sends the program's HTML mails (the client notice of a payment, the periodic report) with
    /// the account of tbl_email_setting. The server name chosen there ("GMail", "Yahoo!",
    /// "Hotmail") stands for the host:port of the setting smtp_hosts; a name not listed there is
    /// taken as the host itself. smtp_ssl turns STARTTLS on.
    /// </summary>
    public static class EmailNotify
    {
        public static void Email(string subject, string html, string senderEmail, string senderPass, string server, string recEmail)
        {
            string host = server;
            int port = 25;
            foreach (string entry in Properties.Settings.Default.smtp_hosts.Split(';'))
            {
                string[] pair = entry.Split('=');
                if (pair.Length == 2 && pair[0].Trim().Equals(server, StringComparison.OrdinalIgnoreCase))
                    host = pair[1].Trim();
            }
            int colon = host.LastIndexOf(':');
            if (colon > 0)
            {
                port = Convert.ToInt32(host.Substring(colon + 1));
                host = host.Substring(0, colon);
            }
            using (MailMessage mail = new MailMessage(senderEmail, recEmail.Replace(';', ','), subject, html))
            using (SmtpClient smtp = new SmtpClient(host, port))
            {
                mail.IsBodyHtml = true;
                mail.BodyEncoding = Encoding.UTF8;
                mail.SubjectEncoding = Encoding.UTF8;
                smtp.EnableSsl = Properties.Settings.Default.smtp_ssl;
                smtp.Credentials = new NetworkCredential(senderEmail, senderPass);
                smtp.Send(mail);
            }
        }

        /// <summary>
        /// The notice sent to a client: the company's name, the client's name and the message.
        /// </summary>
        public static string getHtml(string message, string client, string company)
        {
            return page("<h2>" + enc(company) + "</h2><p>" + enc(client) + "</p><p>" + enc(message) + "</p>");
        }

        /// <summary>
        /// The periodic report: the cash box moves, the profit lines and the capital lines, each
        /// under its title, for the period and branch given (an empty branch means all branches).
        /// </summary>
        public static string getHtmlfrmlist(List<Box> box, List<SafiWin> win, List<SafiWin> money, string t1, string t2, string t3, string period, string branch)
        {
            StringBuilder b = new StringBuilder();
            b.Append("<p>" + enc(period) + "</p><p>الفرع : " + enc(string.IsNullOrEmpty(branch) ? "كل الفروع" : branch) + "</p>");
            b.Append("<h3>" + enc(t1) + "</h3><table border=\"1\" cellpadding=\"4\" style=\"border-collapse:collapse\">");
            b.Append(row("th", "التاريخ", "النوع", "رقم السند", "البيان", "وارد", "صادر", "الرصيد", "الفرع"));
            foreach (Box x in box)
                b.Append(row("td", x.date.ToShortDateString(), x.type, x.sanad_no, x.bian, x.input, x.output, x.ras, x.branch));
            b.Append("</table>");
            foreach (var part in new[] { Tuple.Create(t2, win), Tuple.Create(t3, money) })
            {
                b.Append("<h3>" + enc(part.Item1) + "</h3><table border=\"1\" cellpadding=\"4\" style=\"border-collapse:collapse\">");
                b.Append(row("th", "البيان", "ربح", "خسارة"));
                foreach (SafiWin x in part.Item2)
                    b.Append(row("td", x.type, x.win.ToString(), x.lose.ToString()));
                b.Append("</table>");
            }
            return page(b.ToString());
        }

        private static string row(string cell, params string[] values)
        {
            StringBuilder b = new StringBuilder("<tr>");
            foreach (string v in values)
                b.Append("<" + cell + ">" + enc(v) + "</" + cell + ">");
            return b.Append("</tr>").ToString();
        }

        private static string enc(string text)
        {
            return (text ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("\r\n", "<br>").Replace("\n", "<br>");
        }

        private static string page(string body)
        {
            return "<html><head><meta charset=\"utf-8\"></head><body dir=\"rtl\" style=\"font-family:Tahoma\">" + body + "</body></html>";
        }
    }
}
