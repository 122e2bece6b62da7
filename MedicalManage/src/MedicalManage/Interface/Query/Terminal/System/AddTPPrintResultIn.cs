/*
 * Request model for recording a printed receipt. It derives from Serialize and carries the patient
 * ID, ID card number, receipt content and receipt type as strings, each with a QField name and
 * display name.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.System
{
    /// <summary>
    /// 记录打印凭条信息
    /// 输入类
    /// </summary>
    public class AddTPPrintResultIn : Serialize
    {
        /// <summary>
        /// 病人ID
        /// </summary>
        private string _patientID;
        /// <summary>
        /// In this file each doc comment sits above the private field, so the description attaches
        /// to the field, while the attribute belongs to the public property.
        /// </summary>
        [QField(QFieldName = "patientID", QFieldCNName = "病人ID")]
        public string PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }

        /// <summary>
        /// 身份证号
        /// </summary>
        private string _iDCardNO;
        [QField(QFieldName = "idCardNO", QFieldCNName = "身份证号")]
        public string IDCardNO
        {
            get { return _iDCardNO; }
            set { _iDCardNO = value; }
        }

        /// <summary>
        /// 凭条内容
        /// </summary>
        private string _xMLList;
        /// <summary>
        /// Receipt content is one string under the name xmlList; this type neither parses it nor
        /// checks it as XML.
        /// </summary>
        [QField(QFieldName = "xmlList", QFieldCNName = "凭条内容")]
        public string XMLList
        {
            get { return _xMLList; }
            set { _xMLList = value; }
        }

        /// <summary>
        /// 凭条类型
        /// </summary>
        private string _type;
        [QField(QFieldName = "type", QFieldCNName = "凭条类型")]
        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
