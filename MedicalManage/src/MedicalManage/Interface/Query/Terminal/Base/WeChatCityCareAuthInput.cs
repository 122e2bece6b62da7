/*
 * Request for WeChat medical-insurance authorization: the user's openid, an authorization code, a
 * value named returnUrl and a terminal code, all plain strings. Each QFieldName matches its
 * property name, so Serialize.ToString writes keys such as "openid=...;".
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Base
{
    /// <summary>
    /// 微信医保授权输入类
    /// </summary>
    public class WeChatCityCareAuthInput : Serialize
    {
        private string v_openid;
        /// <summary>
        /// 用户openid
        /// </summary>
        [QField(QFieldName = "openid", QFieldCNName = "用户openid")]
        public string openid
        {
            get { return v_openid; }
            set { v_openid = value; }
        }

        private string v_qrcode;
        /// <summary>
        /// 授权码
        /// </summary>
        [QField(QFieldName = "qrcode", QFieldCNName = "授权码")]
        public string qrcode
        {
            get { return v_qrcode; }
            set { v_qrcode = value; }
        }

        /// <summary>
        /// returnUrl is stored exactly as given; nothing here checks whether it holds a URL or an
        /// order number.
        /// </summary>
        private string v_returnUrl;
        /// <summary>
        /// 回跳订单号
        /// </summary>
        [QField(QFieldName = "returnUrl", QFieldCNName = "回跳订单号")]
        public string returnUrl
        {
            get { return v_returnUrl; }
            set { v_returnUrl = value; }
        }

        private string v_terminalCode;
        /// <summary>
        /// 终端编号
        /// </summary>
        [QField(QFieldName = "terminalCode", QFieldCNName = "终端编号")]
        public string terminalCode
        {
            get { return v_terminalCode; }
            set { v_terminalCode = value; }
        }
    }
}
