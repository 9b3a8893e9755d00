/*
 * Pairs a client name with two doubles, point and ras, given through the constructor and settable
 * later.
 */
using System.Data.SqlClient;

namespace Melrero
{
    public class PointRasClient
    {
        public string client { get; set; }
        public double point { get; set; }
        public double ras { get; set; }
        public PointRasClient(string client, double point, double ras)
        {
            this.client = client;
            this.point = point;
            this.ras = ras;
        }
    }
}
