/*
 * Wraps the unified payment service's face-payment calls for Android and Windows terminals, Alipay
 * face identity verification, and adding or deleting payment configuration on that service. The
 * face-payment methods share one path: build a typed request, let SetCommonReq fill the shared
 * fields and look up the configuration by seller name, point serverURL at ZfbFaceAuthUrl,
 * serialize to JSON, POST it to req.GetSignUrl(), then map the reply's respCode onto the output.
 * Result is "-1" by default and on errors, "0" on success, and "-2" when respCode is "10000" or
 * "20000". Logging on every path uses the inherited Address to tag the hospital.
 */
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Serialize;
using MedicalManage.Constant;
using MedicalManage.Interface.IService;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Service.Base;
using PayLib.Entity.NeuUnipay.Config;
using PayLib.Entity.NeuUnipay.Entity;
using PayLib.Util.AliPayF2F;
using System;

namespace MedicalManage.Interface.Service
{
    public partial class Hospital_XXXX : Hospital, IHospital_XXXX
    {
        /// <summary>
        /// Asks the service for the face-payment auth code of one Android terminal, identified by
        /// its MAC address; the returned Status tells the caller whether the terminal succeeded,
        /// stopped or is still running.
        /// </summary>
        private QRFacePayAuthCodeOutput NeusoftUnipayFacePayAuthCode_Android(QRFacePayAuthCodeInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayAuthCode$刷脸支付获得授权码方法 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayAuthCode$刷脸支付获得授权码方法 输入参数 ：" + input);
            // Result starts at "-1", so every path that never reaches an assignment below,
            // including a thrown exception, reports failure.
            QRFacePayAuthCodeOutput output = new QRFacePayAuthCodeOutput { Result = "-1" };
            androidfacepayqueryReq req = new androidfacepayqueryReq();
            req.type = GetNeusoftUnipayPayType(input.PayType);
            // SetCommonReq fills the request's shared fields from the configuration found for
            // SellerName; a null config ends the call here with Result "-1", before any network
            // request.
            NeusoftUnipayConfig cfg = SetCommonReq(input.SellerName, req);
            if (cfg == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }
            req.serverURL = cfg.ZfbFaceAuthUrl;
            // The MAC address is sent with the request and is also checked against the android_mac
            // in the reply further down.
            req.mac = input.TermialMacAddress;
            string requestContent = NewTownJsonHelper.SerializeWithFormat(req);
            try
            {

                var web = new WebUtils();

                // Signing URL and charset both come from the request object itself, so each
                // request type decides its own endpoint encoding.
                var respStr = web.DoPost_Json(req.GetSignUrl(), requestContent, req.GetCharSet());
                androidfacepayqueryRsp respModel = NewTownJsonHelper.Convert<androidfacepayqueryRsp>(respStr, null);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayAuthCode$刷脸支付获得授权码方法 结果：" + respStr);
                if (respModel != null)
                {
                    // A reply without respCode matches no branch and leaves Result at "-1".
                    if (!string.IsNullOrEmpty(respModel.respCode))
                    {
                        // "00000" is the success code; only this branch can set Result to "0".
                        if (respModel.respCode == "00000")
                        {
                            // A success reply whose android_mac differs from this terminal's MAC
                            // is ignored, so Result stays "-1" and no auth code is returned.
                            if (respModel.android_mac == input.TermialMacAddress)
                            { 
                                // The status is compared in upper case, but Status keeps the raw
                                // text; for example "success" matches here and Status is returned
                                // as "success" along with the face_auth code.
                                if(respModel.android_status.ToUpper()=="SUCCESS")
                                {
                                    output.Status = respModel.android_status;
                                    output.AuthCode = respModel.face_auth;
                                    output.Result = "0";
                                } 
                                else if (respModel.android_status.ToUpper() == "FAIL")
                                {
                                    // A "FAIL" status is turned into "STOP" with Result "0", so
                                    // the call itself counts as successful and the caller is told
                                    // to stop.
                                    output.Status = "STOP";
                                    output.Result = "0";
                                }
                                else
                                {
                                    // Any other status value, for example "WAITING", becomes
                                    // "RUN", meaning the face payment is still in progress.
                                    output.Status = "RUN";
                                    output.Result = "0";
                                }
                            }
                        }
                        else if (respModel.respCode == "10000" || respModel.respCode == "20000")
                        {
                            // Codes "10000" and "20000" are passed back as "code message" with
                            // Result "-2", separate from the generic "-1" failure.
                            output.Message = string.Format("{0} {1}", respModel.respCode, respModel.respMsg);
                            output.Result = "-2";
                        }
                    }
                }
                output.Message = respModel.respMsg;
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayAuthCode$刷脸支付获得授权码方法调用异常：" + e);
            }
            return output;
        }

