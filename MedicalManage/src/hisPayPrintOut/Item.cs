/*
 * Holds one line's identifiers, names, price and count as plain strings, with no checks or
 * conversions; each property only reads or writes its own private field.
 */
namespace hisPayPrintOut
{
    /// <summary>
    /// One fee line of the payment slip reply; elements take the property names, values stay text.
    /// </summary>
    public class Item
    {
        private string _ItemId;
        private string _ItemName;
        private string _CateId;
        private string _CateName;
        /// <summary>
        /// Price and Num are text, so a line total needs both parsed first; like every field here
        /// they stay null until set.
        /// </summary>
        private string _Price;
        private string _Num;

        public string ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }

        public string CateId
        {
            get { return _CateId; }
            set { _CateId = value; }
        }

        public string CateName
        {
            get { return _CateName; }
            set { _CateName = value; }
        }

        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public string Num
        {
            get { return _Num; }
            set { _Num = value; }
        }
    }
}
