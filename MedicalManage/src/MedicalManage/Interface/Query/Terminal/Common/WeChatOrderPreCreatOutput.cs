/*
 * Holds a WeChat pre-create (QR payment) response on top of ResultBase: the call status and
 * message, the business result, the prepay session id, and the QR link.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 微信预下单（扫码支付）输出类
    /// </summary>
    public class WeChatOrderPreCreatOutput : ResultBase
    {
        /// <summary>
        /// 返回状态码
        /// </summary>
        private string _return_code;
        [QField(QFieldName = "return_code", QFieldCNName = "返回状态码")]
        public string return_code
        {
            get { return _return_code; }
            set { _return_code = value; }
        }

        /// <summary>
        /// 返回信息
        /// </summary>
        private string _return_msg;
        [QField(QFieldName = "return_msg", QFieldCNName = "返回信息")]
        public string return_msg
        {
            get { return _return_msg; }
            set { _return_msg = value; }
        }

        /// <summary>
        /// 业务结果
        /// </summary>
        private string _result_code;
        [QField(QFieldName = "result_code", QFieldCNName = "业务结果")]
        public string result_code
        {
            get { return _result_code; }
            set { _result_code = value; }
        }

        /// <summary>
        /// 预支付交易会话标识
        /// </summary>
        private string _prepay_id;
        /// <summary>
        /// prepay_id and code_url are stored as given and stay null when the response did not
        /// supply them. This type does not check them against result_code.
        /// </summary>
        [QField(QFieldName = "prepay_id", QFieldCNName = "预支付交易会话标识")]
        public string prepay_id
        {
            get { return _prepay_id; }
            set { _prepay_id = value; }
        }

        /// <summary>
        /// 二维码链接
        /// </summary>
        private string _code_url;
        /// <summary>
        /// code_url plays the same role as CodeUrl in QRPayPreCreatOutput but under a snake_case
        /// name, so code that renders either output must read the matching property.
        /// </summary>
        [QField(QFieldName = "code_url", QFieldCNName = "二维码链接")]
        public string code_url
        {
            get { return _code_url; }
            set { _code_url = value; }
        }
    }
}
