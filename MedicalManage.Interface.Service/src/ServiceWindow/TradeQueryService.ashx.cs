/*
 * HTTP handler that reports as JSON whether an order has been paid. It reads outTradeNo and
 * paytype from the posted form, falling back to the query string. It then maps paytype to a
 * channel code and asks BarCodePayment's OrderQueryRequest for the order status. The reply always
 * carries success and msg. success is true only when the query's Result is "0" and TradeSuccess is
 * set, and msg is filled only when an input is missing.
 */
using System.Web;
using MedicalManage.Interface.Query.Terminal.Common;
using System.Web.Services;
using MedicalManage.Common.Log4Net;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    /// <summary>
    /// 从 处方流水号 获取订单信息服务
    /// </summary>
    public class TradeQueryService : IHttpHandler
    {

        #region 输出类&输入类
        /// <summary>
        /// 收费订单查询输入参数
        /// </summary>
        private class OrderQueryInput
            {
                private string _outTradeNo;
                /// <summary>
                /// 订单号
                /// </summary>
                public string outTradeNo
                {
                    get { return _outTradeNo; }
                    set { _outTradeNo = value; }
                }

                /// <summary>
                /// Kept as the raw string; only "4", "5" and "6" are recognised when the channel
                /// code is chosen.
                /// </summary>
                private string _paytype;
                /// <summary>
                /// 支付渠道类型 4支付宝 5微信 6银联
                /// </summary>
                public string paytype
                {
                    get { return _paytype; }
                    set { _paytype = value; }
                }
            }

            /// <summary>
            /// 收费订单查询输出参数
            /// </summary>
            private class OrderQueryOutput
            {
                private bool _success;
                /// <summary>
                /// 支付状态
                /// </summary>
                public bool success
                {
                    get { return _success; }
                    set { _success = value; }
                }
                private string _msg;
                /// <summary>
                /// 支付结果描述
                /// </summary>
                public string msg
                {
                    get { return _msg; }
                    set { _msg = value; }
                }
            }
        #endregion

        #region 处理函数
 
        #region  前置机查询订单接口
       /// <summary>
        /// 处理请求
        /// </summary>
        /// <param name="context"></param>
        public void ProcessRequest(HttpContext context)
        {
            OrderQueryInput input = new OrderQueryInput();
            OrderQueryOutput output = new OrderQueryOutput();

        
            input.outTradeNo = context.Request.Form["outTradeNo"];
            input.paytype = context.Request.Form["paytype"];
            // If either form field is missing, both values are read again from the query string,
            // replacing any form value that was present. For example, outTradeNo posted with
            // paytype only in the URL takes outTradeNo from the URL too, which may be null.
            if (string.IsNullOrEmpty(input.outTradeNo) || string.IsNullOrEmpty(input.paytype))
            {
                input.outTradeNo = context.Request.QueryString["outTradeNo"];
                input.paytype = context.Request.QueryString["paytype"];
            }
        
            string tradeType = string.Empty;
            // paytype 4, 5 and 6 map to ZFB, WX and YL; any other non-empty value leaves tradeType
            // empty, and the query is still sent with it.
            if (input.paytype == "4")
            {
                tradeType = "ZFB";
            }
            else if (input.paytype == "5")
            {
                tradeType = "WX";
            }
            else if (input.paytype == "6")
            {
                tradeType = "YL";
            }
        

            // Both fields must be non-empty after the fallback; otherwise no query is made and msg
            // records the values received.
            if (!string.IsNullOrEmpty(input.outTradeNo) && !string.IsNullOrEmpty(input.paytype))
            {
                BarCodePayment barCodePayLogic = new BarCodePayment();
                var orderQueryDataOut = barCodePayLogic.OrderQueryRequest(input.outTradeNo, tradeType);

                // When the query does not return both Result "0" and TradeSuccess, success stays
                // false and msg stays unset.
                if (orderQueryDataOut.Result == "0" && orderQueryDataOut.TradeSuccess)
                {
                    output.success = true;
                }
            }
            else
            {
                string msg = string.Format("参数输入不全 outTradeNo:{0} paytype:{1}  ", input.outTradeNo, input.paytype);
                output.msg = msg;
            }
            // The output object is serialized on every path, so the response has the same
            // two-field shape whether the query ran or the input was incomplete.
            string json = MedicalManage.Common.Serialize.NewTownJsonHelper.SerializeWithNoFormat(output);
            context.Response.ContentType = "text/json";
            context.Response.Write(json);
            context.Response.End();
        }


        #endregion

        /// <summary>
        /// 判断请求是否可以重复使用
        /// </summary>
        public bool IsReusable
        {
            get
            {
                // Returning false makes ASP.NET use a new handler instance for each request.
                return false;
            }
        }
        #endregion

       
    }
}
