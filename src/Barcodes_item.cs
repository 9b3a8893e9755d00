/*
 * Holds a barcode text with its row id and owning item id, set through either constructor or the
 * properties.
 */
namespace Melrero
{
    /// <summary>
    /// An extra barcode of an item (tbl_barcode; barcode is the column f_barcode).
    /// </summary>
    public class Barcodes_item
    {
        private int _id;
        private int _f_item_id;
        private string _barcode;

        public int id { get => _id; set => _id = value; }
        public int f_item_id { get => _f_item_id; set => _f_item_id = value; }
        public string barcode { get => _barcode; set => _barcode = value; }

        /// <summary>
        /// Builds a barcode from its text alone, leaving id and f_item_id at 0 until they are set.
        /// </summary>
        public Barcodes_item(string barcode)
        {
            this._barcode = barcode;
        }

        public Barcodes_item(int id, int f_item_id, string barcode)
        {
            this._id = id;
            this._f_item_id = f_item_id;
            this._barcode = barcode;
        }
    }
}
