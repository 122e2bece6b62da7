/*
 * Defines three registration query request types. QueryToRegDepLevelOneIn extends
 * QueryToRegDepartmentIn with a RegLevel. Two Serialize-based types each carry a patient and a
 * terminal, one with a RegLevel and the other with a date range. Their attribute names differ:
 * QueryRegRecordForNewRegIn uses patientNO and terminalCode, while QueryPreRegRecordIn uses
 * PatientID, StartDate, EndDate and TerminalCode.
 */
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// Inherits every member of QueryToRegDepartmentIn and adds only RegLevel, which carries no
    /// QField attribute.
    /// </summary>
    public class QueryToRegDepLevelOneIn:QueryToRegDepartmentIn
    {
        private string _regLevel;
        public string RegLevel
        {
            get { return _regLevel; }
            set { _regLevel = value; }
        }
    }

    public class QueryRegRecordForNewRegIn : Serialize
    {
        /// <summary>
        /// Unlike PatientID and TerminalCode below, RegLevel has no QField attribute.
        /// </summary>
        private string _regLevel;
        /// <summary>
        /// 挂号级别
        /// </summary>
        public string RegLevel
        {
            get { return _regLevel; }
            set { _regLevel = value; }
        }
        private string _patientID;
        /// <summary>
        /// 患者编码
        /// </summary>
        [MedicalManage.Common.QField(QFieldName = "patientNO", QFieldCNName = "患者编号")]
        public string PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }
        private string _terminalCode;
        /// <summary>
        /// 终端编号
        /// </summary>
        [MedicalManage.Common.QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }
    }

    /// <summary>
    /// Its QFieldName values repeat the property names in Pascal case, where the class above uses
    /// lower camel case names such as patientNO. StartDate and EndDate are unchecked strings, and
    /// either may be null.
    /// </summary>
    public class QueryPreRegRecordIn:Serialize
    {
        private string _patientID;
        /// <summary>
        /// 患者编码
        /// </summary>
        [MedicalManage.Common.QField(QFieldName = "PatientID", QFieldCNName = "患者ID")]    
        public string PatientID
        {
            get { return _patientID; }
            set { _patientID = value; }
        }
        private string _startDate;
        /// <summary>
        /// 开始时间
        /// </summary>
        [MedicalManage.Common.QField(QFieldName = "StartDate", QFieldCNName = "开始日期")]    
        public string StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        private string _endDate;
        /// <summary>
        /// 结束时间
        /// </summary>
        [MedicalManage.Common.QField(QFieldName = "EndDate", QFieldCNName = "结束日期")]    
        public string EndDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        private string _terminalCode;
        /// <summary>
        /// 终端编号
        /// </summary>
        [MedicalManage.Common.QField(QFieldName = "TerminalCode", QFieldCNName = "终端编号")]    
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }
    }
}
