/*
 * Runs the hospital service's payment and registration helpers: Alipay face-to-face bar-code pay,
 * query, cancel, refund, refund query and bill download, a Feifan order query, a WeChat NATIVE
 * prepay, local QR-pay order lookups, amount conversion, file download, registration doctor lists
 * and a medical-insurance log query. Each payment method pre-fills its output with Result "-1",
 * logs start and input, sends the request through a provider from APIFactory, copies the reply
 * into the output and, on success, records the order through _baseService. An exception sets
 * Result "-2", and the finally block logs output and end.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query;
using MedicalManage.Interface.Query.Online;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Reg;
using MedicalManage.Model.Core;
using PayLib;
using PayLib.AliPayF2F;
using PayLib.Entity.AliPayF2F;
using PayLib.Entity.Feifan;
using PayLib.Entity.Feifan.Config;
using PayLib.Entity.WeChat;
using PayLib.Entity.WeChat.Config;
using PayLib.Feifan;
using PayLib.Util.AliPayF2F;
using PayLib.WeChat;

namespace MedicalManage.Interface.Service
{
    /// <summary>
    /// 医院服务 接口实现类：各分部文件调用、但首版未给出的内部方法
    /// （支付宝当面付、飞凡订单查询、微信预下单、订单信息查询、金额换算、账单下载、挂号医生、医保日志）
    /// </summary>
    public partial class Hospital_XXXX
    {
        #region 支付宝当面付

        /// <summary>
        /// 支付宝当面付条码支付（商户扫用户付款码）。
        /// 支付成功（10000）或等待用户付款（10003）时记录订单，Result 为订单记录结果（0 成功）；
        /// 其他应答 Result "-1"；外部订单号已存在时不请求支付宝；异常 Result "-2"
        /// </summary>
        /// <param name="input">条码支付入参</param>
        /// <returns>条码支付结果</returns>
        private AlipayF2FOrderPayOutput AliPayF2FBarCodePay(AlipayF2FOrderPayInput input)
        {
            // Start and input are logged here and output and end in finally, which also runs for
            // the early returns inside try, so every call leaves a bracketed pair in the log.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AliPayF2FBarCodePay$条码支付请求接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AliPayF2FBarCodePay$条码支付请求接口 输入参数 ：" + input);
            // Result stays "-1" for every early return below; out_trade_no is echoed so the caller
            // can match the reply to its order.
            var output = new AlipayF2FOrderPayOutput { Result = "-1", out_trade_no = input.out_trade_no };
            try
            {
                // Only the first empty field is reported, checked in this order; with auth_code
                // and subject both empty the message is "付款码 不能为空".
                string missing = string.IsNullOrEmpty(input.out_trade_no) ? "商户订单号"
                               : string.IsNullOrEmpty(input.auth_code) ? "付款码"
                               : string.IsNullOrEmpty(input.total_amount) ? "订单总金额"
                               : string.IsNullOrEmpty(input.subject) ? "订单标题"
                               : null;
                if (missing != null)
                {
                    output.Message = missing + " 不能为空";
                    return output;
                }

                //1 判断订单号是否已经存在
                AlipayOrderInfoOutput orderInfo = GetAlipayOrderInfoFromOutTradeNo(input.out_trade_no);
                // An existing local record for the order number stops here, before Alipay is
                // called; ReturnValue "-1" marks the duplicate while Result also stays "-1".
                if (orderInfo.ReturnValue.ToString() == "0")
                {
                    output.ReturnValue = "-1";
                    output.Message = "外部订单号重复";
                    return output;
                }

                //2 商户配置
                var aliPayConfig = AliPayConfig.AliPayConfigUpdate(input.SellerName);
                // These defaults are written into input before the reflection copy below, which is
                // the only way they reach the Alipay request.
                if (string.IsNullOrEmpty(input.terminal_id))
                {
                    input.terminal_id = input.terminal;
                }
                if (string.IsNullOrEmpty(input.store_id))
                {
                    input.store_id = aliPayConfig.store_id;
                }
                // A configured seller_id replaces the caller's; disable_pay_channels is always
                // taken from the configuration, even when it is empty.
                if (!string.IsNullOrEmpty(aliPayConfig.seller_id))
                {
                    input.seller_id = aliPayConfig.seller_id;
                }
                input.disable_pay_channels = aliPayConfig.disable_pay_channels;

                //3 请求
                var aliRequest = new AlipayTradePayRequest(input.SellerName);
                var content = new AlipayTradePayBizContent();
                // Copies every input property whose name and type match a writable property of the
                // biz content, so renaming or retyping a field on either side quietly stops it
                // being sent.
                foreach (PropertyInfo p in typeof(AlipayF2FOrderPayInput).GetProperties())
                {
                    PropertyInfo target = typeof(AlipayTradePayBizContent).GetProperty(p.Name);
                    if (target != null && target.CanWrite && target.PropertyType == p.PropertyType)
                    {
                        target.SetValue(content, p.GetValue(input, null), null);
                    }
                }
                // Set after the copy, so the bar-code scene and the request's extend_params win
                // over any input value of the same name.
                content.scene = "bar_code";
                content.extend_params = aliRequest.extend_params;
                aliRequest.BizContentEntity = content;
                aliRequest.SignType = aliPayConfig.sign_type;
                // The app auth token is set inline the same way SetAlipayAuthToken does it for the
                // other requests; without a configured token none is sent.
                var authToken = GetAlipayAuthTokenFromConfig();
                if (authToken != null)
                {
                    aliRequest.app_auth_token = authToken.AppAuthToken;
                }

                IAPIProvider provider = new APIFactory().CreateAPIProvider(APIType.AliF2FPreCreateOrder);
                // RequestOrder's reply is cast to AlipayTradePayResponse; a reply of another type
                // throws and ends in Result "-2".
                var aliResponse = (AlipayTradePayResponse)provider.RequestOrder(aliRequest);
                // The raw reply is logged before any check, so failed payments can be traced too.
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AliPayF2FBarCodePay$条码支付请求接口 请求结果 ：" + aliResponse.Body);

                output.code = aliResponse.Code;
                // Message always carries Alipay's Msg, SubMsg and SubCode joined by commas, on
                // success as well as failure.
                output.Message = aliResponse.Msg + "," + aliResponse.SubMsg + "," + aliResponse.SubCode;
                // 10000 支付成功；10003 等待用户付款（之后查询或撤销）；其他为支付失败
                if (aliResponse.Code != "10000" && aliResponse.Code != "10003")
                {
                    // A failed payment returns with Result "-1", and nothing is recorded locally.
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AliPayF2FBarCodePay$条码支付请求接口 支付失败 ：" + output.Message);
                    return output;
                }
                // From here the payment either succeeded or awaits the user, so Alipay's trade
                // details are copied into the output.
                output.trade_no = aliResponse.TradeNo;
                // Alipay's order number is preferred; when it comes back empty the caller's number
                // is kept.
                output.out_trade_no = string.IsNullOrEmpty(aliResponse.OutTradeNo) ? input.out_trade_no : aliResponse.OutTradeNo;
                output.buyer_logon_id = aliResponse.BuyerLogonId;
                output.total_amount = aliResponse.TotalAmount;
                output.buyer_pay_amount = aliResponse.BuyerPayAmount;
                output.gmt_payment = aliResponse.GmtPayment;

                //4 记录订单
                var order = new AlipayF2FOrderPreCreatInput
                {
                    out_trade_no = input.out_trade_no,
                    total_amount = input.total_amount,
                    subject = input.subject,
                    body = input.body,
                    store_id = input.store_id,
                    terminal = input.terminal,
                    operator_id = input.operator_id,
                    patient = input.patient,
                    idcard = input.idcard,
                    patientid = input.patientid,
                    operation = input.operation,
                    SellerName = input.SellerName
                };
                // The order record is built from input fields only and passed together with
                // Alipay's raw reply body; the same order is then updated with the trade number
                // and a status.
                int saved = _baseService.InsertAliPayF2FDBInfo(order, aliResponse.Body);
                // Code 10000 is recorded as TRADE_SUCCESS and 10003 as WAIT_BUYER_PAY, since only
                // those two codes reach this point.
                _baseService.UpdateAliPayF2FPayInformation(output.out_trade_no, aliResponse.TradeNo,
                    aliResponse.Code == "10000" ? "TRADE_SUCCESS" : "WAIT_BUYER_PAY", aliResponse.BuyerPayAmount, aliResponse.GmtPayment);
                // Result is the insert call's return value as text, so it is "0" only when that
                // call returns 0.
                output.Result = saved.ToString();
            }
            catch (Exception ex)
            {
                output.Message = ex.Message;
                // An exception at any step, including after Alipay has accepted the payment, gives
                // Result "-2".
                output.Result = "-2";
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$AliPayF2FBarCodePay$条码支付请求接口 异常 ", ex);
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AliPayF2FBarCodePay$条码支付请求接口 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AliPayF2FBarCodePay$条码支付请求接口 end");
            }
            return output;
        }

        /// <summary>
        /// 支付宝当面付订单查询：向支付宝查询交易状态，查到交易号时更新本地订单。
        /// Result "0" 查询成功（交易状态见 trade_status）；"-1" 支付宝返回错误；"-2" 异常
        /// </summary>
        /// <param name="input">订单查询入参</param>
        /// <returns>订单查询结果（不为 null）</returns>
        private AlipayF2FOrderQueryOutput AlipayF2FOrderQueryRequest(AlipayF2FOrderQueryInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderQueryRequest$订单查询接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderQueryRequest$订单查询接口 输入参数 ：" + input);
            var output = new AlipayF2FOrderQueryOutput { Result = "-1", out_trade_no = input.out_trade_no };
            try
            {
                // The seller name for the request comes from the order number and the Alipay pay
                // type, not from the input.
                string sellerName = GetOrderSellerName(input.out_trade_no, EnumQRPay.alipay);
                var aliRequest = new AlipayTradeQueryRequest(sellerName)
                {
                    BizContentEntity = new AlipayTradeBizContent { out_trade_no = input.out_trade_no }
                };
                SetAlipayAuthToken(aliRequest);

                IAPIProvider provider = new APIFactory().CreateAPIProvider(APIType.AliF2FPreCreateOrder);
                var aliResponse = (AlipayTradeQueryResponse)provider.OrderQuery(aliRequest);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderQueryRequest$订单查询接口 请求结果 ：" + aliResponse.Body);

                output.Message = aliResponse.Msg + "," + aliResponse.SubMsg + "," + aliResponse.SubCode;
                // On an Alipay error the SubCode goes into ReturnValue, Result stays "-1" and the
                // local record is left untouched.
                if (aliResponse.IsError)
                {
                    output.ReturnValue = aliResponse.SubCode;
                    return output;
                }
                // After a successful query the order number prefers Alipay's value and falls back
                // to the caller's.
                output.out_trade_no = string.IsNullOrEmpty(aliResponse.OutTradeNo) ? input.out_trade_no : aliResponse.OutTradeNo;
                output.trade_no = aliResponse.TradeNo;
                output.buyer_logon_id = aliResponse.BuyerLogonId;
                output.trade_status = aliResponse.TradeStatus;
                output.total_amount = aliResponse.TotalAmount;
                output.buyer_pay_amount = aliResponse.BuyerPayAmount;
                output.send_pay_date = aliResponse.SendPayDate;
                // Result "0" means the query itself succeeded, not that the trade is paid;
                // trade_status tells which.
                output.Result = "0";

                // The local order is updated only when Alipay returned a trade number, using the
                // status, paid amount and send_pay_date of this reply.
                if (!string.IsNullOrEmpty(output.trade_no))
                {
                    _baseService.UpdateAliPayF2FPayInformation(output.out_trade_no, output.trade_no, output.trade_status,
                        output.buyer_pay_amount, output.send_pay_date);
                }
            }
            catch (Exception ex)
            {
                output.Message = ex.Message;
                output.Result = "-2";
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderQueryRequest$订单查询接口 异常 ", ex);
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderQueryRequest$订单查询接口 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderQueryRequest$订单查询接口 end");
            }
            return output;
        }

        /// <summary>
        /// 支付宝当面付撤销：未支付的交易关闭，已支付的交易原路退回；撤销成功时本地订单记为已撤销。
        /// Result "0" 撤销成功；"-1" 支付宝返回错误；"-2" 异常
        /// </summary>
        /// <param name="input">撤销入参</param>
        /// <returns>撤销结果（不为 null）</returns>
        private AlipayF2FOrderCancelOutput AlipayF2FOrderCancelRequest(AlipayF2FOrderCancelInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderCancelRequest$撤销订单接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderCancelRequest$撤销订单接口 输入参数 ：" + input);
            var output = new AlipayF2FOrderCancelOutput { Result = "-1", out_trade_no = input.out_trade_no };
            try
            {
                // As in the order query, the seller name is found from the order number.
                string sellerName = GetOrderSellerName(input.out_trade_no, EnumQRPay.alipay);
                var aliRequest = new AlipayTradeCancelRequest(sellerName)
                {
                    BizContentEntity = new AlipayTradeBizContent { out_trade_no = input.out_trade_no }
                };
                SetAlipayAuthToken(aliRequest);

                // Cast to AliF2FAPIProvider because OrderCancel is called on that type directly
                // rather than through IAPIProvider.
                var provider = (AliF2FAPIProvider)new APIFactory().CreateAPIProvider(APIType.AliF2FPreCreateOrder);
                AlipayTradeCancelResponse aliResponse = provider.OrderCancel(aliRequest);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderCancelRequest$撤销订单接口 请求结果 ：" + aliResponse.Body);

                output.Message = aliResponse.Msg + "," + aliResponse.SubMsg + "," + aliResponse.SubCode;
                // retry_flag is copied before the error check, so the caller sees it on a failed
                // cancel as well.
                output.retry_flag = aliResponse.RetryFlag;
                if (aliResponse.IsError)
                {
                    // An Alipay error returns before the local cancel is recorded, so the local
                    // order keeps its previous state.
                    output.ReturnValue = aliResponse.SubCode;
                    return output;
                }
                output.trade_no = aliResponse.TradeNo;
                output.action = aliResponse.Action;
                output.Result = "0";
                // The local order is marked cancelled only after Alipay reports success, keyed by
                // the caller's order number.
                _baseService.UpdateAliPayF2FCancelOrder(input.out_trade_no);
            }
            catch (Exception ex)
            {
                output.Message = ex.Message;
                output.Result = "-2";
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderCancelRequest$撤销订单接口 异常 ", ex);
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderCancelRequest$撤销订单接口 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderCancelRequest$撤销订单接口 end");
            }
            return output;
        }

        /// <summary>
        /// 支付宝当面付退款：支付宝应答后记录退款（成功时累计订单已退款金额）。
        /// Result "0" 退款成功；"-1" 支付宝拒绝；"-2" 异常（退款结果不明）
        /// </summary>
        /// <param name="input">退款入参</param>
        /// <returns>退款结果（不为 null）</returns>
        private AlipayF2FOrderRefundOutput AlipayF2FOrderRefundRequest(AliPayF2FOrderRefundInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderRefundRequest$订单退款接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderRefundRequest$订单退款接口 输入参数 ：" + input);
            // trade_no starts as the caller's value and is replaced by Alipay's only on success.
            var output = new AlipayF2FOrderRefundOutput { Result = "-1", out_trade_no = input.out_trade_no, trade_no = input.trade_no };
            try
            {
                // The seller name comes from the order number; the refund amount, reason, request
                // number, store and terminal pass straight from input.
                string sellerName = GetOrderSellerName(input.out_trade_no, EnumQRPay.alipay);
                var aliRequest = new AlipayTradeRefundRequest(sellerName)
                {
                    BizContentEntity = new AlipayTradeRefundBizContent
                    {
                        out_trade_no = input.out_trade_no,
                        trade_no = string.IsNullOrEmpty(input.trade_no) ? null : input.trade_no,
                        refund_amount = input.refund_amount,
                        refund_reason = input.refund_reason,
                        out_request_no = input.out_request_no,
                        store_id = input.store_id,
                        terminal_id = input.terminal_id
                    }
                };
                SetAlipayAuthToken(aliRequest);

                IAPIProvider provider = new APIFactory().CreateAPIProvider(APIType.AliF2FPreCreateOrder);
                // Refundfee's reply is cast to the refund response type; a reply of another type
                // throws and ends in "-2".
                var aliResponse = (AlipayTradeRefundResponse)provider.Refundfee(aliRequest);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderRefundRequest$订单退款接口 请求结果 ：" + aliResponse.Body);

                output.Message = aliResponse.Msg + "," + aliResponse.SubMsg + "," + aliResponse.SubCode;
                if (aliResponse.IsError)
                {
                    // On refusal ReturnValue holds SubCode and Result stays "-1"; nothing returns
                    // early, so the refund record below is written for refusals as well as
                    // successes, carrying this Result and Message.
                    output.ReturnValue = aliResponse.SubCode;
                }
                else
                {
                    output.out_trade_no = aliResponse.OutTradeNo;
                    output.trade_no = aliResponse.TradeNo;
                    output.buyer_logon_id = aliResponse.BuyerLogonId;
                    // The caller gets Alipay's refund_fee, while the local record below stores the
                    // requested refund_amount.
                    output.refund_fee = aliResponse.RefundFee;
                    output.gmt_refund_pay = aliResponse.GmtRefundPay;
                    output.Result = "0";
                }

                //记录退款（本次退款金额）
                _baseService.UpdateQRPayRefundInfo(
                    new QRPayRefundInput
                    {
                        PayType = EnumQRPay.alipay,
                        OutTradeNo = input.out_trade_no,
                        TradeNo = output.trade_no,
                        OutRequestNo = input.out_request_no,
                        RefundAmount = input.refund_amount,
                        RefundReason = input.refund_reason,
                        StoreId = input.store_id,
                        Terminal = input.terminal_id
                    },
                    new QRPayRefundOutput
                    {
                        OutTradeNo = input.out_trade_no,
                        OutRefundNo = input.out_request_no,
                        RefundFee = input.refund_amount,
                        Result = output.Result,
                        Message = output.Message
                    });
            }
            catch (Exception ex)
            {
                output.Message = ex.Message;
                // An exception here may come after Alipay handled the refund, so "-2" leaves the
                // outcome unknown; a refund query can settle it.
                output.Result = "-2";
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderRefundRequest$订单退款接口 异常 ", ex);
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderRefundRequest$订单退款接口 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FOrderRefundRequest$订单退款接口 end");
            }
            return output;
        }

        /// <summary>
        /// 支付宝当面付退款查询。退款请求号为空时按支付宝的规则以商户订单号查询（整单退款）。
        /// Result "0" 退款存在（已成功）；"-1" 没有此退款或支付宝返回错误；"-2" 异常
        /// </summary>
        /// <param name="input">退款查询入参</param>
        /// <returns>退款查询结果（不为 null）</returns>
        private AlipayF2FRefundQueryOutput AlipayF2FRefundQueryRequest(AlipayF2FRefundQueryInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FRefundQueryRequest$退款查询接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FRefundQueryRequest$退款查询接口 输入参数 ：" + input);
            var output = new AlipayF2FRefundQueryOutput
            {
                Result = "-1",
                out_trade_no = input.out_trade_no,
                trade_no = input.trade_no,
                out_request_no = input.out_request_no
            };
            try
            {
                string sellerName = GetOrderSellerName(input.out_trade_no, EnumQRPay.alipay);
                // An empty out_request_no is replaced by the order number, which asks about a
                // whole-order refund; empty order and trade numbers are sent as null.
                var aliRequest = new AlipayTradeFastpayRefundQueryRequest(sellerName)
                {
                    BizContentEntity = new AlipayTradeFastpayRefundQueryBizContent
                    {
                        out_trade_no = string.IsNullOrEmpty(input.out_trade_no) ? null : input.out_trade_no,
                        trade_no = string.IsNullOrEmpty(input.trade_no) ? null : input.trade_no,
                        out_request_no = string.IsNullOrEmpty(input.out_request_no) ? input.out_trade_no : input.out_request_no
                    }
                };
                SetAlipayAuthToken(aliRequest);

                IAPIProvider provider = new APIFactory().CreateAPIProvider(APIType.AliF2FPreCreateOrder);
                var aliResponse = (AlipayTradeFastpayRefundQueryResponse)provider.RefundQuery(aliRequest);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FRefundQueryRequest$退款查询接口 请求结果 ：" + aliResponse.Body);

                output.Message = aliResponse.Msg + "," + aliResponse.SubMsg + "," + aliResponse.SubCode;
                if (aliResponse.IsError)
                {
                    output.ReturnValue = aliResponse.SubCode;
                    return output;
                }
                // 应答成功但没有退款金额：该退款请求不存在（未退款）
                if (string.IsNullOrEmpty(aliResponse.RefundAmount))
                {
                    output.Message = "退款不存在";
                    return output;
                }
                output.out_trade_no = aliResponse.OutTradeNo;
                output.trade_no = aliResponse.TradeNo;
                output.out_request_no = aliResponse.OutRequestNo;
                output.total_amount = aliResponse.TotalAmount;
                output.refund_amount = aliResponse.RefundAmount;
                // Result "0" is reached only when Alipay returned a refund amount, and the output
                // fields are then replaced by Alipay's values.
                output.Result = "0";
            }
            catch (Exception ex)
            {
                output.Message = ex.Message;
                output.Result = "-2";
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FRefundQueryRequest$退款查询接口 异常 ", ex);
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FRefundQueryRequest$退款查询接口 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AlipayF2FRefundQueryRequest$退款查询接口 end");
            }
            return output;
        }

        /// <summary>
        /// 支付宝对账单下载：取账单下载地址，把账单（zip）下载到支付宝对账单文件夹。
        /// Result "0" 时 billFileName 为下载的账单文件；失败时 billFileName 为空
        /// </summary>
        /// <param name="input">账单日期（yyyy-MM-dd / yyyy-MM）与商户</param>
        /// <returns>下载结果（不为 null）</returns>
        private AlipayBillDownloadOutput AliPayBillDownload(AliPayBillDownloadInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AliPayBillDownload$支付宝账单下载 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AliPayBillDownload$支付宝账单下载 输入参数 ：" + input);
            // No order number is echoed here; billFileName stays unset unless the download
            // completes.
            var output = new AlipayBillDownloadOutput { Result = "-1" };
            try
            {
                // Requests the trade-type bill for the caller's date; here the merchant comes from
                // input.SellerName, not from an order.
                var aliRequest = new AlipayBillDownloadurlQueryRequest(input.SellerName)
                {
                    BizContentEntity = new AlipayBillDownloadurlQueryBizContent { bill_type = "trade", bill_date = input.bill_date }
                };
                SetAlipayAuthToken(aliRequest);

                var provider = (AliF2FAPIProvider)new APIFactory().CreateAPIProvider(APIType.AliF2FPreCreateOrder);
                AlipayBillDownloadurlQueryResponse aliResponse = provider.BillDownloadurlQuery(aliRequest);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AliPayBillDownload$支付宝账单下载 请求结果 ：" + aliResponse.Body);

                output.Message = aliResponse.Msg + "," + aliResponse.SubMsg + "," + aliResponse.SubCode;
                // An Alipay error and an empty download URL both return Result "-1" with no file
                // name.
                if (aliResponse.IsError || string.IsNullOrEmpty(aliResponse.BillDownloadUrl))
                {
                    return output;
                }
                // The file goes into the folder the service reports, named after the URL's last
                // path segment; a download failure throws and gives "-2".
                output.billFileName = HttpDownloadFile(aliResponse.BillDownloadUrl, _baseService.GetAlipayBillSavePath());
                output.Result = "0";
            }
            catch (Exception ex)
            {
                output.Message = ex.Message;
                output.Result = "-2";
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$AliPayBillDownload$支付宝账单下载 异常 ", ex);
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AliPayBillDownload$支付宝账单下载 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AliPayBillDownload$支付宝账单下载 end");
            }
            return output;
        }

        /// <summary>
        /// 支付宝订单信息（由本地订单记录查询）。ReturnValue "0" 订单存在；"-1" 没有此订单
        /// </summary>
        /// <param name="outTradeNo">外部订单号</param>
        /// <returns>订单信息（不为 null）</returns>
        public AlipayOrderInfoOutput GetAlipayOrderInfoFromOutTradeNo(string outTradeNo)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetAlipayOrderInfoFromOutTradeNo$支付宝订单查询 ：" + outTradeNo);
            var output = new AlipayOrderInfoOutput { ReturnValue = "-1" };
            // An empty number returns "-1" without any lookup.
            if (string.IsNullOrEmpty(outTradeNo))
            {
                return output;
            }
            // Only the local record is read, Alipay is not asked; trade_no and the amounts stay
            // unset when no record exists.
            QRPayOrderQueryOutput order = _baseService.QRPayOrderQuery(outTradeNo, EnumQRPay.alipay);
            if (order != null)
            {
                output.trade_no = order.TradeNo;
                output.total_amount = order.TotalAmount;
                output.refund_amount = order.RefundAmount;
                output.buyer_pay_amount = order.PaymentAmount;
                output.ReturnValue = "0";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetAlipayOrderInfoFromOutTradeNo$支付宝订单查询 输出参数 ：" + output);
            return output;
        }

        /// <summary>
        /// 设置支付宝请求的应用授权令牌（配置了令牌时）
        /// </summary>
        private void SetAlipayAuthToken(AlipayRequest aliRequest)
        {
            // Without a configured token the request is sent unchanged.
            var authToken = GetAlipayAuthTokenFromConfig();
            if (authToken != null)
            {
                aliRequest.app_auth_token = authToken.AppAuthToken;
            }
        }

        #endregion

        #region 飞凡

        /// <summary>
        /// 飞凡订单查询。Result "0" 查询成功（订单状态见 status，amount 为实付金额，单位分）；
        /// "-1" 飞凡返回错误（ReturnValue 为错误代码，Message 为错误信息）；"-2" 异常
        /// </summary>
        /// <param name="input">订单查询入参</param>
        /// <returns>订单查询结果（不为 null）</returns>
        private FeifanOrderQueryOutput FeifanOrderQueryRequest(FeifanOrderQueryInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$FeifanOrderQueryRequest 订单查询接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$FeifanOrderQueryRequest 订单查询接口 输入参数 ：" + input);
            // Both numbers are echoed from input so a failed query still identifies the order.
            var output = new FeifanOrderQueryOutput { Result = "-1", out_trade_no = input.out_trade_no, trade_no = input.trade_no };
            try
            {
                // Refreshes the static Feifan configuration first, because the request below reads
                // appId, HisId and the public key from it.
                FeifanPayConfig.FeifanPayConfigUpdate();
                var request = new FeifanTradeQueryRequest
                {
                    AppId = FeifanPayConfig.appId,
                    hisId = FeifanPayConfig.HisId,
                    FeifanPublicKey = FeifanPayConfig.merchant_public_key,
                    BizContentEntity = new FeifanTradeQueryBizContent { out_trade_no = input.out_trade_no, trade_no = input.trade_no }
                };
                IAPIProvider provider = new APIFactory().CreateAPIProvider(APIType.Feifan);
                // OrderQuery's reply is cast to the Feifan query response, and its Body is logged
                // before any field is read.
                var response = (FeifanTradeQueryResponse)provider.OrderQuery(request);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$FeifanOrderQueryRequest 订单查询接口 请求结果 ：" + response.Body);

                output.Message = response.message;
                // On a Feifan error its error code goes into ReturnValue and Result stays "-1".
                if (response.IsError)
                {
                    output.ReturnValue = response.error;
                    return output;
                }
                // 同名字段照搬飞凡订单
                foreach (PropertyInfo p in typeof(FeifanTradeQueryResponse).GetProperties())
                {
                    PropertyInfo target = typeof(FeifanOrderQueryOutput).GetProperty(p.Name);
                    // Properties of the reply with the same name and type as an output property
                    // are copied, except Body, the raw reply that is only logged.
                    if (target != null && target.CanWrite && target.PropertyType == p.PropertyType && p.Name != "Body")
                    {
                        target.SetValue(output, p.GetValue(response, null), null);
                    }
                }
                // Feifan's hid and id become the order and trade numbers, falling back to the
                // caller's values when empty.
                output.out_trade_no = string.IsNullOrEmpty(response.hid) ? input.out_trade_no : response.hid;
                output.trade_no = string.IsNullOrEmpty(response.id) ? input.trade_no : response.id;
                // 订单金额取本地订单记录
                output.total_amount = GetFeifanOrderInfoFromOutTradeNo(output.out_trade_no).total_amount;
                // total_amount above comes from the local record, not from Feifan; with no local
                // record it stays at the lookup result's default.
                output.Result = "0";
            }
            catch (Exception ex)
            {
                output.Message = ex.Message;
                output.Result = "-2";
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$FeifanOrderQueryRequest 订单查询接口 异常 ", ex);
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$FeifanOrderQueryRequest 订单查询接口 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$FeifanOrderQueryRequest 订单查询接口 end");
            }
            return output;
        }

        /// <summary>
        /// 飞凡订单信息（由本地订单记录查询）。ReturnValue "0" 订单存在；"-1" 没有此订单
        /// </summary>
        /// <param name="outTradeNo">外部订单号</param>
        /// <returns>订单信息（不为 null）</returns>
        private FeifanOrderInfoOutput GetFeifanOrderInfoFromOutTradeNo(string outTradeNo)
        {
            var output = new FeifanOrderInfoOutput { ReturnValue = "-1" };
            if (string.IsNullOrEmpty(outTradeNo))
            {
                return output;
            }
            // Reads only the local record under the Feifan pay type; unlike the Alipay lookup, no
            // paid amount is filled in.
            QRPayOrderQueryOutput order = _baseService.QRPayOrderQuery(outTradeNo, EnumQRPay.feifan);
            if (order != null)
            {
                output.trade_no = order.TradeNo;
                output.total_amount = order.TotalAmount;
                output.refund_amount = order.RefundAmount;
                output.ReturnValue = "0";
            }
            return output;
        }

        #endregion

        #region 微信

        /// <summary>
        /// 微信预下单（统一下单，NATIVE：用户扫码支付）。下单成功时记录订单，Result 为订单记录结果（0 成功）；
        /// 微信拒绝 Result "-1"；外部订单号已存在时不请求微信；异常 Result "-2"
        /// </summary>
        /// <param name="input">预下单入参（TotalFee 单位为分）</param>
        /// <returns>预下单结果，code_url 为二维码内容（不为 null）</returns>
        private WeChatOrderPreCreatOutput WeChatOrderPreCreatRequest(WeChatOrderPreCreatInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderPreCreatRequest 预下单请求接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderPreCreatRequest 预下单请求接口 输入参数 ：" + input);
            // Unlike the Alipay methods, no order number is echoed into the output.
            var output = new WeChatOrderPreCreatOutput { Result = "-1" };
            try
            {
                //1 判断订单号是否已经存在
                WeChatOrderInfoOutput orderInfo = GetWeChatOrderInfoFromOutTradeNo(input.OutTradeNo);
                // An existing local record stops here, before WeChat is called, with ReturnValue
                // "-1" and Result "-1".
                if (orderInfo.ReturnValue.ToString() == "0")
                {
                    output.ReturnValue = "-1";
                    output.Message = "外部订单号重复";
                    return output;
                }

                //2 统一下单
                WeChatConfig config = WeChatConfig.WeChatConfigUpdate(input.SellerName);
                // A missing store_id is taken from the merchant configuration before it is used in
                // device_info.
                if (string.IsNullOrEmpty(input.store_id))
                {
                    input.store_id = config.Store_id;
                }
                var entity = new UnifiedOrderEntity
                {
                    appid = config.AppID,
                    mch_id = config.MerchantID,
                    sub_appid = config.SubAppID,
                    sub_mch_id = config.SubMerchantID,
                    body = input.Body,
                    out_trade_no = input.OutTradeNo,
                    total_fee = input.TotalFee,
                    device_info = string.Format("{0}:{1}", input.store_id, input.terminal),
                    spbill_create_ip = string.IsNullOrEmpty(Address) ? "127.0.0.1" : Address,
                    notify_url = config.NotifyUrl,
                    trade_type = "NATIVE",
                    product_id = input.ProductID,
                    limit_pay = input.limit_pay
                };
                // Signing comes after every field is filled, using the API key of the merchant
                // configuration.
                entity.GenerateSign(config.APIKey);
                var provider = (WeChatAPIProvider)new APIFactory().CreateAPIProvider(APIType.WeChat);
                // The result is logged as XML before the codes are checked, so refusals are logged
                // too.
                var result = (UnifiedOrderResult)provider.RequestUnifiedOrder(entity);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderPreCreatRequest 预下单请求接口 请求结果 ：" + result.ToXml());

                output.return_code = result.return_code;
                output.return_msg = result.return_msg;
                output.result_code = result.result_code;
                // Both return_code and result_code must be SUCCESS, compared ignoring case;
                // otherwise err_code goes into ReturnValue and Result stays "-1".
                if (!string.Equals(result.return_code, "SUCCESS", StringComparison.OrdinalIgnoreCase)
                    || !string.Equals(result.result_code, "SUCCESS", StringComparison.OrdinalIgnoreCase))
                {
                    output.ReturnValue = result.err_code;
                    output.Message = result.return_msg + "," + result.err_code_des + "," + result.err_code;
                    return output;
                }
                output.prepay_id = result.prepay_id;
                output.code_url = result.code_url;

                //3 记录订单
                var order = new QRPayPreCreatInput
                {
                    PayType = EnumQRPay.weixin,
                    QRCodePayType = GetQrCodePayType(EnumQRPay.weixin, input.SellerName),
                    OutTradeNo = input.OutTradeNo,
                    TotalAmount = Long12ConvertToDecimal(input.TotalFee),
                    Subject = input.Body,
                    Body = input.Body,
                    Terminal = input.terminal,
                    PatientName = input.patient,
                    IDCardNo = input.idcard,
                    PatientID = input.patientid,
                    Operation = input.operation,
                    SellerName = input.SellerName
                };
                // The record stores TotalAmount in yuan, so a TotalFee of "1234" fen becomes
                // "12.34"; Result is the insert's return value as text.
                output.Result = _baseService.InsertQRPayPreCreatDBInfo(order).ToString();
            }
            catch (Exception ex)
            {
                output.Message = ex.Message;
                output.Result = "-2";
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderPreCreatRequest 预下单请求接口 异常 ", ex);
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderPreCreatRequest 预下单请求接口 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderPreCreatRequest 预下单请求接口 end");
            }
            return output;
        }

        #endregion

        #region 扫码支付订单与账单

        /// <summary>
        /// 外部订单号是否已有订单记录
        /// </summary>
        /// <param name="outTradeNo">外部订单号</param>
        /// <param name="payType">支付方式</param>
        /// <returns>有记录为 true</returns>
        private bool IsOutTradeNoUsed(string outTradeNo, EnumQRPay payType)
        {
            if (string.IsNullOrEmpty(outTradeNo))
            {
                // An empty number counts as unused without a lookup.
                return false;
            }
            // Any local record for that pay type, whatever its status, counts as used.
            return _baseService.QRPayOrderQuery(outTradeNo, payType) != null;
        }

        /// <summary>
        /// 记录扫码支付（统一支付平台下单）的订单。Result "0" 记录成功；"-1" 失败；"-2" 异常
        /// </summary>
        /// <param name="input">订单</param>
        /// <returns>记录结果</returns>
        private ResultBase InsertQRPayUnionOrderDBInfo(QRPayPreCreatInput input)
        {
            var result = new ResultBase { Result = "-1" };
            try
            {
                // A return value of 0 from the insert means saved; any other value gives Result
                // "-1" with 订单保存失败.
                if (_baseService.InsertQRPayPreCreatDBInfo(input) == 0)
                {
                    result.Result = "0";
                }
                else
                {
                    result.Message = "订单保存失败";
                }
            }
            catch (Exception ex)
            {
                // Exceptions are caught here, so callers get "-2" instead of an exception.
                result.Result = "-2";
                result.Message = ex.Message;
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$InsertQRPayUnionOrderDBInfo$订单保存 异常 ", ex);
            }
            return result;
        }

        /// <summary>
        /// 12 位整数金额（单位分，可补零，如 "000000001234"）转为元（"12.34"）。
        /// 空值返回空串；不是整数的值原样返回
        /// </summary>
        /// <param name="long12">金额（分）</param>
        /// <returns>金额（元，两位小数）</returns>
        private string Long12ConvertToDecimal(string long12)
        {
            // Null or empty gives an empty string, not "0.00".
            if (string.IsNullOrEmpty(long12))
            {
                return string.Empty;
            }
            long fen;
            // Surrounding spaces are ignored and a sign is allowed; text that is not a whole
            // number, such as "12.34", comes back as given.
            if (!long.TryParse(long12.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out fen))
            {
                return long12;
            }
            // Divides by 100 as a decimal and prints two places: "000000001234" gives "12.34" and
            // "5" gives "0.05".
            return (fen / 100M).ToString("F2", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 金额（元，如 "12.34"）转为 12 位整数金额（单位分，补零，如 "000000001234"）。
        /// 空值或不是数字时返回空串
        /// </summary>
        /// <param name="amount">金额（元）</param>
        /// <returns>金额（分，12 位）</returns>
        private string DecimalConvertToLong12(string amount)
        {
            decimal yuan;
            // NumberStyles.Number accepts a sign, a decimal point and thousands separators, so
            // "1,234.50" gives 123450; null, empty or unparsable text gives an empty string rather
            // than zero.
            if (string.IsNullOrEmpty(amount)
                || !decimal.TryParse(amount.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out yuan))
            {
                return string.Empty;
            }
            // Yuan times 100, rounded half away from zero: "12.345" gives 1234.5, then 1235; a
            // value too large for a long throws OverflowException.
            long fen = (long)decimal.Round(yuan * 100M, 0, MidpointRounding.AwayFromZero);
            // D12 pads to twelve digits, so 1235 gives "000000001235"; longer values keep all
            // their digits and a negative sign goes before the padding.
            return fen.ToString("D12", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 下载文件到文件夹（文件夹不存在时创建），文件名取下载地址的最后一段
        /// </summary>
        /// <param name="url">下载地址</param>
        /// <param name="path">保存文件夹</param>
        /// <returns>下载的文件完整路径</returns>
        private string HttpDownloadFile(string url, string path)
        {
            // new Uri throws for a relative or malformed URL, which AliPayBillDownload turns into
            // "-2".
            var uri = new Uri(url);
            // The name is the unescaped last segment of the URL path, without the query string, so
            // a path ending in /abc.zip gives abc.zip whatever the query.
            string fileName = Path.GetFileName(Uri.UnescapeDataString(uri.AbsolutePath));
            if (string.IsNullOrEmpty(fileName))
            {
                // A path ending in a slash yields no name, so a timestamped name is used instead.
                fileName = "bill_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            }
            // CreateDirectory does nothing when the folder exists; File.Create below overwrites a
            // file of the same name.
            Directory.CreateDirectory(path);
            string filePath = Path.Combine(path, fileName);
            // WebRequest.Create picks the handler from the URL's scheme.
            WebRequest request = WebRequest.Create(uri);
            using (WebResponse response = request.GetResponse())
            using (Stream source = response.GetResponseStream())
            using (FileStream target = File.Create(filePath))
            {
                // The response stream is copied straight to disk; any network or file error
                // propagates to the caller.
                source.CopyTo(target);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HttpDownloadFile$文件下载 ：" + url + " -> " + filePath);
            return filePath;
        }

        #endregion

        #region 挂号医生

        /// <summary>
        /// 获得挂号医生-线上：科室的挂号医生列表（医生节点的 pId 为科室代码，排班为当日号源）
        /// </summary>
        /// <param name="regTime">挂号日期</param>
        /// <param name="regLevel">挂号类别</param>
        /// <param name="departmentId">科室代码</param>
        /// <param name="terminalCode">终端代码</param>
        /// <returns>挂号医生</returns>
        private QueryOnlineRegDoctorOutput QueryOnlieRegDoctors(string regTime, string regLevel, string departmentId, string terminalCode)
        {
            // Only regTime, regLevel and departmentId are logged; terminalCode is passed on but
            // not logged.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + this.Address + "$QueryOnlieRegDoctors$" + "获得挂号医生-online 输入参数 ："
                + string.Format("regTime:{0} regLevel:{1} departmentId:{2}", regTime, regLevel, departmentId));
            var output = new QueryOnlineRegDoctorOutput();
            // QueryRegDoctors returns an empty list when the HIS answer is missing or not Result
            // "0", so the output can hold no doctors.
            foreach (DoctorEntity doctor in QueryRegDoctors(regTime, regLevel, departmentId, terminalCode))
            {
                output.DepartmentObjects.Add(doctor);
            }
            // A fresh GUID on every call, so two calls with the same arguments never share a
            // CacheGuid.
            output.CacheGuid = Guid.NewGuid().ToString();
            return output;
        }

        /// <summary>
        /// 科室树加挂号医生：叶子科室下加入该科室的挂号医生
        /// </summary>
        /// <param name="input">科室节点</param>
        /// <param name="regTime">挂号日期</param>
        /// <param name="terminalCode">终端代码</param>
        /// <returns>加入医生后的科室节点</returns>
        private DepartmentObject QueryRegDoctorList(DepartmentObject input, string regTime, string terminalCode)
        {
            if (input == null)
            {
                // A null node stays null in its parent's children list.
                return null;
            }
            // Walks the tree depth first, putting each updated child back in place; only leaves
            // get doctors, and each leaf costs one HIS query.
            if (input.children != null && input.children.Count > 0)
            {
                for (int i = 0; i < input.children.Count; i++)
                {
                    input.children[i] = QueryRegDoctorList(input.children[i], regTime, terminalCode);
                }
            }
            else
            {
                // Leaves are queried with no registration level (null) and their own id as the
                // department code.
                foreach (DoctorEntity doctor in QueryRegDoctors(regTime, null, input.id, terminalCode))
                {
                    input.Addchildren(doctor);
                }
            }
            return input;
        }

        /// <summary>
        /// 向 HIS 查询科室的挂号医生，转为医生节点
        /// </summary>
        private System.Collections.Generic.List<DoctorEntity> QueryRegDoctors(string regTime, string regLevel, string departmentId, string terminalCode)
        {
            // One HIS query with terminal, date, registration type and department; a null regLevel
            // or departmentId is passed through as it is.
            var doctors = new System.Collections.Generic.List<DoctorEntity>();
            BaseList<QueryToRegDoctorOut> doctorList = QueryToRegDoctorList(new QueryToRegDoctorIn
            {
                TerminalCode = terminalCode,
                Date = regTime,
                RegTypeID = regLevel,
                DepartmentCode = departmentId
            });
            // A null reply, a Result other than "0" or a null list all give an empty list rather
            // than an error.
            if (doctorList == null || doctorList.Result != "0" || doctorList.list == null)
            {
                return doctors;
            }
            foreach (QueryToRegDoctorOut item in doctorList.list)
            {
                // Each doctor node hangs under the department code passed in and gets one schedule
                // entry built from the same row.
                var doctor = new DoctorEntity
                {
                    id = item.DoctorCode,
                    pId = departmentId,
                    DoctorName = item.DoctorName
                };
                // RegLimits maps to TotalRegCount, RegNumber to UserCount and Amount to
                // ModelPrice.
                doctor.ScheduleList.Add(new ScheduleEntity
                {
                    DateFrom = item.SeeDate,
                    ModelPrice = item.Amount,
                    RegMethod = item.FeeType,
                    TotalRegCount = item.RegLimits,
                    UserCount = item.RegNumber
                });
                doctors.Add(doctor);
            }
            return doctors;
        }

        #endregion

        #region 医保移动支付日志

        /// <summary>
        /// 查询医保移动支付日志（按业务号 bizno）
        /// </summary>
        /// <param name="input">查询条件</param>
        /// <returns>日志列表（不为 null；异常时为空列表，Result "-1"）</returns>
        public BaseList<TableMobileCityCareLog> QueryMobileCityCareLog(TableMobileCityCareLog input)
        {
            var output = new BaseList<TableMobileCityCareLog> { Result = "-1" };
            try
            {
                // On success the service's list is returned as it is, replacing the pre-built one;
                // on an exception the pre-built list with Result "-1" is returned and the error is
                // only logged.
                output = _baseService.QueryMobileCityCareLog(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryMobileCityCareLog$医保日志查询 异常 ", ex);
            }
            return output;
        }

        #endregion
    }
}