        /// <summary>
        /// Asks the service to stop face payment on one Android terminal, identified by its MAC
        /// address, and uses the same configuration lookup and reply codes as the auth-code call.
        /// </summary>
        private QRFacePayCancelOutput NeusoftUnipayFacePayCancel_Android(QRFacePayCancelInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayCancel$停止刷脸支付 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayCancel$停止刷脸支付 输入参数 ：" + input);
            QRFacePayCancelOutput output = new QRFacePayCancelOutput { Result = "-1" };
            androidfacepaycancelReq req = new androidfacepaycancelReq();
            // Unlike the auth-code request, no pay type is set before the common fields are
            // filled.
            NeusoftUnipayConfig cfg = SetCommonReq(input.SellerName, req);
            if (cfg == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }
            req.mac = input.TermialMacAddress;
            req.serverURL = cfg.ZfbFaceAuthUrl;
            string requestContent = NewTownJsonHelper.SerializeWithFormat(req);
            try
            {

                var web = new WebUtils();
                var respStr = web.DoPost_Json(req.GetSignUrl(), requestContent, req.GetCharSet());
                androidfacepaycancelRsp respModel = NewTownJsonHelper.Convert<androidfacepaycancelRsp>(respStr, null);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayCancel$停止刷脸支付 结果：" + respStr);
                if (respModel != null)
                {
                    // This method does not check respCode for empty first; an empty or missing
                    // code simply matches neither branch and Result stays "-1".
                    if (respModel.respCode == "00000")
                    {
                        // Status "SUCCESS" and Result "0" are returned only when the reply names
                        // the same MAC address that was sent.
                        if (respModel.android_mac == input.TermialMacAddress)
                        {
                            output.Status = "SUCCESS";
                            output.Result = "0";
                        }
                    }
                    else if (respModel.respCode == "10000" || respModel.respCode == "20000")
                    {
                        output.Message = string.Format("{0} {1}", respModel.respCode, respModel.respMsg);
                        output.Result = "-2";
                    }
                }
                output.Message = respModel.respMsg;
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayCancel$停止刷脸支付：" + e);
            }
            return output;
        }

