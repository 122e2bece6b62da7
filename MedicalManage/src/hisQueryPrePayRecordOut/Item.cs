/*
 * Holds one deposit record from a HIS reply as five strings. Deserialization relies on the public
 * setters and the implicit parameterless constructor, and no value is parsed or checked.
 */
namespace hisQueryPrePayRecordOut
{
    /// <summary>
    /// One deposit record of the reply; elements take the property names, the amount stays text.
    /// </summary>
    public class Item
    {
        /// <summary>
        /// Each backing field starts null and stays null when its element is missing from the
        /// record.
        /// </summary>
        private string _TranSerialNO;
        private string _TranTime;
        private string _PayTypeName;
        private string _Amount;
        private string _UserID;

        public string TranSerialNO
        {
            get { return _TranSerialNO; }
            set { _TranSerialNO = value; }
        }

        public string TranTime
        {
            get { return _TranTime; }
            set { _TranTime = value; }
        }

        public string PayTypeName
        {
            get { return _PayTypeName; }
            set { _PayTypeName = value; }
        }

        public string Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }

        public string UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
    }
}
