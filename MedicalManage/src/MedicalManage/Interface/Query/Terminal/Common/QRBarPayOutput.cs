/*
 * Returns a scan-to-pay result using the same five string fields and attribute names as
 * QRBarCodePayOutput, plus a TradeSuccess flag. The strings stay null until assigned and are never
 * checked.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 扫码支付（条码付）输出类
    /// </summary>
    public class QRBarPayOutput : ResultBase
    {
        private string v_OutTradeNo;
        /// <summary>
        /// 商户订单号
        /// </summary>
        [QField(QFieldName = "OutTradeNo", QFieldCNName = "商户订单号")]
        public string OutTradeNo
        {
            get { return v_OutTradeNo; }
            set { v_OutTradeNo = value; }
        }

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

        private string v_OpenId;
        /// <summary>
        /// 付款人标识
        /// </summary>
        [QField(QFieldName = "OpenId", QFieldCNName = "付款人标识")]
        public string OpenId
        {
            get { return v_OpenId; }
            set { v_OpenId = value; }
        }

        /// <summary>
        /// TradeSuccess is a bool, so an instance whose flag is never assigned reads as false,
        /// exactly like a failed trade. The flag is separate from the amount fields, so a filled-in
        /// PaymentAmount does not by itself show that the trade succeeded.
        /// </summary>
        private bool v_TradeSuccess;
        /// <summary>
        /// 交易是否成功
        /// </summary>
        [QField(QFieldName = "TradeSuccess", QFieldCNName = "交易是否成功")]
        public bool TradeSuccess
        {
            get { return v_TradeSuccess; }
            set { v_TradeSuccess = value; }
        }
    }
}
