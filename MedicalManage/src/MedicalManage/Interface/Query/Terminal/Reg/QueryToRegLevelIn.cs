using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Reg
{
    /// <summary>
    /// 查询医院开放给终端的挂号级别，并不是挂号中心的所有级别，只是已经开放给终端的部分
    /// </summary>
    public class QueryToRegLevelIn : Serialize
    {
        /// <summary>
        /// 查询等级的终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string TerminalCode { get; set; }

        /// <summary>
        /// 查询的日期2018-11-20
        /// </summary>
        public string Date { get; set; }
    }
}
