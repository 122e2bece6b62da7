using System.Xml.Serialization;


namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// No XmlElement attributes are used here. XmlSerializer therefore takes the property names,
    /// which already match trade_no and out_trade_no.
    /// </summary>
    public class FeifanOrderCancelOutput: ResultBase
    {
        /// <summary>
        /// 唯一对应支付订单
        /// </summary>
        public string trade_no { get; set; }

        /// <summary>
        /// 自定义
        /// 发送时指定的唯一订单号, 重传的时侯, 用这个号标识订单
        /// </summary>
        public string out_trade_no { get; set; }

        //Code	Param	Msg
        //2000	NoPermissions	没有权限操作
        //1112	Order	订单信息不匹配
        //1113	NotExistOrder	无此订单信息
        //1114	OrderAlreadyCanceled	订单已经撤销
        //1115	OrderSignError	订单的签名错误
    }
}
