/*
 * Sends scan and barcode payment operations (pay, pre-create, cancel, query and refund) to a
 * handler picked by the pay type (alipay, weixin, feifan, CCBPay, ICBCPay) and by the code pay
 * type that GetQrCodePayType returns (NeuNetwork or NeuLocal). The public entry points first fill
 * in missing identifiers on the caller's input object, then dispatch. Pay, pre-create and cancel
 * start from a Result "-1" default that is returned when no branch matches; query returns an empty
 * output, and refund returns null. The private Local*Proxy methods turn the common QRPay input
 * into a provider request object, call the matching request method, and copy the provider's fields
 * back into the common output type. Some of them first fetch the trade number through
 * QRPayQueryOrderRequest, or the stored order through _baseService.QRPayOrderQuery.
 */
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Serialize;
using MedicalManage.Constant;
using MedicalManage.Interface.IService;
using MedicalManage.Interface.IService.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Service.Base;
using MedicalManage.Model.Core;
using System;

namespace MedicalManage.Interface.Service
{
    public partial class Hospital_XXXX : Hospital, IHospital_XXXX, IHospital
    {
        #region 扫码支付新接口

        /// <summary>本地封装支付宝撤销接口
        /// </summary>
        /// <param name="input">撤销入参</param>
        /// <returns>撤销结果</returns>
        private QRPayCancelOutput LocalAliapyCancelProxy(QRPayCancelInput input)
        {
            // The Alipay cancel needs only the out trade number. The output's OutTradeNo is taken
            // from the Alipay response, not from the input.
            var tmpInput=new AlipayF2FOrderCancelInput
                { out_trade_no = input.OutTradeNo };
            var tmpOutput = AlipayF2FOrderCancelRequest(tmpInput);
            var output = new QRPayCancelOutput
            {
                OutTradeNo = tmpOutput.out_trade_no,
                Result = tmpOutput.Result,
                Message = tmpOutput.Message,
                ReturnValue = tmpOutput.ReturnValue
            };

            return output;
        }

        /// <summary>
        /// Cancels a WeChat order on the local channel. It looks up the stored order to choose
        /// between a reverse request and a cancel request, and it sends nothing when no stored
        /// order is found.
        /// </summary>
        private QRPayCancelOutput LocalWeChatCancelProxy(QRPayCancelInput input)
        {
            var tmpInput = new WeChatCancelOrderInput
                {OutTradeNo = input.OutTradeNo};
            WeChatCancelOrderOutput tmpOutput=null;
            // Finds the locally recorded WeChat order by out trade number. Its TradeType decides
            // which WeChat call is used.
            var tempOrder = _baseService.QRPayOrderQuery(input.OutTradeNo,EnumQRPay.weixin);
            if(tempOrder!=null)
            {
                if (!string.IsNullOrEmpty(tempOrder.TradeType))
                {
                    // TradeType is compared after ToUpper and Trim, so " micropay " also matches.
                    // Only MICROPAY and BARCODE go to the reverse request. Any other type, FACEPAY
                    // included, goes to the cancel request, whereas the NeuNetwork branch of
                    // QRPayCancelRequest also treats FACEPAY as a bar payment.
                    if (tempOrder.TradeType.ToUpper().Trim() == "MICROPAY" || tempOrder.TradeType.ToUpper().Trim() == "BARCODE")
                    {
                        tmpOutput = WeChatReverseOrderRequest(tmpInput);
                    }
                    else
                    {
                        tmpOutput = WeChatCancelOrderRequest(tmpInput);
                    }
                }
                else
                {
                    //无法撤销的通过撤销接口，可以撤销的扫码支付通过撤销接口
                    tmpOutput = WeChatCancelOrderRequest(tmpInput);
                }
            }
            // tmpOutput is still null here when no stored order was found, so the caller gets
            // Result "-1" with its own out trade number.
            if (tmpOutput == null)
            {
                return new QRPayCancelOutput { Result = "-1", OutTradeNo = input.OutTradeNo };
            }
            // OutTradeNo is echoed from the input here, unlike the Alipay cancel, which uses the
            // value from the response.
            var output = new QRPayCancelOutput
            {
                OutTradeNo = input.OutTradeNo,
                Result = tmpOutput.Result,
                Message = tmpOutput.Message,
                ReturnValue = tmpOutput.ReturnValue
            };

            return output;
        }
        /// <summary>本地封装支付宝订单查询接口
        /// </summary>
        /// <param name="input">订单查询入参</param>
        /// <returns>订单查询结果</returns>
        private QRPayQueryOutput LocalAlipayQueryProxy(QRPayQueryInput input)
        {
            // tradeSuccess becomes true only for the TRADE_SUCCESS case below. WAIT_BUYER_PAY and
            // every status with no case of its own leave it false.
            var tradeSuccess = false;
            var output = new QRPayQueryOutput();
            var tmpInput = new AlipayF2FOrderQueryInput
                {out_trade_no = input.OutTradeNo};
            var tmpOutput = AlipayF2FOrderQueryRequest(tmpInput);
            switch (tmpOutput.trade_status)
            {
                //支付中
                case "WAIT_BUYER_PAY":
                    tradeSuccess = false;
                    break;
                //支付宝返回该订单支付成功
                case "TRADE_SUCCESS":
                    tradeSuccess = true;
                    break;
            }
            // Turns Alipay's snake_case response fields into the common query output.
            // buyer_logon_id goes to BuyerId, buyer_pay_amount goes to PaymentAmount, and
            // send_pay_date goes to PaymentTime.
            if (tmpOutput != null)
            {
                output.OutTradeNo = tmpOutput.out_trade_no;
                output.OpenId = tmpOutput.open_id;
                output.BuyerId = tmpOutput.buyer_logon_id;
                output.TradeNo = tmpOutput.trade_no;
                output.TradeStatus = tmpOutput.trade_status;
                output.TotalAmount = tmpOutput.total_amount;
                output.TradeSuccess = tradeSuccess;
                output.PaymentAmount = tmpOutput.buyer_pay_amount;
                output.PaymentTime = tmpOutput.send_pay_date;
                output.Result = tmpOutput.Result;
                output.Message = tmpOutput.Message;
                output.ReturnValue = tmpOutput.ReturnValue;
            }
            return output;
        }

