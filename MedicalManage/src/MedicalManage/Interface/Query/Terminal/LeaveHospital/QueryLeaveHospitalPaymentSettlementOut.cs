/*
 * Result of a leave-hospital payment settlement query: hospital name, level and medical number,
 * the operator, reviewer and approver, a list of per-item settlement lines, and an output print
 * type. It derives from ResultBase, like the other Out classes here, while the request and row
 * classes derive from Serialize. Scalar values are plain strings behind get/set properties with
 * QField attributes and read back as null until set.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.LeaveHospital
{
    /// <summary>
    /// QueryLeaveHospitalPaymentSettlementOut
    /// </summary>
    public class QueryLeaveHospitalPaymentSettlementOut : ResultBase
    {
        private string _hospitalName;
        /// <summary>
        /// HospitalName
        /// </summary>
        [QField(QFieldName = "hospitalName", QFieldCNName = "HospitalName")]
        public string HospitalName
        {
            get { return _hospitalName; }
            set { _hospitalName = value; }
        }

        private string _hospitalLevel;
        /// <summary>
        /// HospitalLevel
        /// </summary>
        [QField(QFieldName = "hospitalLevel", QFieldCNName = "HospitalLevel")]
        public string HospitalLevel
        {
            get { return _hospitalLevel; }
            set { _hospitalLevel = value; }
        }

        private string _hospitalMedicalNo;
        /// <summary>
        /// HospitalMedicalNo
        /// </summary>
        [QField(QFieldName = "hospitalMedicalNo", QFieldCNName = "HospitalMedicalNo")]
        public string HospitalMedicalNo
        {
            get { return _hospitalMedicalNo; }
            set { _hospitalMedicalNo = value; }
        }

        private string _operator;
        /// <summary>
        /// Operator
        /// </summary>
        [QField(QFieldName = "operator", QFieldCNName = "Operator")]
        public string Operator
        {
            get { return _operator; }
            set { _operator = value; }
        }

        private string _reviewer;
        /// <summary>
        /// Reviewer
        /// </summary>
        [QField(QFieldName = "reviewer", QFieldCNName = "Reviewer")]
        public string Reviewer
        {
            get { return _reviewer; }
            set { _reviewer = value; }
        }

        private string _approver;
        /// <summary>
        /// Approver
        /// </summary>
        [QField(QFieldName = "approver", QFieldCNName = "Approver")]
        public string Approver
        {
            get { return _approver; }
            set { _approver = value; }
        }

        /// <summary>
        /// The list starts empty, so a result with no items can be iterated without a null check
        /// unless a caller assigns null through the setter. This property has no QField attribute,
        /// unlike the scalar ones.
        /// </summary>
        private List<PaymentSettlementMedicalItem> _list = new List<PaymentSettlementMedicalItem>();
        /// <summary>
        /// List
        /// </summary>
        public List<PaymentSettlementMedicalItem> List
        {
            get { return _list; }
            set { _list = value; }
        }

        /// <summary>
        /// Unlike the other properties, outPrintType begins with a lowercase letter, matching its
        /// QField name, so any reference to it must use this exact casing.
        /// </summary>
        private string _outPrintType;
        /// <summary>
        /// outPrintType
        /// </summary>
        [QField(QFieldName = "outPrintType", QFieldCNName = "outPrintType")]
        public string outPrintType
        {
            get { return _outPrintType; }
            set { _outPrintType = value; }
        }
    }
}
