/*
 * Request for card operation records over a time span, holding a terminal code, begin and end
 * times and an operation type, all as strings. The times have no format or ordering check, so an
 * end earlier than the begin is stored as given.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCard
{
    /// <summary>
    /// 健康卡查询卡操作记录
    /// 输入类
    /// </summary>
    public class HealthCardOperationInfoIn : Serialize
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
        /// 开始时间
        /// </summary>
        private string _beginTime;
        [QField(QFieldName = "beginTime", QFieldCNName = "开始时间")]
        public string BeginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        private string _endTime;
        [QField(QFieldName = "endTime", QFieldCNName = "结束时间")]
        public string EndTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// 操作类型 0全部 1发卡 2清卡
        /// </summary>
        private string _operationType;
        /// <summary>
        /// The type is text, so callers send "0", "1" or "2" as strings. Any other text is accepted
        /// here unchanged.
        /// </summary>
        [QField(QFieldName = "operationType", QFieldCNName = "操作类型 0全部 1发卡 2清卡")]
        public string OperationType
        {
            get { return _operationType; }
            set { _operationType = value; }
        }
    }
}
