/*
 * Handles refunds and daily bill downloads for a hospital's QR payments, through the Zalribex
 * unipay gateway and through CCB and ICBC bank channels. Each refund method first checks that the
 * order number exists and loads the seller's channel config through SetCommonReq. It then sends
 * the request and maps the reply to a Result of "0" (refunded), "-1" (the starting value) or "-2".
 * Outcomes are written with _baseService.UpdateQRPayRefundInfo. When a reply is not a clear
 * success, the method records the refund first, then asks the channel for the refund status and
 * turns Result to "0" if that query reports success. The bill method fetches one day's statement
 * and saves it into a folder chosen by pay type.
 */
using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using MedicalManage.Interface.Query;
using MedicalManage.Interface.Query.Terminal;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Common;
using MedicalManage.Common.Serialize;
using MedicalManage.Constant;
using MedicalManage.Interface.IService;
using MedicalManage.Interface.Service.Base;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Common.Log4Net;

using PayLib.Entity.NeuUnipay.Config;
using PayLib.Entity.NeuUnipay.Entity;
using PayLib.Util.AliPayF2F;

using MedicalManage.Interface.Query.CCB;
using MedicalManage.Interface.Query.ICBC;

namespace MedicalManage.Interface.Service
{
    /// <summary>
    /// 医院XXXX  
    /// </summary>
    public partial class Hospital_XXXX : Hospital, IHospital_XXXX
    {
        #region 通用接口

