/*
 * Wraps Hospital_XXXX proxy calls for QR payment: status query, cancel, bar-code payment and
 * order-existence checks for Alipay and WeChat. Each method creates its own proxy, so no state is
 * shared between calls. BarCodePay is the only method with extra logic. After a successful trade
 * it records the payment through a begin/end save pair on the same proxy. It logs, rather than
 * rethrows, any failure there, so the caller still receives the trade result.
 */
using System;
using MedicalManage.Common.Log4Net;

using MedicalManage.Interface.Query.Terminal.Common;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    public class PayLogic
    {
        /// <summary>
        /// 获取支付状态
        /// </summary>
        /// <returns></returns>
        public QRPayQueryOutput OrderQueryRequest(QRPayQueryInput input)
        {
            Hospital_XXXX proxy = new Hospital_XXXX();
            return proxy.QRPayQueryRequest(input);
        }

        /// <summary>
        /// 取消恢复结算信用状态
        /// </summary>
        /// <returns></returns>
        public QRPayCancelOutput OrderCancelRequest(QRPayCancelInput input)
        {
            Hospital_XXXX proxy = new Hospital_XXXX();
            return proxy.QRPayCancelRequest(input);
        }

        /// <summary>
        /// 校验TradeNo是否存在，判断是否已经支付
        /// </summary>
        /// <returns></returns>
        public bool AlipayTradeNoExist(string outTradeNo)
        {
            Hospital_XXXX proxy = new Hospital_XXXX();
            AlipayOrderInfoOutput output = proxy.GetAlipayOrderInfoFromOutTradeNo(outTradeNo);
            // ReturnValue is compared as text: "0" means the order record was found and yields
            // true, while "-1" and any other value yield false.
            if (output.ReturnValue.ToString() == "0")
            {
                return true;
            }
            else if (output.ReturnValue.ToString() == "-1")
            {
                return false;
            }
            else
                return false;
        }
            /// <summary>
        /// 条码支付
        /// </summary>
        /// <returns></returns>
        public QRBarPayOutput BarCodePay(QRBarPayInput input)
        {
            Hospital_XXXX proxy = new Hospital_XXXX();
            QRBarPayOutput output = proxy.QRBarCodePayRequest(input);
            // Saving runs only when the trade succeeded; an unsuccessful trade result is returned
            // straight away with nothing recorded.
            if (output.TradeSuccess)
            {
                try
                {
                    string payTypeStr = string.Empty;
                    // payTypeStr stays empty for any PayType other than alipay or weixin, and that
                    // empty label is still passed to the save call.
                    if (input.PayType == EnumQRPay.alipay)
                    {
                        payTypeStr = "支付宝";
                    }
                    else if (input.PayType == EnumQRPay.weixin)
                    {
                        payTypeStr = "微信";
                    }

                    // The end call uses the same OutTradeNo and runs only after the begin call
                    // returns; if the begin call throws, the end call is skipped.
                    proxy.QrPay_BeginSaveAction(output.OutTradeNo, output.TradeNo, payTypeStr, output.TotalAmount,
                        output.PaymentAmount, input.Operation, input.PatientID, input.PatientName, input.IDCardNo,
                        input.OperatorId);
                    proxy.QrPay_EndSaveAction(output.OutTradeNo);
                }
                catch (Exception ex)
                {
                    // The exception is only logged, so output still reports TradeSuccess even when
                    // the local save did not complete.
                    NeuLogger.Error("支付宝条码支付,SaveAction异常：", ex);
                }
            }
		
            return output;
        }

        /// <summary>
        /// 校验TradeNo是否存在，判断是否已经支付
        /// </summary>
        /// <returns></returns>
        public bool WeChatTradeNoExist(string outTradeNo)
        {
            Hospital_XXXX proxy = new Hospital_XXXX();
            var output = proxy.GetWeChatOrderInfoFromOutTradeNo(outTradeNo);
            // Same rule as AlipayTradeNoExist: only a ReturnValue of "0" counts as an existing
            // order.
            if (output.ReturnValue.ToString() == "0")
            {
                return true;
            }
            else if (output.ReturnValue.ToString() == "-1")
            {
                return false;
            }
            else
                return false;

        }
    }
}
