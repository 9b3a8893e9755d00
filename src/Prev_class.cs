/*
 * Carries an id_user and an arabic_name. No constructor is declared, so a new instance starts with
 * 0 and null until they are set.
 */
namespace Melrero
{
    class Prev_class
    {
        private int _id_user;

        public int id_user
        {
            get { return _id_user; }
            set { _id_user = value; }
        }

        private string _arabic_name;

        public string arabic_name
        {
            get { return _arabic_name; }
            set { _arabic_name = value; }
        }

         
    }
}
