/*
 * Drives the unified payment platform: barcode pay, pre-order, order query, cancel, refund query,
 * bill download, starting face pay and the configuration query, plus bank aggregated pay chosen by
 * EnumQRPay.CCBPay and ICBCPay. Each platform call builds a request, lets SetCommonReq fill the
 * project id, server URL and sign key from the merchant's NeusoftUnipayConfig, and hands it to
 * UnipayPost, which posts the JSON and passes a 00000 answer to a lambda for that call. Bank paths
 * still use SetCommonReq, but only to read the config, and then call the ccb or icbc helpers
 * directly. Each result starts at Result -1, and failures map to -1 or -2 instead of being thrown.
 */
using System;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Serialize;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.CCB;
using MedicalManage.Interface.Query.ICBC;
using MedicalManage.Interface.Query.Terminal.Common;
using PayLib.Entity.NeuUnipay.Config;
using PayLib.Entity.NeuUnipay.Entity;
using PayLib.Util.AliPayF2F;

namespace MedicalManage.Interface.Service
{
    /// <summary>
    /// 医院XXXX：统一支付平台（扫码付、预下单、订单查询、撤销、退款、退款查询、账单、刷脸、平台配置）
    /// 以及经平台地址接入的建行、工行聚合支付
    /// </summary>
    public partial class Hospital_XXXX
    {
        #region 统一支付平台 公共

        /// <summary>
        /// 统一支付平台公共请求参数：读取商户（为空时为默认商户）的平台配置，
        /// 把项目ID、平台地址和签名密钥填入请求
        /// </summary>
        /// <param name="sellerName">商户名称</param>
        /// <param name="req">平台请求</param>
        /// <returns>商户的平台配置；没有配置时为 null，调用方不再发送请求</returns>
        private NeusoftUnipayConfig SetCommonReq(string sellerName, CommonReq req)
        {
            // ConfigUpdate is asked on every call, so each request uses the merchant's current
            // configuration; a missing configuration is logged, and every caller then returns
            // before any request is sent.
            NeusoftUnipayConfig cfg = NeusoftUnipayConfig.ConfigUpdate(sellerName);
            if (cfg == null)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$SetCommonReq$统一支付平台配置不存在 商户：" + sellerName);
                return null;
            }
            // Only these three fields are filled here; each caller copies store_id, merchantid,
            // postid or the face-auth URL from the returned config itself.
            req.projectId = cfg.projectId;
            req.serverURL = cfg.serverUrl;
            req.signKey = cfg.key;
            return cfg;
        }

