/*
 * Carries a patient ID, a terminal code and a nucleic-test marker as string inputs, each tagged
 * with a QField name and a Chinese label.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Pay
{
    /// <summary>
    /// None of the three is marked Required, so any may be null. PatientID is tagged patientNO, not
    /// its own name.
    /// </summary>
    public class QueryToPayRegInfoIn : Base.Serialize
    {
        /// <summary>
        /// 患者ID
        /// </summary>
        [QField(QFieldName = "patientNO", QFieldCNName = "患者编号")]
        public string PatientID { get; set; }
        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }
        /// <summary>
        /// 核算专用
        /// </summary>
        [QField(QFieldName = "NucleicCode", QFieldCNName = "核酸检测标记")]
        public string NucleicCode { get; set; }
    }
}
