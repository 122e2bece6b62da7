/*
 * Request carrying a terminal code and an operator id, both plain strings with camelCase QField
 * names. Neither is validated or defaulted, so an unset value stays null.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCard
{
    /// <summary>
    /// 获取剩余的卡余量
    /// 输入类
    /// </summary>
    public class HealthCardClearInfoIn : Serialize
    {
        /// <summary>
        /// 终端银行编号
        /// </summary>
        private string _terminalCode;
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端银行编号")]
        public string TerminalCode
        {
            get { return _terminalCode; }
            set { _terminalCode = value; }
        }

        /// <summary>
        /// 操作员编号
        /// </summary>
        private string _operatorId;
        [QField(QFieldName = "operatorId", QFieldCNName = "操作员编号")]
        public string OperatorId
        {
            get { return _operatorId; }
            set { _operatorId = value; }
        }
    }
}
