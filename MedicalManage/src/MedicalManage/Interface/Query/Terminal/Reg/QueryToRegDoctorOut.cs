/*
 * Result model for a doctor query in the registration flow. It extends ResultBase, so it inherits
 * Result, Message and ReturnValue, and Success is true when Result is "0". It adds the doctor's
 * details and a list of QueryToRegDoctorOutItem entries. Every value, including Amount, RegLimits,
 * RegNumber and WaitCount, is held as a string, so nothing is parsed or validated in this type.
 * Each scalar property carries a QField attribute that pairs a camelCase field name with a display
 * name.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// QueryToRegDoctorOut
    /// </summary>
    public class QueryToRegDoctorOut : ResultBase
    {
        /// <summary>
        /// Backing fields have no initial value, so any property the caller never sets reads as
        /// null.
        /// </summary>
        private string _doctorCode;
        /// <summary>
        /// DoctorCode
        /// </summary>
        [QField(QFieldName = "doctorCode", QFieldCNName = "DoctorCode")]
        public string DoctorCode
        {
            get { return _doctorCode; }
            set { _doctorCode = value; }
        }

        private string _doctorName;
        /// <summary>
        /// DoctorName
        /// </summary>
        [QField(QFieldName = "doctorName", QFieldCNName = "DoctorName")]
        public string DoctorName
        {
            get { return _doctorName; }
            set { _doctorName = value; }
        }

        private string _feeType;
        /// <summary>
        /// FeeType
        /// </summary>
        [QField(QFieldName = "feeType", QFieldCNName = "FeeType")]
        public string FeeType
        {
            get { return _feeType; }
            set { _feeType = value; }
        }

        private string _seeDate;
        /// <summary>
        /// SeeDate
        /// </summary>
        [QField(QFieldName = "seeDate", QFieldCNName = "SeeDate")]
        public string SeeDate
        {
            get { return _seeDate; }
            set { _seeDate = value; }
        }

        /// <summary>
        /// RegLimits and RegNumber are separate strings, and the type enforces no relation between
        /// them.
        /// </summary>
        private string _regLimits;
        /// <summary>
        /// RegLimits
        /// </summary>
        [QField(QFieldName = "regLimits", QFieldCNName = "RegLimits")]
        public string RegLimits
        {
            get { return _regLimits; }
            set { _regLimits = value; }
        }

        private string _regNumber;
        /// <summary>
        /// RegNumber
        /// </summary>
        [QField(QFieldName = "regNumber", QFieldCNName = "RegNumber")]
        public string RegNumber
        {
            get { return _regNumber; }
            set { _regNumber = value; }
        }

        private string _doctorLevel;
        /// <summary>
        /// DoctorLevel
        /// </summary>
        [QField(QFieldName = "doctorLevel", QFieldCNName = "DoctorLevel")]
        public string DoctorLevel
        {
            get { return _doctorLevel; }
            set { _doctorLevel = value; }
        }

        private string _amount;
        /// <summary>
        /// Amount
        /// </summary>
        [QField(QFieldName = "amount", QFieldCNName = "Amount")]
        public string Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// The list starts empty, so reading Items on a fresh instance gives zero entries rather
        /// than null; it becomes null only if null is assigned through the setter. Items is the
        /// only property in this type without a QField attribute.
        /// </summary>
        private List<QueryToRegDoctorOutItem> _items = new List<QueryToRegDoctorOutItem>();
        /// <summary>
        /// Items
        /// </summary>
        public List<QueryToRegDoctorOutItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        private string _doctorSex;
        /// <summary>
        /// DoctorSex
        /// </summary>
        [QField(QFieldName = "doctorSex", QFieldCNName = "DoctorSex")]
        public string DoctorSex
        {
            get { return _doctorSex; }
            set { _doctorSex = value; }
        }

        /// <summary>
        /// WaitCount is text like the other counts, so a caller that needs arithmetic must parse it
        /// and handle null or non-numeric content itself.
        /// </summary>
        private string _waitCount;
        /// <summary>
        /// WaitCount
        /// </summary>
        [QField(QFieldName = "waitCount", QFieldCNName = "WaitCount")]
        public string WaitCount
        {
            get { return _waitCount; }
            set { _waitCount = value; }
        }
    }
}
