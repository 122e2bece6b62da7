/*
 * Carries a barcode payment request to the bank interface: the order number, the amount and the
 * code the payer shows, added to whatever api_common_request supplies.
 */
namespace MedicalManage.Interface.Query.CCB
{
    /// <summary>
    /// 建行扫码（条码）支付请求
    /// </summary>
    public class api_barcodePay_request : api_common_request
    {
        private string _ORDER;
        /// <summary>
        /// 订单号
        /// </summary>
        public string ORDER
        {
            get { return _ORDER; }
            set { _ORDER = value; }
        }

        /// <summary>
        /// The amount is a string, so its format is set by the caller.
        /// </summary>
        private string _AMOUNT;
        /// <summary>
        /// 付款金额（元）
        /// </summary>
        public string AMOUNT
        {
            get { return _AMOUNT; }
            set { _AMOUNT = value; }
        }

        private string _QRCODE;
        /// <summary>
        /// 付款码（用户出示的条码）
        /// </summary>
        public string QRCODE
        {
            get { return _QRCODE; }
            set { _QRCODE = value; }
        }
    }
}
