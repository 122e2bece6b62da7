/*
 * Holds the merchant order number for a lookup against stored records. It has the same shape and
 * the same QField name "OutTradeNo" as the API input class, so the two differ only in type.
 */
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;

namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 微信订单查询（数据库记录）输入类
    /// </summary>
    public class WeChatOrderQueryWithDBInput : Serialize
    {
        /// <summary>
        /// 商户订单号
        /// </summary>
        private string _outTradeNo;
        [QField(QFieldName = "OutTradeNo", QFieldCNName = "商户订单号")]
        public string OutTradeNo
        {
            get { return _outTradeNo; }
            set { _outTradeNo = value; }
        }
    }
}
