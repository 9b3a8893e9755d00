/*
 * Links a branch id to a store id under its own row id, visible only within this assembly.
 */
namespace Melrero
{
    internal class Branch_Store_class
    {
        private int _id;
        private int _franch_id;
        private int _f_store_id;

        public int id { get => _id; set => _id = value; }
        /// <summary>
        /// f_branch_id is backed by _franch_id; the constructor sets it through this property.
        /// </summary>
        public int f_branch_id { get => _franch_id; set => _franch_id = value; }
        public int f_store_id { get => _f_store_id; set => _f_store_id = value; }

        public Branch_Store_class(int id, int f_branch_id, int f_store_id)
        {
            this.id = id;
            this.f_branch_id = f_branch_id;
            this.f_store_id = f_store_id;
        }
    }
}
