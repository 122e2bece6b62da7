/*
 * One entry of a checkup package's contents: code, name, description, category and type. All are
 * strings with camelCase QField names and English display names. It derives from Serialize like
 * the request classes and is the element type of the List in the detail output.
 */
using System.Collections.Generic;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCheckup
{
    /// <summary>
    /// QueryHealthCheckupDetailInfo
    /// </summary>
    public class QueryHealthCheckupDetailInfo : Serialize
    {
        private string _checkupCode;
        /// <summary>
        /// CheckupCode
        /// </summary>
        [QField(QFieldName = "checkupCode", QFieldCNName = "CheckupCode")]
        public string CheckupCode
        {
            get { return _checkupCode; }
            set { _checkupCode = value; }
        }

        private string _checkupName;
        /// <summary>
        /// CheckupName
        /// </summary>
        [QField(QFieldName = "checkupName", QFieldCNName = "CheckupName")]
        public string CheckupName
        {
            get { return _checkupName; }
            set { _checkupName = value; }
        }

        private string _checkupDesc;
        /// <summary>
        /// CheckupDesc
        /// </summary>
        [QField(QFieldName = "checkupDesc", QFieldCNName = "CheckupDesc")]
        public string CheckupDesc
        {
            get { return _checkupDesc; }
            set { _checkupDesc = value; }
        }

        /// <summary>
        /// Category and type are both free text. The class gives no rule relating them and no list
        /// of allowed values.
        /// </summary>
        private string _checkupCategory;
        /// <summary>
        /// CheckupCategory
        /// </summary>
        [QField(QFieldName = "checkupCategory", QFieldCNName = "CheckupCategory")]
        public string CheckupCategory
        {
            get { return _checkupCategory; }
            set { _checkupCategory = value; }
        }

        private string _checkupType;
        /// <summary>
        /// CheckupType
        /// </summary>
        [QField(QFieldName = "checkupType", QFieldCNName = "CheckupType")]
        public string CheckupType
        {
            get { return _checkupType; }
            set { _checkupType = value; }
        }
    }
}
