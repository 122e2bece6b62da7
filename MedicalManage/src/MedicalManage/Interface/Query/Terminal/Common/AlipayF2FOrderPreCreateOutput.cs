/*
 * Result of an Alipay face-to-face pre-create call, extending ResultBase with the gateway code and
 * message, the merchant order number and the QR code link, all as strings.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 支付宝当面付预下单输出类
    /// </summary>
    public class AlipayF2FOrderPreCreateOutput : ResultBase
    {
        /// <summary>
        /// 网关返回码
        /// </summary>
        private string _code;
        /// <summary>
        /// The summaries sit on the private fields while QField sits on the public properties; code
        /// and msg are stored as text, and no success value is checked here.
        /// </summary>
        [QField(QFieldName = "code", QFieldCNName = "网关返回码")]
        public string code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// 网关返回码描述
        /// </summary>
        private string _msg;
        [QField(QFieldName = "msg", QFieldCNName = "网关返回码描述")]
        public string msg
        {
            get { return _msg; }
            set { _msg = value; }
        }

        /// <summary>
        /// 商户订单号
        /// </summary>
        private string _out_trade_no;
        [QField(QFieldName = "out_trade_no", QFieldCNName = "商户订单号")]
        public string out_trade_no
        {
            get { return _out_trade_no; }
            set { _out_trade_no = value; }
        }

        /// <summary>
        /// 二维码链接
        /// </summary>
        private string _code_url;
        /// <summary>
        /// Holds only the link text for the QR code; this class does not generate any image.
        /// </summary>
        [QField(QFieldName = "code_url", QFieldCNName = "二维码链接")]
        public string code_url
        {
            get { return _code_url; }
            set { _code_url = value; }
        }
    }
}
