/*
 * Adds payment-gateway calls and a few fixed-result endpoints to the partial Hospital_XXXX class.
 * The ccb-prefixed methods read each request's properties by reflection into key/value pairs. They
 * sign those pairs with the shared signKey field, serialize the request to JSON and post it to the
 * request's serverUrl plus a fixed path. The icbc-prefixed methods skip signing and only serialize
 * and post. Every gateway method logs its input, the built JSON and the raw reply through
 * NeuLogger, and on an exception returns a response carrying a -1 code and a message rather than
 * throwing. The remaining members return fixed data, delegate to his or _baseService, or
 * percent-encode a string.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using MedicalManage.Service.His.XXXX;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.BLL.Service;
using PayLib.Util.AliPayF2F;
using System.Web;
using MedicalManage.Common.Serialize;
using MedicalManage.Interface.IService;
using MedicalManage.Interface.Service.Base;
using TerminalQuery = MedicalManage.Interface.Query.Terminal;
using MedicalManage.Interface.Query.CCB;
using api_barcodePay_request = MedicalManage.Interface.Query.CCB.api_barcodePay_request;
using api_barcodePay_response = MedicalManage.Interface.Query.CCB.api_barcodePay_response;
using api_query_request = MedicalManage.Interface.Query.CCB.api_query_request;
using api_query_response = MedicalManage.Interface.Query.CCB.api_query_response;
using api_refund_request = MedicalManage.Interface.Query.CCB.api_refund_request;
using api_refund_response = MedicalManage.Interface.Query.CCB.api_refund_response;
using MedicalManage.Interface.Query.Terminal;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Other;
using MedicalManage.Interface.Query.ICBC;
using api_qrcode_pay_request = MedicalManage.Interface.Query.ICBC.api_qrcode_pay_request;
using api_qrcode_pay_response = MedicalManage.Interface.Query.ICBC.api_qrcode_pay_response;
using api_qrcode_paystatus_request = MedicalManage.Interface.Query.ICBC.api_qrcode_paystatus_request;
using api_qrcode_paystatus_response = MedicalManage.Interface.Query.ICBC.api_qrcode_paystatus_response;
using api_qrcode_return_request = MedicalManage.Interface.Query.ICBC.api_qrcode_return_request;
using api_qrcode_return_response = MedicalManage.Interface.Query.ICBC.api_qrcode_return_response;


namespace MedicalManage.Interface.Service
{
    //Services说明：接口层
    public partial class Hospital_XXXX : Hospital, IHospital_XXXX
    {
        /// <summary>
        /// 建行查询支付状态
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public api_query_response ccborderquery(api_query_request req)
        {
            // Signs the query request and posts it to serverUrl + "/query" through
            // DoPost_Json_Query, then converts the reply text into api_query_response. If any step
            // in the try throws, the caller gets the response created before the try, with
            // RETURN_CODE set to "-1".
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccborderquery$建行单据查询 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccborderquery$建行单据查询 入参：" + req);
            var ret = new api_query_response();
            try
            {
                //拼接待签名字符串  

                var dVals = new AopDictionary();
                // Every public property of the request's runtime type is read by reflection, so a
                // public property added to the request type becomes part of the signed content
                // with no change here.
                var properties = req.GetType().GetProperties();
                foreach (var propertyInfo in properties)
                {
                    // The only values skipped are those equal to DBNull.Value. A null property
                    // value is not equal to DBNull.Value, so it is still added to the pairs.
                    if (propertyInfo.GetValue(req, null) == DBNull.Value)
                        continue;
                    // serverUrl supplies the base of the post address and is kept out of the
                    // signed pairs.
                    if (propertyInfo.Name == "serverUrl")
                        continue;
                    dVals.Add(propertyInfo.Name, propertyInfo.GetValue(req, null));
                }
                // "&key=" plus signKey is appended to the content from
                // AlipaySignature.GetSignContent before it goes to Md5Sign. SIGN must be assigned
                // before SerializeWithFormat so that the posted JSON carries the new signature;
                // swapping the two steps would post the previous SIGN value.
                req.SIGN = MedicalManage.Common.UserConvert.FormatHelper.Md5Sign(AlipaySignature.GetSignContent(dVals) + "&key=" + signKey);

                //组装json并转码
                var json = NewTownJsonHelper.SerializeWithFormat(req);
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccborderquery$建行单据查询 拼凑后入参：" + json);

                //调用建行方法
                WebUtils client = new WebUtils();
                // The query paths use DoPost_Json_Query, while refund and pay use DoPost_Json.
                var sign = client.DoPost_Json_Query(req.serverUrl + "/query", json, "utf-8");

                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccborderquery$建行单据查询 输出：" + sign);
                ret = NewTownJsonHelper.Convert<api_query_response>(sign);

            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so callers must read RETURN_CODE to tell this
                // case apart from a gateway reply.
                ret.RETURN_CODE = "-1";
                ret.RETURN_MSG = "建行支付统一下单异常";
            }
            return ret;
        }

        /// <summary>
        /// 建行退款
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public api_refund_response ccborderrefund(api_refund_request req)
        {
            // Refund follows the same collect, sign, serialize and post steps as ccborderquery,
            // against "/refund", after generating a refund trace number.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccborderrefund$建行单据退款 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccborderrefund$建行单据退款 入参：" + req);
            var ret = new api_refund_response();

            try
            {
                // The trace number is built before signing so that it is part of the signed pairs.
                // Example: POSID "P01" followed by the 17-digit yyyyMMddHHmmssfff stamp gives a
                // 20-character value.
                req.REFUND_TRACENO = req.POSID + DateTime.Now.ToString("yyyyMMddHHmmssfff");

                //拼接待签名字符串  
                var dVals = new AopDictionary();
                // The pairs are collected the same way as in ccborderquery: DBNull values and
                // serverUrl are left out.
                var properties = req.GetType().GetProperties();
                foreach (var propertyInfo in properties)
                {
                    if (propertyInfo.GetValue(req, null) == DBNull.Value)
                        continue;
                    if (propertyInfo.Name == "serverUrl")
                        continue;
                    dVals.Add(propertyInfo.Name, propertyInfo.GetValue(req, null));
                }
                // The signature is computed after REFUND_TRACENO is set. Reversing these two steps
                // would sign a different trace number from the one that is posted.
                req.SIGN = MedicalManage.Common.UserConvert.FormatHelper.Md5Sign(AlipaySignature.GetSignContent(dVals) + "&key=" + signKey);
                //组装json并转码
                var json = NewTownJsonHelper.SerializeWithFormat(req);
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccborderrefund$建行单据退款 拼凑后入参：" + json);

                //调用建行方法
                WebUtils client = new WebUtils();
                var sign = client.DoPost_Json(req.serverUrl + "/refund", json, "utf-8");

                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccborderrefund$建行单据退款 输出：" + sign);
                ret = NewTownJsonHelper.Convert<api_refund_response>(sign);
                // The generated trace number is copied onto the response, so the caller holds the
                // value that was sent whatever the reply carried in that field.
                ret.REFUND_TRACENO = req.REFUND_TRACENO;
            }
            catch (Exception ex)
            {
                // The request may already have been posted at this point, so the log and the
                // message report the refund result as unknown and point to a status query instead
                // of calling it a failure.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$ccborderrefund$建行单据退款 Exception，退款结果未知：", ex);
                ret.RETURN_CODE = "-1";
                ret.RETURN_MSG = "建行支付统一下单异常，退款结果未知，请查询退款状态";
            }
            return ret;
        }

        /// <summary>
        /// 建行扫码
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public api_barcodePay_response ccbbarcodePay(api_barcodePay_request req)
        {
            // Barcode pay uses the same signing path as the other ccb-prefixed methods and posts
            // to "/barcodePay".
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccbbarcodePay$建行支付统一下单 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccbbarcodePay$建行支付统一下单 入参：" + req);
            var ret = new api_barcodePay_response();

            try
            {
                //拼接待签名字符串  
                var dVals = new AopDictionary();
                var properties = req.GetType().GetProperties();
                foreach (var propertyInfo in properties)
                {
                    if (propertyInfo.GetValue(req, null) == DBNull.Value)
                        continue;
                    if (propertyInfo.Name == "serverUrl")
                        continue;
                    dVals.Add(propertyInfo.Name, propertyInfo.GetValue(req, null));
                }
                // As in the query and refund paths, SIGN has to be set before the JSON is
                // produced.
                req.SIGN = MedicalManage.Common.UserConvert.FormatHelper.Md5Sign(AlipaySignature.GetSignContent(dVals) + "&key=" + signKey);
                //组装json并转码
                var json = NewTownJsonHelper.SerializeWithFormat(req);
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$barcodePay$建行支付统一下单 拼凑后入参：" + json);

                //调用建行方法
                WebUtils client = new WebUtils();
                var sign = client.DoPost_Json(req.serverUrl + "/barcodePay", json, "utf-8");

                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$barcodePay$建行支付统一下单 输出：" + sign);
                ret = NewTownJsonHelper.Convert<api_barcodePay_response>(sign);
            }
            catch (Exception ex)
            {
                // A failure after posting leaves the payment state unknown, so the message tells
                // the caller to query the order.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$barcodePay$建行支付统一下单 Exception，支付结果未知：", ex);
                ret.RETURN_CODE = "-1";
                ret.RETURN_MSG = "建行支付统一下单异常，支付结果未知，请查询订单状态";
            }
            return ret;
        }

        /// <summary>
        /// 1,龙支付 weixin, alipay,银联=4
        /// </summary>
        /// <param name="QRCODETYPE"></param>
        /// <returns></returns>
        public string getQRCODETYPE(string QRCODETYPE)
        {
            // Maps a payment channel name to its code string; for example "weixin" returns "2" and
            // "银联" returns "4". Any other value, including one that is already a code such as "3",
            // falls to default and comes back unchanged. Matching is exact and case-sensitive, so
            // "Alipay" is not converted.
            switch (QRCODETYPE)
            {
                case "龙支付":
                    QRCODETYPE = "1";
                    break;
                case "weixin":
                    QRCODETYPE = "2";
                    break;
                case "alipay":
                    QRCODETYPE = "3";
                    break;
                case "银联":
                    QRCODETYPE = "4";
                    break;
                default:
                    break;
            }
            return QRCODETYPE;
        }
        /// <summary>
        /// ICBC工行统一支付下单
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public api_qrcode_qrgenerate_response icbcunifiedorder(api_qrcode_qrgenerate_request req)
        {
            // Unlike the ccb-prefixed methods, the icbc-prefixed methods post the serialized
            // request without computing a signature here.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcunifiedorder$ICBC工行支付统一下单 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcunifiedorder$ICBC工行支付统一下单 入参：" + req);
            var ret = new api_qrcode_qrgenerate_response();

            try
            {
                // This overwrites any payExpire the caller set, so every unified order goes out
                // with "1800".
                req.payExpire = "1800";

                //组装json并转码
                var json = NewTownJsonHelper.SerializeWithFormat(req);
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcunifiedorder$ICBC工行支付统一下单 拼凑后入参：" + json);

                //调用工行方法
                WebUtils client = new WebUtils();
                // Posted to serverUrl + "/qrcode_qrgenerate" and converted into
                // api_qrcode_qrgenerate_response.
                var sign = client.DoPost_Json(req.serverUrl + "/qrcode_qrgenerate", json, "utf-8");

                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcunifiedorder$ICBC工行支付统一下单 输出：" + sign);
                ret = NewTownJsonHelper.Convert<api_qrcode_qrgenerate_response>(sign);
            }
            catch (Exception ex)
            {
                // returnCode is numeric in the icbc response types, unlike the string RETURN_CODE
                // of the ccb types, so -1 here is an int.
                ret.returnCode = -1;
                ret.returnMsg = "ICBC工行支付统一下单异常";
            }
            return ret;
        }
        /// <summary>
        /// ICBC工行支付码支付
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public api_qrcode_pay_response icbcbarcodePay(api_qrcode_pay_request req)
        {
            // Pays with a customer payment code: serializes req as given, posts it to
            // "/qrcode_pay" and converts the reply into api_qrcode_pay_response.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcbarcodePay$工行支付统一下单 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcbarcodePay$工行支付统一下单 入参：" + req);
            var ret = new api_qrcode_pay_response();
            try
            {
                //组装json并转码
                var json = NewTownJsonHelper.SerializeWithFormat(req);
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$barcodePay$工行支付统一下单 拼凑后入参：" + json);

                //调用工行方法
                WebUtils client = new WebUtils();
                var sign = client.DoPost_Json(req.serverUrl + "/qrcode_pay", json, "utf-8");

                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$barcodePay$工行支付统一下单 输出：" + sign);
                ret = NewTownJsonHelper.Convert<api_qrcode_pay_response>(sign);
            }
            catch (Exception ex)
            {
                // The exception is logged at error level with an unknown-outcome note, since the
                // payment may have been taken before the failure.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$barcodePay$工行支付统一下单 Exception，支付结果未知：", ex);
                ret.returnCode = -1;
                ret.returnMsg = "工行支付统一下单异常，支付结果未知，请查询订单状态";
            }
            return ret;
        }
        /// <summary>
        ///ICBC工行查询支付状态
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public api_qrcode_paystatus_response icbcorderquery(api_qrcode_paystatus_request req)
        {
            // Status query, posted with DoPost_Json_Query to "/qrcode_paystatus", the same query
            // variant that ccborderquery uses.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcorderquery$ICBC工行单据查询 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcorderquery$ICBC工行单据查询 入参：" + req);
            var ret = new api_qrcode_paystatus_response();
            try
            {
                //组装json并转码
                var json = NewTownJsonHelper.SerializeWithFormat(req);
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcorderquery$ICBC工行单单据查询 拼凑后入参：" + json);

                //调用工行方法
                WebUtils client = new WebUtils();
                var sign = client.DoPost_Json_Query(req.serverUrl + "/qrcode_paystatus", json, "utf-8");

                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcorderquery$ICBC工行单单据查询 输出：" + sign);
                ret = NewTownJsonHelper.Convert<api_qrcode_paystatus_response>(sign);
            }
            catch (Exception ex)
            {
                // The caller sees returnCode -1 in place of a gateway reply.
                ret.returnCode = -1;
                ret.returnMsg = "ICBC工行支付统一下单异常";
            }
            return ret;
        }
        /// <summary>
        /// ICBC工行退款
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public api_qrcode_return_response icbcorderrefund(api_qrcode_return_request req)
        {
            // Refund is posted to "/qrcode_refund". Unlike ccborderrefund, no trace number is
            // generated, so req is sent exactly as given.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcorderrefund$ICBC工行单据退款 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcorderrefund$ICBC工行单据退款 入参：" + req);
            var ret = new api_qrcode_return_response();
            try
            {
                //组装json并转码
                var json = NewTownJsonHelper.SerializeWithFormat(req);
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcorderrefund$ICBC工行单据退款 拼凑后入参：" + json);

                //调用工行方法
                WebUtils client = new WebUtils();
                var sign = client.DoPost_Json(req.serverUrl + "/qrcode_refund", json, "utf-8");

                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcorderrefund$ICBC工行单据退款 输出：" + sign);
                ret = NewTownJsonHelper.Convert<api_qrcode_return_response>(sign);
            }
            catch (Exception ex)
            {
                // A failure after the post leaves the refund outcome unknown, so the message
                // points to a refund-status query.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$icbcorderrefund$ICBC工行单据退款 Exception，退款结果未知：", ex);
                ret.returnCode = -1;
                ret.returnMsg = "ICBC工行支付统一下单异常，退款结果未知，请查询退款状态";
            }
            return ret;
        }

        #region Test_
        public void DBTest()
        {
            // Delegates to _baseService.Test(). Nothing is caught here, so any exception reaches
            // the caller.
            _baseService.Test();
        }
        #endregion
        string UrlEncode(string strSrc, Encoding encoding, bool bToUpper)
        {
            // Encodes one character at a time with HttpUtility.UrlEncode, so when bToUpper is set
            // only the escape sequences are upper-cased and characters that stay unchanged keep
            // their case.
            StringBuilder strRet = new StringBuilder();
            for (int i = 0; i < strSrc.Length; i++)
            {
                string tmpStr = strSrc[i].ToString();
                string tmpEncodeStr = HttpUtility.UrlEncode(tmpStr, encoding);
                // A character that encodes to itself is copied as it is.
                if (tmpStr == tmpEncodeStr)
                {
                    strRet.Append(tmpStr);
                    continue;
                }
                if (bToUpper)
                    strRet.Append(tmpEncodeStr.ToUpper());
                else
                    strRet.Append(tmpEncodeStr);
            }
            // HttpUtility.UrlEncode turns a space into "+", which this step rewrites to "%20".
            // Example with bToUpper true: "a b/" becomes "a+%2F" in the loop and "a%20%2F" after
            // Replace. A literal "+" in the input was already encoded as "%2B", so only spaces
            // change. With bToUpper false the result stays "a+%2f".
            if (bToUpper)
                return strRet.ToString().Replace("+", "%20");
            return strRet.ToString();
        }

        public HelloWord HelloWordTest()
        {
            // Returns fixed values only; nothing is read from any request or store.
            HelloWord res = new HelloWord();
            res.output = "hello hi";
            res.baseoutput = "base value";
            res.notShow = "";
            return res;
        }

        #region 查询HIS诊断
        public ResultBase QueryHISDiagnose(TerminalQuery.QueryHISDiagnose input)
        {
            ResultBase _result = new ResultBase();
            try
            {
                // Delegates to his.QueryHISDiagnose. If that throws, the exception is logged and
                // the ResultBase created above is returned instead.
                _result = his.QueryHISDiagnose(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$Exception： ", ex);
            }
            // The result is logged after the try whether the call succeeded or not.
            NeuLogger.Info(string.Format("{0}${1}$QueryHISTime$获取系统时间 输出参数 ：{2}", LogTypeConstant.LogTypeService, Address, _result));
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$获取系统时间 end");
            return _result;
        }
        #endregion

        public EpidemiologyOut Epidemiology(EpidemiologyIn input)
        {
            // Ignores input and always returns Result "0" with a fixed URL.
            EpidemiologyOut _result = new EpidemiologyOut()
            {
                Result = "0",
                URL= "http://203.0.113.10:8089/fakedata/notice/LDNR.html"
            };
            return _result;
        }
        #region 190 查询职业列表
        /// <summary>
        /// 查询职业列表
        /// </summary>
        /// <returns></returns>
        public BaseList<CareerInfo> GetCareerList()
        {
            // Builds a fixed list of eight careers, codes C001 to C008, in that order.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCareerList$查询职业列表 start");
            BaseList<CareerInfo> _result = new BaseList<CareerInfo>();
            try
            {
                CareerInfo _item = new CareerInfo()
                {
                    CareerCode = "C001",
                    CareerName = "国家公务员"
                };
                _result.list.Add(_item);
                // A new CareerInfo is assigned to _item each time instead of changing the existing
                // one; reusing a single instance would make every list entry show the last values.
                _item = new CareerInfo()
                {
                    CareerCode = "C002",
                    CareerName = "专业技术人员"
                };
                _result.list.Add(_item);
                _item = new CareerInfo()
                {
                    CareerCode = "C003",
                    CareerName = "职员"
                };
                _result.list.Add(_item);
                _item = new CareerInfo()
                {
                    CareerCode = "C004",
                    CareerName = "企业管理人员"
                };
                _result.list.Add(_item);
                _item = new CareerInfo()
                {
                    CareerCode = "C005",
                    CareerName = "工人"
                };
                _result.list.Add(_item);
                _item = new CareerInfo()
                {
                    CareerCode = "C006",
                    CareerName = "农民"
                };
                _result.list.Add(_item);
                _item = new CareerInfo()
                {
                    CareerCode = "C007",
                    CareerName = "学生"
                };
                _result.list.Add(_item);
                _item = new CareerInfo()
                {
                    CareerCode = "C008",
                    CareerName = "现役军人"
                };
                _result.list.Add(_item);
                // Result is set to "0" only after all eight entries are added. An exception part
                // way through would leave Result at its default, while the log below still records
                // the partial list.
                _result.Result = "0";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetCareerList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCareerList$查询职业列表 输出参数 ：" + _result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetCareerList$查询职业列表 end");
            return _result;
        }
        #endregion
    }
}
