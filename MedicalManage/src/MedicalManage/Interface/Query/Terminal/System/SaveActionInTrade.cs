/*
 * Records one trade and its possible refund as a Serialize-derived object. Each of its nine
 * properties wraps a private field and carries a QField attribute with a camel-case name and a
 * Chinese label. Money values are nullable decimals and times are nullable DateTime values, so a
 * field that was never set stays null instead of reading as zero or DateTime.MinValue. The class
 * does not relate one field to another, so for example RefundAmount and RefundTime can be set
 * independently.
 */
using MedicalManage.Common;
using System;
  using MedicalManage.Interface.Query.Terminal.Base;
namespace MedicalManage.Interface.Query.Terminal.System
{
    public class SaveActionInTrade : Serialize
    {
        /// <summary>
        /// TradeNo, OutTradeNo, RefundNo and PlatformId are text. The amounts and times use
        /// nullable value types, so null can mean the value was not supplied.
        /// </summary>
        private string _TradeNo;
        /// <summary>
        /// decimal keeps amounts such as 12.30 exact, unlike float or double, and a null here is
        /// distinct from 0.00.
        /// </summary>
        private decimal? _TotalAmount;
        private decimal? _PaymentAmount;
        /// <summary>
        /// No time-zone rule is applied to TradeTime or RefundTime; whatever DateTime.Kind the
        /// caller assigns is kept.
        /// </summary>
        private DateTime? _TradeTime;
        private string _OutTradeNo;
        private decimal? _RefundAmount;
        private DateTime? _RefundTime;
        /// <summary>
        /// Each QField name is the property name with its first letter in lower case, so
        /// TotalAmount maps to totalAmount. A new property should follow the same pattern to stay
        /// consistent with the rest.
        /// </summary>
        private string _RefundNo;
        private string _PlatformId;

        /// <summary> 
        /// 交易流水
        /// </summary>
        [QField(QFieldName = "tradeNo",QFieldCNName = "交易流水")]
        public string TradeNo
        {
            get
            {
                return _TradeNo;
            }
            set
            {
                _TradeNo = value;
            }
        }
        /// <summary> 
        /// 交易金额
        /// </summary>
        [QField(QFieldName = "totalAmount",QFieldCNName = "交易金额")]
        public decimal? TotalAmount
        {
            get
            {
                return _TotalAmount;
            }
            set
            {
                _TotalAmount = value;
            }
        }
        /// <summary> 
        /// 支付金额
        /// </summary>
        [QField(QFieldName = "paymentAmount",QFieldCNName = "支付金额")]
        public decimal? PaymentAmount
        {
            get
            {
                return _PaymentAmount;
            }
            set
            {
                _PaymentAmount = value;
            }
        }
        /// <summary> 
        /// 交易时间
        /// </summary>
        [QField(QFieldName = "tradeTime",QFieldCNName = "交易时间")]
        public DateTime? TradeTime
        {
            get
            {
                return _TradeTime;
            }
            set
            {
                _TradeTime = value;
            }
        }
        /// <summary> 
        /// 返回交易流水
        /// </summary>
        [QField(QFieldName = "outTradeNo",QFieldCNName = "返回交易流水")]
        public string OutTradeNo
        {
            get
            {
                return _OutTradeNo;
            }
            set
            {
                _OutTradeNo = value;
            }
        }
        /// <summary> 
        /// 退费金额
        /// </summary>
        [QField(QFieldName = "refundAmount",QFieldCNName = "退费金额")]
        public decimal? RefundAmount
        {
            get
            {
                return _RefundAmount;
            }
            set
            {
                _RefundAmount = value;
            }
        }
        /// <summary> 
        /// 退费时间
        /// </summary>
        [QField(QFieldName = "refundTime",QFieldCNName = "退费时间")]
        public DateTime? RefundTime
        {
            get
            {
                return _RefundTime;
            }
            set
            {
                _RefundTime = value;
            }
        }
        /// <summary> 
        /// 退费流水
        /// </summary>
        [QField(QFieldName = "refundNo",QFieldCNName = "退费流水")]
        public string RefundNo
        {
            get
            {
                return _RefundNo;
            }
            set
            {
                _RefundNo = value;
            }
        }
        /// <summary> 
        /// 平台Id
        /// </summary>
        [QField(QFieldName = "platformId",QFieldCNName = "平台Id")]
        public string PlatformId
        {
            get
            {
                return _PlatformId;
            }
            set
            {
                _PlatformId = value;
            }
        }
    }
}
