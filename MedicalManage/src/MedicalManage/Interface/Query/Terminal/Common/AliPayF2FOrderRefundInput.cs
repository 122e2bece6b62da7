/*
 * Input for a face-to-face order refund, with three fields grouped as required and five as
 * optional, each tagged with a QField pair of wire name and Chinese label. The grouping is only a
 * region label, since no Required attribute is applied, so nothing in this class rejects an empty
 * trade number or amount. Amounts are strings and are formatted by the caller.
 */
using System.ComponentModel.DataAnnotations;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
using Newtonsoft.Json;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class AliPayF2FOrderRefundInput:Serialize
    {
        #region 必填
        private string _trade_no;
        [QField(QFieldName = "trade_no", QFieldCNName = "支付宝交易号")]
        public string trade_no
        {
            get { return _trade_no; }
            set { _trade_no = value; }
        }
        /// <summary>
        /// Per its label, the refund amount is in yuan with up to two decimals and may not exceed
        /// the order amount; this class only stores the text, for example "12.50".
        /// </summary>
        private string _refund_amount;
        [QField(QFieldName = "refund_amount", QFieldCNName = "需要退款的金额，该金额不能 大于订单金额，单位为元，支持两位小数")]
        public string refund_amount
        {
            get { return _refund_amount; }
            set { _refund_amount = value; }
        }
        /// <summary>
        /// Its label describes it as the number identifying one refund request.
        /// </summary>
        private string _out_request_no;
        [QField(QFieldName = "out_request_no", QFieldCNName = "退款请求号，标识一次退款请求")]
        public string out_request_no
        {
            get { return _out_request_no; }
            set { _out_request_no = value; }
        }
        #endregion

        #region 选填
        private string _refund_reason;
        [QField(QFieldName = "refund_reason", QFieldCNName = "退款的原因")]
		public string refund_reason
		{
			get { return _refund_reason; }
			set { _refund_reason = value; }
		}
        private string _store_id;
        [QField(QFieldName = "store_id", QFieldCNName = "商户的门店编号")]
		public string store_id
		{
			get { return _store_id; }
			set { _store_id = value; }
		}
        private string _alipay_store_id;
        [QField(QFieldName = "alipay_store_id", QFieldCNName = "支付宝的商家店铺编号")]
		public string alipay_store_id
		{
			get { return _alipay_store_id; }
			set { _alipay_store_id = value; }
		}
        private string _terminal_id;
        [QField(QFieldName = "terminal_id", QFieldCNName = "商户的终端编号")]
		public string terminal_id
		{
			get { return _terminal_id; }
			set { _terminal_id = value; }
		}

        private string _out_trade_no;
        [QField(QFieldName = "out_trade_no", QFieldCNName = "商户订单号")]
        public string out_trade_no
        {
            get { return _out_trade_no; }
            set { _out_trade_no = value; }
        }
        #endregion
    }
}
