/*
 * Holds the result of a QR-code pre-create call on top of ResultBase: the merchant order number,
 * the trade number for the order, and the QR content to render. All three are plain strings with
 * no checks, so any of them stays null if it is never assigned.
 */
using MedicalManage.Common;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 扫码支付预下单输出类
    /// </summary>
    public class QRPayPreCreatOutput : ResultBase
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

        /// <summary>
        /// CodeUrl is the text to encode into the QR image. This type only stores it and does not
        /// build the image.
        /// </summary>
        private string v_CodeUrl;
        /// <summary>
        /// 二维码内容
        /// </summary>
        [QField(QFieldName = "CodeUrl", QFieldCNName = "二维码内容")]
        public string CodeUrl
        {
            get { return v_CodeUrl; }
            set { v_CodeUrl = value; }
        }
    }
}
