/*
 * Handles window-service calls that go straight to payment channels and the HIS. The Alipay token
 * method builds an AlipayOpenAuthTokenAppRequest and maps the provider's answer to Result codes.
 * Receipt QR payment has two steps: TemplateQrCodePay_CreatePaymentUrl stores the order as an
 * online business record keyed by a generated trade number and pre-creates a QR order;
 * TemplateQrCodePay_CallBackPayment later reads that record back under a static lock and pays in
 * the HIS. QrPay_BeginSaveAction and QrPay_EndSaveAction are paired through a static dictionary,
 * refund records go through _baseService, and the medical-insurance query and cash refund post
 * JSON to the configured server.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Serialize;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Online;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Pay;
using MedicalManage.Interface.Query.Terminal.System;
using MedicalManage.Interface.Query.Terminal.WeChatCityCare;
using PayLib;
using PayLib.AliPayF2F;
using PayLib.Entity.AliPayF2F;
using PayLib.Entity.WeChatCityCare.Config;
using PayLib.Util.AliPayF2F;

namespace MedicalManage.Interface.Service
{
    /// <summary>
    /// 医院服务 接口实现类：窗口服务（ServiceWindow）调用、但首版未给出的方法
    /// （支付宝应用授权令牌、凭条二维码缴费、条码付操作记录、退费申请记录、微信医保自费退款）
    /// </summary>
    public partial class Hospital_XXXX
    {
        #region 支付宝应用授权

        /// <summary>
        /// 换取（grant_type authorization_code，用 code）或刷新（grant_type refresh_token，用 refresh_token）
        /// 支付宝应用授权令牌（alipay.open.auth.token.app，按商户 sellerName 的支付宝配置发出；为空时为默认商户）。
        /// grant_type 为空时有 code 按换取处理，否则按刷新处理。
        /// Result "0" 成功（令牌、刷新令牌、授权应用、有效期秒数及到期时间 yyyy/MM/dd HH:mm:ss）；
        /// "-1" 参数为空或支付宝拒绝（ReturnValue 为 sub_code，Message 为 sub_msg）；"-2" 异常
        /// </summary>
        /// <param name="input">授权码或刷新令牌</param>
        /// <returns>授权令牌（不为 null）</returns>
        public AlipayOpenAuthTokenAppOutput GepAlipayOpenAuthTokenApp(AlipayOpenAuthTokenAppInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GepAlipayOpenAuthTokenApp$支付宝应用授权令牌 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GepAlipayOpenAuthTokenApp$支付宝应用授权令牌 输入参数 ：" + input);
            var output = new AlipayOpenAuthTokenAppOutput { Result = "-1", SellerName = input.sellerName };
            try
            {
                // An explicit grant_type wins, and only an empty one is inferred: a non-empty code
                // means authorization_code, otherwise refresh_token. Example: with grant_type and
                // code empty, the grant becomes refresh_token, and an empty refresh_token then
                // stops at the check below with Result -1.
                string grantType = input.grant_type;
                if (string.IsNullOrEmpty(grantType))
                {
                    grantType = string.IsNullOrEmpty(input.code) ? "refresh_token" : "authorization_code";
                }
                if (grantType == "authorization_code" && string.IsNullOrEmpty(input.code))
                {
                    output.Message = "授权码不能为空";
                    return output;
                }
                if (grantType == "refresh_token" && string.IsNullOrEmpty(input.refresh_token))
                {
                    output.Message = "刷新令牌不能为空";
                    return output;
                }

                // Only the credential that matches grantType is copied and the other is set to
                // null, so a caller that passes both code and refresh_token still sends just one.
                var request = new AlipayOpenAuthTokenAppRequest(input.sellerName)
                {
                    BizContentEntity = new AlipayOpenAuthTokenAppBizContent
                    {
                        grant_type = grantType,
                        code = grantType == "authorization_code" ? input.code : null,
                        refresh_token = grantType == "refresh_token" ? input.refresh_token : null
                    }
                };
                // The provider returned for APIType.AliF2FPreCreateOrder is cast to
                // AliF2FAPIProvider, because OpenAuthTokenApp is called on that type; a provider
                // of another type makes the cast throw, and the catch turns that into Result -2.
                var provider = (AliF2FAPIProvider)new APIFactory().CreateAPIProvider(APIType.AliF2FPreCreateOrder);
                AlipayOpenAuthTokenAppResponse response = provider.OpenAuthTokenApp(request);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GepAlipayOpenAuthTokenApp$支付宝应用授权令牌 请求结果 ：" + response.Body);
                // On an error answer the output keeps Result -1, and Message falls back to Msg
                // when SubMsg is empty.
                if (response.IsError)
                {
                    output.ReturnValue = response.SubCode;
                    output.Message = string.IsNullOrEmpty(response.SubMsg) ? response.Msg : response.SubMsg;
                    return output;
                }

                output.AppAuthToken = response.AppAuthToken;
                output.AppRefreshToken = response.AppRefreshToken;
                output.AuthAppId = response.AuthAppId;
                output.UserID = response.UserId;
                output.ExpiresIn = response.ExpiresIn;
                output.ReExpiresIn = response.ReExpiresIn;
                long seconds;
                // ExpiresIn is a count of seconds sent as text; it is parsed with the invariant
                // culture and added to the local clock. Example: "7200" gives the local time two
                // hours ahead, written as yyyy/MM/dd HH:mm:ss. Text that is not a number leaves
                // ExpiresDateTime unset, and the call still returns Result 0.
                if (long.TryParse(response.ExpiresIn, NumberStyles.Integer, CultureInfo.InvariantCulture, out seconds))
                {
                    output.ExpiresDateTime = DateTime.Now.AddSeconds(seconds).ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
                }
                output.Result = "0";
            }
            catch (Exception ex)
            {
                output.Result = "-2";
                output.Message = ex.Message;
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GepAlipayOpenAuthTokenApp$支付宝应用授权令牌 异常 ", ex);
            }
            finally
            {
                // The finally block also runs on the early validation returns, so every path logs
                // its output and the end line.
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GepAlipayOpenAuthTokenApp$支付宝应用授权令牌 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GepAlipayOpenAuthTokenApp$支付宝应用授权令牌 end");
            }
            return output;
        }

        #endregion

        #region 凭条二维码缴费

        /// <summary>
        /// 凭条二维码缴费的 HIS 缴费终端：线上终端编号（缴费时不校验终端 key）
        /// </summary>
        private const string TemplateQrCodePayTerminal = "WXGZH00001";

        /// <summary>
        /// 凭条二维码缴费的支付方式：支付宝扫码
        /// </summary>
        private const EnumQRPay TemplateQrCodePayType = EnumQRPay.alipay;

        /// <summary>
        /// 同一订单的支付通知可能重复到达，缴费回调逐个处理
        /// </summary>
        private static readonly object TemplateQrCodePayLock = new object();

        /// <summary>
        /// 生成凭条上的缴费二维码：生成外部订单号，先把挂号流水与患者、金额记入线上业务记录（BizNo 为外部订单号，供支付回调缴费），
        /// 再按支付宝扫码预下单，返回二维码内容（支付地址）。
        /// 挂号流水或金额不对、流水号生成失败、记录或下单失败时返回空串
        /// </summary>
        /// <param name="input">挂号流水、患者、缴费总金额（元）、操作员、商户</param>
        /// <returns>支付地址；失败为空串</returns>
        public string TemplateQrCodePay_CreatePaymentUrl(CreatePaymentUrlInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$TemplateQrCodePay_CreatePaymentUrl$凭条二维码缴费 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$TemplateQrCodePay_CreatePaymentUrl$凭条二维码缴费 输入参数 ：" + input);
            string url = string.Empty;
            try
            {
                decimal amount;
                // The amount is only checked here: TotalAmount must parse under the invariant
                // culture and be above zero, so "12.50" passes while "0" or "abc" is rejected. The
                // unparsed string, not the parsed value, is what goes into the saved record and
                // the pre-order.
                if (string.IsNullOrEmpty(input.RegFlow)
                    || !decimal.TryParse(input.TotalAmount, NumberStyles.Number, CultureInfo.InvariantCulture, out amount)
                    || amount <= 0)
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$TemplateQrCodePay_CreatePaymentUrl$挂号流水为空或金额不正确");
                    return url;
                }

                // GenerateSN supplies the out trade number in ReturnValue; a null or empty value
                // ends the call with an empty URL before anything is stored.
                ResultBase sn = GenerateSN();
                string outTradeNo = sn.ReturnValue == null ? string.Empty : sn.ReturnValue.ToString();
                if (string.IsNullOrEmpty(outTradeNo))
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$TemplateQrCodePay_CreatePaymentUrl$外部订单号生成失败");
                    return url;
                }

                // The whole input is serialized into Body so the payment callback can rebuild it
                // with NewTownJsonHelper.Convert; payStatus and hisStatus start at 0. The record
                // is written before the pre-order so it already exists when a payment notification
                // arrives, and a later pre-order failure leaves it in place, still unpaid.
                SaveBizInfoOutput biz = SaveBizInfo(new SaveBizInfoInput
                {
                    BizNo = outTradeNo,
                    Body = NewTownJsonHelper.Serialize(input),
                    payStatus = 0,
                    hisStatus = 0
                });
                if (biz == null || !biz.Success)
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$TemplateQrCodePay_CreatePaymentUrl$缴费信息记录失败 " + outTradeNo);
                    return url;
                }

                // The pre-order always uses TemplateQrCodePayType whatever the input carries; the
                // terminal also serves as operatorId, and the subject also serves as Body.
                QRPayPreCreatOutput order = QRPayPreCreatRequest(new QRPayPreCreatInput
                {
                    OutTradeNo = outTradeNo,
                    PayType = TemplateQrCodePayType,
                    TotalAmount = input.TotalAmount,
                    Subject = input.Subject,
                    Body = input.Subject,
                    Operation = input.Operation,
                    Terminal = input.Terminal,
                    operatorId = input.Terminal,
                    PatientID = input.PatientID,
                    PatientName = input.PatientName,
                    IDCardNo = input.PatientIdCardNo,
                    SellerName = input.SellerName
                });
                // A URL comes back only with Result "0" and a non-empty CodeUrl; any other answer
                // leaves the empty string, which is also what the caller gets after an exception.
                if (order != null && order.Result == "0" && !string.IsNullOrEmpty(order.CodeUrl))
                {
                    url = order.CodeUrl;
                }
                else
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$TemplateQrCodePay_CreatePaymentUrl$预下单失败 " + outTradeNo + " " + (order == null ? null : order.Message));
                }
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$TemplateQrCodePay_CreatePaymentUrl$凭条二维码缴费 异常 ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$TemplateQrCodePay_CreatePaymentUrl$凭条二维码缴费 输出参数 ：" + url);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$TemplateQrCodePay_CreatePaymentUrl$凭条二维码缴费 end");
            return url;
        }

        /// <summary>
        /// 凭条二维码缴费的支付回调（支付已由支付渠道确认）：取外部订单号的线上业务记录，在 HIS 按挂号流水缴费
        /// （三方支付，支付流水为交易号），并把记录改为已支付、HIS 缴费成功（1）或失败（2）。
        /// 不是凭条二维码缴费的订单、已缴费成功的订单（重复通知）不处理；失败只记日志
        /// </summary>
        /// <param name="outTradeNo">外部订单号</param>
        /// <param name="payType">支付方式</param>
        /// <param name="tradeNo">支付渠道交易号</param>
        /// <param name="paymentAmount">实付金额（元）；为空时按缴费总金额</param>
        public void TemplateQrCodePay_CallBackPayment(string outTradeNo, EnumQRPay payType, string tradeNo, string paymentAmount)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$TemplateQrCodePay_CallBackPayment$凭条二维码缴费回调 " + outTradeNo + " " + payType + " " + tradeNo + " " + paymentAmount);
            try
            {
                // The static lock serializes every callback in the process, so two notifications
                // for the same order cannot both read hisStatus 0 and pay the HIS twice. The read,
                // the HIS payment and the status update all happen inside the lock.
                lock (TemplateQrCodePayLock)
                {
                    QueryOnlineBizInfoOutput biz = QueryBizInfo(new QueryOnlineBizInfoInput { BizNo = outTradeNo });
                    // An order with no stored Body was not created by
                    // TemplateQrCodePay_CreatePaymentUrl, so the callback ignores it.
                    if (biz == null || !biz.Success || string.IsNullOrEmpty(biz.Body))
                    {
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$TemplateQrCodePay_CallBackPayment$不是凭条二维码缴费订单 " + outTradeNo);
                        return;
                    }
                    // Only hisStatus 1 stops a repeat. A record left at 2 by an earlier failed HIS
                    // payment is paid again on the next notification, and 0 means the order has
                    // not been handled yet.
                    if (biz.hisStatus == 1)
                    {
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$TemplateQrCodePay_CallBackPayment$已缴费 " + outTradeNo);
                        return;
                    }

                    CreatePaymentUrlInput order = NewTownJsonHelper.Convert<CreatePaymentUrlInput>(biz.Body);
                    // The channel's paid amount wins over the stored total when it is given.
                    // Example: stored "12.50" with paymentAmount "" pays 12.50, while
                    // paymentAmount "12.00" pays 12.00. The same text fills PayAmount,
                    // SelfPayAmount and the single pay item.
                    string amount = string.IsNullOrEmpty(paymentAmount) ? order.TotalAmount : paymentAmount;
                    // Serial is the out trade number and TerminalCode is the fixed online
                    // terminal, with PactFundAmount and PactSelfAmount both "0".
                    var payIn = new DoPayIn
                    {
                        TerminalCode = TemplateQrCodePayTerminal,
                        Serial = outTradeNo,
                        RegFlow = order.RegFlow,
                        PatientID = order.PatientID,
                        PatientName = order.PatientName,
                        PatientIDCardNo = order.PatientIdCardNo,
                        PayAmount = amount,
                        SelfPayAmount = amount,
                        PactFundAmount = "0",
                        PactSelfAmount = "0"
                    };
                    // One payment line carries the channel trade number as PayNo; weixin and
                    // alipay get display names, and any other channel uses its enum name.
                    payIn.list.Add(new DoPayInItem
                    {
                        PayTypeID = "4",
                        PayModeName = payType == EnumQRPay.weixin ? "微信" : payType == EnumQRPay.alipay ? "支付宝" : payType.ToString(),
                        PayAmount = amount,
                        PayNo = tradeNo
                    });
                    DoPayOut payOut = DoPay(payIn);

                    // payStatus becomes 1 whatever the HIS did, because the channel has already
                    // confirmed the payment. hisStatus becomes 1 when DoPay reports Success, and 2
                    // otherwise, including a null result. BizId and Body are passed back
                    // unchanged.
                    UpdateBizInfo(new SaveBizInfoInput
                    {
                        BizId = biz.BizId,
                        BizNo = outTradeNo,
                        Body = biz.Body,
                        payStatus = 1,
                        hisStatus = payOut != null && payOut.Success ? 1 : 2
                    });
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$TemplateQrCodePay_CallBackPayment$HIS缴费 " + outTradeNo + " 结果：" + payOut);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so the caller cannot tell success from
                // failure. If the failure comes before UpdateBizInfo, the record keeps status 0 or
                // 2, and a repeated notification processes it again.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$TemplateQrCodePay_CallBackPayment$凭条二维码缴费回调 异常 " + outTradeNo, ex);
            }
        }

        #endregion

        #region 条码付操作记录

        /// <summary>
        /// 条码付开始的操作记录号，按外部订单号保存到结束记录时
        /// </summary>
        private static readonly ConcurrentDictionary<string, string> QrPaySaveActionIds = new ConcurrentDictionary<string, string>();

        /// <summary>
        /// 记录窗口条码付成功的操作（BeginSaveAction）：操作员为终端，患者信息，操作，一笔交易（交易号、外部订单号、
        /// 金额、支付金额、时间，平台为支付方式名称）；记录号按外部订单号保存，供 QrPay_EndSaveAction 结束
        /// </summary>
        /// <param name="outTradeNo">外部订单号</param>
        /// <param name="tradeNo">交易号</param>
        /// <param name="payType">支付方式名称（支付宝、微信）</param>
        /// <param name="totalAmount">交易金额（元）</param>
        /// <param name="paymentAmount">支付金额（元）</param>
        /// <param name="operation">操作</param>
        /// <param name="patientId">患者ID</param>
        /// <param name="patientName">患者姓名</param>
        /// <param name="idCardNo">身份证号</param>
        /// <param name="operatorId">操作员</param>
        /// <returns>BeginSaveAction 的结果（ReturnValue 为记录号）</returns>
        public ResultBase QrPay_BeginSaveAction(string outTradeNo, string tradeNo, string payType, string totalAmount, string paymentAmount,
            string operation, string patientId, string patientName, string idCardNo, string operatorId)
        {
            // The operator id fills TerminalCode, and the trade list always holds exactly one
            // trade, stamped with the local time of this call.
            var ip = new SaveActionIn
            {
                TerminalCode = operatorId,
                PatientId = patientId,
                PatientName = patientName,
                PatientIDCardNo = idCardNo,
                OperationId = operation,
                Trades = new List<SaveActionInTrade>
                {
                    new SaveActionInTrade
                    {
                        // Amounts that are empty or not numbers become null through
                        // ParseWindowAmount rather than failing the call; PlatformId carries the
                        // pay type name as given.
                        TradeNo = tradeNo,
                        OutTradeNo = outTradeNo,
                        TotalAmount = ParseWindowAmount(totalAmount),
                        PaymentAmount = ParseWindowAmount(paymentAmount),
                        TradeTime = DateTime.Now,
                        PlatformId = payType
                    }
                }
            };
            ResultBase result = BeginSaveAction(ip);
            // The record id is kept only when BeginSaveAction succeeded with a ReturnValue and an
            // out trade number is present; a second begin for the same order replaces the stored
            // id.
            if (result.Success && result.ReturnValue != null && !string.IsNullOrEmpty(outTradeNo))
            {
                // The dictionary is static and in memory. Ids are shared by all instances in the
                // process and lost on restart, after which QrPay_EndSaveAction returns -1 for
                // those orders.
                QrPaySaveActionIds[outTradeNo] = result.ReturnValue.ToString();
            }
            return result;
        }

        /// <summary>
        /// 结束外部订单号的条码付操作记录（EndSaveAction）。没有该订单的开始记录时 Result "-1"
        /// </summary>
        /// <param name="outTradeNo">外部订单号</param>
        /// <returns>EndSaveAction 的结果</returns>
        public ResultBase QrPay_EndSaveAction(string outTradeNo)
        {
            string id;
            // TryRemove makes ending a one-time step: the first call takes the id and ends the
            // record, and a second call for the same order finds nothing and returns -1 without
            // calling EndSaveAction.
            if (string.IsNullOrEmpty(outTradeNo) || !QrPaySaveActionIds.TryRemove(outTradeNo, out id))
            {
                return new ResultBase { Result = "-1", Message = "没有此订单的操作记录" };
            }
            return EndSaveAction(id);
        }

        /// <summary>
        /// 金额文本（元）转为数值；空或不是数字时为 null
        /// </summary>
        private static decimal? ParseWindowAmount(string amount)
        {
            decimal value;
            // The text is trimmed and parsed with the invariant culture and NumberStyles.Number.
            // For example, " 12.50 " gives 12.50, "1,200.00" gives 1200.00, and "abc" gives null.
            if (!string.IsNullOrEmpty(amount) && decimal.TryParse(amount.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            return null;
        }

        #endregion

        #region 退费申请记录

        /// <summary>
        /// 保存退费申请记录。返回 0 成功；-1 失败
        /// </summary>
        /// <param name="input">外部订单号、交易号、总金额、退费金额、支付方式、处理结果</param>
        /// <returns>0 / -1</returns>
        public int SubmitRefundRequest(SubmitRefundRequestIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$SubmitRefundRequest$保存退费申请记录 输入参数 ：" + input);
            try
            {
                // Whatever _baseService returns is passed through unchanged; -1 is produced here
                // only when it throws.
                return _baseService.SubmitRefundRequest(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$SubmitRefundRequest$保存退费申请记录 异常 ", ex);
            }
            return -1;
        }

        /// <summary>
        /// 订单已成功的退款记录（每笔一项，OutRefundNo 为退款请求号，金额为元）；查询异常时为空列表
        /// </summary>
        /// <param name="outTradeNo">外部订单号</param>
        /// <param name="payType">支付方式</param>
        /// <returns>退款记录</returns>
        public List<QRPayOrderQueryOutput> GetRefundOrderInfoFromTradeNo(string outTradeNo, EnumQRPay payType)
        {
            try
            {
                // An exception is logged and becomes an empty list, so a failed query looks the
                // same to callers as an order with no refunds.
                return _baseService.GetRefundOrderInfoFromTradeNo(outTradeNo, payType);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetRefundOrderInfoFromTradeNo$退款记录查询 异常 ", ex);
            }
            return new List<QRPayOrderQueryOutput>();
        }

        #endregion

        #region 微信医保自费退款

        /// <summary>
        /// 微信医保订单的医疗交易流水号：按医院订单号（BizNo）向微信医保查询订单（queryorder），
        /// mbizNo 为 med_trans_id。Result "0" 查到；"-1" 没有此订单或配置不存在（Message 为原因）；"-2" 异常
        /// </summary>
        /// <param name="input">医院订单号</param>
        /// <returns>医疗交易流水号（不为 null）</returns>
        public QueryOnlineBizInfoCityCareOutput QueryOnlineBizInfoCityCare(QueryOnlineBizInfoCityCareInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryOnlineBizInfoCityCare$微信医保订单查询 输入参数 ：" + input);
            var output = new QueryOnlineBizInfoCityCareOutput { Result = "-1" };
            try
            {
                if (string.IsNullOrEmpty(input.BizNo))
                {
                    output.Message = "订单号不能为空";
                    return output;
                }
                // The configuration is read on each call through ConfigUpdate(null); a null result
                // stops with Result -1, and no request is sent.
                WeChatCityCareConfig config = WeChatCityCareConfig.ConfigUpdate(null);
                if (config == null)
                {
                    output.Message = "微信医保配置不存在";
                    return output;
                }
                // The query body carries projectId, medical_org_no as org_no and the hospital
                // order number, and is posted as UTF-8 JSON to serverUrl plus /queryorder.
                var req = new
                {
                    projectId = config.projectId,
                    org_no = config.medical_org_no,
                    hosp_out_trade_no = input.BizNo
                };
                string result = new WebUtils().DoPost_Json(config.serverUrl + "/queryorder", NewTownJsonHelper.Serialize(req), "utf-8");
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryOnlineBizInfoCityCare$微信医保订单查询 输出：" + result);
                WeChatCityCareQueryOrderOutput order = NewTownJsonHelper.Convert<WeChatCityCareQueryOrderOutput>(result, null);
                // Success needs return_code and result_code both SUCCESS and a non-empty
                // med_trans_id; anything else keeps Result -1. Message then prefers err_code_des
                // and falls back to return_msg, or to a no-answer text when the reply does not
                // deserialize.
                if (order != null && order.return_code == "SUCCESS" && order.result_code == "SUCCESS" && !string.IsNullOrEmpty(order.med_trans_id))
                {
                    output.mbizNo = order.med_trans_id;
                    output.Result = "0";
                }
                else
                {
                    output.Message = order == null ? "微信医保订单查询无应答" : string.IsNullOrEmpty(order.err_code_des) ? order.return_msg : order.err_code_des;
                }
            }
            catch (Exception ex)
            {
                output.Result = "-2";
                output.Message = ex.Message;
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryOnlineBizInfoCityCare$微信医保订单查询 异常 ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryOnlineBizInfoCityCare$微信医保订单查询 输出参数 ：" + output);
            return output;
        }

        /// <summary>
        /// 微信医保自费部分退款（refund）：cash_refund_fee 入参为元（同窗口退费接口），按分发给微信医保。
        /// Result "0" 成功（return_code、result_code 均为 SUCCESS）；"-1" 参数不对、配置不存在或退款失败（Message 为 err_code_des）；"-2" 异常
        /// </summary>
        /// <param name="input">医疗交易流水号、医院订单号、退款现金金额（元）</param>
        /// <returns>退款结果（不为 null）</returns>
        public WeChatCityCareRefundOrderOutput WeChatCityCareRefundOrder(WeChatCityCareRefundOrderInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCityCareRefundOrder$微信医保自费退款 输入参数 ：" + input);
            var output = new WeChatCityCareRefundOrderOutput { Result = "-1" };
            try
            {
                // The refund amount arrives in yuan and is parsed with ParseWindowAmount, so an
                // amount that is missing, not a number, zero or negative is rejected, as are empty
                // identifiers.
                decimal? yuan = ParseWindowAmount(input.cash_refund_fee);
                if (string.IsNullOrEmpty(input.med_trans_id) || string.IsNullOrEmpty(input.hosp_out_trade_no) || !yuan.HasValue || yuan.Value <= 0)
                {
                    output.Message = "医疗交易流水号、订单号或退款金额不正确";
                    return output;
                }
                WeChatCityCareConfig config = WeChatCityCareConfig.ConfigUpdate(null);
                if (config == null)
                {
                    output.Message = "微信医保配置不存在";
                    return output;
                }
                // cash_refund_fee is sent in hundredths: yuan times 100, rounded to a whole number
                // with decimal.Round's default banker's rounding and written without decimals.
                // Example: "12.34" gives "1234", and "0.125" gives 12.5, which rounds to "12".
                var req = new
                {
                    projectId = config.projectId,
                    org_no = config.medical_org_no,
                    med_trans_id = input.med_trans_id,
                    hosp_out_trade_no = input.hosp_out_trade_no,
                    cash_refund_fee = decimal.Round(yuan.Value * 100M, 0).ToString("0", CultureInfo.InvariantCulture)
                };
                string result = new WebUtils().DoPost_Json(config.serverUrl + "/refund", NewTownJsonHelper.Serialize(req), "utf-8");
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCityCareRefundOrder$微信医保自费退款 输出：" + result);
                // output is replaced by the deserialized reply, so the reply's own fields go back
                // to the caller. A reply that does not deserialize becomes a blank object, which
                // then fails the SUCCESS check below with Result -1.
                output = NewTownJsonHelper.Convert<WeChatCityCareRefundOrderOutput>(result, null) ?? new WeChatCityCareRefundOrderOutput();
                // Both codes must be SUCCESS; on failure, Message prefers err_code_des and falls
                // back to return_msg.
                if (output.return_code == "SUCCESS" && output.result_code == "SUCCESS")
                {
                    output.Result = "0";
                }
                else
                {
                    output.Result = "-1";
                    output.Message = string.IsNullOrEmpty(output.err_code_des) ? output.return_msg : output.err_code_des;
                }
            }
            catch (Exception ex)
            {
                output.Result = "-2";
                output.Message = ex.Message;
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCityCareRefundOrder$微信医保自费退款 异常 ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$WeChatCityCareRefundOrder$微信医保自费退款 输出参数 ：" + output);
            return output;
        }

        #endregion
    }
}
