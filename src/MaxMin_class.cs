/*
 * Holds one max/min pair for an item in a store: an integer id, item id and store id, plus float
 * f_max and f_min, each behind a plain get/set property. The three constructors differ only in how
 * many of these they fill, and any field a constructor skips keeps its default of 0.
 */
using System.Data.SqlClient;

namespace Melrero
{
    class MaxMin_class
    {



        int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        int _f_item_id;

        public int f_item_id
        {
            get { return _f_item_id; }
            set { _f_item_id = value; }
        }
        int _f_store_id;

        public int f_store_id
        {
            get { return _f_store_id; }
            set { _f_store_id = value; }
        }
        float _f_max;

        public float f_max
        {
            get { return _f_max; }
            set { _f_max = value; }
        }
        float _f_min;

        public float f_min
        {
            get { return _f_min; }
            set { _f_min = value; }
        }
        /// <summary>
        /// Used when there is no item id or row id yet, so id and f_item_id both stay 0.
        /// </summary>
        public MaxMin_class(int f_store_id, float f_max, float f_min)
        {
            this.f_store_id = f_store_id;
            this.f_max = f_max;
            this.f_min = f_min;
        }
        public MaxMin_class(int f_item_id, int f_store_id, float f_max, float f_min)
        {
            this.f_item_id = f_item_id;
            this.f_store_id = f_store_id;
            this.f_max = f_max;
            this.f_min = f_min;
        }

        /// <summary>
        /// Fills every field, including the row id.
        /// </summary>
        public MaxMin_class(int id, int f_item_id, int f_store_id, float f_max, float f_min)
        {
            this.id = id;
            this.f_item_id = f_item_id;
            this.f_store_id = f_store_id;
            this.f_max = f_max;
            this.f_min = f_min;
        }
    }
}
