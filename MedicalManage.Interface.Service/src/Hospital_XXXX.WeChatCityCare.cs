/*
 * Runs two steps of a WeChat medical-insurance payment as a partial of Hospital_XXXX.
 * GetWeChatCityCarePayAuthNo sends the user's qrcode and openid to the auth server for a
 * pay_auth_no. It then loads the stored log record whose bizno equals input.returnUrl, fetches the
 * 1101 and 2201 results through his, builds a 6201 fee-upload request and returns the 6202
 * settlement figures. WeChatCityCareOrderCreate loads the log record whose bizno equals bill_no,
 * reads payAutoNo, payUserInfo and c6201OutputData from it, signs a unified-order request and
 * posts it. It can only succeed once that record holds those values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MedicalManage.Interface.IService;
using MedicalManage.Constant;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Serialize;
using System.Data;
using System.Web;
using PayLib.Entity.WeChatCityCare;
using PayLib.Entity.WeChatCityCare.Config;
using MedicalManage.Interface.Query.Terminal;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.WeChatCityCare;
using MedicalManage.Service.His.ServiceReference_OnlineYB;
using PayLib.Entity.WeChatCityCare.Entity;
using MedicalManage.Common.UserConvert;
using MedicalManage.Interface.Query.Online;
using System.Reflection;
using MedicalManage.Interface.Query;
using MedicalManage.Common;
using PayLib.Util;
using PayLib.Util.AliPayF2F;

namespace MedicalManage.Interface.Service
{
    public partial class Hospital_XXXX : Base.Hospital, IHospital_XXXX
    {
        /// <summary>
        /// Returns the pay auth number and pre-settlement amounts for one outpatient visit.
        /// input.returnUrl does three jobs: it is the log lookup key, the orgId passed to his, and
        /// both medOrgOrd and ReturnValue. Any exception is caught at the end and its message
        /// placed in output.Message, so callers get an output object rather than an exception.
        /// Result is set explicitly only on the 1101/2201 failure and on both 6201 outcomes.
        /// </summary>
        public GetWeChatCityCareParamOutput GetWeChatCityCarePayAuthNo(WeChatCityCareAuthInput input)
        {
            GetWeChatCityCareParamOutput output = new GetWeChatCityCareParamOutput();
            // Built before the try so it serves as the lookup filter for QueryMobileCityCareLog.
            // It also has payAutoNo and payUserInfo written to it once the auth call succeeds.
            TableMobileCityCareLog logQuery = new TableMobileCityCareLog()
            {
                bizno = input.returnUrl
            };
            try
            {
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$获取微信医保支付授权信息 start");
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$获取微信医保支付授权信息 入参" + input.SerializeWithFormat());
                 WeChatCityCareAuthOutput output11101 = new WeChatCityCareAuthOutput();
                string weChatCityCareConfigName = string.Empty;
                // weChatCityCareConfigName is passed as it stands. A null config skips every
                // remote call and only sets the error message at the final else.
                WeChatCityCareAuthConfig weChatCityCareAuthConfig = new WeChatCityCareUtils().GetWeChatCityCareAuthSession(weChatCityCareConfigName);
                if (weChatCityCareAuthConfig != null)
                {
                    // The timestamp and request id are each produced once. The same values go into
                    // the headers, into the signature input and into the log lines, so a retry
                    // needs fresh values for all three together.
                    string times = getTime13().ToString();
                    string uid = Guid.NewGuid().ToString("N");
                    //创建AopDictionary对象
                    AopDictionary dic = new AopDictionary();
                    dic.Add("god-portal-timestamp", times);
                    dic.Add("god-portal-request-id", uid);
                    // The signature is an HMAC-SHA256 computed from partnerSecret and partnerId
                    // concatenated with the same timestamp sent in god-portal-timestamp. The
                    // server can only check it if both use an identical times value.
                    string signature = EncryptUtil.HmacSHA256Encrypt(weChatCityCareAuthConfig.partnerSecret, weChatCityCareAuthConfig.partnerId + times);
                    dic.Add("god-portal-signature", signature);
                    dic.Add("qrcode", input.qrcode);
                    dic.Add("openid", input.openid);
                    // The POST goes to serverAuthUrl followed by "/" and the partnerId. The sum is
                    // written back into the config object's serverAuthUrl field rather than into a
                    // local variable.
                    weChatCityCareAuthConfig.serverAuthUrl = weChatCityCareAuthConfig.serverAuthUrl + "/" + weChatCityCareAuthConfig.partnerId;

                    NeuLogger.Info("GetWeChatCityCarePayAuthNo param start:");
                    NeuLogger.Info("GetWeChatCityCarePayAuthNo param post-url:" + weChatCityCareAuthConfig.serverAuthUrl);
                    NeuLogger.Info("GetWeChatCityCarePayAuthNo param god-portal-timestamp:" + times);
                    NeuLogger.Info("GetWeChatCityCarePayAuthNo param god-portal-request-id:" + uid);
                    NeuLogger.Info("GetWeChatCityCarePayAuthNo param god-portal-signature:" + signature);
                    NeuLogger.Info("GetWeChatCityCarePayAuthNo param god-portal-signature-length:" + signature.Length);
                    NeuLogger.Info("GetWeChatCityCarePayAuthNo param qrcode:" + input.qrcode);
                    NeuLogger.Info("GetWeChatCityCarePayAuthNo param openid:" + input.openid);
                    NeuLogger.Info("GetWeChatCityCarePayAuthNo param end!");

                    // The dictionary carries the three god-portal values together with qrcode and
                    // openid. DoPost_Json returns the raw response text that is deserialised
                    // below.
                    var content = new WebUtils().DoPost_Json(weChatCityCareAuthConfig.serverAuthUrl, dic, "utf-8");

                    NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$获取微信医保支付授权信息 出参" + content);
                    // code selects the branch. 0 continues to the 6201 flow, a negative code gives
                    // a fixed busy message, and a positive code passes the server's own message
                    // through.
                    output11101 = NewTownJsonHelper.Convert<WeChatCityCareAuthOutput>(content, null);
                    if (output11101.code == 0)
                    {
                        NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$获取授权码成功");

                        //6201接口调用，构造入参
                        NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$从his端获取6201入参-input:" + input.SerializeWithFormat());

                        #region 从his端获取数据
                        //查询数据库中保存的城乡居民登记信息
                        BaseList<TableMobileCityCareLog> baseLogList = QueryMobileCityCareLog(logQuery);
                        // The record stored under bizno = returnUrl holds the visit as JSON in
                        // body. If no record matches, the method falls through with output fields
                        // left unset. Only the first matching record is used, and its body becomes
                        // the OnlineCityCareEntity that drives everything below.
                        if (baseLogList != null && baseLogList.list.Count > 0)
                        {
                            TableMobileCityCareLog mobileLog = baseLogList.list[0];

                            //返回对象
                            OnlineCityCareEntity onlineCityCareEntity = NewTownJsonHelper.Convert<OnlineCityCareEntity>(mobileLog.body,null);
                            //拿到online里面的问诊单入参，
                            onlineCityCareEntity.orgId = input.returnUrl;
                            // A Result other than "0" returns at once with his's message and
                            // Result "-1". On success the 1101 text is read as SiCardInfoExtend
                            // and the 2201 text as RegistrationBaseOut.
                            GetCityCare1101And2201ParamOutput GetCityCare1101And2201ParamOutput = his.GetCityCare1101And2201Param(onlineCityCareEntity);
                            //查询a医保返回结果码，0表示成功
                            if (GetCityCare1101And2201ParamOutput.Result != "0")
                            {
                                output.Result = "-1";
                                output.Message = GetCityCare1101And2201ParamOutput.Message;
                                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$获取1101和2201参数错误：" + output.Message);
                                return output;
                            }
                            //用户基本信息：用户为转换码升级而来则能够获取基本的用户数据（1101）
                            var _1101 = NewTownJsonHelper.Convert<SiCardInfoExtend>(GetCityCare1101And2201ParamOutput._1101OutputStr, null);
                            //问诊信息（2201）
                            var _2201 = NewTownJsonHelper.Convert<RegistrationBaseOut>(GetCityCare1101And2201ParamOutput._2201OutpuStr, null);
                            //组织拼接6201的搜所需信息
                            onlineCityCareEntity.psnNo = _1101.PersonalNo;
                            // psnNo, insutype and mdtrtId are copied onto the entity before the
                            // loop because every fee line below reads mdtrtId and psnNo from the
                            // entity, not from the 1101/2201 objects.
                            onlineCityCareEntity.insutype = _1101.InsuranceCategory;
                            onlineCityCareEntity.mdtrtId = _2201.SerialNo;
                            // A single timestamp is shared by every fee line's feeOcurTime, the
                            // diagnosis diagTime and the request begntime, so all of them carry
                            // the same second.
                            String timebegin = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            #endregion
                            //构造入参-医保接口
                            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$构造6201 start ");
                            ChargeDetailRequest6201Input chargeDetailRequest6201Input = new ChargeDetailRequest6201Input();

                            // Each stored fee item becomes one THFeedDetail. A null feedetailList
                            // throws here and ends in the outer catch.
                            List<THFeedDetail> tHFeedDetailList = new List<THFeedDetail>();
                            //遍历费用明细
                            foreach (FeedetailListItem feedetailListItem in onlineCityCareEntity.feedetailList)
                            {
                                THFeedDetail tHFeedDetail = new THFeedDetail();
                                tHFeedDetail.feedetlSn = feedetailListItem.feedetlSn;
                                tHFeedDetail.mdtrtId = onlineCityCareEntity.mdtrtId;
                                tHFeedDetail.psnNo = onlineCityCareEntity.psnNo;
                                tHFeedDetail.chrgBchno = feedetailListItem.chrgBchno;
                                // The request-level chrgBchno takes the first non-empty batch
                                // number met in list order. For example, if the items are "", "B1"
                                // and "B2", the request gets "B1".
                                if (string.IsNullOrEmpty(chargeDetailRequest6201Input.chrgBchno))
                                    chargeDetailRequest6201Input.chrgBchno = feedetailListItem.chrgBchno;
                                tHFeedDetail.rxCircFlag = feedetailListItem.rxCircFlag;
                                tHFeedDetail.feeOcurTime = timebegin;
                                tHFeedDetail.medListCodg = feedetailListItem.medListCodg;
                                tHFeedDetail.medinsListCodg = feedetailListItem.medinsListCodg;
                                // double.Parse uses the current culture and throws on null or
                                // non-numeric text, which aborts the whole call. The amount is
                                // fixed to 2 decimals, so "12.3" becomes "12.30".
                                tHFeedDetail.detItemFeeSumamt = string.Format("{0:F2}", double.Parse(feedetailListItem.detItemFeeSumamt));
                                // cnt is fixed to 4 decimals and pric to 6, so cnt "2" becomes
                                // "2.0000" and pric "6.15" becomes "6.150000".
                                tHFeedDetail.cnt = string.Format("{0:F4}", double.Parse(feedetailListItem.cnt));
                                tHFeedDetail.pric = string.Format("{0:F6}", double.Parse(feedetailListItem.pric));
                                tHFeedDetail.bilgDeptCodg = feedetailListItem.bilgDeptCodg;
                                tHFeedDetail.bilgDeptName = feedetailListItem.bilgDeptName;
                                tHFeedDetail.bilgDrCodg = feedetailListItem.bilgDrCodg;
                                tHFeedDetail.bilgDrName = feedetailListItem.bilgDrName;
                                tHFeedDetail.hospApprFlag = feedetailListItem.hospApprFlag;
                                tHFeedDetail.acordDeptCodg = feedetailListItem.acordDeptCodg;
                                tHFeedDetail.acordDeptName = feedetailListItem.acordDeptName;
                                tHFeedDetail.orderDrCodg = feedetailListItem.orderDrCodg;
                                tHFeedDetail.orderDrName = feedetailListItem.orderDrName;
                                //门诊写（门诊：11）
                                tHFeedDetail.medType = "11";
                                tHFeedDetailList.Add(tHFeedDetail);
                            }
                            chargeDetailRequest6201Input.feedetailList = tHFeedDetailList.ToArray();

                            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$构造6201入参 费用明细finish ");

                            // Only the first diagnosis in diseinfoList is sent. An empty list
                            // throws IndexOutOfRangeException, which the outer catch turns into
                            // output.Message.
                            List<THDiagnosisDetail> dIAGNOSEDETAIL = new List<THDiagnosisDetail>();
                            THDiagnosisDetail tHDiagnosisDetail = new THDiagnosisDetail();
                            tHDiagnosisDetail.diagType = onlineCityCareEntity.diseinfoList[0].diagType;
                            tHDiagnosisDetail.diagSrtNo = onlineCityCareEntity.diseinfoList[0].diagSrtNo;
                            tHDiagnosisDetail.diagCode = onlineCityCareEntity.diseinfoList[0].diagCode;
                            tHDiagnosisDetail.diagName = onlineCityCareEntity.diseinfoList[0].diagName;
                            tHDiagnosisDetail.diagDept = onlineCityCareEntity.diseinfoList[0].diagDept;
                            tHDiagnosisDetail.diseDorNo = onlineCityCareEntity.diseinfoList[0].diseDorNo;
                            tHDiagnosisDetail.diseDorName = onlineCityCareEntity.diseinfoList[0].diseDorName;
                            tHDiagnosisDetail.diagTime = timebegin;
                            tHDiagnosisDetail.valiFlag = onlineCityCareEntity.diseinfoList[0].valiFlag;
                            dIAGNOSEDETAIL.Add(tHDiagnosisDetail);
                            chargeDetailRequest6201Input.diseinfoList = dIAGNOSEDETAIL.ToArray();

                            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$构造6201入参 诊断集合finish ");


                            //门诊就诊时间
                            chargeDetailRequest6201Input.begntime = timebegin;
                            // pay_auth_no from the auth response ties the 6201 upload to that
                            // authorisation.
                            chargeDetailRequest6201Input.payAuthNo = output11101.pay_auth_no;
                            // uldLatlnt is "longitude,latitude", and each missing part becomes
                            // "0". Longitude "120.1" with latitude null gives "120.1,0", and no
                            // location object gives "0,0".
                            if (output11101.user_longitude_latitude != null)
                            {
                                chargeDetailRequest6201Input.uldLatlnt = string.Format("{0},{1}",
                                   string.IsNullOrEmpty(output11101.user_longitude_latitude.longitude) ? "0" : output11101.user_longitude_latitude.longitude,
                                    string.IsNullOrEmpty(output11101.user_longitude_latitude.latitude) ? "0" : output11101.user_longitude_latitude.latitude
                                    );
                            }
                            else
                            {
                                chargeDetailRequest6201Input.uldLatlnt = "0,0";
                            }
                            // The auth number and location are kept on logQuery, which is the same
                            // object used as the lookup filter above.
                            logQuery.payAutoNo = output11101.pay_auth_no;
                            logQuery.payUserInfo = chargeDetailRequest6201Input.uldLatlnt;
                            chargeDetailRequest6201Input.mdtrtId = onlineCityCareEntity.mdtrtId;
                            chargeDetailRequest6201Input.psnNo = onlineCityCareEntity.psnNo;
                            chargeDetailRequest6201Input.insutype = onlineCityCareEntity.insutype;
                            chargeDetailRequest6201Input.iptOtpNo = onlineCityCareEntity.iptOtpNo;
                            // The attending doctor's number and name come from the first
                            // diagnosis, the same entry used for diseinfoList.
                            chargeDetailRequest6201Input.atddrNo = onlineCityCareEntity.diseinfoList[0].diseDorNo;
                            chargeDetailRequest6201Input.drName = onlineCityCareEntity.diseinfoList[0].diseDorName;
                            chargeDetailRequest6201Input.deptCode = onlineCityCareEntity.deptCode;
                            chargeDetailRequest6201Input.deptName = onlineCityCareEntity.deptName;
                            chargeDetailRequest6201Input.caty = onlineCityCareEntity.caty;
                            //就诊类型，门诊
                            chargeDetailRequest6201Input.medType = "11";
                            //账户使用标志
                            chargeDetailRequest6201Input.acctUsedFlag = "1";
                            chargeDetailRequest6201Input.mdtrtCertType = "02";
                            chargeDetailRequest6201Input.idType = "01";
                            chargeDetailRequest6201Input.idNo = onlineCityCareEntity.idNo;
                            chargeDetailRequest6201Input.userName = onlineCityCareEntity.userName;
                            chargeDetailRequest6201Input.medOrgOrd = input.returnUrl;
                            // The total is parsed and reformatted like the line amounts, so "88"
                            // is sent as "88.00". A non-numeric value throws into the outer catch.
                            chargeDetailRequest6201Input.medfeeSumamt = string.Format("{0:F2}", double.Parse(onlineCityCareEntity.medfeeSumamt));//总花费
                            // orgCodg comes from the auth config, not from the stored entity. That
                            // makes it the only request field sourced from configuration.
                            chargeDetailRequest6201Input.orgCodg = weChatCityCareAuthConfig.orgCodg;//支付平台定点医疗机构编码。
                            chargeDetailRequest6201Input.feeType = "01";
                            //门诊默认为01预结算
                            chargeDetailRequest6201Input.psnSetlway = "01";
                            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$构造6201入参 结构体finish ");
                            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$构造6201入参 content: " + chargeDetailRequest6201Input.SerializeWithFormat());
                            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$构造6201 end ");
                            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$调用线上医保服务6201 start:");

                            //请求线上医保服务
                            ChargeDetailPayOrderResponse6202Output chargeDetailPayOrderResponse6202Output = his.ChargeDetailUpload6201(chargeDetailRequest6201Input);
                            // his.ChargeDetailUpload6201 returns a 6202-shaped result, and the
                            // whole of it is logged before Result is checked.
                            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$从医保服务获取参数:" + chargeDetailPayOrderResponse6202Output.SerializeWithFormat());
                            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$调用线上医保服务6201 end.");
                            // Only Result "0" copies the settlement amounts and patient identity
                            // onto output. Any other Result is passed through with a prefixed
                            // message.
                            if (chargeDetailPayOrderResponse6202Output.Result == "0")
                            {
                                output.deposit = chargeDetailPayOrderResponse6202Output.deposit;
                                output.ordStas = chargeDetailPayOrderResponse6202Output.ordStas;
                                output.payOrdId = chargeDetailPayOrderResponse6202Output.payOrdId;
                                output.feeSumamt = chargeDetailPayOrderResponse6202Output.feeSumamt;
                                output.ownPayAmt = chargeDetailPayOrderResponse6202Output.ownPayAmt;
                                output.psnAcctPay = chargeDetailPayOrderResponse6202Output.psnAcctPay;
                                output.fundPay = chargeDetailPayOrderResponse6202Output.fundPay;
                                // extData and preSetl are each null-checked before acct_mulaid_pay
                                // is read.
                                if (chargeDetailPayOrderResponse6202Output.extData != null)
                                {
                                    if (chargeDetailPayOrderResponse6202Output.extData.preSetl != null)
                                    {
                                        // TryParse leaves mulaidPay at 0 on unparsable text, so
                                        // acctMulaidPay is set only for a positive value. "12.50"
                                        // is copied, while "0", "" or "abc" leave the field unset.
                                        decimal mulaidPay = 0;
                                        decimal.TryParse(chargeDetailPayOrderResponse6202Output.extData.preSetl.acct_mulaid_pay, out mulaidPay);

                                        if (mulaidPay > 0)
                                        {
                                            output.acctMulaidPay = chargeDetailPayOrderResponse6202Output.extData.preSetl.acct_mulaid_pay;
                                        }

                                    }


                                }

                                //今后要存入his的付款单号
                                output.payOrdId = chargeDetailPayOrderResponse6202Output.payOrdId;
                                // ReturnValue echoes returnUrl and patientId takes iptOtpNo, so
                                // the caller can match this result to its visit.
                                output.ReturnValue = input.returnUrl;
                                output.patientId = onlineCityCareEntity.iptOtpNo;
                                output.name = onlineCityCareEntity.userName;
                                output.idCardNo = onlineCityCareEntity.idNo;
                                output.Result = "0";
                                output.Message = "6201调用成功";
                                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$6201调用成功 ");
                            }
                            else
                            {
                                // The 6201 Result code is returned as-is. An empty message is
                                // replaced with a fixed text so the caller always sees a reason.
                                output.Result = chargeDetailPayOrderResponse6202Output.Result;
                                output.Message = "您的错误信息是：" + (string.IsNullOrEmpty(chargeDetailPayOrderResponse6202Output.Message) ? "6201调用异常" : chargeDetailPayOrderResponse6202Output.Message);
                                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$6201调用异常");
                            }
                        }
                    }
                    else if (output11101.code < 0)
                    {
                        // A negative auth code maps to a fixed busy message, and Result is left
                        // untouched.
                        output.Message = "系统繁忙或异常";
                    }
                    else
                    {
                        // A positive auth code passes the server's message straight to the caller.
                        output.Message = output11101.message;
                    }
                }
                else
                {
                    // This message is reached only when GetWeChatCityCareAuthSession returned
                    // null.
                    output.Message = "获取微信医保支付授权信息发生错误！";
                }
            }
            catch (Exception e)
            {
                // The full exception goes to the error log, while only e.Message is returned in
                // output.Message.
                NeuLogger.Error(e);
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$异常:" + e.Message);
                output.Message = e.Message;
            }

            // The final output is logged on every path except the early return after the 1101/2201
            // failure.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$获取微信医保支付授权信息：" + output.SerializeWithFormat());
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "GetWeChatCityCarePayAuthNo$获获取微信医保支付授权信息 end");
            return output;
        }


        /// <summary>
        /// Loads the WeChat city-care config for sellername through ConfigUpdate. It returns null
        /// when nothing is found or an exception occurs, and logs both cases instead of throwing.
        /// </summary>
        private WeChatCityCareConfig setCommonWeChatCityCareReq(string sellername = null)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "setCommonWeChatCityCareReq$微信医保支付获得本地配置文件 start");
            // Starts as null so that a throwing ConfigUpdate still returns null to the caller.
            WeChatCityCareConfig ret = null;
            try
            {
                //微信医保基础配置信息。
                ret = WeChatCityCareConfig.ConfigUpdate(sellername);
                if (null == ret)
                {
                    NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + "setCommonWeChatCityCareReq$微信医保支付获得本地配置文件 未得到配置文件。");
                }
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + "setCommonWeChatCityCareReq$微信医保支付获得本地配置文件 异常", e);
            }
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "setCommonWeChatCityCareReq$微信医保支付获得本地配置文件 end");
            return ret;
        }

        /// <summary>
        /// Creates the unified order for a bill. It needs the log record stored under bizno =
        /// bill_no, and that record must already hold payAutoNo, payUserInfo and a c6201OutputData
        /// JSON with payOrdId. Without such a record it returns Result "-1" and makes no remote
        /// call.
        /// </summary>
        public WeChatCityCareOrderOutput WeChatCityCareOrderCreate(WeChatCityCareOrderInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatCityCareOrderCreate$创建微信医保支付订单 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatCityCareOrderCreate$创建微信医保支付订单 入参：" + input.ToString());
            WeChatCityCareOrderOutput output = new WeChatCityCareOrderOutput();
            WeChatCityCareOrderReq req = new WeChatCityCareOrderReq();
            try
            {
                string sellername = string.Empty;
                // The config is not null-checked. A null result makes the next line throw, and the
                // catch then stores e.ToString() in output.Message.
                WeChatCityCareConfig config = setCommonWeChatCityCareReq(sellername);
                req.projectId = config.projectId;
                req.order_type = input.order_type;
                req.openid = input.openid;
                req.hosp_out_trade_no = input.bill_no;
                req.hospital_name = config.medical_org_name;
                // total_fee is the sum of cash and insurance parts, so cash 10 with insurance 90
                // is sent as "100". cash_fee and insurance_fee are also sent on their own.
                req.total_fee = (input.cash_fee + input.insurance_fee).ToString();
                req.cash_fee = input.cash_fee.ToString();//需要传输的
                req.allow_fee_change = "0";
                // Address supplies the client IP, and an empty Address falls back to the loopback
                // address.
                req.spbill_create_ip = string.IsNullOrEmpty(Address) ? "127.0.0.1" : Address;
                if (req.spbill_create_ip.Contains(":"))
                {
                    req.spbill_create_ip = req.spbill_create_ip.Substring(0, req.spbill_create_ip.IndexOf(':'));
                }
                req.notify_url = config.NotifyUrl_Wechat_CityCare;
                req.body = "医保支付";
                req.return_url = "https://wx2.hospital.example:7000";
                // pay_type depends only on whether cash_fee is zero: "2" when it is, "3"
                // otherwise.
                if (input.cash_fee == 0)
                {
                    req.pay_type = "2";
                }
                else
                {
                    req.pay_type = "3";
                }
                req.city_id = config.city_id;
                req.insurance_fee = input.insurance_fee.ToString();
                req.user_card_type = input.user_card_type;
                // The card number goes through FormatHelper.EncryptBig32 instead of being sent as
                // entered.
                req.user_card_no = FormatHelper.EncryptBig32(input.user_card_no);
                req.user_name = input.user_name;
                req.is_dept = config.is_dept;
                req.serial_no = input.bill_no;
                req.org_no = config.medical_org_no;
                req.channel_no = config.channel_no;
                req.consume_type = config.consume_type;
                req.bill_no = input.bill_no;
                // The lookup key is bill_no, the same value used for hosp_out_trade_no, serial_no
                // and bill_no in the request.
                BaseList<TableMobileCityCareLog> logList = QueryMobileCityCareLog(new TableMobileCityCareLog()
                {
                    bizno = input.bill_no
                });
                if (logList != null && logList.list.Count > 0)
                {
                    TableMobileCityCareLog log6201 = logList.list[0];
                    // c6201OutputData is read as the 6202 result, and its payOrdId becomes
                    // yb_trade_id. If that data is missing or unparsable, the failure ends in the
                    // catch.
                    ChargeDetailPayOrderResponse6202Output _6202Info = NewTownJsonHelper.
                        Convert<ChargeDetailPayOrderResponse6202Output>(log6201.c6201OutputData, null);
                    // request_content bundles the stored auth number, the insurance trade id and
                    // the stored "longitude,latitude" text into one JSON string.
                    var requestContent = new
                    {
                        pay_auth_no = log6201.payAutoNo,
                        yb_trade_id = _6202Info.payOrdId,
                        user_longitude_latitude = log6201.payUserInfo
                    };
                    // request_content must be set before the signing loop because it is one of the
                    // signed properties.
                    req.request_content = requestContent.SerializeWithFormat();
                    AopDictionary dics = new AopDictionary();
                    // Every public property of req is collected by reflection, including sign
                    // while it is still unset. A property added to the request type is therefore
                    // signed automatically.
                    PropertyInfo[] pis = req.GetType().GetProperties();
                    foreach (PropertyInfo p in pis)
                    {
                        // Only values equal to DBNull.Value are skipped. Other values, nulls
                        // included, are handed to the dictionary.
                        if (p.GetValue(req, null) == System.DBNull.Value) continue;

                        dics.Add(p.Name, p.GetValue(req, null));
                    }
                    // The sign string is built from the collected fields, then "&key=" and signKey
                    // are appended before MD5.
                    var signcontent = AlipaySignature.GetSignContent(dics);
                    signcontent = signcontent + "&key=" + signKey;
                    // sign is computed last, so any field changed after this line would no longer
                    // match the signature the server checks.
                    req.sign = (signcontent).Md5Sign();
                    var Message = req.SerializeWithFormat();
                    NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatCityCareOrderCreate$创建微信医保支付订单 拼凑后入参：" +
                        Message);
                    WebUtils webUtils = new WebUtils();
                    // The signed request is posted as JSON to serverUrl with "/unifiedorder"
                    // appended, and the response replaces output entirely.
                    string result = webUtils.DoPost_Json(config.serverUrl + "/unifiedorder", Message,"utf-8");
                    NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatCityCareOrderCreate$创建微信医保支付订单 输出：" + result);
                    output = NewTownJsonHelper.Convert<WeChatCityCareOrderOutput>(result, null);
                    // Success needs both return_code and result_code to be "SUCCESS". Otherwise
                    // return_msg is passed back with Result "-1".
                    if (output.return_code == "SUCCESS" && output.result_code == "SUCCESS")
                    {
                        output.Result = "0";
                    }
                    else
                    {
                        output.Result = "-1";
                        output.Message = output.return_msg;
                    }
                }
                else
                {
                    // This branch is reached when no log record exists for bill_no, meaning the
                    // 6201 step left nothing to order against.
                    output.Result = "-1";
                    output.Message = "腾讯医保统一下单失败";
                }
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatCityCareOrderCreate$创建微信医保支付订单 异常", e);
                // Unlike the auth method, the full e.ToString() is returned here, so callers see
                // the exception type as well as the message.
                output.Message = e.ToString();
            }
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatCityCareOrderCreate$创建微信医保支付订单 输出output：" + output.SerializeWithFormat());
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$" + "WeChatCityCareOrderCreate$创建微信医保支付订单 end");
            return output;
        }
    }
}
