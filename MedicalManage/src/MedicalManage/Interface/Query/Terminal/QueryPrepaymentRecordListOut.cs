using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal
{
    /// <summary>
    /// All fields are text, so Amount and TranTime keep the source's format. Nothing here parses,
    /// rounds or validates them.
    /// </summary>
    public class QueryPrepaymentRecordListOut : Serialize
    {
        /// <summary>
        /// 交易流水
        /// </summary>
        public string TranFlow { get; set; }
        /// <summary>
        /// 交易时间
        /// </summary>
        public string TranTime { get; set; }
        /// <summary>
        /// 交易方式
        /// </summary>
        public string PayMode { get; set; }
        /// <summary>
        /// 存储金额
        /// </summary>
        public string Amount { get; set; }
        public string TerminalCode { get; set; }
    }
}
