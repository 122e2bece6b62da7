/*
 * Holds one fee line as ten unconverted strings: item identity, specification, a drug flag, price,
 * quantity, total, and the prescribing and executing departments and doctor. Each property only
 * reads or writes its own field.
 */
namespace hisQueryClinicPayRecordDetailOut
{
    /// <summary>
    /// One fee line of an outpatient payment record; elements take the property names, values stay text.
    /// </summary>
    public class Item
    {
        private string _ItemCode;
        private string _ItemName;
        private string _Specs;
        /// <summary>
        /// The flag is text, so a test on it compares strings; nothing here maps it to a boolean.
        /// </summary>
        private string _IsDrug;
        /// <summary>
        /// RetailPrice, Qty and TotCost are stored independently: TotCost is not computed from the
        /// other two here, and all three must be parsed before any arithmetic.
        /// </summary>
        private string _RetailPrice;
        private string _Qty;
        private string _TotCost;
        private string _RecipeDept;
        private string _RecipeDoctor;
        private string _ExecDept;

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

        public string Specs
        {
            get { return _Specs; }
            set { _Specs = value; }
        }

        public string IsDrug
        {
            get { return _IsDrug; }
            set { _IsDrug = value; }
        }

        public string RetailPrice
        {
            get { return _RetailPrice; }
            set { _RetailPrice = value; }
        }

        public string Qty
        {
            get { return _Qty; }
            set { _Qty = value; }
        }

        public string TotCost
        {
            get { return _TotCost; }
            set { _TotCost = value; }
        }

        public string RecipeDept
        {
            get { return _RecipeDept; }
            set { _RecipeDept = value; }
        }

        public string RecipeDoctor
        {
            get { return _RecipeDoctor; }
            set { _RecipeDoctor = value; }
        }

        public string ExecDept
        {
            get { return _ExecDept; }
            set { _ExecDept = value; }
        }
    }
}
