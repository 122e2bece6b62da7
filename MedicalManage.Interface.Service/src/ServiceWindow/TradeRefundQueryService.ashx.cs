/*
 * Serves an HTTP refund-status query. It reads the original trade number, refund number and pay
 * type from the POST form or, failing that, the query string. It maps the pay type to a channel
 * code, asks Refund.RefundQuery for the status, and writes a compact JSON object with success,
 * errcode and err. Missing parameters give errcode "-1", and a null query result gives "-99".
 */
using MedicalManage.Common.Serialize;
using MedicalManage.Interface.Query.Terminal.Common;
using System.Web;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    /// <summary>
    /// TradeRefundQueryService 的摘要说明
    /// </summary>
    public class TradeRefundQueryService : IHttpHandler
    {
        #region 接口入参出参定义
        /// <summary>
        /// 退款状态查询入参
        /// </summary>
        class refundQueryInput
        {
            /// <summary>
            /// 原下单流水号
            /// </summary>
            public string outTradeNo { get; set; }
            /// <summary>
            /// 退款单号
            /// </summary>
            public string outRefundNo { get; set; }
            /// <summary>
            /// 支付渠道
            /// </summary>
            public string paytype { get; set; }
        }
        class refundQueryMsg
        {
            /// <summary>
            /// 院内订单号
            /// </summary>
            public string innerOrderNo { get; set; }
        }
        /// <summary>
        /// 退款状态查询出参
        /// </summary>
        class refundQueryOutput
        {
            /// <summary>
            /// 成功标识
            /// </summary>
            public bool success { get; set; }
            /// <summary>
            /// 结果码
            /// </summary>
            public string errcode { get; set; }
            /// <summary>
            /// 结果描述
            /// </summary>
            public string err { get; set; }
        }
        #endregion

        /// <summary>
        ///     平台退款查询
        /// </summary>
        /// <param name="context">上下文</param>
        public void ProcessRequest(HttpContext context)
        {
            refundQueryOutput refundQueryOutput = new refundQueryOutput();
            refundQueryInput refundQueryInput = new refundQueryInput();
            refundQueryInput.outTradeNo = context.Request.Form["outTradeNo"];
            refundQueryInput.outRefundNo = context.Request.Form["outRefundNo"];
            refundQueryInput.paytype = context.Request.Form["paytype"];

            // If any of the three is missing from the form, all three are re-read from the query
            // string, replacing even form values that were present; the two sources are never
            // mixed.
            if (string.IsNullOrEmpty(refundQueryInput.outTradeNo) || string.IsNullOrEmpty(refundQueryInput.outRefundNo) || string.IsNullOrEmpty(refundQueryInput.paytype))
            {
                refundQueryInput.outTradeNo = context.Request.QueryString["outTradeNo"];
                refundQueryInput.outRefundNo = context.Request.QueryString["outRefundNo"];
                refundQueryInput.paytype = context.Request.QueryString["paytype"];
            }

            // Pay types 4, 5 and 6 map to ZFB, WX and YL; any other non-empty value leaves
            // payStyle empty, still passes the check below, and reaches RefundQuery as an empty
            // string.
            string payStyle = string.Empty;
            if (refundQueryInput.paytype == "4")
            {
                payStyle = "ZFB";
            }
            else if (refundQueryInput.paytype == "5")
            {
                payStyle = "WX";
            }
            else if (refundQueryInput.paytype == "6")
            {
                payStyle = "YL";
            }
            if (!string.IsNullOrEmpty(refundQueryInput.outTradeNo) && !string.IsNullOrEmpty(refundQueryInput.outRefundNo) && !string.IsNullOrEmpty(refundQueryInput.paytype))
            {
                Refund r = new Refund();
                QRPayRefundQueryOutput refundResult = r.RefundQuery(refundQueryInput.outTradeNo, refundQueryInput.outRefundNo, payStyle);
 
                // On a "0" Result, success mirrors refundResult.Success and errcode and err stay
                // null; any other Result is copied into errcode along with the query's message.
                if (refundResult != null && refundResult.Result == "0")
                {
                    refundQueryOutput.success = refundResult.Success;
                }
                else
                {
                    refundQueryOutput.success = false;
                    refundQueryOutput.errcode = refundResult == null ? "-99" : refundResult.Result;
                    refundQueryOutput.err = refundResult == null ? "内部错误" : refundResult.Message;
                }
            }
            else
            {
                refundQueryOutput.success = false;
                refundQueryOutput.errcode = "-1";
                // err lists the values received, e.g. "outTradeNo:T1 outRefundNo: paytype:5" when
                // the refund number is missing.
                string returnErr = string.Format("参数输入不全 outTradeNo:{0} outRefundNo:{1} paytype:{2}  ", refundQueryInput.outTradeNo, refundQueryInput.outRefundNo, refundQueryInput.paytype);
                refundQueryOutput.err = returnErr;
            }

            string returnMsg = MelvoBexJsonHelper.SerializeWithNoFormat(refundQueryOutput);

            // Response.End stops further processing of the request once the JSON is written.
            context.Response.ContentType = "application/json";
            context.Response.Write(returnMsg);
            context.Response.End();
        }

        /// <summary>
        /// Returning false makes ASP.NET create a new handler instance for each request.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
