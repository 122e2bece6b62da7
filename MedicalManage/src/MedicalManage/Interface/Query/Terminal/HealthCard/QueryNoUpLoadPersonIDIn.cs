/*
 * Request holding only a terminal code, an unchecked string, for asking which persons the server
 * has not uploaded.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.HealthCard
{
    /// <summary>
    /// 取服务器未上传的人
    /// 输入类
    /// </summary>
    public class QueryNoUpLoadPersonIDIn : Serialize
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
    }
}
