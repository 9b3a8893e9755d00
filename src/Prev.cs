/*
 * Holds one row of four values, id, arabic_name, prev_name and id_parent. The only constructor
 * sets all four together, and plain properties allow later changes.
 */
namespace Melrero
{
    class Prev
    {
        private int _id;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _arabic_name;

        public string arabic_name
        {
            get { return _arabic_name; }
            set { _arabic_name = value; }
        }

        private string _prev_name;

        public string prev_name
        {
            get { return _prev_name; }
            set { _prev_name = value; }
        }

        /// <summary>
        /// id_parent is stored as given, and nothing here checks that it matches another instance's
        /// id.
        /// </summary>
        private int _id_parent;

        public int id_parent
        {
            get { return _id_parent; }
            set { _id_parent = value; }
        }
       
        public Prev(int id, string arabic_name, string prev_name, int id_parent)
        {
            this.id = id;
            this.arabic_name = arabic_name;
            this.prev_name = prev_name;
            this.id_parent = id_parent;
        }
    }
}
