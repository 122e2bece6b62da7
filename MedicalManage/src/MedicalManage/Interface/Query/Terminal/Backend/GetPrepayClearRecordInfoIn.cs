/*
 * Request for a terminal's clearing records, keyed by a single TerminalCode string; unlike the
 * sibling record queries in this folder, it carries no query date.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Backend
{
    /// <summary>
    /// 终端清机记录查询输入类
    /// </summary>
    public class GetPrepayClearRecordInfoIn : Serialize
    {
        /// <summary>
        /// 终端编号
        /// </summary>
        private string _terminalCode;
        [QField(QFieldName = "TerminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }
    }
}
