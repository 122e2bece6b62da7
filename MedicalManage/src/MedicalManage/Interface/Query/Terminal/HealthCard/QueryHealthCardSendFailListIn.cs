/*
 * Paged request for patients whose card issuing failed. It holds a terminal bank number, begin and
 * end times as strings, and a CommonPageInfo object for paging, which is why the Common namespace
 * is imported.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;

namespace MedicalManage.Interface.Query.Terminal.HealthCard
{
    /// <summary>
    /// 获取发卡失败的患者信息
    /// 输入类
    /// </summary>
    public class QueryHealthCardSendFailListIn : Serialize
    {
        /// <summary>
        /// 终端银行编号
        /// </summary>
        private string _terminalBankNo;
        /// <summary>
        /// The terminal field is named terminalBankNo here, while the other card requests name
        /// theirs terminalCode.
        /// </summary>
        [QField(QFieldName = "terminalBankNo", QFieldCNName = "终端银行编号")]
        public string TerminalBankNo
        {
            get { return _terminalBankNo; }
            set { _terminalBankNo = value; }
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
        /// 分页查询信息类
        /// </summary>
        private CommonPageInfo _pageInfo;
        /// <summary>
        /// PageInfo has no initializer, so it is null until a caller assigns one, and readers must
        /// allow for that.
        /// </summary>
        [QField(QFieldName = "pageInfo", QFieldCNName = "分页查询信息类")]
        public CommonPageInfo PageInfo
        {
            get { return _pageInfo; }
            set { _pageInfo = value; }
        }
    }
}
