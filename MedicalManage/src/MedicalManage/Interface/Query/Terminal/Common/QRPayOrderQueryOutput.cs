/*
 * Reports a looked-up scan-to-pay order: its trade number; the order, paid and refunded amounts;
 * the pay type, merchant identifier, trade type and terminal used when the order was placed; and a
 * refund request number. All nine fields are strings tagged with QField attributes, none is
 * checked, and unset ones stay null.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 扫码支付订单查询输出类
    /// </summary>
    public class QRPayOrderQueryOutput : ResultBase
    {
        private string v_TradeNo;
        /// <summary>
        /// 交易号
        /// </summary>
        [QField(QFieldName = "TradeNo", QFieldCNName = "交易号")]
        public string TradeNo
        {
            get { return v_TradeNo; }
            set { v_TradeNo = value; }
        }

        /// <summary>
        /// The three amounts are text, so comparing them, for example checking RefundAmount against
        /// PaymentAmount before another refund, means the reader must parse them first; this class
        /// does no arithmetic.
        /// </summary>
        private string v_TotalAmount;
        /// <summary>
        /// 订单金额
        /// </summary>
        [QField(QFieldName = "TotalAmount", QFieldCNName = "订单金额")]
        public string TotalAmount
        {
            get { return v_TotalAmount; }
            set { v_TotalAmount = value; }
        }

        private string v_PaymentAmount;
        /// <summary>
        /// 实付金额
        /// </summary>
        [QField(QFieldName = "PaymentAmount", QFieldCNName = "实付金额")]
        public string PaymentAmount
        {
            get { return v_PaymentAmount; }
            set { v_PaymentAmount = value; }
        }

        private string v_RefundAmount;
        /// <summary>
        /// 已退款金额
        /// </summary>
        [QField(QFieldName = "RefundAmount", QFieldCNName = "已退款金额")]
        public string RefundAmount
        {
            get { return v_RefundAmount; }
            set { v_RefundAmount = value; }
        }

        /// <summary>
        /// PayType here is a string, unlike the EnumQRPay-typed PayType on the face-pay inputs, so
        /// a value cannot be assigned between them without conversion.
        /// </summary>
        private string v_PayType;
        /// <summary>
        /// 下单时的交易方式（二维码配置值，如 "0"/"1"）
        /// </summary>
        [QField(QFieldName = "PayType", QFieldCNName = "交易方式")]
        public string PayType
        {
            get { return v_PayType; }
            set { v_PayType = value; }
        }

        private string v_SellerName;
        /// <summary>
        /// 下单时使用的商户标识（软件标识）
        /// </summary>
        [QField(QFieldName = "SellerName", QFieldCNName = "商户标识")]
        public string SellerName
        {
            get { return v_SellerName; }
            set { v_SellerName = value; }
        }

        /// <summary>
        /// TradeType keeps the value stored when the order was placed; this class itself does not
        /// choose between cancellation and reversal.
        /// </summary>
        private string v_TradeType;
        /// <summary>
        /// 下单时的交易类型（如条码付/刷脸付，决定撤销或冲正）
        /// </summary>
        [QField(QFieldName = "TradeType", QFieldCNName = "下单时的交易类型（如条码付/刷脸付，决定撤销或冲正）")]
        public string TradeType
        {
            get { return v_TradeType; }
            set { v_TradeType = value; }
        }

        private string v_Terminal;
        /// <summary>
        /// 下单终端编号
        /// </summary>
        [QField(QFieldName = "Terminal", QFieldCNName = "下单终端编号")]
        public string Terminal
        {
            get { return v_Terminal; }
            set { v_Terminal = value; }
        }

        /// <summary>
        /// OutRefundNo is a single string, so one instance holds one refund number, and each refund
        /// on an order needs its own instance.
        /// </summary>
        private string v_OutRefundNo;
        /// <summary>
        /// 退款请求号（按订单列出退款记录时，每条记录的退款流水号）
        /// </summary>
        [QField(QFieldName = "OutRefundNo", QFieldCNName = "退款请求号")]
        public string OutRefundNo
        {
            get { return v_OutRefundNo; }
            set { v_OutRefundNo = value; }
        }
    }
}
