/*
 * Gathers what a refund request needs on top of Serialize. That covers the trade number and
 * merchant order number that identify the payment, the refund and total amounts, a refund request
 * number and a reason. It also covers the payment channel, a store id and a terminal code. Each
 * value sits in a private field behind a plain get/set tagged with QField. The class performs no
 * validation, so the rules in the comments must be met by whoever fills it.
 */
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 交易退款输入类
    /// </summary>
    public class QRPayRefundInput:Serialize
    {
        private String v_TradeNo;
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
        /// The amount is text, so the limit against TotalAmount is not checked here. For an order
        /// of "30.00", a refund of "12.50" meets the rule while "30.01" breaks it.
        /// </summary>
        private string v_RefundAmount;
        /// <summary>
        /// 需要退款的金额，该金额不能 大于订单金额，单位为元，支持两位小数
        /// </summary>
        [QField(QFieldName = "RefundAmount", QFieldCNName = "需要退款的金额，该金额不能 大于订单金额，单位为元，支持两位小数")]
        public string RefundAmount
        {
            get { return v_RefundAmount; }
            set { v_RefundAmount = value; }
        }

        private string v_TotalAmount;
        /// <summary>
        /// 交易金额
        /// </summary>
        [QField(QFieldName = "TotalAmount", QFieldCNName = "交易金额")]
        public string TotalAmount
        {
            get { return v_TotalAmount; }
            set { v_TotalAmount = value; }
        }

        private String v_OutRequestNo;
        /// <summary>
        /// 退款请求号，标识一次退款请求
        /// </summary>
        [QField(QFieldName = "OutRequestNo", QFieldCNName = "退款请求号，标识一次退款请求")]
        public string OutRequestNo
        {
            get { return v_OutRequestNo; }
            set { v_OutRequestNo = value; }
        }

        private String v_RefundReason;
        /// <summary>
        /// 退款的原因
        /// </summary>
        [QField(QFieldName = "RefundReason", QFieldCNName = "退款的原因")]
        public string RefundReason
        {
            get { return v_RefundReason; }
            set { v_RefundReason = value; }
        }

        private String v_OutTradeNo;
        /// <summary>
        ///商户订单号
        /// </summary>
        [QField(QFieldName = "OutTradeNo", QFieldCNName = "商户订单号")]
        public string OutTradeNo
        {
            get { return v_OutTradeNo; }
            set { v_OutTradeNo = value; }
        }

        /// <summary>
        /// PayType is an enum field, so an instance that never sets it carries the enum's default
        /// value, not null.
        /// </summary>
        private EnumQRPay v_PayType;
        /// <summary>
        ///支付宝 微信 飞凡
        /// </summary>
        [QField(QFieldName = "PayType", QFieldCNName = "支付宝 微信 飞凡")]
        public EnumQRPay PayType
        {
            get { return v_PayType; }
            set { v_PayType = value; }
        }

        private String v_StoreId;
        /// <summary>
        ///区分多类别终端调用时区分账单
        /// </summary>
        [QField(QFieldName = "StoreId", QFieldCNName = "区分多类别终端调用时区分账单")]
        public string StoreId
        {
            get { return v_StoreId; }
            set { v_StoreId = value; }
        }

        /// <summary>
        /// The QField name is terminal, in lower case, while the property is Terminal; the other
        /// properties use their own names unchanged.
        /// </summary>
        private String v_Terminal;
        /// <summary>
        ///终端号 
        /// </summary>
        [QField(QFieldName = "terminal", QFieldCNName = "终端号 ")]
        public string Terminal
        {
            get { return v_Terminal; }
            set { v_Terminal = value; }
        }
    }
}
