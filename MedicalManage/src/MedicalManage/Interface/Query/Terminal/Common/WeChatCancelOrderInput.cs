/*
 * Identifies the order to cancel by merchant order number alone, stored as a plain string with no
 * check.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 微信撤销订单输入类
    /// </summary>
    public class WeChatCancelOrderInput : Serialize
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
    }
}
