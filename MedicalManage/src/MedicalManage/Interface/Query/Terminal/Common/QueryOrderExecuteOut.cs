using System;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// Response of a WeChat Pay refund request. Property names keep the payment API's lower-case,
    /// underscored field names. Every amount and count is a string exactly as received, so callers
    /// must parse it before comparing or adding. A field that was absent stays null, not zero.
    /// return_code and result_code are separate checks and both must be read.
    /// </summary>
    public class WeChatOrderRefundOutput : ResultBase
    {
        /// <summary>
        /// 公众账号ID
        /// </summary>
        public string appid { get; set; }
        /// <summary>
        /// 现金支付金额
        /// </summary>
        public string cash_fee { get; set; }
        /// <summary>
        /// 现金退款金额
        /// </summary>
        public string cash_refund_fee { get; set; }
        /// <summary>
        /// 代金券退款总金额
        /// </summary>
        public string coupon_refund_count { get; set; }
        /// <summary>
        /// 退款笔数 1
        /// </summary>
        public string refund_count { get; set; }
        /// <summary>
        /// 代金券退款金额
        /// </summary>
        public string coupon_refund_fee { get; set; }
        /// <summary>
        /// 代金券退款ID
        /// </summary>
        public string coupon_refund_id { get; set; }
        /// <summary>
        /// 设备号
        /// </summary>
        public string device_info { get; set; }
        /// <summary>
        /// 错误代码
        /// </summary>
        public string err_code { get; set; }
        /// <summary>
        /// 错误代码描述
        /// </summary>
        public string err_code_des { get; set; }
        /// <summary>
        /// 货币种类
        /// </summary>
        public string fee_type { get; set; }
        /// <summary>
        /// 商户号
        /// </summary>
        public string mch_id { get; set; }
        /// <summary>
        /// 随机字符串
        /// </summary>
        public string nonce_str { get; set; }
        /// <summary>
        /// 商户退款单号
        /// </summary>
        public string out_refund_no { get; set; }
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string out_trade_no { get; set; }
        /// <summary>
        /// 退款渠道
        /// </summary>
        public string refund_channel { get; set; }
        /// <summary>
        /// 退款金额
        /// </summary>
        public string refund_fee { get; set; }
        /// <summary>
        /// 微信退款单号
        /// </summary>
        public string refund_id { get; set; }
        /// <summary>
        /// 业务结果
        /// </summary>
        public string result_code { get; set; }
        /// <summary>
        /// SUCCESS/FAIL SUCCESS退款申请接收成功，结果通过退款查询接口查询 FAIL 提交业务失败
        /// </summary>
        public string return_code { get; set; }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string return_msg { get; set; }
        /// <summary>
        ///    签名
        /// </summary>
        public string sign { get; set; }
        /// <summary>
        /// 订单总金额
        /// </summary>
        public string total_fee { get; set; }
        /// <summary>
        /// 微信订单号
        /// </summary>
        public string transaction_id { get; set; }
        /// <summary>
        /// 退款状态 SUCCESS—退款成功 FAIL—退款失败 PROCESSING—退款处理中 CHANGE—退款异常
        /// </summary>
        public string refund_status_0 { get; set; }

    }
    /// <summary>
    /// Order summary marked Serializable so it can be copied by binary serializers. It uses
    /// PascalCase names, so it does not mirror raw payment field names. Amounts and times are
    /// strings with no format enforced here.
    /// </summary>
    [Serializable]
    public class WeChatOrderInfo
    {
        /// <summary>
        /// 商品描述
        /// </summary>
        public string Body { get; set; }
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string OutTradeNo { get; set; }
        /// <summary>
        /// 支付完成时间
        /// </summary>
        public string PayDate { get; set; }
        /// <summary>
        /// 订单总金额
        /// </summary>
        public string TotalFee { get; set; }
        /// <summary>
        /// 交易状态 
        /// </summary>
        public string TradeState { get; set; }
        /// <summary>
        /// 微信订单号
        /// </summary>
        public string TradeNo { get; set; }

    }

}