        /// <summary>
        /// Fetches from the service the parameters a Windows terminal needs before it starts a face
        /// payment; on success the service's respInfo JSON becomes the output object itself.
        /// </summary>
        private QRFacePayPreStartOutput NeusoftUnipayFacePrePayStar_Windows(QRFacePayPreStartInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePrePayStar$获得刷脸必要参数 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePrePayStar$获得刷脸必要参数 输入参数 ：" + input);
            QRFacePayPreStartOutput output = new QRFacePayPreStartOutput { Result = "-1" };
            windowfacepayprestarReq req = new windowfacepayprestarReq();
            req.type = GetNeusoftUnipayPayType(input.PayType);
            NeusoftUnipayConfig cfg = SetCommonReq(input.SellerName, req);
            if (cfg == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }
            // The request carries only the pay type, the common fields and the server URL.
            req.serverURL = cfg.ZfbFaceAuthUrl; 
            string requestContent = NewTownJsonHelper.SerializeWithFormat(req);
            try
            {

                var web = new WebUtils();
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePrePayStar$获得刷脸必要参数 请求内容：" + requestContent);
                var respStr = web.DoPost_Json(req.GetSignUrl(), requestContent, req.GetCharSet());
                windowfacepayprestarRsp respModel = NewTownJsonHelper.Convert<windowfacepayprestarRsp>(respStr, null);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePrePayStar$获得刷脸必要参数 结果：" + respStr);
                if (respModel != null)
                {
                    if (!string.IsNullOrEmpty(respModel.respCode))
                    {
                        // A success code with an empty respInfo falls through both branches, so
                        // Result stays "-1".
                        if (respModel.respCode == "00000" && !string.IsNullOrEmpty(respModel.respInfo))
                        {
                            // The whole output is replaced by the object parsed from respInfo, so
                            // only fields present in that JSON survive; Result is set afterwards
                            // because the parsed object does not supply it.
                            output = NewTownJsonHelper.Convert<QRFacePayPreStartOutput>(respModel.respInfo, null);
                            output.Result = "0";
                        }
                        else if (respModel.respCode == "10000" || respModel.respCode == "20000")
                        {
                            output.Message = string.Format("{0} {1}", respModel.respCode, respModel.respMsg);
                            output.Result = "-2";
                        }
                    }
                }
                output.Message = respModel.respMsg;
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayStar$获得刷脸必要参数：" + e);
            }
            finally
            {
                // Logging sits in finally so the final output is written whether the call
                // succeeded, failed or threw.
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePrePayStar$获得刷脸必要参数 输出参数 ：" + output);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePrePayStar$获得刷脸必要参数 start");
            }
            return output;
        }

        /// <summary>
        /// Starts a face payment from a Windows terminal; WeChat and Alipay need different request
        /// fields, and on success the service's respInfo JSON string is returned to the terminal in
        /// RespInfo.
        /// </summary>
        private QRFacePayStartOutput NeusoftUnipayFacePayStar_Windows(QRFacePayStartInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayStar_Windows$开启刷脸支付 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayStar_Windows$开启刷脸支付 输入参数 ：" + input);
            QRFacePayStartOutput output = new QRFacePayStartOutput { Result = "-1" };
            windosfacepaystarReq req = new windosfacepaystarReq();
            req.type = GetNeusoftUnipayPayType(input.PayType);
            NeusoftUnipayConfig cfg = SetCommonReq(input.SellerName, req);
            if (cfg == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }
            // For WeChat face pay the request uses method "weiXinInit" and carries the raw data
            // and the terminal MAC as device_id; for Alipay only the terminal's meta info is sent.
            // Any other pay type sends neither.
            if (input.PayType == EnumQRPay.WXPAY_FacePay)
            {
                req.meath = "weiXinInit";
                req.rawdata = input.WxpayfaceRawdata;
                req.device_id = input.TermialMacAddress;
            }
            else if (input.PayType == EnumQRPay.ALIPAY_FacePay)
                req.metainfo = input.MetaInfo;
            // Store fields come from the seller's configuration, not from the input.
            req.store_id = cfg.store_id;
            req.store_name = cfg.store_id;
            req.serverURL = cfg.ZfbFaceAuthUrl; 
            string requestContent = NewTownJsonHelper.SerializeWithFormat(req);
            try
            {

                var web = new WebUtils();

                var respStr = web.DoPost_Json(req.GetSignUrl(), requestContent, req.GetCharSet());
                windowfacepaystarRsp respModel = NewTownJsonHelper.Convert<windowfacepaystarRsp>(respStr, null);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayStar_Windows$开启刷脸支付 结果：" + respStr);
                if (respModel != null)
                {
                    if (!string.IsNullOrEmpty(respModel.respCode))
                    {
                        if (respModel.respCode == "00000")
                        {
                            if (!string.IsNullOrEmpty(respModel.respInfo))
                            {
                                // For WeChat, respInfo is edited before it reaches the terminal:
                                // out_trade_no is set to a serial number from GenerateSN, and
                                // store_id to the configured store, so the terminal uses these
                                // values for the trade.
                                if (input.PayType == EnumQRPay.WXPAY_FacePay)
                                {
                                    string tradeCode = NewTownJsonHelper.GetValue("out_trade_no", respModel.respInfo);
                                    tradeCode = GenerateSN().ReturnValue.ToString();
                                    respModel.respInfo = NewTownJsonHelper.SetValue("store_id", cfg.store_id, respModel.respInfo);
                                    respModel.respInfo = NewTownJsonHelper.SetValue("out_trade_no", tradeCode, respModel.respInfo);
                                }
                                // For Alipay the service's respInfo is passed through unchanged.
                                output.RespInfo = respModel.respInfo;
                                output.Result = "0";
                            }
                        }
                        else if (respModel.respCode == "10000" || respModel.respCode == "20000")
                        {
                            output.Message = string.Format("{0} {1}", respModel.respCode, respModel.respMsg);
                            output.Result = "-2";
                        }
                    }
                }
                output.Message = respModel.respMsg;
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayFacePayStar_Windows$开启刷脸支付：" + e);
            }
            return output;
        }

