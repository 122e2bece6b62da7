/*
 * Holds a WeChat barcode payment response on top of ResultBase. There are two layers of status:
 * return_code and return_msg for the call, and result_code, err_code and err_code_des for the
 * business result. After those come the payer's openid, the WeChat transaction id, the merchant
 * order number, and the total and cash amounts in fen. Every field is a string stored as given,
 * with no derived state and no consistency check between the layers.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 微信条码支付（刷卡支付）输出类
    /// </summary>
    public class WeChatBarCodePayOutput : ResultBase
    {
        /// <summary>
        /// 返回状态码
        /// </summary>
        private string _return_code;
        /// <summary>
        /// return_code and result_code are separate fields that this type never combines, so a
        /// caller must read both to judge the outcome.
        /// </summary>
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
        /// 错误代码
        /// </summary>
        private string _err_code;
        [QField(QFieldName = "err_code", QFieldCNName = "错误代码")]
        public string err_code
        {
            get { return _err_code; }
            set { _err_code = value; }
        }

        /// <summary>
        /// 错误代码描述
        /// </summary>
        private string _err_code_des;
        [QField(QFieldName = "err_code_des", QFieldCNName = "错误代码描述")]
        public string err_code_des
        {
            get { return _err_code_des; }
            set { _err_code_des = value; }
        }

        /// <summary>
        /// 用户标识
        /// </summary>
        private string _openid;
        [QField(QFieldName = "openid", QFieldCNName = "用户标识")]
        public string openid
        {
            get { return _openid; }
            set { _openid = value; }
        }

        /// <summary>
        /// 微信支付订单号
        /// </summary>
        private string _transaction_id;
        [QField(QFieldName = "transaction_id", QFieldCNName = "微信支付订单号")]
        public string transaction_id
        {
            get { return _transaction_id; }
            set { _transaction_id = value; }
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
        /// 订单金额（分）
        /// </summary>
        private string _total_fee;
        /// <summary>
        /// total_fee and cash_fee are both fen strings and are never compared here. For an order of
        /// "1000" with "800" paid in cash, the 200 difference appears in no field of this type.
        /// </summary>
        [QField(QFieldName = "total_fee", QFieldCNName = "订单金额（分）")]
        public string total_fee
        {
            get { return _total_fee; }
            set { _total_fee = value; }
        }

        /// <summary>
        /// 现金支付金额（分）
        /// </summary>
        private string _cash_fee;
        [QField(QFieldName = "cash_fee", QFieldCNName = "现金支付金额（分）")]
        public string cash_fee
        {
            get { return _cash_fee; }
            set { _cash_fee = value; }
        }
    }
}
