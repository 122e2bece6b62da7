/*
 * Input for querying an Alipay face-to-face order by the merchant order number alone.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 支付宝当面付订单查询输入类
    /// </summary>
    public class AlipayF2FOrderQueryInput : Serialize
    {
        /// <summary>
        /// The backing field uses the v_ prefix, unlike the sibling classes, but the QFieldName is
        /// still out_trade_no.
        /// </summary>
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
    }
}
