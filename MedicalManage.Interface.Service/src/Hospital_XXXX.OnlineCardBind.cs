/*
 * Serves a hospital's online patient channel, which covers four jobs. It swaps a WeChat login code
 * for an openid and hands out the WeChat access token and JS-SDK signature. It also routes QR
 * payment pre-orders to a handler chosen by pay type and resolved transport, and binds, unbinds
 * and lists patient cards against an openid. Binding is the main path: with no card number it
 * creates a HIS record through OnlineCreatCardInfo, looks up the HIS card number, then saves a
 * local binding row. With a card number it calls OnlineQueryCardInfo to choose between updating
 * and inserting that row. Local storage goes through baseService, HIS calls through his, and token
 * and ticket retrieval through weChatUtils; most methods catch their own exceptions and report
 * status in a string Result, where "0" marks success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using MedicalManage.Interface.Service.Base;
using MedicalManage.Interface.IService;
using MedicalManage.Interface.Query;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Card;
using MedicalManage.Interface.Query.Terminal.System;
using MedicalManage.Service.His.XXXX;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Interface.Query.Terminal.Bill;
using MedicalManage.Interface.Query.Terminal.Common;
using System.Data;
using MedicalManage.Interface.Query.Online;
using MedicalManage.Common.UserConvert;
using MedicalManage.Common.Serialize;
using PayLib.Entity.online.H5WeChat;
using PayLib.Util.AliPayF2F;
using PayLib.Entity.online.MPWeChat;
using MedicalManage.Business.Core;
using System.Web;

namespace MedicalManage.Interface.Service
{
    public partial class Hospital_XXXX : Service.Base.Hospital, IHospital_XXXX
    {
        /// <summary>
        /// 获取openid
        /// </summary>
        public ResultBase OnlineQueryOPenid(OnlineQueryOpenidInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryOPenid$获取openid start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryOPenid$获取openid 输入参数 ：" + input);
            // rsp starts as a bare ResultBase, and Result is set to "0" only when an openid comes
            // back. A failed exchange stores WeChat's errmsg in Message instead, so callers must
            // check Result rather than ReturnValue.
            var rsp = new ResultBase();
            try
            {
                string response = "";
                // Only the two mptype values "weixinH5" and "weixinMP" are handled. Any other
                // value makes no HTTP call and returns rsp as created.
                if (input.mptype == "weixinH5")
                {
                    var weChatH5Config = H5Config.readConfig();

                    // H5 web authorization sends the login code under the name "code", with appid
                    // and secret from the H5 config. The access token reply it gets back also
                    // carries the openid.
                    var sp = "appid=" + weChatH5Config.appid + "&secret=" + weChatH5Config.secret + "&code=" + input.js_code + "&grant_type=authorization_code";
                    var webUtils = new MedicalManage.Common.Http.WebUtils();
                    // The request goes to the sns/oauth2/access_token path under the configured
                    // WeChat API base and passes the config's charset to DoGet.
                    response = webUtils.DoGet(H5Config.weixinApiPath + "/sns/oauth2/access_token", sp, weChatH5Config.GetCharSet());

                    NeuLogger.Info("response received");

                    var resultEntity = NewTownJsonHelper.Convert<QueryOPenidH5Rsp>(response);
                    // The H5 branch judges success by a non-empty openid, not by an error code. A
                    // reply carrying neither openid nor errmsg therefore leaves Message empty.
                    if (!string.IsNullOrEmpty(resultEntity.openid))
                    {
                        rsp.ReturnValue = resultEntity.openid;
                        rsp.Result = "0";
                    }
                    else
                    {
                        rsp.Message = resultEntity.errmsg;
                    }
                }
                else if (input.mptype == "weixinMP")
                {
                    var weChatMPConfig = MPConfig.readConfig();
                    // The mini program flow uses the code2Session endpoint, which takes the same
                    // login code under the name js_code together with the mini program's own appid
                    // and secret.
                    var sp = "appid=" + weChatMPConfig.appid + "&secret=" + weChatMPConfig.secret + "&js_code=" + input.js_code + "&grant_type=authorization_code";
                    // This branch uses a different WebUtils class than the H5 branch, called with
                    // the same DoGet(url, query, charset) shape.
                    var webUtils = new PayLib.Util.AliPayF2F.WebUtils();
                    response = webUtils.DoGet(MPConfig.code2SessionPath, sp, weChatMPConfig.GetCharSet());

                    NeuLogger.Info("response received");

                    var resultEntity = NewTownJsonHelper.Convert<QueryOpenIdRsp>(response);
                    // The mini program branch judges success by errcode being 0, unlike the H5
                    // branch, which checks for an openid.
                    if (resultEntity.errcode == 0)
                    {
                        rsp.ReturnValue = resultEntity.openid;
                        rsp.Result = "0";
                    }
                    else
                    {
                        rsp.Message = resultEntity.errmsg;
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions are only logged here: no failure code or message is written, so the
                // caller gets rsp in whatever state it had reached.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryOPenid$获取openid：" + e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryOPenid$获取openid 输出参数 ：" + rsp);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryOPenid$获取openid end");
            return rsp;
        }

        /// <summary>
        /// 修改预下单业务
        /// </summary>
        public QRPayPreCreatOutput OnlineQRPayPreCreat(QRPayPreCreatInput input)
        {
            // No try/catch wraps this method, so an exception from GenerateSN, GetQrCodePayType or
            // a chosen handler reaches the caller instead of becoming a "-1" result.
            QRPayPreCreatOutput output;
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQRPayPreCreat线上预下单请求接口 输入参数 ：" + input);
            // A missing OutTradeNo is filled with a serial from GenerateSN before dispatch, so the
            // chosen handler receives a generated order number.
            if (string.IsNullOrEmpty(input.OutTradeNo))
            {
                input.OutTradeNo = GenerateSN().ReturnValue.ToString();
            }
            // Result "-1" is the fallback returned whenever the pair of pay type and resolved
            // transport has no handler below.
            output = new QRPayPreCreatOutput() { Result = "-1" };
            //获取二维码交易方式
            EnumQRCodePayType realPayType = GetQrCodePayType(input.PayType);
            // The resolved transport is stored on the input before dispatch, so it travels with
            // the request into whichever handler is chosen.
            input.QRCodePayType = realPayType;
            // Routing table: alipay and weixin go to NeusoftUnipayOrderPreCreate for NeuNetwork
            // and to their own local proxies for NeuLocal. feifan is handled only for NeuLocal,
            // and yibao only for NeuNetwork. For example, feifan resolved to NeuNetwork matches no
            // branch and returns the "-1" output untouched.
            if (input.PayType == EnumQRPay.alipay)
            {
                if (realPayType == EnumQRCodePayType.NeuNetwork)
                {
                    output = NeusoftUnipayOrderPreCreate(input);
                }
                else if (realPayType == EnumQRCodePayType.NeuLocal)
                {
                    output = LocalAlipayPreCreateProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.weixin)
            {
                if (realPayType == EnumQRCodePayType.NeuNetwork)
                {
                    output = NeusoftUnipayOrderPreCreate(input);
                }
                else if (realPayType == EnumQRCodePayType.NeuLocal)
                {
                    output = LocalWeChatPreCreateProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.feifan)
            {
                if (realPayType == EnumQRCodePayType.NeuLocal)
                {
                    output = LocalFeiFanPreCreateProxy(input);
                }
            }
            else if (input.PayType == EnumQRPay.yibao)
            {
                if (realPayType == EnumQRCodePayType.NeuNetwork)
                {
                    output = NeusoftUnipayOrderPreCreate(input);
                }
            }
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QRPayPreCreatRequest预下单请求接口 输出参数 ：" + NewTownJsonHelper.Serialize(output));
            return output;
        }

        /// <summary>
        /// 获取accesstoken
        /// </summary>
        public ResultBase OnlineH5QueryAccessToken()
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineH5QueryAccessToken$微信公众号获取accessToken start");
            // Result is set only on success or on an exception. An empty token from the session
            // leaves rsp with its defaults and no message.
            var rsp = new ResultBase();
            try
            {
                //微信access token
                var accessToken = weChatUtils.GetWeChatTokenFromSession();

                if (!(string.IsNullOrEmpty(accessToken)))
                {
                    rsp.ReturnValue = accessToken;
                    rsp.Result = "0";
                }
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineH5QueryAccessToken$微信公众号获取accessToken：" + e);
                // "-2" marks an exception in the WeChat helpers, separate from the "-1" starting
                // value the card methods use for ordinary failure.
                rsp.Result = "-2";
                rsp.Message = "获取accessToken异常";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineH5QueryAccessToken$微信公众号获取accessToken 输出参数 ：" + rsp);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineH5QueryAccessToken$微信公众号获取accessToken end");
            return rsp;
        }

        /// <summary>
        /// 获取JS-SDK signature
        /// </summary>
        public OnlineQueryJsapiSignatureOutput OnlineQueryJsapiSignature(OnlineQueryJsapiSignatureInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryJsapiSignature$微信公众号获取JS-SDK signature start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryJsapiSignature$微信公众号获取JS-SDK signature 输入参数 url：" + input.url);
            // The steps run in a fixed order because each needs the one before it. The access
            // token is used to fetch the jsapi ticket, and both, together with the page URL, feed
            // the signature.
            var rsp = new OnlineQueryJsapiSignatureOutput();
            try
            {
                //微信access token
                var accessToken = weChatUtils.GetWeChatTokenFromSession();
                // A missing token or ticket returns early with only Message set, leaving Result at
                // the output's default.
                if (string.IsNullOrEmpty(accessToken))
                {
                    rsp.Message = "access token is null";
                    return rsp;
                }
                //微信jsapi ticket
                var jsapiTicket = weChatUtils.GetJSAPITicketFromSession(accessToken);
                if (string.IsNullOrEmpty(jsapiTicket))
                {
                    rsp.Message = "jsapi ticket is null";
                    return rsp;
                }
                //获取JS-SDK签名
                var access = weChatUtils.MakeSignatureOfJSSDK(accessToken, jsapiTicket, input.url);
                rsp.AccessToken = access.access_token;
                rsp.JsapiTicket = access.jsapi_ticket;
                rsp.NonceStr = access.nonceStr;
                rsp.TimeStamp = access.timestamp;
                rsp.url = access.url;
                rsp.Signature = access.signature;
                rsp.Result = "0";
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryJsapiSignature$微信公众号获取JS-SDK signature：" + e);
                rsp.Result = "-2";
                rsp.Message = "获取JS-SDK signature异常";
            }
            return rsp;
        }

        /// <summary>
        /// 绑卡
        /// </summary>
        public OnlineBindCardInfoOutput OnlineBindCardInfo(OnlineBindCardInfoInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineBindCardInfo$绑卡 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineBindCardInfo$绑卡 输入参数 ：" + NewTownJsonHelper.Serialize(input));

            // Result starts at "-1" and moves to "0" only on a completed bind. The empty-openid
            // exit, an existing account, a failed HIS create and a save status other than 1 in the
            // card-number branch all report "-1".
            OnlineBindCardInfoOutput output = new OnlineBindCardInfoOutput() { Result = "-1" };
            try
            {
                if (string.IsNullOrEmpty(input.OpenId))
                {
                    output.Result = "-1";
                    output.Message = "openid 不允许为空";
                    return output;
                }

                if (string.IsNullOrEmpty(input.TerminalCode))
                {
                    // Without a terminal code the openid stands in for it. The HIS card lookup and
                    // the local save below are then given the openid as terminal code.
                    input.TerminalCode = input.OpenId;
                }

                //创建档案输入参数
                var creatCardIn = new DoCreatCardInfoIn();
                creatCardIn.CardTypeID = "2";
                creatCardIn.CardNO = input.CardNo;//传入的为空则置为身份证
                creatCardIn.PatientIDCardNO = input.PatientIDCardNo;
                creatCardIn.PatientName = input.PatientName;
                creatCardIn.PatientTelephone = input.PatientTelephone;
                // Sex, birthday and age sent to the HIS are all derived from the ID card number,
                // not taken from input.PatientSex or input.PatientBirthday. Age is computed from
                // the derived birthday, so it must come after the birthday line.
                creatCardIn.PatientSex = ConvertHelper.ConvertSexCode(ConvertHelper.GetSexFromIdCardCode(input.PatientIDCardNo) + "");
                creatCardIn.PatientBirthday = ConvertHelper.GetBirthDateFromIdCardCode(input.PatientIDCardNo);
                creatCardIn.PatientAge = ConvertHelper.GetAgeFromBirthDate(creatCardIn.PatientBirthday);
                creatCardIn.OpenId = input.OpenId;
                creatCardIn.TerminalCode = input.TerminalCode;

                // An empty CardNo selects the create path, which makes a new HIS record keyed on
                // the ID card number. A supplied CardNo skips the HIS create and only records or
                // refreshes the local binding.
                if (string.IsNullOrEmpty(input.CardNo))
                {
                    //无卡用户默认身份证为卡号，若已绑定有卡用户，无卡时HIS会返回无卡，所以用户再次绑卡会导致覆盖问题
                    //通过身份证查询图片base64信息
                    var result = baseService.GetPersonPicBase64ByIdCardNo(input.PatientIDCardNo);
                    // The account counts as existing only when a stored record comes back whose
                    // IdCardNo equals the input exactly. In that case Result stays "-1" and
                    // nothing is created.
                    if (result != null && result.IdCardNo != null && result.IdCardNo == input.PatientIDCardNo)
                    {
                        output.Message = "账户已存在。";
                        NeuLogger.Info("OnlineQueryCardInfo中  记录资料信息失败");
                    }
                    else
                    {
                        // The chained assignment sets both input.CardNo and the request's CardNO
                        // to the ID card number. For example, ID card A gives CardNo A until the
                        // HIS lookup below replaces it.
                        input.CardNo = creatCardIn.CardNO = creatCardIn.PatientIDCardNO;
                        // OnlineCreatCardInfo catches its own errors and always returns an output
                        // object, so this check on Result alone decides between saving the binding
                        // and passing the HIS message back.
                        var creatCardOut = OnlineCreatCardInfo(creatCardIn);
                        if (creatCardOut.Result == "0")
                        {
                            //查询HIS返回的卡号
                            var queryCardIn = new QueryPatientInfoIn() { CardNO = input.PatientIDCardNo, CardTypeID = "3", TerminalCode = input.TerminalCode };
                            var queryCardOut = his.QueryCardInfo(queryCardIn);
                            if (queryCardOut != null && queryCardOut.Result == "0")
                            {
                                input.CardNo = queryCardOut.CardNO;
                            }
                            //将创建成功的档案信息保存本地
                            if (1 != baseService.OnlineBindCardInfo
                                    (input.TerminalCode, input.PatientIDCardNo, input.PatientName
                                   , input.PatientTelephone, input.PicBase64, input.CardNo, input.OpenId, input.PersonType,
                                    NewTownJsonHelper.Serialize(input)))
                            {
                                NeuLogger.Info("OnlineBindCardInfo中 RecordPersonDirecInfo 记录资料信息失败");
                            }
                            // The output echoes the caller's input fields rather than data read
                            // back from the HIS, except CardNo, which may have been replaced by
                            // the HIS lookup.
                            output.CardNo = input.CardNo;
                            output.PatientName = input.PatientName;
                            output.PatientIDCardNo = input.PatientIDCardNo;
                            output.PatientTelephone = input.PatientTelephone;
                            output.PersonType = input.PersonType;
                            output.OpenId = input.OpenId;
                            output.Relationship = input.Relationship;
                            output.PatientSex = input.PatientSex;
                            output.PicBase64 = input.PicBase64;
                            output.PatientBirthday = input.PatientBirthday;
                            output.Country = input.Country;
                            output.Nationality = input.Nationality;
                            output.Career = input.Career;
                            output.MaritalStatus = input.MaritalStatus;
                            output.PatientTelephone1 = input.PatientTelephone1;
                            output.HomeAddress = input.HomeAddress;
                            output.SIPactCode = input.SIPactCode;
                            output.PactCode = input.PactCode;
                            output.SubPactCode = input.SubPactCode;
                            output.PicBase64 = input.PicBase64;
                            output.Result = "0";
                            // The card is marked as default only when IsDefault is exactly "1",
                            // and only after the binding row is saved, keyed on ID card number,
                            // card number and openid.
                            if (!string.IsNullOrEmpty(input.IsDefault) && input.IsDefault == "1")
                            {
                                baseService.OnlineSetCardInfoToDefalut(input.PatientIDCardNo, input.CardNo, input.OpenId);
                            }
                        }
                        else
                        {
                            NeuLogger.Info("OnlineBindCardInfo中:" + creatCardOut.Message);
                            output.Result = "-1";
                            output.Message = creatCardOut.Message;
                        }
                    }
                }
                else
                {
                    //检验是否已有该卡号绑定了该openId,若已有则调用绑卡信息查询接口来更新绑卡信息的dbTable_personDirecInfo_InPut
                    var checkOnlineQueryCardInfoOutput = OnlineQueryCardInfo(new OnlineQueryCardInfoInput
                    {
                        OpenId = input.OpenId,
                        PatientIDCardNo = input.PatientIDCardNo
                    });
                    // terminalRegStatus holds the local save result. It starts at 0, so only an
                    // update or insert returning 1 leads to success.
                    var terminalRegStatus = 0;
                    // OnlineQueryCardInfo is reused here as an existence check, which also runs a
                    // HIS patient lookup for each stored record. If that query fails, Infos is
                    // null and the code falls through to the insert path.
                    if (checkOnlineQueryCardInfoOutput != null && checkOnlineQueryCardInfoOutput.Infos != null
                        && checkOnlineQueryCardInfoOutput.Infos.Count > 0)
                    {
                        // The update and insert calls take the same argument list, including the
                        // whole input serialized to JSON.
                        terminalRegStatus = baseService.UpdatePersonDirecInfo
                            (input.TerminalCode, input.PatientIDCardNo, input.PatientName
                           , input.PatientTelephone, input.PicBase64, input.CardNo, input.OpenId, input.PersonType,
                            NewTownJsonHelper.Serialize(input));

                        if (terminalRegStatus != 1)
                        {
                            NeuLogger.Info("OnlineBindCardInfo中 UpdatePersonDirecInfo 记录资料信息失败");
                        }
                    }
                    else
                    {
                        //将创建成功的档案信息保存本地        
                        terminalRegStatus = baseService.OnlineBindCardInfo
                                                             (input.TerminalCode, input.PatientIDCardNo, input.PatientName
                                                            , input.PatientTelephone, input.PicBase64, input.CardNo, input.OpenId, input.PersonType,
                                                             NewTownJsonHelper.Serialize(input));

                        if (terminalRegStatus != 1)
                        {
                            NeuLogger.Info("OnlineBindCardInfo中 RecordPersonDirecInfo 记录资料信息失败");
                        }
                    }

                    // Unlike the create path, success here depends on the save status being 1. Any
                    // other value leaves Result "-1" with no Message.
                    if (1 == terminalRegStatus)
                    {
                        output.CardNo = input.CardNo;
                        output.PatientName = input.PatientName;
                        output.PatientIDCardNo = input.PatientIDCardNo;
                        output.PatientTelephone = input.PatientTelephone;
                        output.PersonType = input.PersonType;
                        output.OpenId = input.OpenId;
                        output.Relationship = input.Relationship;
                        output.PatientSex = input.PatientSex;
                        output.PicBase64 = input.PicBase64;
                        output.PatientBirthday = input.PatientBirthday;
                        output.Country = input.Country;
                        output.Nationality = input.Nationality;
                        output.Career = input.Career;
                        output.MaritalStatus = input.MaritalStatus;
                        output.PatientTelephone1 = input.PatientTelephone1;
                        output.HomeAddress = input.HomeAddress;
                        output.SIPactCode = input.SIPactCode;
                        output.PactCode = input.PactCode;
                        output.SubPactCode = input.SubPactCode;
                        output.IsDefault = input.IsDefault;
                        output.PicBase64 = input.PicBase64;
                        output.Result = "0";
                        NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineCreatCardInfo$绑卡 成功");
                        if (!string.IsNullOrEmpty(input.IsDefault) && input.IsDefault == "1")
                        {
                            baseService.OnlineSetCardInfoToDefalut(input.PatientIDCardNo, input.CardNo, input.OpenId);
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // The exception is logged and the output is returned as it stands, with whatever
                // Result it had reached before the throw.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineCreatCardInfo$Exception： ", e);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineCreatCardInfo$绑卡 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineCreatCardInfo$绑卡 end");
            return output;
        }

        /// <summary>
        /// 解绑
        /// </summary>
        public OnlineBindCardInfoOutput OnlineUnBindCardInfo(OnlineBindCardInfoInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineUnBindCardInfo$绑卡 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineUnBindCardInfo$绑卡 输入参数 ：" + input);

            // Only a return of exactly 1 from the unbind counts as success. The output then
            // carries just Result and none of the card fields.
            OnlineBindCardInfoOutput output = new OnlineBindCardInfoOutput() { Result = "-1" };
            try
            {
                // The unbind is keyed on ID card number, card number and openid together, and no
                // HIS call is made here.
                if (1 != baseService.OnlineUnBindCardInfo(input.PatientIDCardNo, input.CardNo, input.OpenId))
                {
                    NeuLogger.Info("OnlineUnBindCardInfo中  解绑信息失败");
                }
                else
                {
                    output.Result = "0";
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineUnBindCardInfo$绑卡 成功");
                }
            }
            catch (System.Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineUnBindCardInfo$Exception： ", e);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineUnBindCardInfo$绑卡 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineUnBindCardInfo$绑卡 end");
            return output;
        }

        /// <summary>
        /// 绑卡信息查询
        /// </summary>
        public OnlineQueryCardInfoOutput OnlineQueryCardInfo(OnlineQueryCardInfoInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryCardInfo$绑卡信息查询 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryCardInfo$绑卡信息查询 输入参数 ：" + input);

            // Result "0" means the local query returned a list, even an empty one. Only a null
            // list or an exception leaves "-1".
            OnlineQueryCardInfoOutput output = new OnlineQueryCardInfoOutput() { Result = "-1" };
            try
            {
                List<OnlineBindCardInfoOutput> list = null;
                // The local query receives both the openid and the ID card number, and the list is
                // still filtered by ID card number after the HIS lookups.
                list = baseService.OnlineQueryCardInfo(input.OpenId, input.PatientIDCardNo);
                if (null == list)
                {
                    NeuLogger.Info("OnlineQueryCardInfo中  信息查询失败");
                }
                else
                {
                    // Each record gets its HIS PatientID through one lookup, using the record's ID
                    // card number as CardNO, card type "3" and the openid as terminal code. An
                    // exception in any lookup lands in the catch, so no list is returned at all.
                    foreach (var listInfo in list)
                    {
                        var outputQueryCardNo = QueryPatientInfoCommon(new QueryPatientInfoIn() { CardNO = listInfo.PatientIDCardNo, CardTypeID = "3", TerminalCode = input.OpenId });
                        listInfo.PatientID = outputQueryCardNo.PatientID;
                    }
                    // With an empty PatientIDCardNo no filtering is applied, and every record the
                    // local query returned for the openid is passed back.
                    if (!string.IsNullOrEmpty(input.PatientIDCardNo))
                    {
                        list = list.Where(p => p.PatientIDCardNo == input.PatientIDCardNo).ToList();
                    }
                    output.Result = "0";
                    output.Infos = list;
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryCardInfo$绑卡信息查询 成功");
                }
            }
            catch (System.Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryCardInfo$Exception： ", e);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryCardInfo$绑卡信息查询 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryCardInfo$绑卡信息查询 end");
            return output;
        }

        /// <summary>
        /// 线上建档卡信息
        /// </summary>
        private DoCreatCardInfoOut OnlineCreatCardInfo(DoCreatCardInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineCreatCardInfo$建档 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineCreatCardInfo$建档 输入参数 ：" + input);

            // A fresh output is created first, so a caught exception still returns a non-null
            // object to OnlineBindCardInfo, which reads its Result and Message.
            DoCreatCardInfoOut output = new DoCreatCardInfoOut();
            try
            {
                // A missing Serial is filled from GenerateSN, the same way OutTradeNo is generated
                // for pre-orders.
                if (string.IsNullOrEmpty(input.Serial))
                {
                    input.Serial = GenerateSN().ReturnValue.ToString();
                }

                string CreateCardInfo_RecordTranUID = input.PatientIDCardNO.Trim() + "_" + input.Serial.Trim();


                // This fallback covers callers that pass an empty card number. It turns the card
                // number into the ID card number before the HIS create, as the bind path already
                // does.
                if (string.IsNullOrEmpty(input.CardNO)) { input.CardNO = input.PatientIDCardNO; }
                //创建卡信息
                output = his.CreateCardInfo(input);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineCreatCardInfo$建档 成功");

                // Success is only logged, and the HIS output is returned unchanged whatever its
                // Success flag holds.
                if (output.Success)
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineCreatCardInfo$建档 更新办卡 成功");
                }
            }
            catch (System.Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineCreatCardInfo$Exception： ", e);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineCreatCardInfo$建档 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineCreatCardInfo$建档 end");
            return output;
        }
    }
}
