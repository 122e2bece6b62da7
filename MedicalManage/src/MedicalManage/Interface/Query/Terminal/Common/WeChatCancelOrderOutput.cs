/*
 * Holds a WeChat order cancellation response on top of ResultBase. It carries the call status and
 * message, app and merchant ids, a signature, the business result and its message, and an error
 * code with its description. All are plain strings with no checks, named in snake_case, and each
 * QFieldName matches its property.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 微信撤销订单输出类
    /// </summary>
    public class WeChatCancelOrderOutput : ResultBase
    {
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

        private string v_appid;
        /// <summary>
        /// 公众账号ID
        /// </summary>
        [QField(QFieldName = "appid", QFieldCNName = "公众账号ID")]
        public string appid
        {
            get { return v_appid; }
            set { v_appid = value; }
        }

        private string v_mch_id;
        /// <summary>
        /// 商户号
        /// </summary>
        [QField(QFieldName = "mch_id", QFieldCNName = "商户号")]
        public string mch_id
        {
            get { return v_mch_id; }
            set { v_mch_id = value; }
        }

        /// <summary>
        /// The signature is only stored; nothing in this type computes it or checks it against the
        /// other fields.
        /// </summary>
        private string v_sign;
        /// <summary>
        /// 签名
        /// </summary>
        [QField(QFieldName = "sign", QFieldCNName = "签名")]
        public string sign
        {
            get { return v_sign; }
            set { v_sign = value; }
        }

        /// <summary>
        /// result_msg has no counterpart in WeChatBarCodePayOutput, which has result_code but no
        /// message field. Handling shared by the two outputs cannot rely on this field.
        /// </summary>
        private string v_result_code;
        /// <summary>
        /// 业务结果
        /// </summary>
        [QField(QFieldName = "result_code", QFieldCNName = "业务结果")]
        public string result_code
        {
            get { return v_result_code; }
            set { v_result_code = value; }
        }

        private string v_result_msg;
        /// <summary>
        /// 业务结果描述
        /// </summary>
        [QField(QFieldName = "result_msg", QFieldCNName = "业务结果描述")]
        public string result_msg
        {
            get { return v_result_msg; }
            set { v_result_msg = value; }
        }

        /// <summary>
        /// err_code and err_code_des remain null when never assigned, so code that reads them
        /// should allow for null.
        /// </summary>
        private string v_err_code;
        /// <summary>
        /// 错误代码
        /// </summary>
        [QField(QFieldName = "err_code", QFieldCNName = "错误代码")]
        public string err_code
        {
            get { return v_err_code; }
            set { v_err_code = value; }
        }

        private string v_err_code_des;
        /// <summary>
        /// 错误代码描述
        /// </summary>
        [QField(QFieldName = "err_code_des", QFieldCNName = "错误代码描述")]
        public string err_code_des
        {
            get { return v_err_code_des; }
            set { v_err_code_des = value; }
        }
    }
}
