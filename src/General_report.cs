/*
 * Holds one general-report row as three plain strings, each kept in a private field behind a
 * matching public get/set property.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using ShadiControlLibrary;

namespace Melrero
{
    public class General_report
    {
        string _type;
        string _detail;
        string _count;

        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string detail
        {
            get { return _detail; }
            set { _detail = value; }
        }
        public string count
        {
            get { return _count; }
            set { _count = value; }
        }

        /// <summary>
        /// Assigns through the properties with no checks, so null or empty values are stored as
        /// given, and count stays text rather than a number.
        /// </summary>
        public General_report(string type, string detail, string count)
        {
            this.type = type;
            this.detail = detail;
            this.count = count;
        }



    }

}
