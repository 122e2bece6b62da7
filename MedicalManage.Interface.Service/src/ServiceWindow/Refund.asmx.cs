/*
 * Provides web methods for third-party refunds and refund lookups across several QR payment
 * channels. RefundFee maps the payType code to a channel and hands off to QrPayRefundFee, or to
 * WeChatCityCarePayRefundFee for the medical insurance code; RefundQuery does the same mapping for
 * QrPayRefundQuery. Both workers first look up the original order by its outer trade number
 * through RefundLogic. If the local record has no trade number yet, they ask the channel once via
 * PayLogic, then validate and act. Each call creates its own logic objects, so no state is shared
 * between requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Reflection;

using MedicalManage.Interface.Query.Terminal.Common;

using MedicalManage.Common.Log4Net;
using System.Web.Script.Serialization;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Interface.Query.Terminal.WeChatCityCare;

namespace MedicalManage.Interface.Service.ServiceWindow
{
     [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class Refund : System.Web.Services.WebService
    {

        #region 退费接口
        //退费返回结果
        public class RefundRetult
        {
            /// <summary>
            /// ReturnCode carries a negative validation code set in QrPayRefundFee, or the
            /// serialized integer from RefundLogic.QrPayRefund ("0" meaning success), or the
            /// medical insurance result; TradeNo and RefundTransNo stay null on the medical
            /// insurance path.
            /// </summary>
            private string _ReturnCode;
            public string ReturnCode
            {
                get { return _ReturnCode; }
                set { _ReturnCode = value; }
            }
            private string _ReturnMsg;
            public string ReturnMsg
            {
                get { return _ReturnMsg; }
                set { _ReturnMsg = value; }
            }
            /// <summary>
            /// RefundTransNo echoes requestNo after QrPayRefund has had the chance to change it
            /// through its ref parameter.
            /// </summary>
            private string _RefundTransNo;
            public string RefundTransNo
            {
                get { return _RefundTransNo; }
                set { _RefundTransNo = value; }
            }
            private string _TradeNo;
            public string TradeNo
            {
                get { return _TradeNo; }
                set { _TradeNo = value; }
            }
        }
        /// <summary>
        /// 退费方法
        /// </summary>
        /// <param name="outTradeNo"></param>
        /// <param name="refundFee"></param>
        /// <param name="refundReason"></param>
        /// <param name="payType"></param>
        /// <param name="terminal"></param>
        /// <returns></returns>
        [WebMethod(Description = "退费接口  outTradeNo : 必填 外部订单号不允许重复 "
                        + "refundFee :必填 退款金额 "
                        + "refundReason :选填 退款原因 "
                        + "payType: 必填 zfb 支付宝 wx 微信"
                       + "requestNo : 选填 退费流水号"
                       + "terminal : 必填 退费终端（操作员）")]
        [System.Web.Script.Services.ScriptMethod]
        public Refund.RefundRetult RefundFee(string outTradeNo, string refundFee, string refundReason, string payType, string requestNo, string terminal)
        {
            string strClass = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString() + "RefundFee";
            NeuLogger.Info(string.Format("第三方调用退费接口 RefundFee outTradeNo：{0} refundFee：{1} refundReason：{2} payType：{3} , string requestNo:{4}", 
                                        outTradeNo, refundFee,  refundReason,  payType, requestNo));

            // For the wx code the channel is not taken from the caller: it is replaced by the pay
            // type stored for outTradeNo, so the branches below may route the order to any listed
            // channel, and an empty or unknown stored value ends in the null return.
            if (!string.IsNullOrEmpty(payType) && payType.ToLower() =="wx")
            {
                var service = new BusinessService();
                payType = service.QueryGetTradeNoPayType(outTradeNo);
            }
            // Matching is case-insensitive via ToLower; an empty payType falls through to the null
            // return without any channel call.
            if (string.IsNullOrEmpty(payType))
            { }
            else if (payType.ToLower() == "zfb")
            {
                NeuLogger.Info(string.Format("第三方调用退费接口  进入支付宝退费"));
                return QrPayRefundFee(outTradeNo, refundFee, refundReason, requestNo, EnumQRPay.alipay, terminal);
            }
            else if (payType.ToLower() == "wx")
            {
                NeuLogger.Info(string.Format("第三方调用退费接口  进入微信退费"));
                return QrPayRefundFee(outTradeNo, refundFee, refundReason, requestNo, EnumQRPay.weixin, terminal);
            }
            else if (payType.ToLower() == "ff")
            {
                NeuLogger.Info(string.Format("第三方调用退费接口  进入微信退费"));
                return QrPayRefundFee(outTradeNo, refundFee, refundReason, requestNo, EnumQRPay.feifan, terminal);
            }
            else if (payType.ToLower() == "yl")
            {
                NeuLogger.Info(string.Format("第三方调用退费接口  进入银联扫码支付退费"));
                return QrPayRefundFee(outTradeNo, refundFee, refundReason, requestNo, EnumQRPay.chinaUnionPay, terminal);
            }
            else if (payType.ToLower() == "wxyb")
            {
                NeuLogger.Info(string.Format("第三方调用退费接口  进入微信医保支付退费"));
                // The medical insurance path skips the order lookup and amount checks below, and
                // refundReason and requestNo are not passed on.
                return WeChatCityCarePayRefundFee(outTradeNo, refundFee, terminal);
            }

            NeuLogger.Info(string.Format("第三方调用退费接口  无法判断退费类别，直接返回 null"));
            // Callers must handle a null result, which comes back for an empty or unrecognised
            // payType.
            return null;
        }
        /// <summary>
        /// 微信医保退费请求
        /// </summary>
        /// <param name="outTradeNo"></param>
        /// <param name="terminal"></param>
        /// <returns></returns>
        private RefundRetult WeChatCityCarePayRefundFee(string outTradeNo, string refundFee, string terminal = "WXGZH00001")
        {
            // The terminal default applies only when the argument is omitted; RefundFee always
            // passes its own terminal, even a null one.
            var result = new RefundRetult();
            var logic = new RefundLogic();

            WeChatCityCareRefundOrderOutput output = logic.WeChatCityCareRefundOrder(outTradeNo, refundFee, terminal);

            // Only Result and Message are copied from the RefundLogic output; TradeNo and
            // RefundTransNo stay null.
            result.ReturnCode = output.Result;
            result.ReturnMsg = output.Message;

            return result;
        }
        /// <summary>
        /// 退费方法
        /// </summary>
        /// <param name="outTradeNo"></param>
        /// <param name="refundFee"></param>
        /// <param name="refundReason"></param>
        /// <param name="PayType"></param>
        /// <param name="terminal"></param>
        /// <returns></returns>
        private RefundRetult QrPayRefundFee(string outTradeNo, string refundFee, string refundReason, string requestNo, EnumQRPay PayType, string terminal)
        {
            // Refund flow: find the original order, validate the amounts, reject a repeated
            // request number, then call the channel refund and record the attempt. Failures are
            // reported as string codes -11 to -17 and -30 in ReturnCode rather than as exceptions,
            // though exceptions from the order lookups propagate.
            var logic = new RefundLogic();
            var retult = new RefundRetult();

            var strClassBase = MethodBase.GetCurrentMethod().DeclaringType;
            string strClass = "QrPayRefundFee";
            if (strClassBase != null)
            {
                strClass = strClassBase.ToString() + "QrPayRefundFee";
            }
            string strResult = string.Empty;
            string strReturnMsg = string.Empty;
            // strPayType is the enum member name, such as alipay, and is what SaveRefundRequest
            // stores as the type.
            string strPayType = Enum.GetName(typeof(EnumQRPay), PayType);

            if (string.IsNullOrEmpty(refundReason))
                refundReason = "第三方申请退费";

            NeuLogger.Info(string.Format("第三方申请退费"));
            //正式开始退费流程
            NeuLogger.Info(string.Format("调用退费接口开始"));
            NeuLogger.Info(string.Format("调用退费接口参数 outTradeNo:{0}  refundFee:{1}",outTradeNo,refundFee));

            string tradeNo = string.Empty;//返回的支付宝交易号
            string totalFee = string.Empty;//交易总金额
            string  totalRefund=string.Empty;//已退总金额

            NeuLogger.Info(string.Format("查询原始订单开始"));

            // The loop runs the local lookup at most twice. If the first pass finds no trade
            // number, the channel is queried once through PayLogic, and only a successful trade
            // there leads to a second local lookup; bLoop guarantees exit after that second pass.
            bool bLoop = false;
            while (true)
            {
                // Each branch fills tradeNo, totalFee and totalRefund as strings; a PayType
                // outside these four leaves them at their empty initial values.
                if (PayType == EnumQRPay.alipay)
                {
                    logic.GetAlipayOrderInfoFromOutTradeNo(outTradeNo, out tradeNo, out totalFee, out totalRefund);
                }
                else if (PayType == EnumQRPay.weixin)
                {
                    logic.GetWeChatOrderInfoFromOutTradeNo(outTradeNo, out tradeNo, out totalFee, out totalRefund);
                }
                else if (PayType == EnumQRPay.feifan)
                {
                    logic.GetFeifanOrderInfoFromOutTradeNo(outTradeNo, out tradeNo, out totalFee, out totalRefund);
                }
                else if (PayType == EnumQRPay.chinaUnionPay)
                {
                    logic.GetUnipayOrderInfoFromOutTradeNo(outTradeNo, out tradeNo, out totalFee, out totalRefund);
                }
                NeuLogger.Info(string.Format("查询原始订单结束 结果 tradeNo:{0} totalFee:{1} totalRefund{2} ", tradeNo, totalFee, totalRefund));

                // UnionPay orders leave the loop after the first lookup even without a trade
                // number, so for them a missing trade number is not treated as an error.
                if (!string.IsNullOrEmpty(tradeNo) || PayType == EnumQRPay.chinaUnionPay)
                {
                    break;
                }
                else
                {
                    if (bLoop)
                        break;
                    bLoop = true;

                    NeuLogger.Info(string.Format("调用查询接口查询原始交易"));
                    var queryInput = new QRPayQueryInput
                    {
                        OutTradeNo = outTradeNo,
                        PayType = PayType,
                    };

                    PayLogic payLogic = new PayLogic();
                    QRPayQueryOutput output = payLogic.OrderQueryRequest(queryInput);
                    // An unsuccessful remote trade ends the search with tradeNo still empty, which
                    // yields -11 below.
                    if (!output.TradeSuccess)
                    {
                        break;
                    }
                    else
                    {
                        NeuLogger.Info(string.Format("再次查询原始订单开始"));
                    }
                }

            }

            // With no trade number the attempt is still recorded, with an empty tradeNo, and no
            // refund call is made.
            if (string.IsNullOrEmpty(tradeNo) && PayType != EnumQRPay.chinaUnionPay)
            {
                strReturnMsg = "订单交易号未找到";
                strResult = "-11";
                NeuLogger.Info(string.Format(" 退出 {0}({1})", strReturnMsg, strResult));
                logic.SaveRefundRequest(outTradeNo, tradeNo, totalFee, refundFee, strPayType, string.Format(" 退出 {0}({1})", strReturnMsg, strResult));
            }
            else
            {
                decimal _TotalFee = new decimal();
                decimal _TotalRefund = new decimal();
                decimal _RefundFee = new decimal();

                // totalFee and totalRefund are parsed with the default style, while refundFee uses
                // NumberStyles.Number with the current culture, which also accepts group
                // separators such as 1,234.5.
                bool btf = decimal.TryParse(totalFee, out _TotalFee);
                bool btr = decimal.TryParse(totalRefund, out _TotalRefund);
                bool brf = decimal.TryParse(refundFee, System.Globalization.NumberStyles.Number, null, out _RefundFee);

                // These checks do not stop at the first failure: each later failing check
                // overwrites strResult and strReturnMsg, so the last one wins, and any nonempty
                // strResult skips the refund call.
                if (!btf)
                {
                    strReturnMsg = "订单金额转换错误";
                    strResult = "-12";
                    NeuLogger.Info(string.Format(" 退出 {0} ({1})  totalFee:{2}", strReturnMsg, strResult, totalFee));
                }
                if (!btr)
                {
                    strReturnMsg = "退费金额转换错误 ";
                    strResult = "-13";
                    NeuLogger.Info(string.Format(" 退出 {0} ({1})  totalRefund:{2}", strReturnMsg, strResult, totalRefund));
                }
                if (!brf)
                {
                    strReturnMsg = "请求退费金额转换错误 ";
                    strResult = "-14";
                    NeuLogger.Info(string.Format(" 退出 {0} ({1})  refundFee:{2}", strReturnMsg, strResult, refundFee));
                }
                else
                {
                    // The request amount is normalised to two decimals, e.g. 12.5 becomes 12.50,
                    // and this text is what QrPayRefund and SaveRefundRequest receive.
                    refundFee = _RefundFee.ToString("f2");
                }
                // The remaining refundable amount is total minus already refunded. For example,
                // total 100, refunded 30 and request 80 give 80 > 70 and code -15, while a request
                // of 70 passes. A failed parse leaves its value at zero.
                if (_RefundFee > (_TotalFee-_TotalRefund))
                {
                    strReturnMsg = "请求的退款金额大于剩余金额 ";
                    strResult = "-15";
                    NeuLogger.Info(string.Format(" 退出 {0} ({1})", strReturnMsg, strResult));
                }

                // A request number already present among the order's refunds yields -30, so the
                // same refund number is not submitted twice; a null or empty list skips the check.
                List<QRPayOrderQueryOutput> lst = logic.GetRefundOrderInfoFromTradeNo(outTradeNo, PayType);
                if (lst != null&& lst.Count>0)
                {
                    var count = lst.Where(t => t.OutRefundNo == requestNo).Count();
                    if (count > 0)
                    {
                        strReturnMsg = " 记录号" + requestNo + "，已退款";
                        strResult = "-30";
                        NeuLogger.Info(string.Format("退出 {0} ({1} )", strReturnMsg, strResult));
                    }
                }


                NeuLogger.Info(string.Format("保存退费请求"));
                NeuLogger.Info(string.Format("保存退费请求  outTradeNo{0} tradeNo:{1} totalFee:{2} totalRefund:{3}  type:alipay", outTradeNo, string.Empty, totalFee, refundFee));
                
                NeuLogger.Info(string.Format("调用退费接口"));
                NeuLogger.Info(string.Format("调用退费接口参数  outTradeNo{0} tradeNo:{1} totalFee:{2} totalRefund:{3} ", outTradeNo, string.Empty, totalFee, refundFee));
                
                //退费信息入库
                if (string.IsNullOrEmpty(strResult))
                {
                    // The refund runs only when every check above left strResult empty.
                    try
                    {
                        string retMsg = string.Empty;
                        // requestNo and retMsg are passed by ref: the request number RefundLogic
                        // ends up using is what the caller gets back in RefundTransNo, and retMsg
                        // is appended to the failure message.
                        int iret = logic.QrPayRefund(outTradeNo, tradeNo, totalFee, refundFee, refundReason, PayType, ref requestNo, terminal, ref retMsg);
                        JavaScriptSerializer serializer = new JavaScriptSerializer();
                        // Serialising the int gives its plain decimal text, e.g. 0 becomes "0", so
                        // ReturnCode carries the channel's numeric code as is.
                        strResult = serializer.Serialize(iret);

                        if (strResult == "0")
                        {
                            strReturnMsg = "调用退费接口成功";
                            NeuLogger.Info("调用退费接口成功");
                        }
                        else
                        {
                            strReturnMsg = "调用退费接口失败";
                            if (!string.IsNullOrEmpty(retMsg))
                            {
                                strReturnMsg = strReturnMsg + ":" + retMsg;
                            }
                        }
                    }
                    catch(Exception ex)
                    {
                        // Any exception from QrPayRefund becomes code -16 instead of reaching the
                        // SOAP caller.
                        strReturnMsg = string.Format("调用退费接口失败 ( -16)");
                        strResult = "-16";
                        NeuLogger.Error(string.Format("{0} ( {1})", strReturnMsg, strResult),ex);
                    }
                    finally
                    {
                        // The attempt is recorded whatever the outcome, with the message and code
                        // as they stand; if recording itself fails, the code becomes -17 while the
                        // message from the refund step is kept.
                        try
                        {
                            logic.SaveRefundRequest(outTradeNo, tradeNo, totalFee, refundFee, strPayType, string.Format("{0} ({1} )", strReturnMsg, strResult));
                        }
                        catch(Exception ex)
                        {
                            NeuLogger.Error(strReturnMsg, ex);
                            strResult = "-17";
                        }
                    }

                }
            }

            NeuLogger.Info(string.Format("调用退费接口结束"));
            
            // TradeNo is the trade number found by the lookup, and is empty when none was found.
            retult.TradeNo = tradeNo;
            retult.RefundTransNo = requestNo;
            retult.ReturnCode = strResult;
            retult.ReturnMsg = strReturnMsg; 
            

            return retult;
        }
        #endregion

        #region 退费流水查询
        /// <summary>
        /// 退费查询
        /// </summary>
        /// <param name="outTradeNo"></param>
        /// <returns></returns>
        [WebMethod(Description = "退费接口  outTradeNo : 必填 外部订单号不允许重复 "                      
                       + "requestNo : 选填 退费流水号 "
                      + "payType: 必填 zfb 支付宝 wx 微信"
                       )]
        [System.Web.Script.Services.ScriptMethod]
        public QRPayRefundQueryOutput RefundQuery(string outTradeNo,  string requestNo, string payType)
        {
            // Returns null when payType is empty or unrecognised; unlike RefundFee, the wx code is
            // used as given and there is no medical insurance branch.
            QRPayRefundQueryOutput output = null;
            string strClass = System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.ToString() + "RefundQuery";
            NeuLogger.Info(string.Format("第三方调用退费查询接口 RefundQuery outTradeNo：{0}  requestNo:{1}  payType：{2} ", outTradeNo, requestNo, payType));

            if (string.IsNullOrEmpty(payType))
            { }
            else if (payType.ToLower() == "zfb")
            {
                NeuLogger.Info(string.Format("第三方调用退费查询接口  进入支付宝退费"));
                output = QrPayRefundQuery(outTradeNo, requestNo, EnumQRPay.alipay);
            }
            else if (payType.ToLower() == "wx")
            {
                NeuLogger.Info(string.Format("第三方调用退费查询接口  进入微信退费"));
                output = QrPayRefundQuery(outTradeNo, requestNo, EnumQRPay.weixin);
            }
            else if (payType.ToLower() == "ff")
            {
                NeuLogger.Info(string.Format("第三方调用退费查询接口  进入飞凡退费"));
                output = QrPayRefundQuery(outTradeNo, requestNo, EnumQRPay.feifan);
            }
            else if (payType.ToLower() == "yl")
            {
                NeuLogger.Info(string.Format("第三方调用退费接口  进入银联扫码支付退费"));
                output = QrPayRefundQuery(outTradeNo, requestNo, EnumQRPay.chinaUnionPay);
            }
            NeuLogger.Info(string.Format("第三方调用退费接口  无法判断退费类别，直接返回 null"));

            return output;
        }
        /// <summary>
        /// 退费查询方法
        /// </summary>
        /// <param name="outTradeNo"></param>
        /// <param name="requestNo"></param>
        /// <param name="PayType"></param>
        /// <returns></returns>
        private QRPayRefundQueryOutput QrPayRefundQuery(string outTradeNo, string requestNo, EnumQRPay PayType)
        {
            // Uses the same two-pass order lookup as QrPayRefundFee, but only to obtain tradeNo;
            // totalFee and totalRefund are fetched and logged but not checked, and nothing is
            // recorded.
            QRPayRefundQueryOutput output = null;
            
            var logic = new RefundLogic();
            var retult = new RefundRetult();

            var strClassBase = MethodBase.GetCurrentMethod().DeclaringType;
            string strClass = "QrPayRefundFee";
            if (strClassBase != null)
            {
                strClass = strClassBase.ToString() + "QrPayRefundFee";
            }
            string strResult = string.Empty;
            string strReturnMsg = string.Empty;
            string strPayType = Enum.GetName(typeof(EnumQRPay), PayType);

            NeuLogger.Info(string.Format("第三方申请退费查询"));
            NeuLogger.Info(string.Format("调用退费查询接口开始"));
            NeuLogger.Info(string.Format("调用退费查询接口参数 outTradeNo:{0}  requestNo:{1}", outTradeNo, requestNo));

            string tradeNo = string.Empty;//返回的支付宝交易号
            string totalFee = string.Empty;//交易总金额
            string totalRefund = string.Empty;//已退总金额

            NeuLogger.Info(string.Format("查询原始订单开始"));
            bool bLoop = false;
            while (true)
            {
                if (PayType == EnumQRPay.alipay)
                {
                    logic.GetAlipayOrderInfoFromOutTradeNo(outTradeNo, out tradeNo, out totalFee, out totalRefund);
                }
                else if (PayType == EnumQRPay.weixin)
                {
                    logic.GetWeChatOrderInfoFromOutTradeNo(outTradeNo, out tradeNo, out totalFee, out totalRefund);
                }
                else if (PayType == EnumQRPay.feifan)
                {
                    logic.GetFeifanOrderInfoFromOutTradeNo(outTradeNo, out tradeNo, out totalFee, out totalRefund);
                }
                else if (PayType == EnumQRPay.chinaUnionPay)
                {
                    logic.GetUnipayOrderInfoFromOutTradeNo(outTradeNo, out tradeNo, out totalFee, out totalRefund);
                }
                NeuLogger.Info(string.Format("查询原始订单结束 结果 tradeNo:{0} totalFee:{1} totalRefund{2} ", tradeNo, totalFee, totalRefund));

                if (!string.IsNullOrEmpty(tradeNo) || PayType == EnumQRPay.chinaUnionPay)
                {
                    break;
                }
                else
                {
                    if (bLoop)
                        break;
                    bLoop = true;

                    NeuLogger.Info(string.Format("调用查询接口查询原始交易"));
                    var queryInput = new QRPayQueryInput
                    {
                        OutTradeNo = outTradeNo,
                        PayType = PayType,
                    };

                    PayLogic payLogic = new PayLogic();
                    QRPayQueryOutput queryOutput = payLogic.OrderQueryRequest(queryInput);
                    if (!queryOutput.TradeSuccess)
                    {
                        break;
                    }
                    else
                    {
                        NeuLogger.Info(string.Format("再次查询原始订单开始"));
                    }
                }

            }

            // Without a trade number, except for UnionPay, the result is null and no query is
            // made; the -11 code is only logged.
            if (string.IsNullOrEmpty(tradeNo) && PayType != EnumQRPay.chinaUnionPay)
            {
                strReturnMsg = "订单交易号未找到";
                strResult = "-11";
                NeuLogger.Info(string.Format(" 退出 {0}({1})", strReturnMsg, strResult));
            }
            //查询该订单下的退款流水 
            else if (string.IsNullOrEmpty(strResult))
            {
                try
                {
                    // Any exception from RefundLogic.QrPayRefundQuery is logged and leaves the
                    // result null, so callers cannot tell a failure from a missing order.
                    output = logic.QrPayRefundQuery(outTradeNo, requestNo, tradeNo, PayType);
                }
                catch (Exception ex)
                {
                    strReturnMsg = string.Format("调用退费查询接口失败 ", strResult);
                    NeuLogger.Error(string.Format("{0} ( {1})", strReturnMsg, strResult), ex);
                }
            }

            NeuLogger.Info(string.Format("调用退费查询接口结束"));

            return output;
        }
        #endregion
    }
}
