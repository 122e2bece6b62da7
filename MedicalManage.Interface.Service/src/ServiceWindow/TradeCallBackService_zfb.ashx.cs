/*
 * HTTP handler for Alipay payment callbacks. It reads out_trade_no from the posted form. When that
 * value is present, it starts a separate thread that runs TradeCallBackLogic's cancel and notify
 * steps for the order. It then answers "success" at once, without waiting for that thread. A
 * missing or empty order number gets "fail" and starts no work. IsReusable returns false, so
 * ASP.NET does not reuse a handler instance across requests.
 */
using System.Web;
using MedicalManage.Interface.Query.Terminal.Common;
using System.Web.Services;
using System.Threading;
using MedicalManage.Common.Log4Net;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    /// <summary>
    /// 支付宝用户支付回调信息
    /// </summary>
    public class TradeCallBackService_zfb : IHttpHandler
    {
        /// <summary>
        /// 支付回调通知
        /// </summary>
        public ResultNotify _Notify = new ResultNotify();
        #region 保存支付宝通知
        /// <summary>
        /// 处理请求
        /// </summary>
        /// <param name="context"></param>
        public void ProcessRequest(HttpContext context)
        {
                //获取外部订单号
                string outTradeNo = context.Request.Form["out_trade_no"];
                if (!string.IsNullOrEmpty(outTradeNo))
                {
                    //开启线程插入支付信息
                    NeuLogger.Info("收到支付宝回调,outtradeno:" + outTradeNo);
                    // The order query and follow-up calls run on their own thread, so the HTTP
                    // reply is not held up by the proxy; whatever happens on that thread does not
                    // change the reply already sent.
                    Thread thread = new Thread(delegate()
                    {
                        var logic = new TradeCallBackLogic();
                        logic.CancelTrans(outTradeNo, EnumQRPay.weixin);
                        logic.ProcessTradeNotify(outTradeNo, EnumQRPay.alipay);

                    });
                    thread.Start();

                    //修改返回内容为友好回复。
                    context.Response.ContentType = "text/html";
                    // Response.End stops further processing of the request after the body is
                    // written; it ends only the request thread, not the separately started worker.
                    context.Response.Write("success");
                    context.Response.End();
                }
                else
                {
                        //修改返回内容为友好回复。
                        context.Response.ContentType = "text/html";
                        // The same text/html content type is used for the failure reply so the
                        // caller can compare the plain body.
                        context.Response.Write("fail");
                        context.Response.End();
                }
          }
        #endregion

        /// <summary>
        /// 判断请求是否可以重复使用
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
        /// <summary>
        /// 统一回调输出参数类
        /// </summary>
        private class callbackOutput
        {
            private bool _success;
            /// <summary>
            /// 请求是否成功
            /// </summary>
            public bool success
            {
                get { return _success; }
                set { _success = value; }
            }

            private string _errcode;
            /// <summary>
            /// 错误码
            /// </summary>
            public string errcode
            {
                get { return _errcode; }
                set { _errcode = value; }
            }

            private string _err;
            /// <summary>
            /// 具体的错误信息
            /// </summary>
            public string err
            {
                get { return _err; }
                set { _err = value; }
            }
        }
    }
}
