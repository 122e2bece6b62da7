
namespace MedicalManage.Interface.Query.CCB
{
    /// <summary>
    /// 返回业务请求类
    /// </summary>
    public class api_unifiedorder_response : api_common_response
    {
        /// <summary>
        /// 商户代码
        /// </summary>
        public string MERCHANTID { get; set; }

        /// <summary>
        /// 商户柜台代码
        /// </summary>
        public string POSID { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string ORDERID { get; set; }

        /// <summary>
        /// 交易金额
        /// </summary>
        public string PAYMENT { get; set; }

        /// <summary>
        /// 商品信息(原文返回)
        /// </summary>
        public string PROINFO { get; set; }


        /// <summary>
        /// 动态二维码信息
        /// </summary>
        public string QRURL { get; set; }
    }

    /// <summary>
    /// 退款查询返回类
    /// </summary>
    public class api_refundQuery_response : api_common_response
    {
        /// <summary>
        /// 退款列表
        /// </summary>
        public System.Collections.Generic.List<api_refundQuery_response_list> LISTS { get; set; }
    }
}
