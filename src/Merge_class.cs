/*
 * Carries one merge row: a merge id, an incoming item id, unit id and float value, and an item id,
 * each kept in a backing field behind a get/set property. Nothing is computed or checked here, and
 * the constructors only copy their arguments.
 */
using System.Data.SqlClient;

namespace Melrero
{
    class Merge_class
    {

        int _f_item_id;

        public int f_item_id
        {
            get { return _f_item_id; }
            set { _f_item_id = value; }
        }
        int _f_merge_id;

        public int f_merge_id
        {
            get { return _f_merge_id; }
            set { _f_merge_id = value; }
        }
        int _f_item_id_in;

        public int f_item_id_in
        {
            get { return _f_item_id_in; }
            set { _f_item_id_in = value; }
        }
        int _f_unit_id_in;

        public int f_unit_id_in
        {
            get { return _f_unit_id_in; }
            set { _f_unit_id_in = value; }
        }
        float _f_value_in;

        public float f_value_in
        {
            get { return _f_value_in; }
            set { _f_value_in = value; }
        }
        /// <summary>
        /// Leaves f_item_id at its default of 0. Use the five-argument form when that id is known.
        /// </summary>
        public Merge_class(int f_merge_id, int f_item_id_in, int f_unit_id_in, float f_value_in)
        {
            this.f_merge_id = f_merge_id;
            this.f_item_id_in = f_item_id_in;
            this.f_unit_id_in = f_unit_id_in;
            this.f_value_in = f_value_in;
        }
        /// <summary>
        /// Same as the four-argument form, but also sets f_item_id, which is taken as the last
        /// argument.
        /// </summary>
        public Merge_class(int f_merge_id, int f_item_id_in, int f_unit_id_in, float f_value_in, int f_item_id)
        {
            this.f_merge_id = f_merge_id;
            this.f_item_id_in = f_item_id_in;
            this.f_unit_id_in = f_unit_id_in;
            this.f_value_in = f_value_in;
            this.f_item_id = f_item_id;
        }
    }
}