          #region PayV3
        //ZalribexUnipay
        /// <summary>
        /// zalribexunipay退款
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private QRPayRefundOutput ZalribexUnipayOrderRefund(QRPayRefundInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$订单退款接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$订单退款接口 输入参数 ：" + input);

            // Result starts at "-1", so every early return, null reply or caught exception reports
            // failure unless a later branch changes it.
            var output = new QRPayRefundOutput()
            {
                Result = "-1",
                OutTradeNo = input.OutTradeNo
            };

            // Unknown order numbers are rejected here, before any config lookup or gateway call,
            // with ReturnValue and Result both "-1".
            if (!IsOutTradeNoUsed(input.OutTradeNo, input.PayType))
            {
                output.ReturnValue = "-1";
                output.Message = "订单号不存在";
                output.Result = "-1";

                return output;
            }

            // A missing gateway trade number is filled from an order query. If that query returns
            // null, TradeNo stays empty and is sent empty.
            if (string.IsNullOrEmpty(input.TradeNo))
            {
                var queryRefund = new QRPayOrderQueryInput()
                {
                    OutTradeNo = input.OutTradeNo,
                    PayType = input.PayType
                };
                var queryResult = QRPayQueryOrderRequest(queryRefund);

                if (queryResult != null)
                {
                    input.TradeNo = queryResult.TradeNo;
                }
            }


            // When the caller gives no refund request number, a new serial from GenerateSN is
            // used. The same value is sent as out_refund_no and later passed to the status query,
            // so both calls refer to one refund.
            if (string.IsNullOrEmpty(input.OutRequestNo))
            {
                input.OutRequestNo = GenerateSN().ReturnValue.ToString();
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$订单退款接口 TradeNo ：" + input.TradeNo);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$订单退款接口 OutRequestNo ：" + input.OutRequestNo);
            // The request type is derived from the pay type before SetCommonReq runs, so the
            // common fields are filled for the right channel.
            var zalribexProcessor = new refundReq();
            zalribexProcessor.type = GetZalribexUnipayPayType(input.PayType);
            var sellerName = GetOrderSellerName(input.OutTradeNo, input.PayType);
            // SetCommonReq fills the shared request fields from the seller's config and returns
            // that config. The seller name comes from the stored order, so a refund uses the same
            // merchant settings as the original payment.
            var zalriBexpayConfig = SetCommonReq(sellerName, zalribexProcessor);


            // A null config means no usable settings for this seller, and the method returns "-1"
            // without calling the gateway.
            if (zalriBexpayConfig == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }

            // A store id given by the caller takes precedence over the configured one.
            if (!string.IsNullOrEmpty(input.StoreId))
            {
                zalribexProcessor.store_id = input.StoreId;

            }
            else
            {
                zalribexProcessor.store_id = zalriBexpayConfig.store_id;
            }

            zalribexProcessor.out_trade_no = input.OutTradeNo;
            // Both amounts go through DecimalConvertToLong12. The success branch converts the sent
            // value back with Long12ConvertToDecimal, so the reported RefundFee matches what was
            // sent.
            zalribexProcessor.amount = DecimalConvertToLong12(input.RefundAmount);
            zalribexProcessor.out_refund_no = input.OutRequestNo;
            zalribexProcessor.refund_reason = input.RefundReason;
            zalribexProcessor.total_amount = DecimalConvertToLong12(input.TotalAmount);
            zalribexProcessor.trade_no = input.TradeNo;

            // For chinaUnionPay orders that are found in the database, this block runs outside the
            // try. It sets the terminal to the first five characters of the stored terminal and
            // replaces the store id chosen above with the first three characters of the configured
            // store id.
            if (input.PayType == EnumQRPay.chinaUnionPay)
            {
                var order = _baseService.QRPayOrderQuery(input.OutTradeNo, EnumQRPay.chinaUnionPay);

                if (order != null)
                {
                    zalribexProcessor.terminal_id = order.Terminal.Substring(0, 5);

                    zalribexProcessor.store_id = zalriBexpayConfig.store_id.Substring(0, 3);
                }
            }


            // Serialization happens after every field is set. Any change made to zalribexProcessor
            // after this line would not be sent.
            var reqJson = MelvoBexJsonHelper.SerializeWithFormat(zalribexProcessor);

            try
            {

                // hasType marks a reply that is not a confirmed success and that must be recorded
                // and then rechecked through the refund status query.
                bool hasType = false;
                var web = new WebUtils();
                // The request JSON is posted to the URL and charset that the request object
                // supplies. The raw reply is logged after parsing.
                string getJsonResult = web.DoPost_Json(zalribexProcessor.GetSignUrl(), reqJson, zalribexProcessor.GetCharSet());
                var response = MelvoBexJsonHelper.Convert<refundRsp>(getJsonResult);

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$订单退款接口：" + getJsonResult);

                if (response != null)
                {

                    // Only respCode "00000" with trade_state "SUCCESS" counts as refunded at once.
                    // A "00000" reply with an empty trade_state, or any respCode other than
                    // "00000", "10000" and "20000", leaves Result at "-1" and writes nothing to
                    // the database.
                    if (!string.IsNullOrEmpty(response.respCode))
                    {
                        if (response.respCode == "00000")
                        {
                            if (!string.IsNullOrEmpty(response.trade_state))
                            {
                                // On success the refund is stored right away. No status query
                                // follows.
                                if (response.trade_state == "SUCCESS")
                                {
                                    output.RefundFee = Long12ConvertToDecimal(zalribexProcessor.amount);
                                    output.OutRefundNo = zalribexProcessor.out_refund_no;
                                    output.Result = "0";

                                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$ :退费成功 直接记录DB input" + input + " outPut" + output);

                                    _baseService.UpdateQRPayRefundInfo(input, output);
                                }
                                else
                                {
                                    // "00000" with a trade_state other than SUCCESS keeps Result
                                    // "-1" but still sets the fee and refund number, so the record
                                    // and the recheck below have data to use.
                                    output.RefundFee = input.RefundAmount;
                                    output.OutRefundNo = input.OutRequestNo;
                                    output.Result = "-1";
                                    hasType = true;
                                }
                            }
                        }
                        else if (response.respCode == "10000" || response.respCode == "20000")
                        {
                            output.RefundFee = input.RefundAmount;
                            output.OutRefundNo = input.OutRequestNo;
                            output.Message = string.Format("{0} {1}", response.respCode, response.respMsg);
                            output.Result = "-2";

                            hasType = true;
                        }

                    }

                    // The refund is saved before the status query runs. If the query throws, the
                    // catch only logs, and the saved record still holds the first outcome.
                    if (hasType)
                    {
                        _baseService.UpdateQRPayRefundInfo(input, output);

                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$ :退费 状态不明 直接记录DB input" + input + " outPut" + output);
                        var queryRefund = new QRPayRefundQueryInput()
                        {
                            OutTradeNo = input.OutTradeNo,
                            OutRequestNo = input.OutRequestNo,
                            TradeNo = input.TradeNo,
                            PayType = input.PayType
                        };
                        var queryResult = ZalribexUnipayRefundQuery(queryRefund);

                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$ :退费 查询 结果" + queryResult);
                        // A successful status query sets Result to "0" and takes the amount and
                        // refund number from the query. This happens after the earlier database
                        // write.
                        if (queryResult.TradeState == true)
                        {
                            output.RefundFee = queryResult.RefundAmount;
                            output.OutRefundNo = queryResult.OutRefundNo;

                            output.Result = "0";

                        }


                    }

                    // Message is set to respMsg after every branch, so the code-prefixed text set
                    // for "10000" or "20000" is replaced whenever a reply was parsed.
                    output.Message = response.respMsg;

                }


            }
            catch (Exception ex)
            {
                // Exceptions from posting, parsing, saving or the status query are logged only.
                // The caller gets whatever output held at that point.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$订单退款接口：" + ex);
            }
            return output;

        }