        /// <summary>本地封装微信订单查询接口
        /// </summary>
        /// <param name="input">微信订单查询入参</param>
        /// <returns>微信订单查询结果</returns>
        private QRPayQueryOutput LocalWeChatQueryProxy(QRPayQueryInput input)
        {
            // tradeSuccess stays false unless the WeChat trade_state equals SUCCESS, ignoring
            // case.
            var tradeSuccess = false;
            var output = new QRPayQueryOutput();
            var tmpInput = new WeChatOrderQueryWithAPIInput()
            { OutTradeNo = input.OutTradeNo};
            var tmpOutput = WeChatOrderQueryWithAPIRequest (tmpInput);
            // A null response, a null state, NOTPAY, CLOSED (both ignoring case) and the literal
            // "0" all count as unpaid. Any state that matches neither this test nor SUCCESS also
            // keeps the default false.
            if (tmpOutput == null || tmpOutput.trade_state == null || string.Compare(tmpOutput.trade_state, "NOTPAY", StringComparison.OrdinalIgnoreCase) == 0
               || string.Compare(tmpOutput.trade_state, "CLOSED", StringComparison.OrdinalIgnoreCase) == 0
              || tmpOutput.trade_state == "0")
            {
                tradeSuccess = false;
            }
            else if (string.Compare(tmpOutput.trade_state, "SUCCESS", StringComparison.OrdinalIgnoreCase) == 0)
            {
                tradeSuccess = true;
            }
            if (tmpOutput != null)
            {
                // transaction_id becomes TradeNo. The WeChat fee fields total_fee and cash_fee go
                // through Long12ConvertToDecimal before they are stored as TotalAmount and
                // PaymentAmount.
                output.OutTradeNo = tmpOutput.out_trade_no;
                output.OpenId = tmpOutput.openid;
                output.TradeNo = tmpOutput.transaction_id;
                output.TradeStatus = tmpOutput.trade_state;
                output.TotalAmount = Long12ConvertToDecimal(tmpOutput.total_fee);
                output.TradeSuccess = tradeSuccess;
                output.PaymentAmount = Long12ConvertToDecimal(tmpOutput.cash_fee);
                output.PaymentTime = tmpOutput.time_end;
                output.Result = tmpOutput.Result;
                output.Message = tmpOutput.Message;
                output.ReturnValue = tmpOutput.ReturnValue;
            }
            return output;
        }

