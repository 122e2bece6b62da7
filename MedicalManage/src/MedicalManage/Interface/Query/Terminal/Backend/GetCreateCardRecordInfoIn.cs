/*
 * Request for a terminal's card-issuing records, carrying a terminal code and a query date as
 * strings; the date format is not checked. Within the class, DateTime names this string property,
 * so System.DateTime would need its full name.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Backend
{
    /// <summary>
    /// 终端办卡记录查询输入类
    /// </summary>
    public class GetCreateCardRecordInfoIn : Serialize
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

        /// <summary>
        /// 查询日期
        /// </summary>
        private string _dateTime;
        [QField(QFieldName = "DateTime", QFieldCNName = "查询日期")]
        public string DateTime
        {
            get { return _dateTime; }
            set { _dateTime = value; }
        }
    }
}
