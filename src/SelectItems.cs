/*
 * Holds a symbol, a name and an integer id for one item; the constructor sets all three, and plain
 * properties wrapping private fields let callers read or replace them afterwards.
 */
namespace Melrero
{
    public class SelectItems
    {
        #region ////// Variables  //////

        private string _item_symbol;
        private string _item_name;
        private int _item_id;

        #endregion


        #region ////// Properties //////

        public string item_symbol
        {
            get { return _item_symbol; }
            set { _item_symbol = value; }
        }

        public string item_name
        {
            get { return _item_name; }
            set { _item_name = value; }
        }

        public int item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }

        #endregion

        #region ////// Method //////

        /// <summary>
        /// 登録情報用モデルのコンストラクタ メソッド
        /// </summary>
        public SelectItems(string item_symbol, string item_name, int item_id)
        {
            // Assigning through the properties matches writing the fields, because each setter
            // only stores its value; null strings are kept as given.
            this.item_symbol = item_symbol;
            this.item_name = item_name;
            this.item_id = item_id;
        }
        #endregion


    }
}