        /// <summary>
        /// 向统一支付平台发送请求并按答复码填写结果：00000 交 onSuccess 处理，Message 取平台说明；
        /// 10000、20000 为平台业务失败，Result "-2"，Message 为答复码与说明；其他答复只取说明。
        /// 通讯、解析异常只记日志，Result 不变。
        /// </summary>
        /// <param name="method">日志中的方法名</param>
        /// <param name="name">日志中的业务名</param>
        /// <param name="output">要填写的结果</param>
        /// <param name="prepare">在异常保护内补全请求（如金额换算），返回要发送的请求</param>
        /// <param name="onSuccess">平台答复成功时填写结果</param>
        private void UnipayPost<TRsp>(string method, string name, ResultBase output, Func<CommonReq> prepare, Action<TRsp> onSuccess)
            where TRsp : CommonRsp
        {
            // output is filled in place, so the caller's initial Result -1 stands for any outcome
            // the code below does not overwrite.
            try
            {
                // prepare runs inside the try so that a failure while completing the request, such
                // as amount conversion, is logged and leaves the output at its initial Result
                // instead of escaping.
                CommonReq req = prepare();
                // The request supplies its own signed URL and charset, and the body is the JSON
                // from SerializeWithFormat.
                string respStr = new WebUtils().DoPost_Json(req.GetSignUrl(), NewTownJsonHelper.SerializeWithFormat(req), req.GetCharSet());
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + method + "$" + name + " 结果：" + respStr);
                TRsp respModel = NewTownJsonHelper.Convert<TRsp>(respStr, null);
                // A reply that does not deserialize, or has no respCode, leaves output untouched,
                // so the caller keeps Result -1 and no Message.
                if (respModel == null || string.IsNullOrEmpty(respModel.respCode))
                {
                    return;
                }
                // onSuccess runs before Message is set, so any Message the lambda writes is
                // replaced by respMsg; only the lambda decides whether Result becomes "0".
                if (respModel.respCode == "00000")
                {
                    onSuccess(respModel);
                    output.Message = respModel.respMsg;
                }
                else if (respModel.respCode == "10000" || respModel.respCode == "20000")
                {
                    // Example: respCode 20000 with respMsg "x" gives Message "20000 x" and Result
                    // -2.
                    output.Message = string.Format("{0} {1}", respModel.respCode, respModel.respMsg);
                    output.Result = "-2";
                }
                else
                {
                    // Any other code keeps the caller's Result, normally -1, and passes on only
                    // the message.
                    output.Message = respModel.respMsg;
                }
            }
            catch (Exception e)
            {
                // An exception thrown inside onSuccess also lands here, so fields the lambda had
                // already filled stay on the output.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + method + "$" + name + "调用异常：" + e);
            }
        }

        /// <summary>
        /// 统一支付平台的支付类型：支付宝（含刷脸付）"0"，微信（含刷脸付）"1"，银联 "2"
        /// （与平台配置接口的 type 相同）；其他支付方式不带支付类型（null）
        /// </summary>
        /// <param name="payType">支付方式</param>
        /// <returns>平台支付类型</returns>
        private string GetNeusoftUnipayPayType(EnumQRPay payType)
        {
            // Face-pay variants share the code of their wallet. EnumQRPay.CCBPay, ICBCPay and
            // every other value give null, so the request then carries no type.
            switch (payType)
            {
                case EnumQRPay.alipay:
                case EnumQRPay.ALIPAY_FacePay:
                    return "0";
                case EnumQRPay.weixin:
                case EnumQRPay.WXPAY_FacePay:
                    return "1";
                case EnumQRPay.chinaUnionPay:
                    return "2";
                default:
                    return null;
            }
        }

        /// <summary>
        /// 平台的另一名称下的支付类型（同一平台，取值同 GetNeusoftUnipayPayType）
        /// </summary>
        /// <param name="payType">支付方式</param>
        /// <returns>平台支付类型</returns>
        private string GetZalribexUnipayPayType(EnumQRPay payType)
        {
            // Pure delegation. Refund queries use this name while the other platform calls use
            // GetNeusoftUnipayPayType, so both must keep giving the same codes.
            return GetNeusoftUnipayPayType(payType);
        }

        #endregion

        #region 统一支付平台 扫码付、预下单

        /// <summary>
        /// 统一支付平台条码付（建行聚合支付走建行条码付接口）。
        /// Result "0"：平台已受理，TradeSuccess 为 true 时已支付，为 false 时用户支付中（之后查询订单）；
        /// "-2"：平台返回业务失败（10000/20000）；"-1"：配置、通讯或其他失败
        /// </summary>
        /// <param name="input">扫码支付入参</param>
        /// <returns>扫码支付结果</returns>
        private QRBarPayOutput NeusoftUnipayBarCodePayRequest(QRBarPayInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayBarCodePayRequest$统一支付条码付 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayBarCodePayRequest$统一支付条码付 输入参数 ：" + input);
            // The output starts with the caller's order number and amount, so even a failed call
            // reports which order it concerned.
            var output = new QRBarPayOutput
            {
                Result = "-1",
                OutTradeNo = input.OutTradeNo,
                TotalAmount = input.TotalAmount
            };

            // EnumQRPay.CCBPay skips the platform request entirely and returns from inside this
            // branch.
            if (input.PayType == EnumQRPay.CCBPay)
            {
                // A throwaway CommonReq is passed only so that SetCommonReq can look up the
                // merchant config; the bank request takes merchantid, postid and serverUrl from
                // it.
                NeusoftUnipayConfig ccbCfg = SetCommonReq(input.SellerName, new CommonReq());
                if (ccbCfg == null)
                {
                    output.Message = "扫码支付用配置文件错误";
                    return output;
                }
                // The amount text goes to the bank unchanged, while the platform path below
                // converts it with DecimalConvertToLong12.
                var ccbReq = new api_barcodePay_request
                {
                    ORDER = input.OutTradeNo,
                    AMOUNT = input.TotalAmount,
                    QRCODE = input.BarCode,
                    MERCHANTID = ccbCfg.merchantid,
                    POSID = ccbCfg.postid,
                    serverUrl = ccbCfg.serverUrl
                };
                // ccbbarcodePay reports its own failures as RETURN_CODE "-1".
                var ccbRsp = ccbbarcodePay(ccbReq);
                // A null reply skips all mapping, so the output leaves with Result -1 and no
                // message.
                if (ccbRsp != null)
                {
                    if (ccbRsp.RETURN_CODE == "000000")
                    {
                        // With RETURN_CODE 000000 the trace id is always kept, but a RESULT other
                        // than Y or U leaves Result -1 even though the bank answered.
                        output.TradeNo = ccbRsp.TRACEID;
                        // RESULT Y: paid; U: the payer is still confirming; anything else: failed.
                        if (ccbRsp.RESULT == "Y")
                        {
                            output.TradeSuccess = true;
                            output.PaymentAmount = input.TotalAmount;
                            output.Result = "0";
                        }
                        else if (ccbRsp.RESULT == "U")
                        {
                            output.Result = "0";
                        }
                        output.Message = ccbRsp.RETURN_MSG;
                    }
                    else if (!string.IsNullOrEmpty(ccbRsp.RETURN_CODE) && ccbRsp.RETURN_CODE != "-1")
                    {
                        // Any other non-empty code except "-1" is a bank business failure, giving
                        // Result -2 with code and message; "-1" or an empty code keeps Result -1
                        // with just the message.
                        output.Message = string.Format("{0} {1}", ccbRsp.RETURN_CODE, ccbRsp.RETURN_MSG);
                        output.Result = "-2";
                    }
                    else
                    {
                        output.Message = ccbRsp.RETURN_MSG;
                    }
                }
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayBarCodePayRequest$统一支付条码付 输出参数 ：" + output);
                return output;
            }

            // On the platform path the type code is set before SetCommonReq, which does not touch
            // type. Empty store_id falls back to the config's store, and empty terminal_id and
            // operator_id fall back to input.Terminal.
            var req = new barcodepayReq();
            req.type = GetNeusoftUnipayPayType(input.PayType);
            NeusoftUnipayConfig cfg = SetCommonReq(input.SellerName, req);
            if (cfg == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }
            req.store_id = string.IsNullOrEmpty(input.StoreId) ? cfg.store_id : input.StoreId;
            // Example: an empty terminal_id with Terminal "T01" sends "T01" as terminal_id, and an
            // empty OperatorId also sends "T01" as operator_id.
            req.terminal_id = string.IsNullOrEmpty(input.terminal_id) ? input.Terminal : input.terminal_id;
            req.out_trade_no = input.OutTradeNo;
            req.auth_code = input.BarCode;
            req.subject = input.Subject;
            req.body = input.Body;
            req.operator_id = string.IsNullOrEmpty(input.OperatorId) ? input.Terminal : input.OperatorId;
            UnipayPost<barcodepayRsp>("NeusoftUnipayBarCodePayRequest", "统一支付条码付", output, () =>
            {
                // The amount conversion sits inside prepare, so a bad TotalAmount is caught by
                // UnipayPost instead of throwing here.
                req.total_amount = DecimalConvertToLong12(input.TotalAmount);
                return req;
            }, respModel =>
            {
                // The trade number and buyer id are taken from any success answer before the trade
                // state is checked, and the platform's total replaces the input total when it is
                // present.
                output.TradeNo = respModel.trade_no;
                output.OpenId = respModel.buyer_id;
                if (!string.IsNullOrEmpty(respModel.total_amount))
                {
                    output.TotalAmount = Long12ConvertToDecimal(respModel.total_amount);
                }
                // trade_state is trimmed and upper-cased, so " success " counts as SUCCESS. A null
                // state becomes empty and matches neither branch, as does any other state; those
                // keep Result -1 while Message still carries respMsg.
                string tradeState = (respModel.trade_state ?? string.Empty).Trim().ToUpper();
                if (tradeState == "SUCCESS")
                {
                    output.TradeSuccess = true;
                    // The paid amount falls back to TotalAmount, which may already be the
                    // platform's converted total from above.
                    output.PaymentAmount = string.IsNullOrEmpty(respModel.amount) ? output.TotalAmount : Long12ConvertToDecimal(respModel.amount);
                    output.Result = "0";
                }
                else if (tradeState == "USERPAYING")
                {
                    // Accepted: the payer still has to confirm, the kiosk queries the order.
                    output.Result = "0";
                }
            });
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayBarCodePayRequest$统一支付条码付 输出参数 ：" + output);
            return output;
        }

        /// <summary>
        /// 统一支付平台预下单：Result "0" 时 CodeUrl 为付款人扫的二维码；
        /// "-2"：平台返回业务失败；"-1"：配置、通讯或其他失败
        /// </summary>
        /// <param name="input">预下单入参</param>
        /// <returns>预下单结果</returns>
        private QRPayPreCreatOutput NeusoftUnipayOrderPreCreate(QRPayPreCreatInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderPreCreate$统一支付预下单 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderPreCreate$统一支付预下单 输入参数 ：" + input);
            var output = new QRPayPreCreatOutput { Result = "-1", OutTradeNo = input.OutTradeNo };
            var req = new precreateReq();
            // Pay types without a platform code, such as the bank types, leave type null.
            req.type = GetNeusoftUnipayPayType(input.PayType);
            NeusoftUnipayConfig cfg = SetCommonReq(input.SellerName, req);
            if (cfg == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }
            // store_id always comes from the config here, unlike barcode pay. body falls back to
            // the subject, and operator_id falls back to the terminal.
            req.store_id = cfg.store_id;
            req.terminal_id = input.Terminal;
            req.out_trade_no = input.OutTradeNo;
            req.subject = input.Subject;
            req.body = string.IsNullOrEmpty(input.Body) ? input.Subject : input.Body;
            req.operator_id = string.IsNullOrEmpty(input.operatorId) ? input.Terminal : input.operatorId;
            UnipayPost<precreateRsp>("NeusoftUnipayOrderPreCreate", "统一支付预下单", output, () =>
            {
                req.total_amount = DecimalConvertToLong12(input.TotalAmount);
                return req;
            }, respModel =>
            {
                // A success answer without a code leaves Result "-1": there is nothing to show.
                if (!string.IsNullOrEmpty(respModel.code_url))
                {
                    output.CodeUrl = respModel.code_url;
                    output.TradeNo = respModel.trade_no;
                    output.Result = "0";
                }
            });
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderPreCreate$统一支付预下单 输出参数 ：" + output);
            return output;
        }

        /// <summary>
        /// 建行聚合支付预下单（建行统一下单，商户号、柜台号取自商户的平台配置，金额为元）：
        /// Result "0" 时 CodeUrl 为建行返回的二维码地址；"-2"：建行返回失败；"-1"：配置、通讯或其他失败
        /// </summary>
        /// <param name="input">预下单入参</param>
        /// <returns>预下单结果</returns>
        private QRPayPreCreatOutput NeusoftUnipayOrderPreCreate_CCB(QRPayPreCreatInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderPreCreate_CCB$建行预下单 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderPreCreate_CCB$建行预下单 输入参数 ：" + input);
            var output = new QRPayPreCreatOutput { Result = "-1", OutTradeNo = input.OutTradeNo };
            // As in the CCB barcode branch, the config lookup uses a throwaway CommonReq, and
            // PAYMENT is the input amount text, unchanged.
            NeusoftUnipayConfig cfg = SetCommonReq(input.SellerName, new CommonReq());
            if (cfg == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }
            var ccbReq = new api_unifiedorder_request
            {
                ORDERID = input.OutTradeNo,
                PAYMENT = input.TotalAmount,
                MERCHANTID = cfg.merchantid,
                POSID = cfg.postid,
                serverUrl = cfg.serverUrl
            };
            // ccbunifiedorder reports its own failures as RETURN_CODE "-1".
            var ccbRsp = ccbunifiedorder(ccbReq);
            if (ccbRsp != null)
            {
                if (ccbRsp.RETURN_CODE == "000000")
                {
                    // A 000000 answer without QRURL keeps Result -1 but still copies RETURN_MSG.
                    if (!string.IsNullOrEmpty(ccbRsp.QRURL))
                    {
                        output.CodeUrl = ccbRsp.QRURL;
                        output.Result = "0";
                    }
                    output.Message = ccbRsp.RETURN_MSG;
                }
                else if (!string.IsNullOrEmpty(ccbRsp.RETURN_CODE) && ccbRsp.RETURN_CODE != "-1")
                {
                    // The mapping matches the barcode branch: other non-empty codes give -2, and
                    // "-1" or an empty code stays at -1.
                    output.Message = string.Format("{0} {1}", ccbRsp.RETURN_CODE, ccbRsp.RETURN_MSG);
                    output.Result = "-2";
                }
                else
                {
                    output.Message = ccbRsp.RETURN_MSG;
                }
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderPreCreate_CCB$建行预下单 输出参数 ：" + output);
            return output;
        }

        /// <summary>
        /// 工行（银联二维码）预下单（工行生成二维码，金额为元）：
        /// Result "0" 时 CodeUrl 为工行返回的二维码；"-2"：工行返回失败；"-1"：配置、通讯或其他失败
        /// </summary>
        /// <param name="input">预下单入参</param>
        /// <returns>预下单结果</returns>
        private QRPayPreCreatOutput NeusoftUnipayUnionOrderCreate_ICBC(QRPayPreCreatInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayUnionOrderCreate_ICBC$工行预下单 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayUnionOrderCreate_ICBC$工行预下单 输入参数 ：" + input);
            var output = new QRPayPreCreatOutput { Result = "-1", OutTradeNo = input.OutTradeNo };
            NeusoftUnipayConfig cfg = SetCommonReq(input.SellerName, new CommonReq());
            if (cfg == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }
            // Only the order id, the amount text and the config's serverUrl are sent; no merchant
            // number is taken from the config on this path.
            var icbcReq = new api_qrcode_qrgenerate_request
            {
                orderId = input.OutTradeNo,
                totalAmt = input.TotalAmount,
                serverUrl = cfg.serverUrl
            };
            // icbcunifiedorder reports its own failures as returnCode -1.
            var icbcRsp = icbcunifiedorder(icbcReq);
            if (icbcRsp != null)
            {
                // returnCode is numeric here: 0 is success, -1 is the helper's own failure, and
                // any other value is a bank failure with Result -2.
                if (icbcRsp.returnCode == 0)
                {
                    if (!string.IsNullOrEmpty(icbcRsp.qrcode))
                    {
                        output.CodeUrl = icbcRsp.qrcode;
                        output.Result = "0";
                    }
                    output.Message = icbcRsp.returnMsg;
                }
                else if (icbcRsp.returnCode != -1)
                {
                    output.Message = string.Format("{0} {1}", icbcRsp.returnCode, icbcRsp.returnMsg);
                    output.Result = "-2";
                }
                else
                {
                    output.Message = icbcRsp.returnMsg;
                }
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayUnionOrderCreate_ICBC$工行预下单 输出参数 ：" + output);
            return output;
        }

        #endregion

        #region 统一支付平台 订单查询、撤销

        /// <summary>
        /// 统一支付平台订单查询（按下单商户的配置）：Result "0" 时 TradeStatus 为平台交易状态，
        /// 只有 SUCCESS 时 TradeSuccess 为 true；"-2"：平台返回业务失败；"-1"：配置、通讯或其他失败
        /// </summary>
        /// <param name="input">订单查询入参</param>
        /// <returns>订单查询结果</returns>
        private QRPayQueryOutput NeusoftUnipayOrderQuery(QRPayQueryInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderQuery$统一支付订单查询 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderQuery$统一支付订单查询 输入参数 ：" + input);
            // TradeNo is preset from the input and overwritten only when the platform returns a
            // non-empty value, so a query made by trade number keeps it.
            var output = new QRPayQueryOutput { Result = "-1", OutTradeNo = input.OutTradeNo, TradeNo = input.TradeNo };
            var req = new orderqueryReq();
            req.type = GetNeusoftUnipayPayType(input.PayType);
            // The config is looked up by the merchant name GetOrderSellerName returns for this
            // order and pay type, not by a name supplied by the caller.
            NeusoftUnipayConfig cfg = SetCommonReq(GetOrderSellerName(input.OutTradeNo, input.PayType), req);
            if (cfg == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }
            req.store_id = cfg.store_id;
            req.out_trade_no = input.OutTradeNo;
            req.trade_no = input.TradeNo;
            // Any success answer gives Result "0" whatever the state, so callers must read
            // TradeSuccess. It compares trade_state with SUCCESS ignoring case, so "success"
            // counts and USERPAYING does not; TradeStatus keeps the raw text.
            UnipayPost<orderqueryRsp>("NeusoftUnipayOrderQuery", "统一支付订单查询", output, () => req, respModel =>
            {
                if (!string.IsNullOrEmpty(respModel.out_trade_no))
                {
                    output.OutTradeNo = respModel.out_trade_no;
                }
                if (!string.IsNullOrEmpty(respModel.trade_no))
                {
                    output.TradeNo = respModel.trade_no;
                }
                output.TradeStatus = respModel.trade_state;
                output.TradeSuccess = string.Compare(respModel.trade_state, "SUCCESS", StringComparison.OrdinalIgnoreCase) == 0;
                if (!string.IsNullOrEmpty(respModel.total_amount))
                {
                    output.TotalAmount = Long12ConvertToDecimal(respModel.total_amount);
                }
                if (!string.IsNullOrEmpty(respModel.amount))
                {
                    output.PaymentAmount = Long12ConvertToDecimal(respModel.amount);
                }
                // BuyerId and OpenId both receive buyer_id, and PaymentTime is the platform's
                // pay_time text as returned.
                output.BuyerId = respModel.buyer_id;
                output.OpenId = respModel.buyer_id;
                output.PaymentTime = respModel.pay_time;
                output.Result = "0";
            });
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderQuery$统一支付订单查询 输出参数 ：" + output);
            return output;
        }

        /// <summary>
        /// 银行聚合支付订单查询：工行订单查工行支付状态，其他（建行）查建行订单状态；商户取下单商户的平台配置。
        /// Result "0"：银行答复了订单状态（TradeStatus 为银行状态，已支付时 TradeSuccess 为 true）；
        /// "-2"：银行返回失败；"-1"：配置、通讯或其他失败
        /// </summary>
        /// <param name="input">订单查询入参</param>
        /// <returns>订单查询结果</returns>
        private QRPayQueryOutput NeusoftUnipayOrderQuery_CCB(QRPayQueryInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderQuery_CCB$银行聚合支付订单查询 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderQuery_CCB$银行聚合支付订单查询 输入参数 ：" + input);
            // Both bank paths start from the input order and trade numbers, and no platform type
            // is set because the bank helpers are called directly.
            var output = new QRPayQueryOutput { Result = "-1", OutTradeNo = input.OutTradeNo, TradeNo = input.TradeNo };
            NeusoftUnipayConfig cfg = SetCommonReq(GetOrderSellerName(input.OutTradeNo, input.PayType), new CommonReq());
            if (cfg == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }

            // EnumQRPay.ICBCPay goes to the ICBC status query; every other pay type, not only
            // CCBPay, goes to the CCB order query.
            if (input.PayType == EnumQRPay.ICBCPay)
            {
                var icbcReq = new api_qrcode_paystatus_request { orderId = input.OutTradeNo, serverUrl = cfg.serverUrl };
                // icbcorderquery reports its own failures as returnCode -1.
                var icbcRsp = icbcorderquery(icbcReq);
                if (icbcRsp != null)
                {
                    if (icbcRsp.returnCode == 0)
                    {
                        // payStatus 1: paid; 0: not paid; 2: closed.
                        output.TradeStatus = icbcRsp.payStatus;
                        // Example: payStatus "1" gives TradeSuccess true and PaymentAmount equal
                        // to totalAmt; "0" still gives Result 0, but with TradeSuccess false and
                        // no PaymentAmount.
                        output.TradeSuccess = icbcRsp.payStatus == "1";
                        output.TotalAmount = icbcRsp.totalAmt;
                        if (output.TradeSuccess)
                        {
                            output.PaymentAmount = icbcRsp.totalAmt;
                        }
                        output.Result = "0";
                        output.Message = icbcRsp.returnMsg;
                    }
                    else if (icbcRsp.returnCode != -1)
                    {
                        output.Message = string.Format("{0} {1}", icbcRsp.returnCode, icbcRsp.returnMsg);
                        output.Result = "-2";
                    }
                    else
                    {
                        output.Message = icbcRsp.returnMsg;
                    }
                }
            }
            else
            {
                // The CCB query sends the order number with merchantid, postid and serverUrl from
                // the merchant config.
                var ccbReq = new api_query_request
                {
                    ORDER = input.OutTradeNo,
                    MERCHANTID = cfg.merchantid,
                    POSID = cfg.postid,
                    serverUrl = cfg.serverUrl
                };
                // ccborderquery reports its own failures as RETURN_CODE "-1".
                var ccbRsp = ccborderquery(ccbReq);
                if (ccbRsp != null)
                {
                    // An answer that carries ORDER_STATUS is an order state even when RETURN_CODE is
                    // not 000000 (the bank answers an unpaid order with its own code).
                    if (ccbRsp.RETURN_CODE == "000000" || !string.IsNullOrEmpty(ccbRsp.ORDER_STATUS))
                    {
                        // ORDER_STATUS 1: paid.
                        output.TradeStatus = ccbRsp.ORDER_STATUS;
                        // Only ORDER_STATUS "1" sets TradeSuccess and PaymentAmount, and the bank
                        // trace number replaces TradeNo only when it is non-empty.
                        output.TradeSuccess = ccbRsp.ORDER_STATUS == "1";
                        output.TotalAmount = ccbRsp.PAYMENT;
                        if (output.TradeSuccess)
                        {
                            output.PaymentAmount = ccbRsp.PAYMENT;
                        }
                        if (!string.IsNullOrEmpty(ccbRsp.BANK_TRACENO))
                        {
                            output.TradeNo = ccbRsp.BANK_TRACENO;
                        }
                        output.Result = "0";
                        output.Message = ccbRsp.RETURN_MSG;
                    }
                    else if (!string.IsNullOrEmpty(ccbRsp.RETURN_CODE) && ccbRsp.RETURN_CODE != "-1")
                    {
                        // Without ORDER_STATUS, codes map as on the other bank paths: other
                        // non-empty codes give -2, and "-1" or an empty code stays at -1.
                        output.Message = string.Format("{0} {1}", ccbRsp.RETURN_CODE, ccbRsp.RETURN_MSG);
                        output.Result = "-2";
                    }
                    else
                    {
                        output.Message = ccbRsp.RETURN_MSG;
                    }
                }
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderQuery_CCB$银行聚合支付订单查询 输出参数 ：" + output);
            return output;
        }

        /// <summary>
        /// 统一支付平台订单撤销（按下单商户的配置；已支付的订单由平台全额退回）：
        /// Result "0"：已撤销；"-2"：平台返回业务失败；"-1"：配置、通讯或其他失败
        /// </summary>
        /// <param name="input">撤销入参</param>
        /// <returns>撤销结果</returns>
        private QRPayCancelOutput NeusoftUnipayOrderCancel(QRPayCancelInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderCancel$统一支付订单撤销 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderCancel$统一支付订单撤销 输入参数 ：" + input);
            var output = new QRPayCancelOutput { Result = "-1", OutTradeNo = input.OutTradeNo };
            var req = new ordercancelReq();
            // As in every platform call, the type is set before SetCommonReq; the merchant again
            // comes from GetOrderSellerName.
            req.type = GetNeusoftUnipayPayType(input.PayType);
            NeusoftUnipayConfig cfg = SetCommonReq(GetOrderSellerName(input.OutTradeNo, input.PayType), req);
            if (cfg == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }
            // store_id comes from the looked-up merchant config, and the order is identified to
            // the platform by out_trade_no alone.
            req.store_id = cfg.store_id;
            req.out_trade_no = input.OutTradeNo;
            UnipayPost<ordercancelRsp>("NeusoftUnipayOrderCancel", "统一支付订单撤销", output, () => req, respModel =>
            {
                // The call was accepted; the cancel itself is done only with trade_state SUCCESS.
                if (string.Compare(respModel.trade_state, "SUCCESS", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    output.Result = "0";
                }
            });
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderCancel$统一支付订单撤销 输出参数 ：" + output);
            return output;
        }

        /// <summary>
        /// 统一支付平台微信条码付（付款码、刷脸）订单撤销：经平台撤销，成功后把本地微信订单记为已撤销
        /// </summary>
        /// <param name="input">撤销入参</param>
        /// <returns>撤销结果（同 NeusoftUnipayOrderCancel）</returns>
        private QRPayCancelOutput NeusoftUnipayWechatBarPayReverse(QRPayCancelInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayWechatBarPayReverse$统一支付微信条码付撤销 start");
            // The platform cancel runs first, and the local record is updated only when it
            // returned Result 0.
            var output = NeusoftUnipayOrderCancel(input);
            if (output.Result == "0")
            {
                try
                {
                    // A failed database update is only logged: the returned output still says
                    // Result 0, because the platform cancel has already happened.
                    _baseService.UpdateWeChatCancelOrder(input.OutTradeNo);
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayWechatBarPayReverse$统一支付微信条码付撤销 DB保存成功 out_trade_no：" + input.OutTradeNo);
                }
                catch (Exception e)
                {
                    NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayWechatBarPayReverse$统一支付微信条码付撤销 DB保存异常：" + e);
                }
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayWechatBarPayReverse$统一支付微信条码付撤销 end");
            return output;
        }

        #endregion

        #region 统一支付平台 退款、退款查询

        /// <summary>
        /// 统一支付平台退款：建行聚合支付的订单经建行退款（ZalribexUnipayOrderRefund_CCB），
        /// 其他订单经平台退款（ZalribexUnipayOrderRefund）；两者都记录退款并在结果不明时查询
        /// </summary>
        /// <param name="input">退款入参</param>
        /// <returns>退款结果（Result "0" 已退款，"-1" 失败，"-2" 不明）</returns>
        private QRPayRefundOutput NeusoftUnipayOrderRefund(QRPayRefundInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayOrderRefund$统一支付订单退款 " + input.OutTradeNo + " " + input.PayType);
            // Only EnumQRPay.CCBPay goes to the bank refund; ICBCPay and every other type go to
            // ZalribexUnipayOrderRefund.
            if (input.PayType == EnumQRPay.CCBPay)
            {
                return ZalribexUnipayOrderRefund_CCB(input);
            }
            return ZalribexUnipayOrderRefund(input);
        }

        /// <summary>
        /// 统一支付平台退款查询（带支付类型）
        /// </summary>
        /// <param name="input">退款查询入参</param>
        /// <returns>退款查询结果（同 ZalribexUnipayRefundQuery）</returns>
        private QRPayRefundQueryOutput NeusoftUnipayRefundQuery(QRPayRefundQueryInput input)
        {
            // Delegates directly, so the request carries the type from GetZalribexUnipayPayType.
            return ZalribexUnipayRefundQuery(input);
        }

        /// <summary>
        /// 统一支付平台退款查询，不带支付类型（订单由平台或银行聚合通道收单时）
        /// </summary>
        /// <param name="input">退款查询入参</param>
        /// <returns>退款查询结果（同 ZalribexUnipayRefundQuery_CCB）</returns>
        private QRPayRefundQueryOutput NeusoftUnipayRefundQuery_CCB(QRPayRefundQueryInput input)
        {
            // Delegates to the query that sends no type.
            return ZalribexUnipayRefundQuery_CCB(input);
        }

        /// <summary>
        /// 统一支付平台退款查询（带支付类型，按下单商户的配置）。
        /// Result "0"：平台答复，TradeState 为 true 时已退款（RefundAmount 为元）；
        /// "-2"：平台返回业务失败（如退款单不存在）；"-1"：配置、通讯或其他失败。不会返回 null
        /// </summary>
        /// <param name="input">退款查询入参</param>
        /// <returns>退款查询结果</returns>
        private QRPayRefundQueryOutput ZalribexUnipayRefundQuery(QRPayRefundQueryInput input)
        {
            // PayType is mapped through GetZalribexUnipayPayType, so alipay and its face-pay
            // variant send "0", weixin and its variant send "1", and bank types send no type.
            return UnipayRefundQuery(input, GetZalribexUnipayPayType(input.PayType), "ZalribexUnipayRefundQuery");
        }

        /// <summary>
        /// 统一支付平台退款查询，不带支付类型：银行聚合通道（建行、工行）的订单和平台统一收单的订单
        /// 只按订单号与退款单号查询。结果同 ZalribexUnipayRefundQuery
        /// </summary>
        /// <param name="input">退款查询入参</param>
        /// <returns>退款查询结果</returns>
        private QRPayRefundQueryOutput ZalribexUnipayRefundQuery_CCB(QRPayRefundQueryInput input)
        {
            // Passing null as type leaves the pay type out of the request, while input.PayType is
            // still used to pick the merchant config.
            return UnipayRefundQuery(input, null, "ZalribexUnipayRefundQuery_CCB");
        }

        /// <summary>
        /// 平台退款查询请求
        /// </summary>
        /// <param name="input">退款查询入参</param>
        /// <param name="type">平台支付类型（null 不带）</param>
        /// <param name="method">日志中的方法名</param>
        /// <returns>退款查询结果</returns>
        private QRPayRefundQueryOutput UnipayRefundQuery(QRPayRefundQueryInput input, string type, string method)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + method + "$退款查询接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + method + "$退款查询接口 输入参数 ：" + input);
            // TradeState starts false and OutRefundNo starts as the request number, so a failed
            // call still reports which refund it asked about.
            var output = new QRPayRefundQueryOutput
            {
                Result = "-1",
                OutTradeNo = input.OutTradeNo,
                TradeNo = input.TradeNo,
                OutRefundNo = input.OutRequestNo,
                TradeState = false
            };
            var req = new refundqueryReq();
            req.type = type;
            // As with order query, the merchant config comes from GetOrderSellerName, so both
            // refund query variants look up the same merchant for an order.
            NeusoftUnipayConfig cfg = SetCommonReq(GetOrderSellerName(input.OutTradeNo, input.PayType), req);
            if (cfg == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }
            req.store_id = cfg.store_id;
            req.out_trade_no = input.OutTradeNo;
            req.out_refund_no = input.OutRequestNo;
            // Any success answer sets Result "0". TradeState, the returned refund number and
            // RefundAmount are filled only for SUCCESS, so a refund still in progress shows Result
            // 0 with TradeState false.
            UnipayPost<refundqueryRsp>(method, "退款查询接口", output, () => req, respModel =>
            {
                output.Result = "0";
                if (string.Compare(respModel.trade_state, "SUCCESS", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    output.TradeState = true;
                    if (!string.IsNullOrEmpty(respModel.out_refund_no))
                    {
                        output.OutRefundNo = respModel.out_refund_no;
                    }
                    if (!string.IsNullOrEmpty(respModel.amount))
                    {
                        output.RefundAmount = Long12ConvertToDecimal(respModel.amount);
                    }
                }
            });
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + method + "$退款查询接口 输出参数 ：" + output);
            return output;
        }

        #endregion

        #region 统一支付平台 账单

        /// <summary>
        /// 取统一支付平台某商户某天的账单内容（平台直接给出账单内容，或给出下载地址时从该地址取）
        /// </summary>
        /// <param name="input">账单日期与支付方式</param>
        /// <param name="sellerName">商户名称（空为默认商户）</param>
        /// <returns>账单文本（当天没有交易时为空账单）；配置错误、平台失败或异常时为 null</returns>
        private string NeusoftUnipayDownloadBill(QRPayDownloadBillInput input, string sellerName)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayDownloadBill$统一支付账单获取 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayDownloadBill$统一支付账单获取 输入参数 ：" + input + " 商户：" + sellerName);
            var req = new downloadurlqueryReq();
            req.type = GetNeusoftUnipayPayType(input.PayType);
            NeusoftUnipayConfig cfg = SetCommonReq(sellerName, req);
            if (cfg == null)
            {
                // A missing config returns null, the same as a platform failure, so callers treat
                // both alike.
                return null;
            }
            req.bill_date = input.BillDate;
            try
            {
                // This call serializes with MelvoBexJsonHelper, parses the reply the same way, and
                // handles the response itself rather than through UnipayPost.
                string requestContent = MelvoBexJsonHelper.Serialize(req);
                var web = new WebUtils();
                var respStr = web.DoPost_Json(req.GetSignUrl(), requestContent, req.GetCharSet());
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayDownloadBill$统一支付账单获取 结果：" + respStr);
                var respModel = MelvoBexJsonHelper.Convert<downloadurlqueryRsp>(respStr);
                // The order of preference is inline billData first, then a GET of billDataAddress,
                // then an empty string; a respCode other than 00000 falls through to null.
                if (respModel != null && respModel.respCode == "00000")
                {
                    if (!string.IsNullOrEmpty(respModel.billData))
                    {
                        return respModel.billData;
                    }
                    if (!string.IsNullOrEmpty(respModel.billDataAddress))
                    {
                        // The download reuses the same WebUtils and the request's charset, and an
                        // exception from it is caught below and yields null.
                        return web.DoGet(respModel.billDataAddress, null, req.GetCharSet());
                    }
                    return string.Empty;
                }
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayDownloadBill$统一支付账单获取异常：" + e);
            }
            return null;
        }

        /// <summary>
        /// 下载统一支付平台某商户某天的账单并保存入库（同一平台，经 ZalribexUnipaySaveBill）
        /// </summary>
        /// <param name="input">账单日期与支付方式</param>
        /// <param name="sellerName">商户名称（空为默认商户）</param>
        /// <returns>保存结果</returns>
        private QRPaySaveBillOutput NeusoftUnipaySaveBill(QRPaySaveBillInput input, string sellerName)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipaySaveBill$统一支付账单保存 " + input.BillDate + " " + input.PayType + " 商户：" + sellerName);
            return ZalribexUnipaySaveBill(input, sellerName);
        }

        #endregion

        #region 统一支付平台 配置、刷脸

        /// <summary>
        /// 查询平台上项目的支付配置（type "0" 支付宝，"1" 微信）；平台地址取默认商户的配置
        /// </summary>
        /// <param name="input">查询请求（项目ID与类型）</param>
        /// <returns>平台答复（respCode 00000 为已配置）；配置错误或调用异常时为空答复</returns>
        public qrysystemcfgRsp NeusoftUnipayCfgQuery(qrysystemcfgReq input)
        {
            qrysystemcfgRsp output = new qrysystemcfgRsp();
            // This always uses the default merchant's config via ConfigUpdate(string.Empty). The
            // request keeps the projectId and type the caller set, and only the server URL and
            // sign key are filled here.
            NeusoftUnipayConfig cfg = NeusoftUnipayConfig.ConfigUpdate(string.Empty);
            if (cfg == null)
            {
                return output;
            }
            input.serverURL = cfg.serverUrl;
            input.signKey = cfg.key;
            string requestContent = NewTownJsonHelper.SerializeWithFormat(input);
            try
            {
                var web = new WebUtils();
                // Unlike the other platform calls, the raw reply object is returned; a reply that
                // does not deserialize keeps the empty qrysystemcfgRsp.
                var respStr = web.DoPost_Json(input.GetSignUrl(), requestContent, input.GetCharSet());
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayCfgQuery$查询平台配置 结果：" + respStr);
                output = NewTownJsonHelper.Convert<qrysystemcfgRsp>(respStr, null) ?? output;
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayCfgQuery$查询平台配置异常：" + e);
            }
            return output;
        }

        /// <summary>
        /// 安卓终端开启刷脸支付：平台在该 MAC 的终端上开启刷脸，之后终端查询授权码
        /// （NeusoftUnipayFacePayAuthCode_Android）或停止（NeusoftUnipayFacePayCancel_Android）。
        /// Result "0"：平台答复成功且回传的是本终端的 MAC；"-2"：平台返回业务失败；"-1"：其他
        /// </summary>
        /// <param name="input">刷脸入参</param>
        /// <returns>刷脸开启结果</returns>
        private QRFacePayStartOutput NeusoftUnipayFacePayStar_Android(QRFacePayStartInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayStar_Android$开启刷脸支付 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayStar_Android$开启刷脸支付 输入参数 ：" + input);
            // Result starts at -1, so a platform answer other than 00000, or a success for another
            // terminal, reports failure.
            QRFacePayStartOutput output = new QRFacePayStartOutput { Result = "-1" };
            androidfacepaystarReq req = new androidfacepaystarReq();
            req.type = GetNeusoftUnipayPayType(input.PayType);
            NeusoftUnipayConfig cfg = SetCommonReq(input.SellerName, req);
            if (cfg == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }
            // serverURL must be set after SetCommonReq, which writes the platform serverUrl first;
            // this line overwrites it with ZfbFaceAuthUrl, and swapping the order would send the
            // request to the platform address instead.
            req.serverURL = cfg.ZfbFaceAuthUrl;
            // The terminal MAC and the config's store id identify the terminal on which the
            // platform starts face pay.
            req.mac = input.TermialMacAddress;
            req.store_id = cfg.store_id;
            UnipayPost<androidfacepaystarRsp>("NeusoftUnipayFacePayStar_Android", "开启刷脸支付", output, () => req, respModel =>
            {
                // The returned android_mac must equal the input MAC exactly, by ordinal string
                // comparison, so a success answer naming another terminal, or the same MAC in
                // different letter case, keeps Result -1.
                if (respModel.android_mac == input.TermialMacAddress)
                {
                    output.Result = "0";
                }
            });
            return output;
        }

        #endregion
    }
}