        /// <summary>
        /// Registers a payment configuration on the service; the key or certificate fields for the
        /// given type are Base64-encoded before sending, and the parsed reply is returned.
        /// </summary>
        public addsystemcfgRsp NeusoftUnipayCfgAdd(addsystemcfgReq input)
        {
            addsystemcfgRsp output = new addsystemcfgRsp();
            var web = new WebUtils();
            // Only serverUrl is used from this configuration; no seller name is involved, unlike
            // the face-payment calls.
            NeusoftUnipayConfig cfg = NeusoftUnipayConfig.ConfigUpdate(string.Empty);
            input.serverURL = cfg.serverUrl;
            // Type "0" encodes the Alipay RSA key pair and type "2" the UnionPay private key; any
            // other value, including null, is handled as WeChat and encodes its certificate, key
            // and root CA.
            if (input.type == "0")
            {
                input.AlipayRsaPrivateKey = CommonRsp.Base64Encode(input.AlipayRsaPrivateKey);
                input.AlipayRsaPublicKey = CommonRsp.Base64Encode(input.AlipayRsaPublicKey);
            }
            else if (input.type == "2")
            {
                input.UnionpayRsaPrivateKey = CommonRsp.Base64Encode(input.UnionpayRsaPrivateKey);
            }
            else
            {
                input.WeixinApiclientCert = CommonRsp.Base64Encode(input.WeixinApiclientCert);
                input.WeixinApiclientKey = CommonRsp.Base64Encode(input.WeixinApiclientKey);
                input.WeixinRootca = CommonRsp.Base64Encode(input.WeixinRootca);
            }
            // Serialization happens after encoding, so the request body holds the Base64 text and
            // the input object keeps the encoded values after the call.
            string requestContent = NewTownJsonHelper.SerializeWithFormat(input);
            try
            {
                var respStr = web.DoPost_Json(input.GetSignUrl(), requestContent, input.GetCharSet());
                // Any exception during the post or parsing is swallowed, and the caller gets the
                // empty addsystemcfgRsp created at the start.
                output = NewTownJsonHelper.Convert<addsystemcfgRsp>(respStr, null);
            }
            catch (Exception)
            {
            }
            return output;
        }

        /// <summary>
        /// Deletes a payment configuration on the service; the request is sent as given, with only
        /// serverURL filled in from the configuration.
        /// </summary>
        public delsystemcfgRsp NeusoftUnipayCfgDel(delsystemcfgReq input)
        {
            delsystemcfgRsp output = new delsystemcfgRsp();
            var web = new WebUtils();
            NeusoftUnipayConfig cfg = NeusoftUnipayConfig.ConfigUpdate(string.Empty);
            input.serverURL = cfg.serverUrl;
            string requestContent = NewTownJsonHelper.SerializeWithFormat(input);
            try
            {
                var respStr = web.DoPost_Json(input.GetSignUrl(), requestContent, input.GetCharSet());
                // As with adding, a failed call returns the empty delsystemcfgRsp rather than
                // throwing.
                output = NewTownJsonHelper.Convert<delsystemcfgRsp>(respStr, null);
            }
            catch (Exception)
            {
            }
            return output;
        }


