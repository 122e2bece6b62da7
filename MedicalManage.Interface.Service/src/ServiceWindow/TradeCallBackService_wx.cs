/*
 * Handles WeChat payment notifications over HTTP. ResultNotify parses and checks the request, and
 * a valid notice starts a background thread that runs the trade callback logic for its
 * out_trade_no. The XML reply built by ResultNotify is written back at once.
 */
using System.Web;
using System.Threading;
using System.Data.SqlClient;
using System.Data;
using MedicalManage.Interface.Query.Terminal.Common;

using MedicalManage.Common.Log4Net;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    /// <summary>
    /// 微信 回调服务
    /// </summary>
    public class TradeCallBackService_wx:IHttpHandler
    {

        /// <summary>
        /// IsReusable is false, so a new handler is created per request and this ResultNotify is
        /// not shared across requests.
        /// </summary>
        public ResultNotify _Notify = new ResultNotify();
        public void ProcessRequest(HttpContext context)
        {

            WxPayData notifyData = _Notify.GetNotifyData(context);

            WxPayData res = null;
            
            //检查支付结果中transaction_id是否存在
            bool bProcess=_Notify.ProcessNotify(notifyData, out res);

            if (bProcess)
            {
                var outTradeNo = notifyData.GetValue("out_trade_no").ToString();
                
                NeuLogger.Info("收到微信宝回调,outtradeno:" + outTradeNo);
                // The thread is started and not joined, so the reply below is sent without waiting
                // for CancelTrans or ProcessTradeNotify to finish.
                var t2 = new Thread(() =>
               {
                   TradeCallBackLogic logic = new TradeCallBackLogic();

                   logic.CancelTrans(outTradeNo, EnumQRPay.alipay);
                   logic.ProcessTradeNotify(outTradeNo, EnumQRPay.weixin); 
               });
                t2.Start();
            }


            context.Response.ContentType = "text/xml";
            // res comes from the out parameter of ProcessNotify and is sent whether or not the
            // notice was accepted.
            context.Response.Write(res.ToXml());
            context.Response.End();

        }
        private class callbackOutput
        {
            private  bool _success;
            public bool success
            {
                get { return _success; }
                set { _success = value; }
            }
            private string _errcode;
            public string   errcode
            {
                get { return _errcode; }
                set { _errcode = value; }
            }       
                
            private string _err;
            public string err
            {
                get { return _err; }
                set { _err = value; }
            }

        }
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
