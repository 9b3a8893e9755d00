/*
 * Holds the values the constructors store for the load handler to prefill the payment form, plus
 * the nested my record whose first list entry the background worker reads for client, message and
 * recipient.
 */
namespace Melrero
{
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class add_multi_sanad_daf_frm : Form
    {
        // Properties
        public string client_name { get; set; }

        public string currency { get; set; }

        public int f_tak_detail_id { get; set; }

        /// <summary>
        /// When non-empty, its first entry fills the form on load, and check rejects any payment
        /// that differs from that entry's payment.
        /// </summary>
        public List<TakMos> listresult { get; set; }

        public string notice { get; set; }

        // Nested Types
        private class my
        {
            public my(string client, string message, string recemail)
            {
                this.client = client;
                this.message = message;
                this.recemail = recemail;
            }

            public string client { get; set; }

            public string message { get; set; }

            public string recemail { get; set; }
        }
    }
}
