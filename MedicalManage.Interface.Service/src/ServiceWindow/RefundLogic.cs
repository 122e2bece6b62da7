/*
 * Handles order lookup, refund, refund-status query and refund-record saving for QR payments on
 * the feifan, alipay, weixin and chinaUnionPay channels. It also handles a WeChat
 * medical-insurance self-pay refund. Public methods turn caller strings into request objects, log
 * input and output, and call private helpers that each create a new Hospital_XXXX proxy. Most
 * methods report through int codes rather than exceptions: 0 for success, -1 for missing input or
 * a failed result, and -2 from QrPayRefund when an exception is caught. The lookups return the
 * trade number and amounts that QrPayRefund takes, and the request number QrPayRefund fills in is
 * what QrPayRefundQuery takes.
 */
using System;
using System.Collections.Generic;
using MedicalManage.Common.Log4Net;

using MedicalManage.Interface.Query.Terminal.Common;

namespace MedicalManage.Interface.Service.ServiceWindow
{
    public class RefundLogic
    {
        #region 订单查询与退款

        /// <summary>
        /// 根据外部流水号获取订单信息
        /// </summary>
        /// <param name="outTradeNo"></param>
        /// <returns></returns>
        public int GetFeifanOrderInfoFromOutTradeNo(string outTradeNo, out string tradeNo, 
                        out string totalFee, out string totalRefund)
        {
            // All three outs are cleared to empty strings first, so every -1 return, including
            // after an exception, leaves them empty.
            totalRefund = totalFee = tradeNo = string.Empty;

            try
            {
                // A null or empty outTradeNo returns -1 without calling the proxy.
                if (string.IsNullOrEmpty(outTradeNo))
                {
                    return -1;
                }

                // The result object is logged by string concatenation, so what appears in the log
                // depends on that type's ToString.
                NeuLogger.Info("调用前置输入 参数：" + outTradeNo);
                QRPayOrderQueryOutput orderInfo = GetOrderInfoFromOutTradeNo(EnumQRPay.feifan, outTradeNo);
                NeuLogger.Info("调用前置返回 参数：" + orderInfo);
                // A null result falls through to the final -1; a non-null result returns 0 with
                // the proxy's TradeNo, TotalAmount and RefundAmount assigned to the outs as
                // strings.
                if (orderInfo != null)
                {
                    tradeNo = orderInfo.TradeNo;
                    totalFee = orderInfo.TotalAmount;
                    totalRefund = orderInfo.RefundAmount;
                    return 0;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and mapped to -1, the same code as an order not found,
                // so the return value alone does not separate the two cases.
                NeuLogger.Error("GetFeifanOrderInfoFromOutTradeNo: ", ex);
            }

            return -1;
        }

        /// <summary>
        /// 根据外部流水号获取订单信息
        /// </summary>
        /// <param name="outTradeNo"></param>
        /// <returns></returns>
        public int GetAlipayOrderInfoFromOutTradeNo(string outTradeNo, out string tradeNo,
                            out string totalFee, out string totalRefund)
        {
            // Same contract as the feifan lookup, querying the alipay channel.
            totalRefund = totalFee = tradeNo = string.Empty;
            
            try
            {
                if (string.IsNullOrEmpty(outTradeNo))
                {
                    return -1;
                }

                NeuLogger.Info("调用前置输入 参数："+outTradeNo);
                QRPayOrderQueryOutput orderInfo = GetOrderInfoFromOutTradeNo(EnumQRPay.alipay, outTradeNo);
                NeuLogger.Info("调用前置返回 参数：" + orderInfo);
                if (orderInfo != null)
                {
                    tradeNo = orderInfo.TradeNo;
                    totalFee = orderInfo.TotalAmount;
                    totalRefund = orderInfo.RefundAmount;
                    return 0;
                }

            }
            catch (Exception ex)
            {
                NeuLogger.Error("GetAlipayOrderInfoFromOutTradeNo: ", ex);
            }

            return -1;
        }

        /// <summary>
        /// 根据外部流水号获取订单信息
        /// </summary>
        /// <param name="outTradeNo"></param>
        /// <returns></returns>
        public int GetWeChatOrderInfoFromOutTradeNo(string outTradeNo, out string tradeNo,
                            out string totalFee, out string totalRefund)
        {
            // Same contract as the feifan lookup, querying the weixin channel.
            totalRefund = totalFee = tradeNo = string.Empty;

            try
            {
                if (string.IsNullOrEmpty(outTradeNo))
                {
                    return -1;
                }

                NeuLogger.Info("调用前置输入 参数：" + outTradeNo);
               QRPayOrderQueryOutput  orderInfo = GetOrderInfoFromOutTradeNo(EnumQRPay.weixin, outTradeNo);
                NeuLogger.Info("调用前置返回 参数：" + orderInfo);
                if (orderInfo != null)
                {
                    tradeNo = orderInfo.TradeNo;
                    totalFee = orderInfo.TotalAmount;
                    totalRefund = orderInfo.RefundAmount;
                    return 0;
                }

            }
            catch (Exception ex)
            {
                NeuLogger.Error("GetWeChatOrderInfoFromOutTradeNo: ", ex);
            }

            return -1;
        }

        /// <summary>
        /// 根据外部流水号获取订单信息
        /// </summary>
        /// <param name="outTradeNo"></param>
        /// <returns></returns>
        public int GetUnipayOrderInfoFromOutTradeNo(string outTradeNo, out string tradeNo,
                            out string totalFee, out string totalRefund)
        {
            // Same contract as the feifan lookup, querying the chinaUnionPay channel.
            totalRefund = totalFee = tradeNo = string.Empty;

            try
            {
                if (string.IsNullOrEmpty(outTradeNo))
                {
                    return -1;
                }

                NeuLogger.Info("调用前置输入 参数：" + outTradeNo); 
                QRPayOrderQueryOutput orderInfo = GetOrderInfoFromOutTradeNo(EnumQRPay.chinaUnionPay, outTradeNo);
                NeuLogger.Info("调用前置返回 参数：" + orderInfo);
                if (orderInfo != null)
                {
                    tradeNo = orderInfo.TradeNo;
                    totalFee = orderInfo.TotalAmount;
                    totalRefund = orderInfo.RefundAmount;
                    return 0;
                }

            }
            catch (Exception ex)
            {
                NeuLogger.Error("GetUnipayOrderInfoFromOutTradeNo: ", ex);
            }

            return -1;
        }

        /// <summary>
        /// 退款申请
        /// </summary>
        /// <param name="outTradeNo"></param>
        /// <param name="tradeNo"></param>
        /// <returns></returns>
        public int QrPayRefund(string outTradeNo, string tradeNo, string totalFee,
                                string refundFee, string refundReason, EnumQRPay PayType,
                                ref string requestNo,
                                string terminal,ref string errMsg)
        {
            // A requestNo supplied by the caller is kept; only a null or empty one is replaced by
            // a newly generated serial. Because it is passed by ref, the caller gets back the
            // number used, which QrPayRefundQuery needs later.
            if (!string.IsNullOrEmpty(requestNo))
            {
            }
            else
            {
                string newSerial = GenerateSn();
                // GenerateSn returns an empty string when generation throws; in that case
                // requestNo stays empty and the refund is still sent with an empty OutRequestNo.
                if (!string.IsNullOrEmpty(newSerial))
                {
                    requestNo = newSerial;
                }
            }

            try
            {
                // Amounts are passed through as the caller's strings without parsing, and PayType
                // selects the channel.
                QRPayRefundInput input = new QRPayRefundInput()
                {
                    OutTradeNo = outTradeNo,
                    TradeNo = tradeNo,
                    TotalAmount = totalFee,
                    RefundAmount = refundFee,
                    OutRequestNo = requestNo,
                    RefundReason = refundReason,
                    PayType = PayType,
                    Terminal = terminal
                };

                NeuLogger.Info("调用前置输入 参数：" + input);
                QRPayRefundOutput output = QrPayRefundRequest(input);
                NeuLogger.Info("调用前置返回 参数：" + output);

                // Success requires a non-null output whose Result is exactly the string "0"; any
                // other Result counts as failure.
                if (output != null && output.Result == "0")
                {
                    return 0;
                }
                             
                // errMsg is set only on this failure path and carries the proxy's message.
                errMsg = output.Message;
                return -1;
 
            }
            catch (Exception ex)
            {
                NeuLogger.Error("QrPayRefund: " + requestNo, ex);
                // -2 marks an exception, as distinct from a refund the proxy rejected (-1); errMsg
                // is not changed on this path.
                return -2;
            }
        }

        /// <summary>
        /// 退款流水号生成
        /// </summary>
        /// <returns></returns>
        public string GenerateSn()
        {
            // Wraps GenerateSerinal so that any exception is logged and becomes an empty string,
            // which QrPayRefund checks with IsNullOrEmpty.
            string sn = string.Empty;
            try
            {
                sn = GenerateSerinal();
            }
            catch (Exception ex)
            {
                NeuLogger.Error("GenerateSN: ", ex);
            }
            return sn;
        }

        /// <summary>
        /// 保存退款申请记录
        /// </summary>
        /// <param name="outTradeNo"></param>
        /// <param name="tradeNo"></param>
        /// <param name="totalFee"></param>
        /// <param name="refundFee"></param>
        /// <param name="type"></param>
        /// <param name="returnResult"></param>
        public int SaveRefundRequest(string outTradeNo, string tradeNo, string totalFee, string refundFee,
                                     string type, string returnResult)
        {
            try
            {
                SubmitRefundRequestIn input;
                {
                    // According to the inline note, type tells the record kind apart: 1 for an
                    // application, 2 for a query.
                    input = new SubmitRefundRequestIn
                    {
                         outTradeNo = outTradeNo,                         
                        tradeNo = tradeNo,
                        totalFee = totalFee,
                        refundFee = refundFee,
                        type = type,//1 申请 2 查询
                        returnResult = returnResult,
                    };
                };

                NeuLogger.Info("调用前置输入 参数：" + input);

                // Overload resolution on SubmitRefundRequestIn selects the private helper, whose
                // int from the proxy is returned unchanged.
                int returnValue = SaveRefundRequest(input);
                NeuLogger.Info("调用前置返回 参数：" + returnValue);
                return returnValue;

            }
            catch (Exception ex)
            {
                NeuLogger.Error("GetAlipayOrderInfoFromOutTradeNo: ", ex);
            }

            // Reached only when building, logging or submitting the record throws.
            return -1;
        }


        /// <summary>
        /// 申请退款状态查询
        /// </summary>
        /// <param name="outTradeNo"></param>
        /// <param name="requestNo"></param>
        /// <param name="tradeNo"></param>
        public QRPayRefundQueryOutput  QrPayRefundQuery(string outTradeNo, string requestNo, string tradeNo, EnumQRPay PayType)
        {
            // output starts as null and stays null if the query throws, so callers must check the
            // result for null.
            QRPayRefundQueryOutput output = null;
            try
            {
                QRPayRefundQueryInput input = new QRPayRefundQueryInput()
                {
                    OutTradeNo = outTradeNo,
                    OutRequestNo = requestNo,
                    TradeNo = tradeNo,
                    PayType = PayType
                };
                NeuLogger.Info("调用前置输入 参数：" + input);
                // Because the argument is a QRPayRefundQueryInput, this resolves to the
                // status-query helper, not the refund helper that shares the name.
                output = QrPayRefundRequest(input);
                NeuLogger.Info("调用前置返回 参数：" + output);
           

            }
            catch (Exception ex)
            {
                NeuLogger.Error("退款状态查询接口异常：", ex);
            }

            return output;
        }


        #region 前置接口

        /// <summary>
        /// Builds a query with only PayType and OutTradeNo set; all four public order lookups go
        /// through here.
        /// </summary>
        private QRPayOrderQueryOutput GetOrderInfoFromOutTradeNo(EnumQRPay payType, string outTradeNo)
        {
            Hospital_XXXX proxy = new Hospital_XXXX();
            return proxy.QRPayQueryOrderRequest(new QRPayOrderQueryInput
            {
                PayType = payType,
                OutTradeNo = outTradeNo,
            });
        }

        /// <summary>
        /// 调用前置退款接口
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private QRPayRefundOutput QrPayRefundRequest(QRPayRefundInput input)
        {
            Hospital_XXXX proxy = new Hospital_XXXX();
            return proxy.QRPayRefund(input);
        }
        
        /// <summary>
        /// 调用退款状态查询接口
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private QRPayRefundQueryOutput QrPayRefundRequest(QRPayRefundQueryInput input)
        {
            Hospital_XXXX proxy = new Hospital_XXXX();
            return proxy.QRPayRefundQueryRequest(input);
        }

        /// <summary>
        /// 退款流水号生成
        /// </summary>
        /// <returns></returns>
        private string GenerateSerinal()
        {
            Hospital_XXXX proxy = new Hospital_XXXX();
            // The serial is the proxy's GenerateSN ReturnValue converted to a string; a null
            // result or null ReturnValue throws here, and GenerateSn catches it.
            return proxy.GenerateSN().ReturnValue.ToString();
        }

        /// <summary>
        /// 保存退款申请记录
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private int SaveRefundRequest(SubmitRefundRequestIn input)
        {
            Hospital_XXXX proxy = new Hospital_XXXX();
            return proxy.SubmitRefundRequest(input);
        }
        #endregion
        #endregion

		/// <summary>
		/// Unlike the lookups above, this method has no input check, logging or exception handling.
		/// The proxy's list is returned directly, and any exception propagates to the caller.
		/// </summary>
		public List<QRPayOrderQueryOutput> GetRefundOrderInfoFromTradeNo(string outTradeNo, EnumQRPay payType)
        {
            Hospital_XXXX proxy = new Hospital_XXXX();
            return proxy.GetRefundOrderInfoFromTradeNo(outTradeNo, payType);
        }

        #region 微信医保自费退款
        /// <summary>
        /// 微信医保自费退款
        /// </summary>
        /// <param name="outTradeNo"></param>
        /// <param name="refundFee"></param>
        /// <returns></returns>
        public MedicalManage.Interface.Query.Terminal.WeChatCityCare.WeChatCityCareRefundOrderOutput WeChatCityCareRefundOrder(string outTradeNo,string refundFee, string terminal)
        {
            // The result object is created first, and its Result is set to "0" or "-1" by the two
            // proxy steps below. No try/catch surrounds these steps, so proxy exceptions reach the
            // caller.
            var output = new MedicalManage.Interface.Query.Terminal.WeChatCityCare.WeChatCityCareRefundOrderOutput();

            Hospital_XXXX proxy = new Hospital_XXXX();
            MedicalManage.Interface.Query.Online.QueryOnlineBizInfoCityCareInput queryOnlineBizInfoCityCareInput = new MedicalManage.Interface.Query.Online.QueryOnlineBizInfoCityCareInput();
            queryOnlineBizInfoCityCareInput.BizNo = outTradeNo;
            // First step: it looks up the online business record by outTradeNo to obtain mbizNo,
            // which the refund request needs as med_trans_id.
            MedicalManage.Interface.Query.Online.QueryOnlineBizInfoCityCareOutput queryOnlineBizInfoCityCareOutput = proxy.QueryOnlineBizInfoCityCare(queryOnlineBizInfoCityCareInput);
            if (queryOnlineBizInfoCityCareOutput.Success)
            {
                var _input = new MedicalManage.Interface.Query.Terminal.WeChatCityCare.WeChatCityCareRefundOrderInput();
                // The refund pairs the insurance transaction id from the lookup with the hospital
                // trade number and the cash amount to refund.
                _input.med_trans_id = queryOnlineBizInfoCityCareOutput.mbizNo;
                _input.hosp_out_trade_no = outTradeNo;
                _input.cash_refund_fee = refundFee;
                var _output = proxy.WeChatCityCareRefundOrder(_input);
                // A failed refund returns "-1" with the proxy's message appended after a fixed
                // prefix.
                if (!_output.Success)
                {
                    output.Result = "-1";
                    output.Message = "医保自费退款失败：" + _output.Message;
                    return output;
                }
                else
                {
                    output.Result = "0";
                    output.Message = "医保自费退款成功！";
                }
            }
            else
            {
                // A failed lookup returns "-1" with a fixed message, and no refund is attempted.
                output.Result = "-1";
                output.Message = "医保自费退款失败：微信医保自费退费获取数据失败。";
                return output;
            }

            return output;
        }
        #endregion

    }
}