        /// <summary>本地封装飞凡订单查询接口
        /// </summary>
        /// <param name="input">订单查询入参</param>
        /// <returns>订单查询结果</returns>
        private QRPayQueryOutput LocalFeiFanQueryProxy(QRPayQueryInput input)
        {
            var tradeSuccess = false;
            var output = new QRPayQueryOutput();
            // The Feifan query sends both the out trade number and the caller's TradeNo, unlike
            // the Alipay and WeChat queries, which send only the out trade number.
            var tmpInput = new FeifanOrderQueryInput
                { out_trade_no = input.OutTradeNo, trade_no = input.TradeNo };
            var tmpOutput = FeifanOrderQueryRequest(tmpInput);
            // Both B_CONFIRMING and B_CONFIRMED count as a successful payment. The comparison is
            // exact and case-sensitive.
            if (tmpOutput.status == "B_CONFIRMING" || tmpOutput.status == "B_CONFIRMED")
            {
                tradeSuccess = true;
            }
            if (tmpOutput != null)
            {
                output.OutTradeNo = tmpOutput.out_trade_no;
                output.OpenId = tmpOutput.uid;
                output.TradeNo = tmpOutput.trade_no;
                output.TradeStatus = tmpOutput.status;
                output.TotalAmount = tmpOutput.total_amount;
                output.TradeSuccess = tradeSuccess;
                // amount is divided by 100 and formatted with two decimals. For example, an amount
                // of 1234 gives 12.34M and then "12.34". PaymentTime is never set on this path.
                output.PaymentAmount = (Convert.ToDecimal(tmpOutput.amount) / 100M).ToString("F2");
                output.Result = tmpOutput.Result;
                output.Message = tmpOutput.Message;
                output.ReturnValue = tmpOutput.ReturnValue;
            }
            return output;
        }

        /// <summary>本地封装支付宝退款接口
        /// </summary>
        /// <param name="input">退款入参</param>
        /// <returns>退款结果</returns>
        private QRPayRefundOutput LocalAliapyRefundProxy(QRPayRefundInput input)
        {
            //交易流水号为空的情况下，根据外部订单号查询交易流水号
            if (string.IsNullOrEmpty(input.TradeNo))
            {
                // Looks up the trade number by out trade number and pay type, and writes it back
                // onto the caller's input object. If the lookup returns null, TradeNo stays empty
                // and the refund goes ahead with only out_trade_no.
                var tmpSearhInput = new QRPayOrderQueryInput { OutTradeNo = input.OutTradeNo, PayType = input.PayType };
                var tmpSearhOutput = QRPayQueryOrderRequest(tmpSearhInput);
                if(tmpSearhOutput!=null)     input.TradeNo = tmpSearhOutput.TradeNo;
            }
            // out_request_no identifies this refund request. QRPayRefund has already generated one
            // when the caller left it blank.
            var tmpInput = new AliPayF2FOrderRefundInput
            {
                out_trade_no = input.OutTradeNo,
                trade_no =input.TradeNo,
                out_request_no = input.OutRequestNo,
                refund_amount = input.RefundAmount,
                refund_reason = input.RefundReason,
                terminal_id = input.Terminal
            };
            var tmpOutput = AlipayF2FOrderRefundRequest(tmpInput);
            // OutRefundNo comes from the input's OutRequestNo, because it is not read from the
            // Alipay refund response.
            var output = new QRPayRefundOutput
            {
                OutTradeNo = tmpOutput.out_trade_no,
                OutRefundNo = input.OutRequestNo,
                Result = tmpOutput.Result,
                Message = tmpOutput.Message,
                ReturnValue = tmpOutput.ReturnValue
            };

            return output;

        }
        /// <summary>本地封装微信退款接口
        /// </summary>
        /// <param name="input">退单入参</param>
        /// <returns>退款结果</returns>
        private QRPayRefundOutput LocalWeChatRefundProxy(QRPayRefundInput input)
        {
            // The input is added to the log line through string concatenation, so what gets logged
            // is whatever its ToString produces.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$LocalWeChatRefundProxy微信退款接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$LocalWeChatRefundProxy微信订单退款接口 输入参数 ：" + input);
            //交易流水号为空的情况下，根据外部订单号查询交易流水号
            if (string.IsNullOrEmpty(input.TradeNo))
            {
                // Same trade-number lookup as the Alipay refund. The value found is written back
                // onto the caller's input and logged at debug level.
                var tmpSearhInput = new QRPayOrderQueryInput { OutTradeNo = input.OutTradeNo, PayType = input.PayType };
                var tmpSearhOutput = QRPayQueryOrderRequest(tmpSearhInput);
                if (tmpSearhOutput != null)
                {
                    input.TradeNo = tmpSearhOutput.TradeNo;
                    NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$LocalWeChatRefundProxy返回参数： TradeNo=" + tmpSearhOutput.TradeNo);
                }
            }
            // RefundAmount and TotalAmount both go through ConvertYuanToFen and then ToString,
            // because the WeChat refund request carries its fees as strings. The order total is
            // sent along with the refund amount.
            var tmpInput = new WeChatOrderRefundInput
            {
                TradeNo = input.TradeNo,
                OutTradeNo = input.OutTradeNo,
                RefundFee = ConvertYuanToFen(input.RefundAmount).ToString(),
                RefundReason = input.RefundReason,
                TotalFee = ConvertYuanToFen(input.TotalAmount).ToString(),
                RefundNo = input.OutRequestNo,
                Terminal = input.Terminal
            };
            var tmpOutput = WeChatOrderRefundRequest(tmpInput);
            // tmpOutput is read here without a null check, so the request method has to return an
            // object.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$LocalWeChatRefundProxy返回参数： out_trade_no=" + tmpOutput.out_trade_no + "；out_refund_no=" + tmpOutput.out_refund_no + "；Result=" + tmpOutput.Result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$LocalWeChatRefundProxy微信退款接口 end");

            // Unlike the Alipay refund, OutRefundNo is taken from the WeChat response's
            // out_refund_no.
            return new QRPayRefundOutput
            {
                OutTradeNo = tmpOutput.out_trade_no,
                OutRefundNo = tmpOutput.out_refund_no,
                Result = tmpOutput.Result,
                Message = tmpOutput.Message,
                ReturnValue = tmpOutput.ReturnValue
            };
        }

