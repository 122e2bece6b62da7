/*
 * Result of a WeChat statement download, adding WeChat's return_code and return_msg and the path
 * of the saved statement file to ResultBase; each property wraps a private v_ field.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 微信对账单下载输出类
    /// </summary>
    public class WeChatBillDownloadOutput : ResultBase
    {
        /// <summary>
        /// Kept as the raw string; nothing in this class compares it against a success value.
        /// </summary>
        private string v_return_code;
        /// <summary>
        /// 返回状态码
        /// </summary>
        [QField(QFieldName = "return_code", QFieldCNName = "返回状态码")]
        public string return_code
        {
            get { return v_return_code; }
            set { v_return_code = value; }
        }

        private string v_return_msg;
        /// <summary>
        /// 返回信息
        /// </summary>
        [QField(QFieldName = "return_msg", QFieldCNName = "返回信息")]
        public string return_msg
        {
            get { return v_return_msg; }
            set { v_return_msg = value; }
        }

        /// <summary>
        /// Stays null until a caller sets the path of the written file.
        /// </summary>
        private string v_billFileName;
        /// <summary>
        /// 对账单文件路径
        /// </summary>
        [QField(QFieldName = "billFileName", QFieldCNName = "对账单文件路径")]
        public string billFileName
        {
            get { return v_billFileName; }
            set { v_billFileName = value; }
        }
    }
}
