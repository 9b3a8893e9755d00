/*
 * Plain data row for one employee's payroll figures and branch name, filled by its constructor and
 * holding no logic.
 */
namespace Melrero
{
    public class CalculateGrid
    {
        public int emp_id { get; set; }
        public string emp_no { get; set; }
        public string emp_name { get; set; }
        public double salary { get; set; }
        public double totaldiscount { get; set; }
        public double totalprize { get; set; }
        public double totalself { get; set; }
        /// <summary>
        /// safi is stored as given, and nothing here checks it against salary and the three totals;
        /// Calculate_class.add derives it as salary + totalprize - totaldiscount - totalself.
        /// </summary>
        public double safi { get; set; }
        public string branch { get; set; }
        public CalculateGrid(int emp_id, string emp_no, string emp_name, double salary, double totaldiscount, double totalprize, double totalself,double safi,string branch)
        {
            this.emp_id = emp_id;
            this.emp_no = emp_no;
            this.emp_name = emp_name;
            this.salary = salary;
            this.totaldiscount=totaldiscount;
            this.totalprize=totalprize;
            this.totalself=totalself;
            this.safi = safi;
            this.branch = branch;
        }
    
    }
    
   
    
}
