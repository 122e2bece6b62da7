/*
 * Request for the online registration department query, carrying a single RegLevel string that
 * Serialize.ToString writes as "RegLevel=value;"; no range of values is checked here.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Online
{
    /// <summary>
    /// 线上挂号科室查询输入类
    /// </summary>
    public class QueryOnlineRegDeptmentInput : Serialize
    {
        /// <summary>
        /// 挂号级别
        /// </summary>
        private string _regLevel;
        [QField(QFieldName = "RegLevel", QFieldCNName = "挂号级别")]
        public string RegLevel
        {
            get { return _regLevel; }
            set { _regLevel = value; }
        }
    }
}
