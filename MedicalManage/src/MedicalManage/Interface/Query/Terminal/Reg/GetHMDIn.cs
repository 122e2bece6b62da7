/*
 * Carries the two inputs of a patient blacklist query, patient ID and terminal code, each tagged
 * with QField under the capitalised names PatientID and TerminalCode.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// 查询患者是否存在黑名单
    /// </summary>
    public class GetHMDIn : Terminal.Base.Serialize
    {
        /// <summary>
        /// The empty constructor sets nothing, so both properties start null.
        /// </summary>
        public GetHMDIn()
        {
        }

        /// <summary>
        /// 患者ID
        /// </summary>
        [QField(QFieldName = "PatientID", QFieldCNName = "患者ID")]
        public string PatientID { get; set; }

        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "TerminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }
    }
}