        /// <summary>
        /// Refund through the CCB channel. It follows the same "0"/"-1"/"-2" rules and the same
        /// record-then-recheck order as ZalribexUnipayOrderRefund, but calls the bank directly with
        /// the seller's merchant and POS ids. The amount is sent as the same decimal value the
        /// caller gave.
        /// </summary>
        private QRPayRefundOutput ZalribexUnipayOrderRefund_CCB(QRPayRefundInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$订单退款接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$订单退款接口 输入参数 ：" + input);

            // Same starting state as the unipay refund: Result "-1" with the order number echoed
            // back.
            var output = new QRPayRefundOutput()
            {
                Result = "-1",
                OutTradeNo = input.OutTradeNo
            };

            if (!IsOutTradeNoUsed(input.OutTradeNo, input.PayType))
            {
                output.ReturnValue = "-1";
                output.Message = "订单号不存在";
                output.Result = "-1";

                return output;
            }


            var sellerName = GetOrderSellerName(input.OutTradeNo, input.PayType);
            // A fresh CommonReq is passed only to obtain the seller's config. Its merchant id, POS
            // id and server URL are read below.
            var zalriBexpayConfig = SetCommonReq(sellerName, new CommonReq());


            if (zalriBexpayConfig == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }



            try
            {

                bool hasType = false;

              
                // The refund amount goes to the bank as the caller's decimal, without the long
                // conversion the unipay path uses.
                var ccborderrefund_request = new api_refund_request();
                ccborderrefund_request.ORDER = input.OutTradeNo;
                ccborderrefund_request.REFUND_MONEY = input.RefundAmount;
                ccborderrefund_request.MERCHANTID = zalriBexpayConfig.merchantid;
                ccborderrefund_request.POSID = zalriBexpayConfig.postid;
                ccborderrefund_request.serverUrl = zalriBexpayConfig.serverUrl;
                var ccborderrefund_response = ccborderrefund(ccborderrefund_request);

                if (ccborderrefund_response != null)
                {

                    if (!string.IsNullOrEmpty(ccborderrefund_response.RETURN_CODE))
                    {
                        // RETURN_CODE "000000" is success. The bank's refund trace number becomes
                        // OutRefundNo, and it is also copied into OutRequestNo when the caller
                        // gave none, so the stored record has a request number.
                        if (ccborderrefund_response.RETURN_CODE == "000000")
                        {
                            
                            output.RefundFee = ccborderrefund_request.REFUND_MONEY;
                            output.OutRefundNo = ccborderrefund_response.REFUND_TRACENO;
                            output.Result = "0";
                            input.OutRequestNo = string.IsNullOrEmpty(input.OutRequestNo) ? ccborderrefund_response.REFUND_TRACENO : input.OutRequestNo;

                            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$ :退费成功 直接记录DB input" + input + " outPut" + output);

                            _baseService.UpdateQRPayRefundInfo(input, output);
                        }
                        else
                        {
                            output.RefundFee = ccborderrefund_request.REFUND_MONEY;
                            // On a non-success code, OutRefundNo is the bank trace number if
                            // present, otherwise a new GenerateSN serial, so the "-2" record
                            // always carries a refund number.
                            output.OutRefundNo = string.IsNullOrEmpty(ccborderrefund_response.REFUND_TRACENO) ? GenerateSN().ReturnValue.ToString() : ccborderrefund_response.REFUND_TRACENO;
                            output.Message = string.Format("{0} {1}", ccborderrefund_response.RETURN_CODE, ccborderrefund_response.RETURN_MSG);
                            output.Result = "-2";
                            hasType = true;
                        }
                    }
                    else
                    {
                        // An empty RETURN_CODE still triggers the record-and-recheck step, but
                        // Result stays "-1" and RefundFee and OutRefundNo are not set.
                        hasType = true;
                    }

                    if (hasType)
                    {
                        _baseService.UpdateQRPayRefundInfo(input, output);

                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$ :退费 状态不明 直接记录DB input" + input + " outPut" + output);
                        var queryRefund = new QRPayRefundQueryInput()
                        {
                            OutTradeNo = input.OutTradeNo,
                            OutRequestNo = input.OutRequestNo,
                            TradeNo = input.TradeNo,
                            PayType = input.PayType
                        };
                        // The recheck uses the caller's OutRequestNo and TradeNo, which may be
                        // empty here because this path does not fill them in.
                        var queryResult = ZalribexUnipayRefundQuery_CCB(queryRefund);

                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$ :退费 查询 结果" + queryResult);
                        if (queryResult.TradeState == true)
                        {
                            output.RefundFee = queryResult.RefundAmount;
                            output.OutRefundNo = queryResult.OutRefundNo;

                            output.Result = "0";

                        }


                    }

                    // As in the unipay path, RETURN_MSG replaces any Message set above once a
                    // reply was received.
                    output.Message = ccborderrefund_response.RETURN_MSG;

                }


            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$订单退款接口：" + ex);
            }
            return output;

        }
        /// <summary>
        /// Refunds through the ICBC QR channel. It follows the same order check, seller config,
        /// "0"/"-1"/"-2" mapping and record-then-recheck order, with a numeric returnCode where 0
        /// is success. The refund id is the caller's OutRequestNo as given; this method does not
        /// generate one.
        /// </summary>
        private QRPayRefundOutput ZalribexUnipayOrderRefund_ICBC(QRPayRefundInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund_ICBC$订单退款接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund_ICBC$订单退款接口 输入参数 ：" + input);

            var output = new QRPayRefundOutput()
            {
                Result = "-1",
                OutTradeNo = input.OutTradeNo
            };

            if (!IsOutTradeNoUsed(input.OutTradeNo, input.PayType))
            {
                output.ReturnValue = "-1";
                output.Message = "订单号不存在";
                output.Result = "-1";

                return output;
            }


            var sellerName = GetOrderSellerName(input.OutTradeNo, input.PayType);
            var zalriBexpayConfig = SetCommonReq(sellerName, new CommonReq());


            if (zalriBexpayConfig == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }



            try
            {

                bool hasType = false;


                var icbcorderrefund_request = new api_qrcode_return_request();
                icbcorderrefund_request.orderId = input.OutTradeNo;
                icbcorderrefund_request.refundId = input.OutRequestNo;
                // The amount is sent as the caller's decimal, and only the server URL is taken
                // from the seller config.
                icbcorderrefund_request.refundAmount = input.RefundAmount;
                icbcorderrefund_request.serverUrl = zalriBexpayConfig.serverUrl;
                var icbcorderrefund_response = icbcorderrefund(icbcorderrefund_request);

                if (icbcorderrefund_response != null)
                {

                    // Any returnCode other than 0 is treated as unknown state with Result "-2",
                    // and the numeric code is formatted into Message.
                    if (icbcorderrefund_response.returnCode == 0)
                    {

                        output.RefundFee = icbcorderrefund_request.refundAmount;
                        output.OutRefundNo = input.OutRequestNo;
                        output.Result = "0";
                        input.OutRequestNo = input.OutRequestNo;

                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$ :退费成功 直接记录DB input" + input + " outPut" + output);

                        _baseService.UpdateQRPayRefundInfo(input, output);
                    }
                    else
                    {
                        output.RefundFee = icbcorderrefund_request.refundAmount;
                        output.OutRefundNo = input.OutRequestNo;
                        output.Message = string.Format("{0} {1}", icbcorderrefund_response.returnCode, icbcorderrefund_response.returnMsg);
                        output.Result = "-2";
                        hasType = true;
                    }

                    // The refund is recorded before the status recheck, as in the other two refund
                    // methods.
                    if (hasType)
                    {
                        _baseService.UpdateQRPayRefundInfo(input, output);

                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$ :退费 状态不明 直接记录DB input" + input + " outPut" + output);
                        var queryRefund = new QRPayRefundQueryInput()
                        {
                            OutTradeNo = input.OutTradeNo,
                            OutRequestNo = input.OutRequestNo,
                            TradeNo = input.TradeNo,
                            PayType = input.PayType
                        };
                        // A successful status query upgrades Result to "0" with the amount and
                        // refund number from the query.
                        var queryResult = ZalribexUnipayRefundQuery_CCB(queryRefund);

                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$ :退费 查询 结果" + queryResult);
                        if (queryResult.TradeState == true)
                        {
                            output.RefundFee = queryResult.RefundAmount;
                            output.OutRefundNo = queryResult.OutRefundNo;

                            output.Result = "0";

                        }


                    }

                    // returnMsg replaces Message whenever a reply came back.
                    output.Message = icbcorderrefund_response.returnMsg;

                }


            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayOrderRefund$订单退款接口：" + ex);
            }
            return output;

        }

