/*
 * Holds one settlement line: an item name and three amounts, all kept as strings.
 */
namespace hisQueryLeaveHospitalPaymentSettlementOut
{
    public class Item
    {
        private string _ItemName = "";
        /// <summary>
        /// Amounts default to ".00" and the name to an empty string, so an unset Item reports .00
        /// rather than null for each amount.
        /// </summary>
        private string _TotalAmount = ".00";
        private string _FullPolicySelfPay = ".00";
        private string _PartPolicySelfPay = ".00";
        public string ItemName
        {
            get { return _ItemName; }
            set { _ItemName = value; }
        }
        public string TotalAmount
        {
            get { return _TotalAmount; }
            set { _TotalAmount = value; }
        }
        public string FullPolicySelfPay
        {
            get { return _FullPolicySelfPay; }
            set { _FullPolicySelfPay = value; }
        }
        public string PartPolicySelfPay
        {
            get { return _PartPolicySelfPay; }
            set { _PartPolicySelfPay = value; }
        }
    }
}
