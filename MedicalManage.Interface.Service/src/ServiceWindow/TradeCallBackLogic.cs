/*
 * Turns a payment notification into follow-up proxy calls. ProcessTradeNotify queries the order
 * status through PayLogic. Only when the trade succeeded does it log and pass the trade number and
 * paid amount to the proxy's callback-payment method. CancelTrans sends a cancel request for the
 * order and ignores the proxy's result.
 */
using System;
using MedicalManage.Common.Log4Net;
using MedicalManage.Interface.Query.Terminal.Common;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    public class TradeCallBackLogic
    {
        /// <summary>
        /// 处理收费通知
        /// </summary>
        public void ProcessTradeNotify(string outTradeNo, EnumQRPay payType)
        {
            Hospital_XXXX proxy = new Hospital_XXXX();
            QRPayQueryInput orderQueryDataIn = new QRPayQueryInput
            {
                OutTradeNo = outTradeNo,
                PayType =payType
            };
            var orderQueryDataOut = new PayLogic().OrderQueryRequest(orderQueryDataIn);
            // When the trade has not succeeded, nothing is logged and no callback is made.
            if (orderQueryDataOut.TradeSuccess)
            {
                NeuLogger.Info(String.Format("外部订单号{0},交易成功。", outTradeNo));
                proxy.TemplateQrCodePay_CallBackPayment(outTradeNo, payType, orderQueryDataOut.TradeNo, orderQueryDataOut.PaymentAmount);
            }
        }
        /// <summary>
        /// 处理冲正（退款）
        /// </summary>
        public void CancelTrans(string outTradeNo, EnumQRPay payType)
        {
            Hospital_XXXX proxy = new Hospital_XXXX();
            proxy.QRPayCancelRequest(new QRPayCancelInput
            {
                OutTradeNo = outTradeNo,
                PayType = payType
                
            });

        }
    }
}
