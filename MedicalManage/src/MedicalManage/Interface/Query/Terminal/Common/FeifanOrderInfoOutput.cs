using System.Xml.Serialization;


namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// XmlElement names equal the property names. Amounts are strings in fen, so "1500" means 15.00
    /// yuan. The listed error codes arrive through the result fields.
    /// </summary>
    public class FeifanOrderInfoOutput : ResultBase
    {
        /// <summary>
        /// 交易金额:总金额
        /// 单位：分
        /// </summary>
        [XmlElement("total_amount")]
        public string total_amount { get; set; }

        /// <summary>
        /// 唯一对应支付订单
        /// </summary>
        [XmlElement("trade_no")]
        public string trade_no { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        [XmlElement("refund_amount")]
        public string refund_amount { get; set; }

        //Code	Param	Msg
        //2000	NoPermissions	没有权限操作
        //1112	Order	订单信息不匹配
        //1113	NotExistOrder	无此订单信息
        //1114	OrderAlreadyCanceled	订单已经撤销
        //1115	OrderSignError	订单的签名错误

    }
}
