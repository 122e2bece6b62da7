/*
 * Outpatient QR-code payment operations for the hospital service, covering order query, bill
 * download and storage, refund query, order saving, refundable-order listing, channel
 * configuration and face payment. Most entry points first ask GetQrCodePayType which channel
 * handles the pay type (NeuLocal, NeuNetwork or Feifan), then branch on that channel and on
 * EnumQRPay to call per-channel helpers defined elsewhere in the class. Results report success as
 * the string "0", and several methods start from "-1" so that any branch not taken reads as a
 * failure. Errors are mostly caught and logged, not thrown, so callers must inspect Result rather
 * than expect exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Serialize;
using MedicalManage.Common.UserConvert;
using MedicalManage.Constant;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Interface.IService;
using MedicalManage.Interface.Query;
using MedicalManage.Interface.Query.Terminal.Common;
using PayLib.Entity.NeuUnipay.Config;
using PayLib.Entity.NeuUnipay.Entity;
using PayLib.Entity.WeChat.Config;
using PayLib.Util.AliPayF2F;

namespace MedicalManage.Interface.Service
{
    /// <summary>
    /// 医院接口类.
    /// </summary>
    public partial class Hospital_XXXX : Base.Hospital, IHospital_XXXX
    {
        /*
         * 
         * 
         * 门诊缴费
         * 
         * 
         * */
        #region 门诊缴费

        /// <summary>
        /// 查询是否有支付订单.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="QRPayOrderQueryOutput"/>.
        /// </returns>
        public QRPayOrderQueryOutput QRPayQueryOrderRequest(QRPayOrderQueryInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QRPayQueryOrderRequest订单查询- fromDB请求接口 输入参数 ：" + input);

            // Result starts at "-1" and only the _baseService branch replaces the whole object;
            // any pay type not matched below is returned as "-1".
            var result = new QRPayOrderQueryOutput { Result = "-1" };

            string outTradeNo = input.OutTradeNo;
            // A missing out-trade number ends the query at once with the "-1" result, before any
            // channel is contacted.
            if (string.IsNullOrEmpty(outTradeNo))
            {
                return result;
            }

            if (input.PayType == EnumQRPay.alipay || input.PayType == EnumQRPay.weixin || input.PayType == EnumQRPay.NeusoftUnipay)
            {
                // Alipay, WeChat and NeusoftUnipay orders are all looked up through one
                // _baseService call keyed by trade number and pay type, and its output replaces
                // the default object entirely.
                result = _baseService.QRPayOrderQuery(input.OutTradeNo, input.PayType);
            }
            else if (input.PayType == EnumQRPay.feifan)
            {
                // Feifan orders are read from local order info instead; only the amount and trade
                // fields are copied, so Result keeps its "-1" value even when data is found.
                var feifanOrderInfo = GetFeifanOrderInfoFromOutTradeNo(outTradeNo);

                result.TradeNo = feifanOrderInfo.trade_no;
                result.TotalAmount = feifanOrderInfo.total_amount;
                result.RefundAmount = feifanOrderInfo.refund_amount;
                // PaymentAmount is filled from total_amount, so for Feifan the paid and total
                // amounts are always equal here.
                result.PaymentAmount = feifanOrderInfo.total_amount;
            }

            return result;
        }

        /// <summary>
        /// 账单下载-保存到DB.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="QRPaySaveBillOutput"/>.
        /// </returns>
        public QRPaySaveBillOutput SaveQRPayBill(QRPaySaveBillInput input)
        {
            // 记录执行日志
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$SaveQRPayBill账单下载- 保持到DB请求接口 输入参数 ：" + input);

            var result = new QRPaySaveBillOutput();
            // The channel for the pay type decides the branch; a pay type in none of the three
            // channels returns the freshly created output untouched.
            var qrCodePayType = GetQrCodePayType(input.PayType);

            if (qrCodePayType == EnumQRCodePayType.NeuLocal)
            {
                // For the NeuLocal channel, ret counts saved bill records, and only a positive
                // count marks the save as successful; zero records leaves Result as created.
                int ret = 0;
                if (input.PayType == EnumQRPay.alipay)
                {
                    // GetAlipayBill(string) sums the records saved over every configured Alipay
                    // seller, so for example two sellers saving 3 and 0 records give ret = 3 and a
                    // "0" result.
                    ret = GetAlipayBill(input.BillDate);

                    if (ret > 0)
                    {
                        result.Result = "0";
                    }
                }
                else if (input.PayType == EnumQRPay.weixin)
                {
                    ret = GetWeChatBill(input.BillDate);

                    if (ret > 0)
                    {
                        result.Result = "0";
                    }
                }
            }
            else if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
            {
                // The NeuNetwork channel saves one bill per configured seller, or a single bill
                // with a null seller when none are configured.
                var sellers = NeusoftUnipayConfig.GetSellerNames();
                if (sellers != null && sellers.Count > 0)
                {
                    foreach (var seller in sellers)
                    {
                        // Each iteration replaces result, so the value returned reflects only the
                        // last seller processed.
                        result = NeusoftUnipaySaveBill(new QRPaySaveBillInput { PayType = input.PayType, BillDate = input.BillDate }, seller);
                    }
                }
                else
                {
                    result = NeusoftUnipaySaveBill(new QRPaySaveBillInput { PayType = input.PayType, BillDate = input.BillDate }, null);
                }
            }
            else if (qrCodePayType == EnumQRCodePayType.Feifan)
            {
                // Feifan has no bill saving here, and callers receive null rather than an output
                // object.
                return null;
            }

            return result;
        }

        /// <summary>
        /// 获取账单.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string GetQRPayBill(QRPayDownloadBillInput input)
        {
            // Each downloaded bill becomes one item tagged with its seller and date; the whole
            // list is serialized once at the end.
            var listItems = new List<QRPayDownloadBillItem>();
            string ret = string.Empty;
            var qrCodePayType = GetQrCodePayType(input.PayType);

            if (qrCodePayType == EnumQRCodePayType.NeuLocal)
            {
                if (input.PayType == EnumQRPay.alipay)
                {
                    // Alipay seller names come from AliPayConfig; with no sellers configured, one
                    // bill is fetched with a null seller and stored with a null SellerName.
                    var sellers = AliPayConfig.GetSellerNames();
                    if (sellers != null && sellers.Count > 0)
                    {
                        foreach (var seller in sellers)
                        {
                            var aliSellerName = seller;
                            var aliBill = GetAlipayBill(input.BillDate, aliSellerName);
                            listItems.Add(new QRPayDownloadBillItem { SellerName = aliSellerName, BillDate = input.BillDate, Data = aliBill });
                        }
                    }
                    else
                    {
                        var aliBill = GetAlipayBill(input.BillDate, null);
                        listItems.Add(new QRPayDownloadBillItem { SellerName = null, BillDate = input.BillDate, Data = aliBill });
                    }
                }
                else if (input.PayType == EnumQRPay.weixin)
                {
                    // WeChat uses its own seller list from WeChatConfig, following the same
                    // per-seller or single null-seller pattern as Alipay.
                    var sellers = WeChatConfig.GetSellerNames();
                    if (sellers != null && sellers.Count > 0)
                    {
                        foreach (var seller in sellers)
                        {
                            var aliSellerName = seller;
                            // The variable name aliSellerName is reused here, but it holds a
                            // WeChat seller name.
                            var weChatBill = GetWeChatBill(input.BillDate, aliSellerName);
                            listItems.Add(new QRPayDownloadBillItem { SellerName = aliSellerName, BillDate = input.BillDate, Data = weChatBill });
                        }
                    }
                    else
                    {
                        var weChatBill = GetWeChatBill(input.BillDate, null);
                        listItems.Add(new QRPayDownloadBillItem { SellerName = null, BillDate = input.BillDate, Data = weChatBill });
                    }
                }
            }
            else if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
            {
                // NeuNetwork bills use the NeusoftUnipay seller list and pass the whole input to
                // the download helper.
                var sellers = NeusoftUnipayConfig.GetSellerNames();
                if (sellers != null && sellers.Count > 0)
                {
                    foreach (var seller in sellers)
                    {
                        var sellerName = seller;
                        var unipayBill = NeusoftUnipayDownloadBill(input, sellerName);
                        listItems.Add(new QRPayDownloadBillItem { SellerName = sellerName, BillDate = input.BillDate, Data = unipayBill });
                    }
                }
                else
                {
                    // Without configured sellers the download is called with an empty string, yet
                    // the item records SellerName as null.
                    var unipayBill = NeusoftUnipayDownloadBill(input, string.Empty);
                    listItems.Add(new QRPayDownloadBillItem { SellerName = null, BillDate = input.BillDate, Data = unipayBill });
                }
            }
            else if (qrCodePayType == EnumQRCodePayType.Feifan)
            {
                // Feifan returns null before serialization, so no empty list is produced for it.
                return null;
            }

            // A NeuLocal pay type other than Alipay or WeChat leaves listItems empty, which is
            // still serialized and returned.
            ret = ConvertToString(input.OutPutFormat, listItems);
            return ret;
        }

        /// <summary>
        /// 转换数据为String.
        /// </summary>
        /// <param name="OutPutFormat">
        /// The out put format.
        /// </param>
        /// <param name="objResult">
        /// The obj result.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        private string ConvertToString(string OutPutFormat, object objResult)
        {
            string ret = string.Empty;
            // Only a format equal to "json" ignoring case selects JSON; null, empty or any other
            // value falls through to XML.
            if (!string.IsNullOrEmpty(OutPutFormat) && OutPutFormat.ToLower() == "json")
            {
                ret = NewTownJsonHelper.SerializeWithFormatShowAll(objResult);
            }
            else
            {
                ret = SerializeHelper.ConvertObjectToXml(objResult);
            }

            return ret;
        }

        /// <summary>
        /// 退费查询接口s.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="QRPayRefundQueryOutput"/>.
        /// </returns>
        public QRPayRefundQueryOutput QRPayRefundQueryRequest(QRPayRefundQueryInput input)
        {
            // 记录执行日志
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QRPayRefundQueryRequest退费查询接口s请求接口 输入参数 ：" + input);

            var result = new QRPayRefundQueryOutput();
            // The channel is resolved from both pay type and out-trade number, so the same pay
            // type can route to different channels per order.
            var qrCodePayType = GetQrCodePayType(input.PayType, input.OutTradeNo);
            // An empty trade number returns an empty output; note that the channel lookup above
            // has already run by then.
            if (string.IsNullOrEmpty(input.OutTradeNo))
            {
                return result;
            }

            // Alipay and WeChat refunds on NeuNetwork share the NeusoftUnipayRefundQuery_CCB
            // helper, while NeuLocal uses a separate proxy per pay type.
            if (input.PayType == EnumQRPay.alipay)
            {
                if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    result = NeusoftUnipayRefundQuery_CCB(input);
                }
                else if (qrCodePayType == EnumQRCodePayType.NeuLocal)
                {
                    result = LocalAliapyRefundQueryProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.weixin)
            {
                if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    result = NeusoftUnipayRefundQuery_CCB(input);
                }
                else if (qrCodePayType == EnumQRCodePayType.NeuLocal)
                {
                    result = LocalWeChatRefundQueryProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.NeusoftUnipay)
            {
                if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    // The NeusoftUnipay pay type is only handled on NeuNetwork and uses the
                    // non-CCB refund query; other combinations return the empty output.
                    result = NeusoftUnipayRefundQuery(input);
                }
            }

            return result;
        }

        /// <summary>
        /// 交易订单上传.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="ResultBase"/>.
        /// </returns>
        public ResultBase BeginSaveQrPayTransOrder(QRPayPreCreatInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$SaveOnlineBizInfo$交易订单上传 start");

            NeuLogger.Debug(
                LogTypeConstant.LogTypeService + "$" + Address + "$SaveOnlineBizInfo$交易订单上传 input:" + input);

            var result = new ResultBase();
            try
            {
                // Records the pre-created order in the database before payment completes;
                // EndSaveQrPayTransOrder is the matching step afterwards.
                var ret = _baseService.InsertQRPayPreCreatDBInfo(input);

                // Any non-negative return, including zero, counts as success; a negative value
                // leaves Result unset.
                if (ret >= 0)
                {
                    result.Result = "0";
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so a failed insert surfaces only as a
                // Result that is not "0".
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$SaveOnlineBizInfo$error :", ex);
            }

            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$SaveOnlineBizInfo$交易订单上传 :" + result);
            return result;
        }

        /// <summary>
        /// 交易订单更新.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="ResultBase"/>.
        /// </returns>
        public ResultBase EndSaveQrPayTransOrder(QRPayQueryInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$EndQrPayTransOrder$交易订单更新 start");

            NeuLogger.Debug(
                LogTypeConstant.LogTypeService + "$" + Address + "$EndQrPayTransOrder$交易订单更新 input:" + input);

            var result = new ResultBase();
            try
            {
                // The return value of QRPayQueryRequest is discarded; Result becomes "0" whenever
                // the call does not throw.
                QRPayQueryRequest(input);
                result.Result = "0";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$SaveOnlineBizInfo$error :", ex);
            }

            // The log tags reuse the SaveOnlineBizInfo label from the upload method, so both steps
            // appear under that name in logs.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$SaveOnlineBizInfo$账单上传 :" + result);
            return result;
        }

        /// <summary>
        /// 保存订单.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="ResultBase"/>.
        /// </returns>
        public ResultBase QRPayUnionOrderSave(QRPayPreCreatInput input)
        {
            // 记录执行日志
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QRPayUnionOrderSave订单保存接口 输入参数 ：" + input);

            var result = new ResultBase { Result = "-1" };
            // The resolved channel is written back into the input so the stored order carries it.
            var qrCodePayType = GetQrCodePayType(input.PayType);
            input.QRCodePayType = qrCodePayType;

            // The "-1" default is replaced by whatever the insert returns.
            result = InsertQRPayUnionOrderDBInfo(input);

            if (result.Result == "0")
            {
                // Only after a successful insert is a payment status query issued for the same
                // trade number and pay type, so that the saved order can be updated from the
                // payment side.
                QRPayQueryRequest(new QRPayQueryInput { PayType = input.PayType, OutTradeNo = input.OutTradeNo });
            }

            // 记录执行日志
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QRPayUnionOrderSave订单保存接口 输出参数 ：" + NewTownJsonHelper.Serialize(result));
            // 返回结果
            return result;
        }

        /// <summary>
        /// 获取可退费订单队列.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="QRPayQueryOrderListOutput"/>.
        /// </returns>
        public QRPayQueryOrderListOutput QRPayQueryOrderList(QRPayQueryOrderListInput input)
        {
            // 记录执行日志
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QRPayQueryOrderList可退费订单查询接口 输入参数 ：" + input);

            var result = new QRPayQueryOrderListOutput();

            try
            {
                // days stays 0 unless both StartDay and EndDay are given; for example an EndDay
                // three days after StartDay gives days = 3, and an EndDay before StartDay gives a
                // negative value.
                int days = 0;
                if (!string.IsNullOrEmpty(input.StartDay) && !string.IsNullOrEmpty(input.EndDay))
                {
                    var date = ConvertHelper.ConvertStringToDateTime(input.EndDay, FormatHelper.DateFormatLong);
                    var date2 = ConvertHelper.ConvertStringToDateTime(input.StartDay, FormatHelper.DateFormatLong);
                    // Subtract(...).Days counts whole days and drops any remaining hours.
                    days = date.Subtract(date2).Days;
                }

                // Alipay face-to-face orders and WeChat orders for the patient are merged into one
                // list, Alipay entries first, each tagged with its EnumQRPay type.
                var aliPayF2FList = _baseService.GetAliPayF2FOrderList(input.PatientID, days);
                if (aliPayF2FList != null && aliPayF2FList.Count > 0)
                {
                    foreach (var aliPayF2FInfo in aliPayF2FList)
                    {
                        result.list.Add(new QRPayQueryOrderItem
                        {
                            OutTradeNo = aliPayF2FInfo.out_trade_no,
                            TradeNo = aliPayF2FInfo.trade_no,
                            TotalAmount = aliPayF2FInfo.total_amount,
                            PayDate = aliPayF2FInfo.receive_time,
                            Subject = aliPayF2FInfo.subject,
                            PayType = EnumQRPay.alipay
                        });
                    }
                }

                // The WeChat query runs even if the Alipay list is empty or null; a null list from
                // either query simply adds nothing.
                var weChatDb = _baseService.GetWeChatPayList(input.PatientID, days);
                if (weChatDb != null && weChatDb.Count > 0)
                {
                    foreach (var weChatInfo in weChatDb)
                    {
                        result.list.Add(new QRPayQueryOrderItem
                        {
                            OutTradeNo = weChatInfo.OutTradeNo,
                            TradeNo = weChatInfo.TradeNo,
                            TotalAmount = weChatInfo.TotalFee,
                            PayDate = weChatInfo.PayDate,
                            Subject = weChatInfo.Body,
                            PayType = EnumQRPay.weixin
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops further collection, keeps items already added, and marks the
                // result "-1" with the exception message.
                result.Result = "-1";
                result.Message = ex.Message;
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QRPayPreCreatRequest$Exception： ", ex);
            }

            // Result is only ever set to "-1" in the catch block, so this turns every run without
            // an exception into "0", even when no orders are found.
            if (result.Result != "-1")
            {
                result.Result = "0";
            }

            // 记录执行日志
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QRPayPreCreatRequest预下单请求接口 输出参数 ：" + NewTownJsonHelper.Serialize(result));
            // 返回结果
            return result;
        }
        #endregion

        /*
         * 
         * 
         * 配置交易-新大陆特有
         * 
         * 
         * */
        #region 配置交易-新大陆特有

        /// <summary>
        /// 新增新大陆渠道支付宝参数.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="NeusoftUnipayCfgAlipayOutput"/>.
        /// </returns>
        public NeusoftUnipayCfgAlipayOutput NeusoftUnipayCfgAlipayAdd(NeusoftUnipayCfgAlipayInput input)
        {
            var result = new NeusoftUnipayCfgAlipayOutput();
            // Properties of the input are copied to the request by matching name through
            // reflection.
            var addsystemcfgReq = new addsystemcfgReq();
            foreach (var property in typeof(NeusoftUnipayCfgAlipayInput).GetProperties())
            {
                try
                {
                    // A missing target property makes GetProperty return null and the call throw;
                    // that and any type mismatch are swallowed, so such properties are skipped
                    // silently.
                    typeof(addsystemcfgReq).GetProperty(property.Name).SetValue(addsystemcfgReq, property.GetValue(input, null), null);
                }
                catch
                {
                }
            }

            try
            {
                // The configuration call runs only after every property copy has been attempted.
                var addsystemcfgRsp = NeusoftUnipayCfgAdd(addsystemcfgReq);
                if (addsystemcfgRsp != null)
                {
                    // Only the response code "00000" sets Result to "0"; a null response or any
                    // other code leaves the output as created.
                    if (addsystemcfgRsp.respCode == "00000")
                    {
                        result.Result = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are written to the console as the inner exception only, which may be
                // null, and are not logged through NeuLogger.
                Console.WriteLine(ex.InnerException);
            }

            return result;
        }

        /// <summary>
        /// 新增新大陆渠道微信参数.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="NeusoftUnipayCfgWechatOutput"/>.
        /// </returns>
        public NeusoftUnipayCfgWechatOutput NeusoftUnipayCfgAlipayAdd(NeusoftUnipayCfgWechatInput input)
        {
            // This overload shares the name NeusoftUnipayCfgAlipayAdd but takes the WeChat input
            // and returns the WeChat output, copying properties the same way.
            var result = new NeusoftUnipayCfgWechatOutput();
            var addsystemcfgReq = new addsystemcfgReq();
            foreach (var property in typeof(NeusoftUnipayCfgWechatInput).GetProperties())
            {
                try
                {
                    // As in the Alipay overload, unmatched or incompatible properties are skipped
                    // without notice.
                    typeof(addsystemcfgReq).GetProperty(property.Name).SetValue(addsystemcfgReq, property.GetValue(input, null), null);
                }
                catch
                {
                }
            }

            try
            {
                var addsystemcfgRsp = NeusoftUnipayCfgAdd(addsystemcfgReq);
                if (addsystemcfgRsp != null)
                {
                    if (addsystemcfgRsp.respCode == "00000")
                    {
                        result.Result = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.InnerException);
            }

            return result;
        }

        /// <summary>
        /// 新增新大陆渠道支付宝参数查询应用ID是否开通.
        /// </summary>
        /// <param name="projectId">
        /// The project id.
        /// </param>
        /// <returns>
        /// The <see cref="NeusoftUnipayCfgAlipayOutput"/>.
        /// </returns>
        public NeusoftUnipayCfgAlipayOutput NeusoftUnipayCfgAlipayQuery(string projectId)
        {
            var result = new NeusoftUnipayCfgAlipayOutput();
            try
            {
                // The query passes type "0" for this Alipay check; the WeChat query below passes
                // "1" to the same NeusoftUnipayCfgQuery helper.
                var qrysystemcfgRsp = NeusoftUnipayCfgQuery(new qrysystemcfgReq { projectId = projectId, type = "0" });
                if (qrysystemcfgRsp != null)
                {
                    // Success means only that the query answered with "00000"; the output holds no
                    // other configuration data.
                    if (qrysystemcfgRsp.respCode == "00000")
                    {
                        result.Result = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.InnerException);
            }

            return result;
        }

        /// <summary>
        /// 查询新大陆应用是否已经登记微信配置信息.
        /// </summary>
        /// <param name="projectId">
        /// 应用id.
        /// </param>
        /// <returns>
        /// The <see cref="NeusoftUnipayCfgWechatOutput"/>.
        /// </returns>
        public NeusoftUnipayCfgWechatOutput NeusoftUnipayCfgWechatQuery(string projectId)
        {
            var result = new NeusoftUnipayCfgWechatOutput();
            try
            {
                // Same query as the Alipay check, differing only in the type value "1".
                var qrysystemcfgRsp = NeusoftUnipayCfgQuery(new qrysystemcfgReq { projectId = projectId, type = "1" });
                if (qrysystemcfgRsp != null)
                {
                    if (qrysystemcfgRsp.respCode == "00000")
                    {
                        result.Result = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.InnerException);
            }

            return result;
        }

        /// <summary>
        /// 删除新大陆支付宝配置信息.
        /// </summary>
        /// <param name="projectId">
        /// The project id.
        /// </param>
        /// <returns>
        /// The <see cref="ResultBase"/>.
        /// </returns>
        public ResultBase NeusoftUnipayCfgAlipayDel(string projectId)
        {
            var result = new ResultBase();

            try
            {
                // Deletion uses type "0", matching the Alipay query; the WeChat delete uses "1".
                var delsystemcfgRsp = NeusoftUnipayCfgDel(new delsystemcfgReq { projectId = projectId, type = "0" });

                if (delsystemcfgRsp != null)
                {
                    if (delsystemcfgRsp.respCode == "00000")
                    {
                        result.Result = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                // A thrown error leaves Result unset and is only written to the console.
                Console.WriteLine(ex.InnerException);
            }
            return result;
        }

        /// <summary>
        /// 删除微信支付配置信息.
        /// </summary>
        /// <param name="projectId">
        /// The project id.
        /// </param>
        /// <returns>
        /// The <see cref="ResultBase"/>.
        /// </returns>
        public ResultBase NeusoftUnipayCfgWechatDel(string projectId)
        {
            var result = new ResultBase();

            try
            {
                // WeChat configuration is removed through the same delete helper with type "1".
                var delsystemcfgRsp = NeusoftUnipayCfgDel(new delsystemcfgReq { projectId = projectId, type = "1" });

                if (delsystemcfgRsp != null)
                {
                    if (delsystemcfgRsp.respCode == "00000")
                    {
                        result.Result = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.InnerException);
            }
            return result;
        }

        #endregion

        /*
         * 
         * 
         * 刷脸交易-新大陆特有
         * 
         * 
         * */
        #region 刷脸交易-新大陆特有

        /// <summary>
        /// The qr face pay get pre start info.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="QRFacePayPreStartOutput"/>.
        /// </returns>
        public QRFacePayPreStartOutput QrFacePayGetPreStartInfo(QRFacePayPreStartInput input)
        {
            // Only Alipay on the NeuNetwork channel produces a pre-start result; every other
            // combination returns the "-1" default.
            var result = new QRFacePayPreStartOutput { Result = "-1" };
            var qrCodePayType = GetQrCodePayType(input.PayType);
            // The resolved channel is stored on the input before it is handed to the helper.
            input.QRCodePayType = qrCodePayType;
            if (input.PayType == EnumQRPay.alipay)
            {
                if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    result = NeusoftUnipayFacePrePayStar_Windows(input);
                }
            }
            else if (input.PayType == EnumQRPay.weixin)
            {
                // Both WeChat branches are empty, so WeChat requests fall through to the "-1"
                // result.
                if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                }
                else if (qrCodePayType == EnumQRCodePayType.NeuLocal)
                {
                }
            }

            return result;
        }

        /// <summary>
        /// The qr face pay start auth code.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="QRFacePayStartOutput"/>.
        /// </returns>
        public QRFacePayStartOutput QrFacePayStartAuthCode(QRFacePayStartInput input)
        {
            var result = new QRFacePayStartOutput { Result = "-1" };
            var qrCodePayType = GetQrCodePayType(input.PayType);
            input.QRCodePayType = qrCodePayType;
            if (input.PayType == EnumQRPay.alipay)
            {
                if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    // For Alipay on NeuNetwork the device type selects the Android or Windows
                    // helper; any other device type keeps "-1".
                    if (input.DeviceType == EnumFacePayDevice.android)
                    {
                        result = NeusoftUnipayFacePayStar_Android(input);
                    }
                    else if (input.DeviceType == EnumFacePayDevice.windows)
                    {
                        result = NeusoftUnipayFacePayStar_Windows(input);
                    }
                }
                else if (qrCodePayType == EnumQRCodePayType.NeuLocal)
                {
                }
            }
            else if (input.PayType == EnumQRPay.weixin)
            {
                if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    // WeChat on NeuNetwork always takes the Windows helper, whatever DeviceType
                    // says.
                    result = NeusoftUnipayFacePayStar_Windows(input);
                }
                else if (qrCodePayType == EnumQRCodePayType.NeuLocal)
                {
                }
            }

            return result;
        }

        /// <summary>
        /// The qr face pay query auth code.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="QRFacePayAuthCodeOutput"/>.
        /// </returns>
        public QRFacePayAuthCodeOutput QrFacePayQueryAuthCode(QRFacePayAuthCodeInput input)
        {
            // Only Alipay on NeuNetwork returns a value; every other pay type and channel pair
            // reaches the final null, so callers must handle null.
            var qrCodePayType = GetQrCodePayType(input.PayType);
            input.QRCodePayType = qrCodePayType;
            if (input.PayType == EnumQRPay.alipay)
            {
                if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    // The Android auth-code query is used regardless of device type.
                    return NeusoftUnipayFacePayAuthCode_Android(input);
                }
                else if (qrCodePayType == EnumQRCodePayType.NeuLocal)
                {
                }
            }
            else if (input.PayType == EnumQRPay.weixin)
            {
                if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                }
                else if (qrCodePayType == EnumQRCodePayType.NeuLocal)
                {
                }
            }

            return null;
        }

        /// <summary>
        /// The qr face pay cancel auth code.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="QRFacePayCancelOutput"/>.
        /// </returns>
        public QRFacePayCancelOutput QrFacePayCancelAuthCode(QRFacePayCancelInput input)
        {
            // Cancellation mirrors the auth-code query: only Alipay on NeuNetwork returns an
            // output, all else returns null.
            var qrCodePayType = GetQrCodePayType(input.PayType);
            input.QRCodePayType = qrCodePayType;
            if (input.PayType == EnumQRPay.alipay)
            {
                if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                    return NeusoftUnipayFacePayCancel_Android(input);
                }
                else if (qrCodePayType == EnumQRCodePayType.NeuLocal)
                {
                }
            }
            else if (input.PayType == EnumQRPay.weixin)
            {
                if (qrCodePayType == EnumQRCodePayType.NeuNetwork)
                {
                }
                else if (qrCodePayType == EnumQRCodePayType.NeuLocal)
                {
                }
            }

            return null;
        }

        /// <summary>
        /// The qr face identity verification.
        /// </summary>
        /// <param name="input">
        /// The input.
        /// </param>
        /// <returns>
        /// The <see cref="QRFaceIdentityVerificationOutput"/>.
        /// </returns>
        public QRFaceIdentityVerificationOutput QrFaceIdentityVerification(QRFaceIdentityVerificationInput input)
        {
            // The "-1" object is replaced immediately, so the returned value is whatever the
            // verification helper returns, including null if it returns null.
            var result = new QRFaceIdentityVerificationOutput { Result = "-1" };
            result = NeusoftUnipayAliFaceIdentityVerification(input);
            return result;
        }

        #endregion

        #region 支付宝账单下载

        /// <summary>
        /// The get alipay bill.
        /// </summary>
        /// <param name="billDate">
        /// The bill date.
        /// </param>
        /// <returns>
        /// The <see cref="int"/>.
        /// </returns>
        public int GetAlipayBill(string billDate)
        {
            // Returns the total number of records saved for the bill date; SaveQRPayBill treats
            // any positive total as success.
            int ret = 0;
            var sellers = AliPayConfig.GetSellerNames();
            if (sellers != null && sellers.Count > 0)
            {
                foreach (var seller in sellers)
                {
                    // Counts from each configured Alipay seller are added together.
                    ret += SaveAlipayBill(billDate, seller);
                }
            }
            else
            {
                // With no sellers configured, a single save with a null seller supplies the whole
                // count.
                ret = SaveAlipayBill(billDate, null);
            }

            return ret;
        }

        #endregion
    }
}
