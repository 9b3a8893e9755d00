/*
 * Holds one record of six text values and five double values, each exposed as a read/write
 * property over a private backing field, with no validation or computation. Callers build it
 * through either constructor and may then read or overwrite any property. Nothing ties f_total to
 * f_prev_ras, f_ras_now, f_input or f_output, so whatever total the caller passes is stored as
 * given.
 */
using System.Windows.Forms;

namespace Melrero
{
    public class Jard
    {

        /// <summary>
        /// The text setters accept null or empty strings unchanged, with no trimming or checking.
        /// </summary>
        private string _f_item_name;

        public string f_item_name
        {
            get { return _f_item_name; }
            set { _f_item_name = value; }
        }

        private string _f_item_symbol;

        public string f_item_symbol
        {
            get { return _f_item_symbol; }
            set { _f_item_symbol = value; }
        }

        private string _f_group_name;

        public string f_group_name
        {
            get { return _f_group_name; }
            set { _f_group_name = value; }
        }

        private string _f_unit_name;

        public string f_unit_name
        {
            get { return _f_unit_name; }
            set { _f_unit_name = value; }
        }

        private string _f_store_name;

        public string f_store_name
        {
            get { return _f_store_name; }
            set { _f_store_name = value; }
        }

        private string _f_branch_name;

        public string f_branch_name
        {
            get { return _f_branch_name; }
            set { _f_branch_name = value; }
        }


        /// <summary>
        /// The five numeric values are doubles, so a sum such as 0.1 + 0.2 is held in binary
        /// floating point and may not compare exactly equal to 0.3.
        /// </summary>
        private double _f_prev_ras;

        public double f_prev_ras
        {
            get { return _f_prev_ras; }
            set { _f_prev_ras = value; }
        }

        private double _f_ras_now;

        public double f_ras_now
        {
            get { return _f_ras_now; }
            set { _f_ras_now = value; }
        }

        private double _f_input;

        public double f_input
        {
            get { return _f_input; }
            set { _f_input = value; }
        }

        private double _f_output;

        public double f_output
        {
            get { return _f_output; }
            set { _f_output = value; }
        }

        private double _f_total;

        public double f_total
        {
            get { return _f_total; }
            set { _f_total = value; }
        }

        /// <summary>
        /// Copies each argument into its matching property, so a null string argument stays null.
        /// </summary>
        public Jard(string f_item_name, string f_item_symbol, string f_group_name, string f_unit_name, string f_store_name, string f_branch_name, double f_prev_ras, double f_ras_now, double f_input, double f_output, double f_total)
        {
            // These assignments go through the property setters rather than the backing fields;
            // with these plain setters the effect is the same.
            this.f_item_name = f_item_name;
            this.f_item_symbol = f_item_symbol;
            this.f_group_name = f_group_name;
            this.f_unit_name = f_unit_name;
            this.f_store_name = f_store_name;
            this.f_branch_name = f_branch_name;
            this.f_prev_ras = f_prev_ras;
            this.f_ras_now = f_ras_now;
            this.f_input = f_input;
            this.f_output = f_output;
            this.f_total = f_total;
        }
        /// <summary>
        /// Has the same arguments minus the branch, so f_branch_name is never assigned here and
        /// stays null until a caller sets it.
        /// </summary>
        public Jard(string f_item_name, string f_item_symbol, string f_group_name, string f_unit_name, string f_store_name, double f_prev_ras, double f_ras_now, double f_input, double f_output, double f_total)
        {
            this.f_item_name = f_item_name;
            this.f_item_symbol = f_item_symbol;
            this.f_group_name = f_group_name;
            this.f_unit_name = f_unit_name;
            this.f_store_name = f_store_name;
            this.f_prev_ras = f_prev_ras;
            this.f_ras_now = f_ras_now;
            this.f_input = f_input;
            this.f_output = f_output;
            this.f_total = f_total;
        }
    }
}