        /// <summary>本地封装支付宝退款查询接口
        /// </summary>
        /// <param name="input">退款结果查询入参</param>
        /// <returns>退款结果查询结果</returns>
        private QRPayRefundQueryOutput LocalAliapyRefundQueryProxy(QRPayRefundQueryInput input)
        {
            // tmpTradeNo stays empty unless the lookup branch below fills it, and it is then sent
            // as trade_no.
            var tmpTradeNo = string.Empty;
            //外部订单号为空的情况下，查询交易流水号
            if (string.IsNullOrEmpty(input.OutTradeNo))
            {
                // The lookup runs only when OutTradeNo is empty, and it passes that same empty
                // OutTradeNo together with the pay type.
                var tmpSearhInput = new QRPayOrderQueryInput { OutTradeNo = input.OutTradeNo, PayType = input.PayType };
                var tmpSearhOutput = QRPayQueryOrderRequest(tmpSearhInput);
                if (tmpSearhOutput != null)
                {
                     tmpTradeNo = tmpSearhOutput.TradeNo;
                }
            }
            var tmpInput = new AlipayF2FRefundQueryInput
            {
                out_trade_no = input.OutTradeNo,
                out_request_no = input.OutRequestNo,
                trade_no=tmpTradeNo
            };
            var tmpOutput = AlipayF2FRefundQueryRequest(tmpInput);
            // TradeState takes the response's Success value, and RefundAmount is copied as given
            // by Alipay.
            var output = new QRPayRefundQueryOutput
            {
                OutTradeNo = tmpOutput.out_trade_no,
                OutRefundNo = tmpOutput.out_request_no,
                TradeNo = tmpOutput.trade_no,
                RefundAmount = tmpOutput.refund_amount,
                TradeState = tmpOutput.Success,
                Result = tmpOutput.Result,
                Message = tmpOutput.Message,
                ReturnValue = tmpOutput.ReturnValue
            };

            return output;
        }
        /// <summary>本地封装微信退款查询接口
        /// </summary>
        /// <param name="input">退款结果查询入参</param>
        /// <returns>退款结果查询结果</returns>
        private QRPayRefundQueryOutput LocalWeChatRefundQueryProxy(QRPayRefundQueryInput input)
        {
            // Same trade-number handling as the Alipay refund query: trade_no is empty unless the
            // lookup below returns a result.
            var tmpTradeNo = string.Empty;
            //外部订单号为空的情况下，查询交易流水号
            if (string.IsNullOrEmpty(input.OutTradeNo))
            {
                var tmpSearhInput = new QRPayOrderQueryInput { OutTradeNo = input.OutTradeNo, PayType = input.PayType };
                var tmpSearhOutput = QRPayQueryOrderRequest(tmpSearhInput);
                if (tmpSearhOutput != null)
                {
                    tmpTradeNo = tmpSearhOutput.TradeNo;
                }
            }
            // The WeChat refund query sends no refund request number, only the out trade number
            // and the looked-up trade number.
            var tmpInput = new WeChatRefundQueryInput
            {
                out_trade_no = input.OutTradeNo,
                trade_no = tmpTradeNo
            };
            var tmpOutput = WeChatRefundQueryRequest(tmpInput);
            // The refund is identified by out_refund_no, and transaction_id becomes TradeNo.
            // refund_fee goes through Long12ConvertToDecimal, the same conversion the WeChat order
            // query applies to its fees.
            var output = new QRPayRefundQueryOutput
            {
                OutTradeNo = tmpOutput.out_trade_no,
                OutRefundNo = tmpOutput.out_refund_no,
                TradeNo = tmpOutput.transaction_id,
                RefundAmount = Long12ConvertToDecimal(tmpOutput.refund_fee),
                TradeState = tmpOutput.Success,
                Result = tmpOutput.Result,
                Message = tmpOutput.Message,
                ReturnValue = tmpOutput.ReturnValue
            };

            return output;
        }

