/*
 * Holds one line of an inpatient settlement: an item name with its partial self-pay, full self-pay
 * and total amount. The four values are strings behind get/set properties with QField attributes.
 * The class derives from Serialize and is the element type of
 * QueryLeaveHospitalPaymentSettlementOut.List.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.LeaveHospital
{
    /// <summary>
    /// PaymentSettlementMedicalItem
    /// </summary>
    public class PaymentSettlementMedicalItem : Serialize
    {
        private string _itemName;
        /// <summary>
        /// ItemName
        /// </summary>
        [QField(QFieldName = "itemName", QFieldCNName = "ItemName")]
        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }

        /// <summary>
        /// Amounts are text, so no rounding or sum check happens here, and this class does not
        /// ensure that the two self-pay amounts fit within TotalAmount.
        /// </summary>
        private string _partPolicySelfPay;
        /// <summary>
        /// PartPolicySelfPay
        /// </summary>
        [QField(QFieldName = "partPolicySelfPay", QFieldCNName = "PartPolicySelfPay")]
        public string PartPolicySelfPay
        {
            get { return _partPolicySelfPay; }
            set { _partPolicySelfPay = value; }
        }

        private string _fullPolicySelfPay;
        /// <summary>
        /// FullPolicySelfPay
        /// </summary>
        [QField(QFieldName = "fullPolicySelfPay", QFieldCNName = "FullPolicySelfPay")]
        public string FullPolicySelfPay
        {
            get { return _fullPolicySelfPay; }
            set { _fullPolicySelfPay = value; }
        }

        private string _totalAmount;
        /// <summary>
        /// TotalAmount
        /// </summary>
        [QField(QFieldName = "totalAmount", QFieldCNName = "TotalAmount")]
        public string TotalAmount
        {
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }
    }
}
