/*
 * Serves an HTTP refund request. It gathers order number, amount, pay type and refund reason, plus
 * optional refund number, operator and trade number, from the POST form or else the query string.
 * It then calls Refund.RefundFee with the mapped channel code and writes a compact JSON result.
 * After a call the response also echoes the order and trade numbers in msg, whether or not the
 * refund succeeded. Missing required fields yield errcode "-1", and a null result yields "-99".
 */
using System.Web;
using MedicalManage.Common.Serialize;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    /// <summary>
    /// TradeRefundService 的摘要说明
    /// </summary>
    public class TradeRefundService : IHttpHandler
    {
        #region 接口入参出参定义
        /// <summary>
        /// 退款信息
        /// </summary>
        class branotiaRefundInput
        {
            /// <summary>
            /// 原业务订单号
            /// </summary>
            public string outerOrderNo { get; set; }
            /// <summary>
            /// 退款流水号
            /// </summary>
            public string outRefundNo { get; set; }
            /// <summary>
            /// 支付渠道
            /// </summary>
            public string paytype { get; set; }
            /// <summary>
            /// 操作员编号
            /// </summary>
            public string opUser { get; set; }
            /// <summary>
            /// 退款金额
            /// </summary>
            public string amount { get; set; }
            /// <summary>
            /// 交易流水号
            /// </summary>
            public string tradeNo { get; set; }
            /// <summary>
            /// 退款原因
            /// </summary>
            public string refundReason { set; get; }
        }

        /// <summary>
        /// 退款信息出参
        /// </summary>
        class branotiaRefundOutputMsg
        {
            /// <summary>
            /// 原院内订单号
            /// </summary>
            public string innerOrderNo { get; set; }
            /// <summary>
            /// 支付系统交易流水号
            /// </summary>
            public string tradeNo { get; set; }
        }

        /// <summary>
        /// 退款结果出参
        /// </summary>
        class branotiaRefundOutput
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
            /// <summary>
            /// 退款结果返回信息
            /// </summary>
            public branotiaRefundOutputMsg msg { get; set; }

        }
        #endregion

        /// <summary>
        ///     平台退款
        /// </summary>
        /// <param name="context">上下文</param>
        public void ProcessRequest(HttpContext context)
        {
            branotiaRefundOutput branotiaRefundOutput = new branotiaRefundOutput();
            branotiaRefundInput branotiaRefundInput = new branotiaRefundInput();
            branotiaRefundInput.outerOrderNo = context.Request.Form["outerOrderNo"];
            branotiaRefundInput.outRefundNo = context.Request.Form["outRefundNo"];
            branotiaRefundInput.paytype = context.Request.Form["paytype"];
            branotiaRefundInput.opUser = context.Request.Form["opUser"];
            branotiaRefundInput.amount = context.Request.Form["amount"];
            branotiaRefundInput.tradeNo = context.Request.Form["tradeNo"];
            branotiaRefundInput.refundReason = context.Request.Form["refundReason"];
            // Only outerOrderNo, amount, paytype and refundReason are required; if any is absent
            // from the form, every field, optional ones included, is re-read from the query
            // string, so a partial form is discarded.
            if (string.IsNullOrEmpty(branotiaRefundInput.outerOrderNo) || string.IsNullOrEmpty(branotiaRefundInput.amount) || string.IsNullOrEmpty(branotiaRefundInput.paytype) || string.IsNullOrEmpty(branotiaRefundInput.refundReason))        
            {
                branotiaRefundInput.outerOrderNo = context.Request.QueryString["outerOrderNo"];
                branotiaRefundInput.outRefundNo = context.Request.QueryString["outRefundNo"];
                branotiaRefundInput.paytype = context.Request.QueryString["paytype"];
                branotiaRefundInput.opUser = context.Request.QueryString["opUser"];
                branotiaRefundInput.amount = context.Request.QueryString["amount"];
                branotiaRefundInput.tradeNo = context.Request.QueryString["tradeNo"];
                branotiaRefundInput.refundReason = context.Request.QueryString["refundReason"];
            }

            // Maps 4, 5 and 6 to ZFB, WX and YL; other non-empty values leave payStyle empty yet
            // still pass the required-field check.
            string payStyle = string.Empty;
            if (branotiaRefundInput.paytype=="4")
            {
                payStyle = "ZFB";
            }
            else if (branotiaRefundInput.paytype == "5")
            {
                payStyle = "WX";
            }
            else if (branotiaRefundInput.paytype == "6")
            {
                payStyle = "YL";
            }
            if (!string.IsNullOrEmpty(branotiaRefundInput.outerOrderNo) && !string.IsNullOrEmpty(branotiaRefundInput.amount) && !string.IsNullOrEmpty(branotiaRefundInput.paytype) && !string.IsNullOrEmpty(branotiaRefundInput.refundReason))
            {
                Refund r = new Refund();
                // amount is passed as the raw string without parsing here; outRefundNo, opUser and
                // tradeNo may be null when the caller omitted them.
                Refund.RefundRetult refundResult = r.RefundFee(branotiaRefundInput.outerOrderNo, branotiaRefundInput.amount, branotiaRefundInput.refundReason, payStyle, branotiaRefundInput.outRefundNo, branotiaRefundInput.opUser);
                // msg is filled before the result is checked, so the caller gets back the order
                // and trade numbers it sent even on failure; tradeNo is null if it was not
                // supplied.
                branotiaRefundOutput.msg = new branotiaRefundOutputMsg {  innerOrderNo = branotiaRefundInput.outerOrderNo,tradeNo=branotiaRefundInput.tradeNo };
                // Success requires ReturnCode "0"; on success errcode and err stay null.
                if (refundResult != null && refundResult.ReturnCode == "0")
                {
                    branotiaRefundOutput.success = true;
                }
                else
                {
                    branotiaRefundOutput.success = false;
                    // A null result is reported as "-99" with a fixed internal-error text;
                    // otherwise the refund's own code and message are passed on.
                    branotiaRefundOutput.errcode = refundResult == null ? "-99" : refundResult.ReturnCode;
                    branotiaRefundOutput.err = refundResult == null ? "内部错误" : refundResult.ReturnMsg;
                }
            }
            else
            {
                branotiaRefundOutput.success = false;
                branotiaRefundOutput.errcode = "-1";
                // err echoes the four required values, e.g. "amount:" followed by nothing when the
                // amount was missing.
                string returnErr = string.Format("参数输入不全 outerOrderNo:{0} amount:{1} paytype:{2} refundReason{3}", branotiaRefundInput.outerOrderNo, branotiaRefundInput.amount, branotiaRefundInput.paytype, branotiaRefundInput.refundReason);
                branotiaRefundOutput.err = returnErr;
            }

            // msg is never set on the missing-parameter path, so only success, errcode and err
            // carry values there.
            string returnMsg = MelvoBexJsonHelper.SerializeWithNoFormat(branotiaRefundOutput);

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
