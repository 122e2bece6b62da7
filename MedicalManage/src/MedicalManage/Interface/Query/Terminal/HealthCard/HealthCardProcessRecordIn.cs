/*
 * Request for card-issuing records from one terminal over a time span, with terminal code, begin
 * time and end time held as strings. Unlike the operation-record request, it has no operation
 * type. Like that request, it does not check the time format or that begin precedes end.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCard
{
    /// <summary>
    /// 健康卡查询发卡记录
    /// 输入类
    /// </summary>
    public class HealthCardProcessRecordIn : Serialize
    {
        /// <summary>
        /// 终端编号
        /// </summary>
        private string _terminalCode;
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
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
    }
}
