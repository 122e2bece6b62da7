/*
 * Holds the input for a case history list query: a patient ID, a flag that its summary labels as
 * today versus all, and a terminal code. Each is a string behind its own field with no checks. The
 * class inherits Serialize, and every property carries a QField attribute. The TerminalCode
 * property is tagged with the lowercase-first name "terminalCode".
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Clinic
{
    /// <summary>
    /// 病历列表查询输入
    /// </summary>
    public class QueryCaseHistoryListIn : Serialize
    {
        private string _patientId;
        /// <summary>
        /// 病人ID
        /// </summary>
        [QField(QFieldName = "PatientID", QFieldCNName = "病人ID")]
        public string PatientID
        {
            get { return _patientId; }
            set { _patientId = value; }
        }
        /// <summary>
        /// 当天/全部
        /// </summary>
        [QField(QFieldName = "Flag", QFieldCNName = "当天/全部")]
        public string Flag
        {
            get { return _flag; }
            set { _flag = value; }
        }
        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }
        private string _flag;
        private string _terminalCode;
    }
}
