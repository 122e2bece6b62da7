using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;
namespace MedicalManage.Interface.Query.Terminal.Common
{
    /// <summary>
    /// 全渠道支付获取审核订单信息
    /// ：支付宝、微信、飞凡
    /// </summary>
    public class QRPayQueryOrderItem : Serialize
    {
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string OutTradeNo { set; get; }

        /// <summary>
        /// 订单号
        /// 唯一对应支付订单
        /// </summary>
        public string TradeNo { set; get; }

        /// <summary>
        /// 支付时间：格式 付款时间 20150710145856
        /// </summary>
        public string PayDate { set; get; }

        /// <summary>
        /// 交易金额:总金额
        /// 单位：分
        /// </summary>
        public string TotalAmount { set; get; }

        /// <summary>
        /// 交易简要描述：固定值：外网挂号缴费
        /// </summary>
        public string Subject { set; get; }

        /// <summary>
        /// 支付类别：支付宝、微信、飞凡
        /// </summary>
        public EnumQRPay PayType { set; get; }

    }

}