        /// <summary>扫码支付统一接口
        /// </summary>
        /// <param name="input">入参</param>
        /// <returns>结果</returns>
        public QRBarPayOutput QRBarCodePayRequest(QRBarPayInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QRBarCodePayRequest扫码支付统一接口请求接口 输入参数 ：" + input);
            // When the caller gives no out trade number, one is made from GenerateSN().ReturnValue
            // and written onto the input, so the caller can read it back afterwards.
            if (string.IsNullOrEmpty(input.OutTradeNo))
            {
                input.OutTradeNo = GenerateSN().ReturnValue.ToString();
            }
            // If no terminal IP is given, Address is used in its place.
            if (string.IsNullOrEmpty(input.termianlIP))
            {
                input.termianlIP = Address;
            }
            // Result "-1" is returned unchanged when the pay type and code pay type match no
            // branch, for example CCBPay with NeuLocal.
            var output = new QRBarPayOutput
            {
                Result = "-1"
            };
            // Finds which code pay type (network or local) this terminal uses. The value is stored
            // on the input so the handler called next can read it.
            var terminalCodePayType = GetQrCodePayType(input.PayType, (string)null);
            input.QRCodePayType = terminalCodePayType;
            // Body falls back to Subject when it is empty.
            if (string.IsNullOrEmpty(input.Body))
            {
                input.Body = input.Subject;
            }
            //支付宝
            if (input.PayType == EnumQRPay.alipay)
            {
                // An Alipay face payment records a success counter before any request is sent. On
                // NeuNetwork a second counter then records the real outcome, while NeuLocal gets
                // only this first one.
                if (input.FacePay)
                {
                    UploadCountEntity(Counter.AliPayResult, "接口调用成功", "业务成功", true, true);
                }
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    output = NeusoftUnipayBarCodePayRequest(input);
                    if (input.FacePay)
                    {
                        // A network payment counts as successful only when Result is exactly "0".
                        // Any other value is recorded as a failure.
                        if (output.Result == "0")
                        {
                            UploadCountEntity(Counter.AliPayResult, "接口调用成功", "业务成功", true, true);
                        }
                        else
                        {
                            UploadCountEntity(Counter.AliPayResult, "接口调用失败", "业务失败", false, false);
                        }
                    }
                }
                else if (terminalCodePayType == EnumQRCodePayType.NeuLocal)
                {
                    output = LocalAlipayBarCodePayRequestProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.weixin)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    output = NeusoftUnipayBarCodePayRequest(input);
                    // WeChat face payments record only after the network call, with no counter
                    // before it, and the local WeChat branch records none.
                    if (input.FacePay)
                    {
                        if (output.Result == "0")
                        {
                            UploadCountEntity(Counter.WeChatMicropayResult, "接口调用成功", "业务成功", true, true);
                        }
                        else
                        {
                            UploadCountEntity(Counter.WeChatMicropayResult, "接口调用失败", "业务失败", false, false);
                        }
                    }
                }
                else if (terminalCodePayType == EnumQRCodePayType.NeuLocal)
                {
                    output = LocalWeChatBarCodePayRequestProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.CCBPay)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    // CCB payments are supported only through the network channel.
                    output = NeusoftUnipayBarCodePayRequest(input);
                }
            }
            return output;
        }

        /// <summary>预下单接口
        /// 只获取订单汇总信息
        /// </summary>
        /// <param name="input">入参</param>
        /// <returns>结果</returns>
        public QRPayPreCreatOutput QRPayPreCreatRequest(QRPayPreCreatInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QRPayPreCreatRequest预下单请求接口 输入参数 ：" + input);
            if (string.IsNullOrEmpty(input.OutTradeNo))
            {
                // As in the barcode pay, a missing out trade number is generated and written back
                // onto the caller's input.
                input.OutTradeNo = GenerateSN().ReturnValue.ToString();
            }
            var output = new QRPayPreCreatOutput
            {
                Result = "-1"
            };
            // Uses the same two-argument code pay type lookup as the barcode pay.
            var terminalCodePayType = GetQrCodePayType(input.PayType, (string)null);
            input.QRCodePayType = terminalCodePayType;
            //支付宝
            if (input.PayType == EnumQRPay.alipay)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    output = NeusoftUnipayOrderPreCreate(input);
                }
                else if (terminalCodePayType == EnumQRCodePayType.NeuLocal)
                {
                    output = LocalAlipayPreCreateProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.weixin)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    output = NeusoftUnipayOrderPreCreate(input);
                }
                else if (terminalCodePayType == EnumQRCodePayType.NeuLocal)
                {
                    output = LocalWeChatPreCreateProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.feifan)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuLocal)
                {
                    // Feifan pre-create exists only on the local channel, and CCB pre-create only
                    // on the network channel, using its own _CCB method.
                    output = LocalFeiFanPreCreateProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.CCBPay)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    output = NeusoftUnipayOrderPreCreate_CCB(input);
                }
            } 
            else if (input.PayType == EnumQRPay.ICBCPay)//工行的银联新加的
            {
                // ICBC orders go to the network ICBC create call whatever the code pay type is.
                output = NeusoftUnipayUnionOrderCreate_ICBC(input);
            }
            // The whole output is serialized to JSON for the debug log, including the Result "-1"
            // default when nothing matched.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QRPayPreCreatRequest预下单请求接口 输出参数 ：" + MelvoBexJsonHelper.Serialize(output));

            return output;

        }

        /// <summary>订单撤消
        /// </summary>
        /// <param name="input">入参</param>
        /// <returns>结果</returns>
        public QRPayCancelOutput QRPayCancelRequest(QRPayCancelInput input)
        {
            // Cancel, query and refund use the three-argument lookup, which also passes the out
            // trade number.
            var terminalCodePayType = GetQrCodePayType(input.PayType, input.OutTradeNo, (string)null);
            // The default failure output already carries the caller's out trade number, so every
            // unmatched branch still returns it.
            var output = new QRPayCancelOutput { Result = "-1", OutTradeNo = input.OutTradeNo };
            if (input.PayType == EnumQRPay.alipay)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    output = NeusoftUnipayOrderCancel(input);
                }
                else if (terminalCodePayType == EnumQRCodePayType.NeuLocal)
                {
                    output = LocalAliapyCancelProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.weixin)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    // On the network channel a WeChat cancel also looks up the stored order. If
                    // none is found, the Result "-1" default is returned without any call.
                    var temOut = _baseService.QRPayOrderQuery(input.OutTradeNo, EnumQRPay.weixin);
                    if (temOut != null)
                    {
                        if (!string.IsNullOrEmpty(temOut.TradeType))
                        {
                            // MICROPAY, BARCODE and FACEPAY orders, compared after upper-casing
                            // and trimming, are reversed through the network bar pay reverse. All
                            // other types, and an empty TradeType, go to NeusoftWechatCancelProxy.
                            if (temOut.TradeType.ToUpper().Trim() == "MICROPAY" || temOut.TradeType.ToUpper().Trim() == "BARCODE"|| temOut.TradeType.ToUpper().Trim() == "FACEPAY")
                            {
                                output = NeusoftUnipayWechatBarPayReverse(input);
                            }
                            else
                            {
                                output = NeusoftWechatCancelProxy(input);
                            }
                        }
                        else
                        {
                            output = NeusoftWechatCancelProxy(input);
                        }
                    }
                }
                else if (terminalCodePayType == EnumQRCodePayType.NeuLocal)
                {
                    output = LocalWeChatCancelProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.feifan)
            {
                
            }
            else if (input.PayType == EnumQRPay.CCBPay)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    // CCB cancel uses the same network cancel as Alipay, and only on the network
                    // channel.
                    output = NeusoftUnipayOrderCancel(input);
                }
            }
            return output;
        }

        /// <summary>微信二维码支付退款撤销 中间处理
        /// </summary>
        /// <param name="input">入参</param>
        /// <returns>结果</returns>
        private QRPayCancelOutput NeusoftWechatCancelProxy(QRPayCancelInput input)
        {  
            return new QRPayCancelOutput { Result = "-1", OutTradeNo = input.OutTradeNo };
        }

        /// <summary>订单查询
        /// </summary>
        /// <param name="input">入参</param>
        /// <returns>结果</returns>
        public QRPayQueryOutput QRPayQueryRequest(QRPayQueryInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QRPayQueryRequest订单查询请求接口 输入参数 ：" + input);
            // The code pay type is looked up before the empty-number check below, so the lookup
            // also runs for requests that then return early.
            var terminalCodePayType = GetQrCodePayType(input.PayType, input.OutTradeNo, (string)null);
            var output = new QRPayQueryOutput();
            // With no out trade number, an empty QRPayQueryOutput is returned and no channel is
            // queried.
            if (string.IsNullOrEmpty(input.OutTradeNo))
            {
                return output;
            }
            if (input.PayType == EnumQRPay.alipay)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    output = NeusoftUnipayOrderQuery(input);
                }
                else if (terminalCodePayType == EnumQRCodePayType.NeuLocal)
                {
                    output = LocalAlipayQueryProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.weixin)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    output = NeusoftUnipayOrderQuery(input);
                }
                else if (terminalCodePayType == EnumQRCodePayType.NeuLocal)
                {
                    output = LocalWeChatQueryProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.feifan)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuLocal)
                {
                    // Feifan orders can be queried only on the local channel.
                    output = LocalFeiFanQueryProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.CCBPay)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    output = NeusoftUnipayOrderQuery_CCB(input);
                }
            }
            else if (input.PayType == EnumQRPay.ICBCPay)
            {
                //业务类型选择  工行用的银联新加的
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    // ICBC orders on the network channel are queried with the same _CCB query
                    // method as CCB orders.
                    output = NeusoftUnipayOrderQuery_CCB(input);
                }
            }
            // The output is logged as JSON, including the empty output when no branch matched.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QRPayQueryRequest订单查询请求接口 输出参数 ：" + MelvoBexJsonHelper.Serialize(output));

            return output;
        }

        /// <summary>订单退款
        /// </summary>
        /// <param name="input">入参</param>
        /// <returns>结果</returns>
        public QRPayRefundOutput QRPayRefund(QRPayRefundInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QRPayRefund订单退款s请求接口 输入参数 ：" + input);
            var terminalCodePayType = GetQrCodePayType(input.PayType, input.OutTradeNo, (string)null);
            // Makes sure every refund has a request number. The generated value is written onto
            // the input, and for Alipay it comes back as OutRefundNo.
            if (string.IsNullOrEmpty(input.OutRequestNo))
            {
                string tmpOutRequestNo = GenerateSN().ReturnValue.ToString();
                input.OutRequestNo = tmpOutRequestNo;
            }
            // Alipay and WeChat refunds fall back to the local proxy for any code pay type other
            // than NeuNetwork, not only for NeuLocal.
            if (input.PayType == EnumQRPay.alipay)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    return NeusoftUnipayOrderRefund(input);
                }
                return LocalAliapyRefundProxy(input);
            }
            if (input.PayType == EnumQRPay.weixin)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    return NeusoftUnipayOrderRefund(input);
                }
                return LocalWeChatRefundProxy(input);
            }
            if (input.PayType == EnumQRPay.feifan)
            {
                // Feifan refunds return null, and so does any other unmatched case below, so
                // callers have to handle a null result.
                return null;
            }
            if (input.PayType == EnumQRPay.CCBPay)
            {
                //业务类型选择
                if (terminalCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    // CCB refunds use the shared network refund. A CCB refund on a non-network
                    // terminal reaches the final null.
                    return NeusoftUnipayOrderRefund(input);
                }
            }
            return null;
        }

        #endregion
    }
}
