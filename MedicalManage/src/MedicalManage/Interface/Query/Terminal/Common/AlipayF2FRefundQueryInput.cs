/*
 * Holds the three identifiers of an Alipay face-to-face refund query: the Alipay trade number, the
 * merchant order number and the refund request number. Each is a plain string with a QField
 * attribute whose name matches the property name exactly.
 */
namespace MedicalManage.Interface.Query.Terminal.Common
{
    public class AlipayF2FRefundQueryInput : Terminal.Base.Serialize
    {

#region "交易订单号"
        private string _trade_no;
        [MedicalManage.Common.QField(QFieldName = "trade_no", QFieldCNName = "支付宝订单号")]
        public string trade_no
        {
            get { return _trade_no; }
            set { _trade_no = value; }
        }
#endregion


#region "商户订单号 "
        private string _out_trade_no;
        [MedicalManage.Common.QField(QFieldName = "out_trade_no", QFieldCNName = "商户订单号")]
        public string out_trade_no
        {
            get { return _out_trade_no; }
            set { _out_trade_no = value; }
        }
#endregion


#region "退款请求号"
        /// <summary>
        /// Stored as given, so null or empty values reach whatever serializes this object.
        /// </summary>
        private string _out_request_no;
        [MedicalManage.Common.QField(QFieldName = "out_request_no", QFieldCNName = "退款请求号 ")]
        public string out_request_no
        {
            get { return _out_request_no; }
            set { _out_request_no = value; }
        }
        #endregion
    }
}