        /// <summary>
        /// Starts Alipay face identity verification: the terminal's meta info JSON is parsed, an
        /// extInfo block describing the person is attached, and the result is sent back as
        /// metainfo; on success the service's respInfo goes back to the terminal.
        /// </summary>
        private QRFaceIdentityVerificationOutput NeusoftUnipayAliFaceIdentityVerification(QRFaceIdentityVerificationInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayAliFaceIdentityVerification$开启刷脸核身 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayAliFaceIdentityVerification$开启刷脸核身 输入参数 ：" + input);
            QRFaceIdentityVerificationOutput output = new QRFaceIdentityVerificationOutput { Result = "-1" };
            windowfaceIdentityVerificationstarReq req = new windowfaceIdentityVerificationstarReq();
            NeusoftUnipayConfig cfg = SetCommonReq(input.SellerName, req);
            if (cfg == null)
            {
                output.Message = "扫码支付用配置文件错误";
                return output;
            }
            // projectId comes from the seller's configuration, so each seller can use its own
            // verification project.
            req.projectId = cfg.projectId;
            FacePayInitClientDataChildExtInfo extInfo = new FacePayInitClientDataChildExtInfo();
            // With an ID card number, the identity details are sent with bizType "1" and method
            // "init"; without one only bizType "4" is set and the method keeps its default.
            if (!string.IsNullOrEmpty(input.IdCardNo))
            {
                extInfo.certNo = input.IdCardNo;
                extInfo.certName = input.Name;
                extInfo.certType = "IDCARD";
                extInfo.bizType = "1";
                req.meath = "init";
            }
            else
                extInfo.bizType = "4";
            // Any extInfo already in the terminal's meta info is replaced by the one built above;
            // other fields, such as appVersion (logged below), are carried over when the object is
            // serialized again.
            AlifaceInit initInfo = NewTownJsonHelper.Convert<AlifaceInit>(input.MetaInfo, null);
            initInfo.extInfo = extInfo;
            req.metainfo = NewTownJsonHelper.SerializeWithFormat(initInfo);
            req.serverURL = cfg.ZfbFaceAuthUrl;

            string requestContent = NewTownJsonHelper.SerializeWithFormat(req);
            try
            {
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayAliFaceIdentityVerification$开启刷脸请求 本地支付宝控件版本号：" + initInfo.appVersion);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayAliFaceIdentityVerification$开启刷脸请求参数：" + requestContent);
                var web = new WebUtils();

                var respStr = web.DoPost_Json(req.GetSignUrl(), requestContent, req.GetCharSet());
                windowfaceIdentityVerificationstarRsp respModel = NewTownJsonHelper.Convert<windowfaceIdentityVerificationstarRsp>(respStr, null);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayAliFaceIdentityVerification$开启刷脸核身 结果：" + respStr);
                if (respModel != null)
                {
                    if (!string.IsNullOrEmpty(respModel.respCode))
                    {
                        // As in the Windows start call, a success code counts only when respInfo
                        // is not empty; otherwise Result stays "-1".
                        if (respModel.respCode == "00000")
                        {
                            if (!string.IsNullOrEmpty(respModel.respInfo))
                            {
                                output.RespInfo = respModel.respInfo;
                                output.Result = "0";
                            }
                        }
                        else if (respModel.respCode == "10000" || respModel.respCode == "20000")
                        {
                            output.Message = string.Format("{0} {1}", respModel.respCode, respModel.respMsg);
                            output.Result = "-2";
                        }
                    }
                }
                output.Message = respModel.respMsg;
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$NeusoftUnipayAliFaceIdentityVerification$开启刷脸核身：" + e);
            }
            return output;
        }

    }
}
