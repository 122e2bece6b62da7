/*
 * Holds one inpatient fee line as sixteen independent text properties; nothing is converted or
 * cross-checked, so numeric and date values keep the exact text they were given and any arithmetic
 * is left to the caller.
 */
namespace hisQueryInHospitalPayRecordDetailOut
{
    /// <summary>
    /// One inpatient fee line; elements take the property names, amounts and dates stay text.
    /// </summary>
    public class Item
    {
        /// <summary>
        /// Every backing field starts null, so a value never assigned reads back as null.
        /// </summary>
        private string _ItemType;
        private string _ItemCode;
        private string _ItemName;
        private string _Specification;
        private string _Unit;
        /// <summary>
        /// Quantity, Price and TotalCost are not tied together: with Quantity "2" and Price "3.5"
        /// nothing here computes or checks a TotalCost of "7".
        /// </summary>
        private string _Quantity;
        private string _Price;
        private string _TotalCost;
        private string _InPatientNO;
        private string _PactCode;
        private string _PactName;
        /// <summary>
        /// FeeDate is text with no format enforced.
        /// </summary>
        private string _FeeDate;
        /// <summary>
        /// PubCost, Paycost and OwnCost are stored separately and are not checked against
        /// TotalCost.
        /// </summary>
        private string _PubCost;
        /// <summary>
        /// Paycost keeps its lower-case c; XML names are case-sensitive, so when the element name
        /// follows the property name, an element spelled PayCost would not fill it.
        /// </summary>
        private string _Paycost;
        private string _OwnCost;
        private string _FeeType;

        public string ItemType
        {
            get { return _ItemType; }
            set { _ItemType = value; }
        }

        public string ItemCode
        {
            get { return _ItemCode; }
            set { _ItemCode = value; }
        }

        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }

        public string Specification
        {
            get { return _Specification; }
            set { _Specification = value; }
        }

        public string Unit
        {
            get { return _Unit; }
            set { _Unit = value; }
        }

        public string Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }

        public string Price
        {
            get { return _Price; }
            set { _Price = value; }
        }

        public string TotalCost
        {
            get { return _TotalCost; }
            set { _TotalCost = value; }
        }

        public string InPatientNO
        {
            get { return _InPatientNO; }
            set { _InPatientNO = value; }
        }

        public string PactCode
        {
            get { return _PactCode; }
            set { _PactCode = value; }
        }

        public string PactName
        {
            get { return _PactName; }
            set { _PactName = value; }
        }

        public string FeeDate
        {
            get { return _FeeDate; }
            set { _FeeDate = value; }
        }

        public string PubCost
        {
            get { return _PubCost; }
            set { _PubCost = value; }
        }

        public string Paycost
        {
            get { return _Paycost; }
            set { _Paycost = value; }
        }

        public string OwnCost
        {
            get { return _OwnCost; }
            set { _OwnCost = value; }
        }

        public string FeeType
        {
            get { return _FeeType; }
            set { _FeeType = value; }
        }
    }
}
