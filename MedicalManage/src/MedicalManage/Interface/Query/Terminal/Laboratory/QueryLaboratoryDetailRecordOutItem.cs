/*
 * Holds one result row of a laboratory detail query: the item code and name, the measured value, a
 * flag, the unit, two reference fields and the check method. Each value sits in a private string
 * field behind a plain get/set property, and each property carries a QField attribute that pairs a
 * camelCase name with a display name. The class derives from Serialize. Nothing is validated or
 * converted, so values read back exactly as assigned, and as null until set.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Laboratory
{
    /// <summary>
    /// QueryLaboratoryDetailRecordOutItem
    /// </summary>
    public class QueryLaboratoryDetailRecordOutItem : Serialize
    {
        private string _itemCode;
        /// <summary>
        /// ItemCode
        /// </summary>
        [QField(QFieldName = "itemCode", QFieldCNName = "ItemCode")]
        public string ItemCode
        {
            get { return _itemCode; }
            set { _itemCode = value; }
        }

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
        /// The result is kept as text rather than a number, so a non-numeric result or one with a
        /// qualifier is stored unchanged, and any numeric comparison must parse it first.
        /// </summary>
        private string _itemValue;
        /// <summary>
        /// ItemValue
        /// </summary>
        [QField(QFieldName = "itemValue", QFieldCNName = "ItemValue")]
        public string ItemValue
        {
            get { return _itemValue; }
            set { _itemValue = value; }
        }

        private string _itemFlag;
        /// <summary>
        /// ItemFlag
        /// </summary>
        [QField(QFieldName = "itemFlag", QFieldCNName = "ItemFlag")]
        public string ItemFlag
        {
            get { return _itemFlag; }
            set { _itemFlag = value; }
        }

        private string _unit;
        /// <summary>
        /// Unit
        /// </summary>
        [QField(QFieldName = "unit", QFieldCNName = "Unit")]
        public string Unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// Reference and ReferenceShow are two independent strings; setting one does not derive or
        /// update the other.
        /// </summary>
        private string _reference;
        /// <summary>
        /// Reference
        /// </summary>
        [QField(QFieldName = "reference", QFieldCNName = "Reference")]
        public string Reference
        {
            get { return _reference; }
            set { _reference = value; }
        }

        private string _referenceShow;
        /// <summary>
        /// ReferenceShow
        /// </summary>
        [QField(QFieldName = "referenceShow", QFieldCNName = "ReferenceShow")]
        public string ReferenceShow
        {
            get { return _referenceShow; }
            set { _referenceShow = value; }
        }

        /// <summary>
        /// CheckWay follows the same plain pattern, so null and an empty string are both stored as
        /// given.
        /// </summary>
        private string _checkWay;
        /// <summary>
        /// CheckWay
        /// </summary>
        [QField(QFieldName = "checkWay", QFieldCNName = "CheckWay")]
        public string CheckWay
        {
            get { return _checkWay; }
            set { _checkWay = value; }
        }
    }
}
