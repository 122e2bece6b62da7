/*
 * Holds the order numbers, amounts, payment type and a result text for a request to cancel a
 * registration and refund it. Every value is a string, so totalFee and refundFee are not parsed or
 * compared here, and nothing ties refundFee to totalFee. Each property is tagged with QField to
 * give its key and label.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 申请退号DataInput
    /// </summary>
    public class SubmitRefundRequestIn : Serialize
    {

        /// <summary>
        /// 外部订单号
        /// </summary>
        private string _outTradeNo;

        /// <summary>
        /// 外部订单号
        /// </summary>
        [QField(QFieldName = "OutTradeNo", QFieldCNName = "外部订单号")]
        public string outTradeNo
        {
            // The QField key here is OutTradeNo with a capital O, while the property itself is
            // outTradeNo.
            get { return _outTradeNo; }
            set { _outTradeNo = value; }
        }

        /// <summary>
        /// 订单号
        /// </summary>
        private string _tradeNo;

        /// <summary>
        /// 订单号
        /// </summary>
        [QField(QFieldName = "tradeNo", QFieldCNName = "订单号")]
        public string tradeNo
        {
            get { return _tradeNo; }
            set { _tradeNo = value; }
        }

        /// <summary>
        /// 总金额
        /// </summary>
        private string _totalFee;

        /// <summary>
        /// 总金额
        /// </summary>
        [QField(QFieldName = "totalFee", QFieldCNName = "总金额")]
        public string totalFee
        {
            get { return _totalFee; }
            set { _totalFee = value; }
        }

        /// <summary>
        /// 退费金额
        /// </summary>
        private string _refundFee;

        /// <summary>
        /// 退费金额
        /// </summary>
        [QField(QFieldName = "refundFee", QFieldCNName = "退费金额")]
        public string refundFee
        {
            get { return _refundFee; }
            set { _refundFee = value; }
        }

        /// <summary>
        /// 支付类型
        /// </summary>
        private string _type;

        /// <summary>
        /// 支付类型
        /// </summary>
        [QField(QFieldName = "type", QFieldCNName = "支付类型")]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Unlike the other members, returnResult is an auto-property with no explicit backing
        /// field. It has the same QField label as type, so only the key returnResult tells the two
        /// apart.
        /// </summary>
        [QField(QFieldName = "returnResult", QFieldCNName = "支付类型")]
        public string returnResult { get; set; }

    }

}