        /// <summary>
        /// zalribexunipay保存账单
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        private QRPaySaveBillOutput ZalribexUnipaySaveBill(QRPaySaveBillInput input, string sellerName)
        {
            // Downloads one day's statement from the gateway and stores it as a file through the
            // Save...Bill routine for its pay type.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayDownloadBill$账单下载接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayDownloadBill$账单下载接口 输入参数 ：" + input);
            // A null seller name becomes an empty string before it is passed to SetCommonReq and
            // the Save...Bill calls.
            if (string.IsNullOrEmpty(sellerName))
            {
                sellerName = "";
            }

            var output = new QRPaySaveBillOutput();

            var zalribexProcessor = new downloadurlqueryReq();
            zalribexProcessor.type = GetZalribexUnipayPayType(input.PayType);
            // The request type comes from the pay type, and SetCommonReq fills the common fields
            // for the given seller. A null config ends the call with a message and no Result set.
            var zalriBexpayConfig = SetCommonReq(sellerName, zalribexProcessor);

            if (zalriBexpayConfig == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }

            zalribexProcessor.bill_date = input.BillDate;



            // Plain Serialize is used here, not SerializeWithFormat as in the refund request.
            var reqJson = MelvoBexJsonHelper.Serialize(zalribexProcessor);
            try
            {
                var web = new WebUtils();
                string getJsonResult = web.DoPost_Json(zalribexProcessor.GetSignUrl(), reqJson, zalribexProcessor.GetCharSet());
                var response = MelvoBexJsonHelper.Convert<downloadurlqueryRsp>(getJsonResult);

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayDownloadBill$账单下载接口：" + getJsonResult);

                if (response != null)
                {

                    if (!string.IsNullOrEmpty(response.respCode))
                    {
                        if (response.respCode == "00000")
                        {
                            // Result is set to "0" as soon as the gateway answers "00000", before
                            // any file is saved. A failure while saving then reaches the catch and
                            // turns it into "-1".
                            output.Result = "0";

                            // Alipay bills arrive as a download address. The file is fetched into
                            // the configured Alipay folder and its saved path is handed on. When
                            // the address is empty, only a log line is written and Result stays
                            // "0".
                            if (input.PayType == EnumQRPay.alipay)
                            {
                                var billPath = "";
                                var downPath = response.billDataAddress;
                                if (!string.IsNullOrEmpty(downPath))
                                {
                                    var path = _baseService.GetAlipayBillSavePath();
                                    billPath = HttpDownloadFile(downPath, path);

                                    SaveAlipayBill(input.BillDate, sellerName, billPath);
                                }
                                else
                                {
                                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayDownloadBill$账单下载失败 无下载地址url");
                                }

                            }
                            else if (input.PayType == EnumQRPay.weixin)
                            {
                                // WeChat bill content comes inline in billData and is written to a
                                // file named by the bill date, for example a BillDate of 20240101
                                // gives 20240101.csv.
                                var path = _baseService.GetWeChatBillSavePath();
                                var billPath = Path.Combine(path, input.BillDate + ".csv");
                                SaveBill(billPath, response.billData);
                                SaveWeChatBill(input.BillDate, sellerName, billPath);
                            }
                            else if (input.PayType == EnumQRPay.chinaUnionPay)
                            {
                                // UnionPay bill content is also inline, but the file name comes
                                // from the reply's billFileName, not from the date.
                                var path = _baseService.GetChinaUnipayBillSavePath();
                                var bankPath = Path.Combine(path, response.billFileName);
                                SaveBill(bankPath, response.billData);

                                SaveChinaUnipayBill(input.BillDate, sellerName, bankPath);
                            }

                        }
                        else if (response.respCode == "10000" || response.respCode == "20000")
                        {
                            // Codes "10000" and "20000" yield "-2". A pay type other than the
                            // three handled above still gets "0" on "00000" without saving
                            // anything.
                            output.Message = string.Format("{0} {1}", response.respCode, response.respMsg);
                            output.Result = "-2";
                        }

                    }

                    // respMsg replaces Message after every branch whenever a reply was parsed,
                    // including the "-2" text set just above.
                    output.Message = response.respMsg;

                }


            }
            catch (Exception ex)
            {
                // Download or save failures are logged and reported with Result "-1".
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$ZalribexUnipayDownloadBill$账单下载接口" + ex);
                output.Result = "-1";
            }
            return output;
        }

        #endregion

        #endregion

    }
}
