/*
 * Wraps WeChat Pay order query, refund, refund query and close-order calls, plus database lookups
 * of stored payment and refund records. Each API method follows one path: find the seller name for
 * the out trade number, load that seller's WeChat configuration, build and sign a request entity
 * with the configured API key, send it through a provider from APIFactory, then copy the reply
 * into an output. In these methods Result is set to "0" only on success, and the query methods set
 * "-2" on a caught exception. WeChatCancelOrderRequest chains the others: after closing, it
 * re-queries the order, and if the order was already paid it refunds the payment and then queries
 * the refund.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Threading;
using log4net;
using MedicalManage.Common;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using Newtonsoft.Json.Linq;
using PayLib;
using PayLib.Entity.WeChat;
using PayLib.Entity.WeChat.Config;
using PayLib.WeChat;
using MedicalManage.Interface.Query;
using MedicalManage.Interface.Service.Base;
using MedicalManage.Interface.IService;

namespace MedicalManage.Interface.Service
{
    /// <summary>
    /// PM数字化医疗平台 xxxx医院
    /// </summary>
    public partial class Hospital_XXXX : Hospital,IHospital_XXXX
    {
        /// <summary>
        /// 微信（API）查询订单支付结果（支付宝、微信a扫c）
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public WeChatOrderQueryWithAPIOutput WeChatOrderQueryWithAPIRequest(WeChatOrderQueryWithAPIInput input)
        {
            // Each exit, including the early return in the catch block, passes through the finally
            // block, so the output and end lines are logged whether the query succeeded or threw.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderQueryWithAPIRequest 查询支付结果 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderQueryWithAPIRequest 查询支付结果 输入参数 ：" + input);
            var output = new WeChatOrderQueryWithAPIOutput();

            try
            {
                //配置
                var sellName = GetOrderSellerName(input.OutTradeNo, EnumQRPay.weixin);
                // The seller name found for this out trade number chooses the configuration, so
                // every app ID, merchant ID and API key used below comes from that seller's
                // settings.
                var config = WeChatConfig.WeChatConfigUpdate(sellName);

                //查询
                var temp = new OrderQueryEntity
                {
                    appid = config.AppID,
                    mch_id = config.MerchantID,
                    sub_appid = config.SubAppID,
                    sub_mch_id = config.SubMerchantID,
                    out_trade_no = input.OutTradeNo
                };

                // Signing must follow the filling of every request field, because the signature
                // covers the request parameters; a field changed afterwards would no longer match
                // the signature.
                temp.GenerateSign(config.APIKey);

                APIFactory apiFactory = new APIFactory();
                IAPIProvider apiProvider = apiFactory.CreateAPIProvider(APIType.WeChatAPI);
                // The factory returns the general provider interface and the reply is cast to
                // OrderQueryResult; a reply of another type would throw InvalidCastException and
                // end in the catch block with Result "-2".
                var result = (OrderQueryResult)apiProvider.OrderQuery(temp);

                // The request and reply are logged only after the call returns; if OrderQuery
                // throws, only the exception message reaches the log.
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderQueryWithAPIRequest 查询支付结果 请求参数 ：" + temp);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderQueryWithAPIRequest 查询支付结果 请求结果 ：" + result);

                output.return_code = result.return_code;
                output.return_msg = result.return_msg;
                // return_code reports the communication layer and result_code reports the business
                // outcome, so they are checked in turn. ToUpper makes the comparison
                // case-insensitive. A null return_code throws and is handled as an exception.
                if (result.return_code.ToUpper() == "SUCCESS")
                {
                    output.result_code = result.result_code;
                    output.err_code = result.err_code;
                    output.err_code_des = result.err_code_des;
                    // Trade details are copied and Result is set to "0" only when both codes are
                    // SUCCESS; otherwise this method leaves Result unassigned and the output keeps
                    // its initial value.
                    if (result.result_code.ToUpper() == "SUCCESS")
                    {
                        output.out_trade_no = result.out_trade_no;
                        output.trade_state = result.trade_state;
                        output.bank_type = result.bank_type;
                        output.total_fee = result.total_fee;
                        output.cash_fee = result.cash_fee;
                        output.cash_fee_type = result.cash_fee_type;
                        output.transaction_id = result.transaction_id;
                        output.time_end = result.time_end;
                        output.trade_state_desc = result.trade_state_desc;

                        // The state record is built from the output fields already copied, so the
                        // database receives the same values the caller gets back.
                        WeChatOrderState order = new WeChatOrderState();
                        order.result_code = output.result_code;
                        order.return_code = output.return_code;
                        order.out_trade_no = output.out_trade_no;
                        order.trade_state = output.trade_state;
                        order.transaction_id = output.transaction_id;
                        order.trade_state_desc = output.trade_state_desc;
                        order.time_end = output.time_end;
                        order.cash_fee = output.cash_fee;
                        order.cash_fee_type = output.cash_fee_type;

                        // The stored payment record is updated only when WeChat Pay returned a
                        // transaction_id; with an empty one the state is only logged. Either way
                        // Result becomes "0", because the query itself succeeded.
                        if (!string.IsNullOrEmpty(output.transaction_id))
                        {
                            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderQueryWithAPIRequest 查询支付结果  存入DB ：" + order);
                            // This database write runs inside the try, so if it fails the reply
                            // becomes Result "-2" even though the API query succeeded.
                            _baseService.UpdateWeChatPayInformation(order);
                            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderQueryWithAPIRequest 查询支付结果  存入DB 成功");
                        }
                        else
                        {
                            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderQueryWithAPIRequest 查询支付结果  未查到支付信息 " + order);
                        }

                        output.Result = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                // The early return still runs the finally block, so the output logged there
                // carries this message and "-2".
                output.Message = ex.Message;
                output.Result = "-2";
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderQueryWithAPIRequest 查询支付结果    异常 " + ex.Message);
                return output;
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderQueryWithAPIRequest 查询支付结果 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderQueryWithAPIRequest 查询支付结果 end");
            }
            return output;
        }

        /// <summary>
        /// 微信（DB）查询订单支付结果（支付宝、微信a扫c）
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        [Obsolete]
        public WeChatOrderQueryWithDBOutput WeChatOrderQueryWithDBRequest(WeChatOrderQueryWithDBInput input)
        {
            var output = new WeChatOrderQueryWithDBOutput();
            try
            {
                // If GetWeChatPayState throws, the error is logged and the freshly created output
                // is returned as it is.
                output = _baseService.GetWeChatPayState(input.OutTradeNo);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + ActionConstant.UpdateOperatorPassword + "$" + LogTypeConstant.ExceptionString + "： ", ex);
            }
            return output;
        }

        /// <summary>
        /// 获取患者微信（支付宝）支付订单列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseArrayList WeChatGetOrderList(WeChatGetOrderListInput input)
        {
            var output = new BaseArrayList();
            List<WeChatOrderInfo> weChatInformation = new List<WeChatOrderInfo>();
            try
            {
                // Reads the patient's stored orders from the database; no payment API is called
                // here. The second argument is passed through unchanged.
                weChatInformation = _baseService.GetWeChatPayList(input.patientID, 0);
            }
            catch (Exception ex)
            {
                // On failure the exception message is returned with Result "-1" and an empty list.
                output.Result = "-1";
                output.Message = ex.Message;
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatGetOrderList$" +
                          LogTypeConstant.ExceptionString +
                          "： ", ex);

                return output;
            }
            output.Result = "0";
            // A null list from the service leaves the output list empty while Result stays "0";
            // any non-null list, including an empty one, is appended as it is.
            if (weChatInformation != null && weChatInformation.Count >= 0)
            {
                output.list.AddRange(weChatInformation);
            }
            return output;
        }



        /// <summary>
        /// 退款操作（支付宝、微信a扫c）
        /// </summary>
        /// <returns></returns>
        public WeChatOrderRefundOutput WeChatOrderRefundRequest(WeChatOrderRefundInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderRefundRequest 退款操作 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderRefundRequest 退款操作 输入参数 ：" + input);
            // Unlike the query methods, this one also reports failures as "-1", and it writes the
            // refund reply to the database whether or not the refund succeeded.
            var output = new WeChatOrderRefundOutput();

            try
            {
                //配置
                var sellName = GetOrderSellerName(input.OutTradeNo, EnumQRPay.weixin);
                // This is the same per-seller configuration lookup as the order query; here it
                // also supplies the client certificate path and password.
                var config = WeChatConfig.WeChatConfigUpdate(sellName);

                //退款
                var temp = new RefundEntity
                {
                    appid = config.AppID,
                    mch_id = config.MerchantID,
                    sub_mch_id = config.SubMerchantID,
                    out_trade_no = input.OutTradeNo,
                    out_refund_no = input.RefundNo,
                    total_fee = input.TotalFee,
                    refund_fee = input.RefundFee,
                    op_user_id = config.MerchantID
                };
                // The signature is computed once all request fields are set. The certificate path
                // and password are attached afterwards for the provider, because WeChat Pay's
                // refund endpoint requires a client certificate.
                temp.GenerateSign(config.APIKey);

                temp.SSlCert_path = config.SSlCert_path;
                temp.SSLCert_password = config.SSLCert_password;

                APIFactory apiFactory = new APIFactory();
                IAPIProvider apiProvider = apiFactory.CreateAPIProvider(APIType.WeChatAPI);
                // Amounts are the strings from the input. For example, TotalFee "100" with
                // RefundFee "100" refunds the whole order, while RefundFee "40" asks for a partial
                // refund of the same order.
                var result = (RefundResult)apiProvider.Refundfee(temp);

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderRefundRequest 退款操作 请求参数 ：" + temp);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderRefundRequest 退款操作 请求结果 ：" + result);

                output.return_code = result.return_code;
                output.return_msg = result.return_msg;
                // return_msg is also copied into Message, so callers that read only the common
                // Message field still see WeChat Pay's text.
                output.Message = result.return_msg;
                if (result.return_code.ToUpper() == "SUCCESS")
                {
                    output.refund_id = result.refund_id;
                    output.result_code = result.result_code;
                    output.err_code = result.err_code;
                    output.err_code_des = result.err_code_des;
                    output.cash_fee = result.cash_fee;
                    output.cash_refund_fee = result.cash_refund_fee;
                    output.out_refund_no = result.out_refund_no;
                    output.refund_fee = result.refund_fee;
                    output.refund_id = result.refund_id;
                    output.total_fee = result.total_fee;
                    output.transaction_id = result.transaction_id;

                    // When return_code is SUCCESS, an empty err_code counts as a successful refund
                    // request. Any err_code gives "-1", and the reply fields are still returned.
                    if (string.IsNullOrEmpty(result.err_code))
                    {
                        output.Result = "0";
                    }
                    else
                    {
                        output.Result = "-1";
                    }
                }
                else
                {
                    // When communication fails, only return_code, return_msg and Message are
                    // filled.
                    output.Result = "-1";
                }

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderRefundRequest 退款操作 写入DB ：" + string.Format("result: {0} reason:{1}", result, input.RefundReason));
                // The reply is stored with the refund reason and terminal on every path that
                // reaches here, including a "-1" result, so failed refund attempts are recorded
                // too.
                _baseService.WeChatRefundInformation(result, input.RefundReason, input.Terminal);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderRefundRequest 退款操作  存入DB 成功");

                // Normal completion returns here, and then the finally block logs the output; the
                // lines after the try are reached only when an exception was caught.
                return output;
            }
            catch (Exception ex)
            {
                output.Message = ex.Message;
                output.Result = "-2";
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderRefundRequest$ 退款操作 异常： ", ex);
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderRefundRequest 退款操作 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatOrderRefundRequest 退款操作  end");
            }
            output.Result = "-1";
            return output;
        }

        /// <summary>
        ///查询微信申请成功（支付宝、微信a扫c）
        /// </summary>
        /// <returns></returns>
        public List<WeChatOrderInfo> GetWeChatRefundApplicationSuccessList()
        {

            // The list starts empty, so a database failure, which is only logged, still returns an
            // empty list rather than null.
            List<WeChatOrderInfo> weChatInformation = new List<WeChatOrderInfo>();
            try
            {
                weChatInformation = _baseService.GetWeChatRefundApplicationSuccessList();
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + ActionConstant.UpdateOperatorPassword + "$" + LogTypeConstant.ExceptionString + "： ", ex);
            }
            return weChatInformation;
        }

        /// <summary>
        ///查询退款结果（支付宝、微信a扫c）
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public WeChatRefundQueryOutput WeChatRefundQueryRequest(WeChatRefundQueryInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatRefundQueryRequest 查询退款结果 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatRefundQueryRequest 查询退款结果 输入参数 ：" + input);
            var output = new WeChatRefundQueryOutput();

            try
            {
                //配置
                var sellName = GetOrderSellerName(input.out_trade_no, EnumQRPay.weixin);
                // The seller lookup matches the one used for the refund, so the refund is queried
                // under the same merchant configuration it was issued with.
                var config = WeChatConfig.WeChatConfigUpdate(sellName);

                //查询
                var temp = new RefundQueryEntity
                {
                    appid = config.AppID,
                    mch_id = config.MerchantID,
                    sub_mch_id = config.SubMerchantID,
                    out_trade_no = input.out_trade_no,
                };

                temp.GenerateSign(config.APIKey);

                APIFactory apiFactory = new APIFactory();
                IAPIProvider apiProvider = apiFactory.CreateAPIProvider(APIType.WeChatAPI);
                var result = (RefundQueryResult)apiProvider.RefundQuery(temp);

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatRefundQueryRequest 查询退款结果 请求参数 ：" + temp);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatRefundQueryRequest 查询退款结果 请求结果 ：" + result);

                output.return_code = result.return_code;
                output.return_msg = result.return_msg;
                if (result.return_code.ToUpper() == "SUCCESS")
                {
                    output.refund_fee = result.refund_fee;
                    // refund_status_0 is WeChat Pay's status field for the first refund listed for
                    // the order (index 0), so only that refund's status reaches the output.
                    output.refund_status_0 = result.refund_status_0;
                    output.refund_id = result.refund_id_sn;
                    output.result_code = result.result_code;
                    output.err_code = result.err_code;
                    output.err_code_des = result.err_code_des;

                    // Result "0" needs both codes to be SUCCESS. It means the query worked, not
                    // that the refund has finished; the caller reads that from refund_status_0.
                    if (result.result_code.ToUpper() == "SUCCESS")
                    {
                        output.Result = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                output.Message = ex.Message;
                output.Result = "-2";
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatRefundQueryRequest 查询退款结果 异常 " + ex.Message);
                return output;
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatRefundQueryRequest 查询退款结果 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatRefundQueryRequest 查询退款结果 end");
            }
            return output;
        }

        /// <summary>
        /// 微信（API）关闭订单（支付宝、微信a扫c）
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public WeChatCancelOrderOutput WeChatCancelOrderRequest(WeChatCancelOrderInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单 输入参数 ：" + input);

            // If close-order communication fails, or if err_code is SYSTEMERROR, no path below
            // assigns Result.
            var output = new WeChatCancelOrderOutput();
            try
            {
                //配置
                var sellName = GetOrderSellerName(input.OutTradeNo, EnumQRPay.weixin);
                var config = WeChatConfig.WeChatConfigUpdate(sellName);

                //关闭
                var temp = new CloseOrderEntity
                {
                    appid = config.AppID,
                    mch_id = config.MerchantID,
                    sub_mch_id = config.SubMerchantID,
                    out_trade_no = input.OutTradeNo,
                };

                temp.GenerateSign(config.APIKey);

                APIFactory apiFactory = new APIFactory();
                //调用基础api关闭订单
                WeChatAPIProvider apiProvider = (WeChatAPIProvider)apiFactory.CreateAPIProvider(APIType.WeChatAPI);
                // The provider is cast to the concrete WeChatAPIProvider because OrderCancel is
                // called on that type; a provider of any other type would throw
                // InvalidCastException.
                var result = (CloseOrderResult)apiProvider.OrderCancel(temp);

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单 请求参数 ：" + temp);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单 请求结果 ：" + result);

                output.return_code = result.return_code;
                output.return_msg = result.return_msg;
                if (result.return_code.ToUpper() == "SUCCESS")
                {
                    output.appid = result.appid;
                    output.mch_id = result.mch_id;
                    output.sign = result.sign;
                    output.result_code = result.result_code;
                    output.result_msg = result.result_msg;
                    output.err_code = result.err_code;
                    output.err_code_des = result.err_code_des;

                    // An empty err_code means the order was closed, so the local record is marked
                    // cancelled. Any err_code leaves the database untouched at this step.
                    if (string.IsNullOrEmpty(result.err_code))
                    {
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单 DB保存 ：" + string.Format("out_trade_no{0}  ", temp.out_trade_no));
                        _baseService.UpdateWeChatCancelOrder(temp.out_trade_no);
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单 DB保存成功 " + result);
                    }
                    else
                    {
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单 失败 DB未保存 " + result);
                    }

                    // Waits three seconds, then re-queries the order through
                    // WeChatOrderQueryWithAPIRequest, which also stores payment details when a
                    // transaction_id comes back. This runs whether or not the close succeeded.
                    Thread.Sleep(3000);
                    var weChatInformation = WeChatOrderQueryWithAPIRequest(new WeChatOrderQueryWithAPIInput { OutTradeNo = input.OutTradeNo });
                    if (string.IsNullOrEmpty(result.err_code))
                    {
                        output.Result = "0";
                    }
                    else
                    {
                        // ORDERPAID means the order was paid before the close took effect, so the
                        // payment is refunded instead. For example, with transaction_id "T1",
                        // total_fee "100" and cash_fee "100" from the re-query, a refund of 100
                        // out of 100 is requested under a new refund number from GenerateSN.
                        if (result.err_code == "ORDERPAID")
                        {
                            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单   订单取消成功-订单已支付");
                            string outTradeNo = input.OutTradeNo;
                            // Result "0" is given whenever the re-query succeeded, even if no
                            // transaction_id came back or the refund below failed; those outcomes
                            // appear only in the log.
                            if (weChatInformation.Result == "0")
                            {
                                string tradeNo = weChatInformation.transaction_id;
                                string totalFee = weChatInformation.total_fee;
                                string cash_fee = weChatInformation.cash_fee;
                                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单   订单取消成功-订单已支付" +
                                               string.Format("订单号{0} 外部订单号{1} 订单总金额{2} 现金支付金额{3}", tradeNo, outTradeNo, totalFee, cash_fee));
                                if (!string.IsNullOrEmpty(tradeNo))
                                {
                                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单   订单取消成功-订单已支付 - 进入退款流程");
                                    Thread.Sleep(3000);
                                    // Looks up the terminal recorded for this order so the refund
                                    // record is stored against it; if no record is found, the
                                    // terminal is an empty string.
                                    var queryInformation = _baseService.QRPayOrderQuery(input.OutTradeNo, EnumQRPay.weixin);
                                    string terminal = string.Empty;
                                    if (queryInformation != null)
                                    {
                                        terminal = queryInformation.Terminal;
                                    }
                                    // The refund amount is cash_fee and total_fee is sent as the
                                    // order total, so only the cash part reported by the re-query
                                    // is refunded.
                                    var refund = WeChatOrderRefundRequest(new WeChatOrderRefundInput
                                    {
                                        TradeNo = tradeNo,
                                        OutTradeNo = outTradeNo,
                                        RefundFee = cash_fee,
                                        TotalFee = totalFee,
                                        RefundReason = "订单关闭，后台主动退款",
                                        RefundNo = GenerateSN().ReturnValue.ToString(),
                                        Terminal = terminal
                                    });
                                    if (refund.Result == "0")
                                    {
                                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单   订单取消成功-订单已支付 - 退款成功 - 查询退款结果");
                                        Thread.Sleep(3000);
                                        // After another three-second wait the refund is queried;
                                        // its outcome is only logged and does not change
                                        // output.Result.
                                        var refundQueryInfo = WeChatRefundQueryRequest(new WeChatRefundQueryInput { trade_no = tradeNo, out_trade_no = outTradeNo });
                                        if (refundQueryInfo.Result == "0")
                                        {
                                            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单   订单取消成功-订单已支付 - 退款成功 - 查询退款结果成功");
                                        }
                                        else
                                        {
                                            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单   订单取消成功-订单已支付 - 退款成功 - 查询退款结果失败");
                                        }
                                    }
                                    else
                                    {
                                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单   订单取消成功-订单已支付 - 退款失败 ");
                                    }
                                }
                                output.Result = "0";
                            }
                            else
                            {
                                output.Result = "-1";
                            }
                        }
                        else if (result.err_code == "SYSTEMERROR")
                        {
                            // SYSTEMERROR is only logged and leaves Result unassigned.
                            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单   SYSTEMERROR 再试一次  ");
                        }
                        else
                        {
                            // Any other err_code is reported as "-1", with the code and
                            // description both logged and returned in err_code and err_code_des.
                            output.Result = "-1";
                            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单(未处理)   返回 -1 " + string.Format("err_code:{0} err_code_des:{1}", result.err_code, result.err_code_des));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单 异常 " + ex.Message);
            }
            finally
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单  输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCancelOrderRequest 取消订单  结果 end");
            }

            return output;
        }

    }
}
