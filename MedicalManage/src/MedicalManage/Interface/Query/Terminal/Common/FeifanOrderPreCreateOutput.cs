/*
 * Returns the result of a pre-create call as a ResultBase-derived output, holding the merchant and
 * platform order numbers plus the QR code content. All three are unchecked strings that stay null
 * until assigned.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 飞凡预下单输出类
    /// </summary>
    public class FeifanOrderPreCreateOutput : ResultBase
    {
        private string v_out_trade_no;
        /// <summary>
        /// 商户订单号
        /// </summary>
        [QField(QFieldName = "out_trade_no", QFieldCNName = "商户订单号")]
        public string out_trade_no
        {
            get { return v_out_trade_no; }
            set { v_out_trade_no = value; }
        }

        private string v_trade_no;
        /// <summary>
        /// 飞凡订单号
        /// </summary>
        [QField(QFieldName = "trade_no", QFieldCNName = "飞凡订单号")]
        public string trade_no
        {
            get { return v_trade_no; }
            set { v_trade_no = value; }
        }

        /// <summary>
        /// code_url is returned only as text for a QR code; this class neither builds the code nor
        /// checks it.
        /// </summary>
        private string v_code_url;
        /// <summary>
        /// 二维码内容
        /// </summary>
        [QField(QFieldName = "code_url", QFieldCNName = "二维码内容")]
        public string code_url
        {
            get { return v_code_url; }
            set { v_code_url = value; }
        }
    }
}
