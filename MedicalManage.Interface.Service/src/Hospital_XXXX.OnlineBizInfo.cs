/*
 * Exposes one hospital's terminal and online-payment operations as thin service methods. Most of
 * them log the input, forward it to a base service for device-exception, online business-record
 * and temporary-table storage, log the result and turn exceptions into a default output. SendSMS
 * hands off to an SMS helper, and ConvertVoice2Command matches spoken text against configured
 * keywords. The payment methods build a request to a bank gateway: they stamp a timeout, sign the
 * request where needed, serialize it to JSON and POST it to a path under the request's serverUrl.
 * They then deserialize the reply, or fill in an error code if any step throws.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Interface.Query.Terminal;
using MedicalManage.Interface.Service.Base;
using MedicalManage.Common;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Serialize;
using MedicalManage.Constant;

using MedicalManage.Interface.IService;
using MedicalManage.Interface.Query.Terminal.Other;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Voice;
using MedicalManage.Interface.Query.Online;
using MedicalManage.Interface.Query.CCB;
using MedicalManage.Interface.Query.ICBC;
using System.Globalization;
using System.Reflection;
using PayLib.Util.AliPayF2F;
using MedicalManage.Common.UserConvert;
using MedicalManage.sms;

namespace MedicalManage.Interface.Service
{
    public partial class Hospital_XXXX : Hospital, IHospital_XXXX
    {
        public UploadExceptionDeviceOut UploadExceptionDevice(UploadExceptionDeviceIn input)
        {
            // The Result stays at the output's default unless the save call returns without
            // throwing, so only a completed save reports "0".
            UploadExceptionDeviceOut ret = new UploadExceptionDeviceOut();
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$SubmitExceptionDevice保存配件异常表 start");
            NeuLogger.Debug("SubmitExceptionDevice " + Common.Serialize.SerializerJson.ObjectToJson(input));
            try
            {
                // The input is passed field by field, so any field of UploadExceptionDeviceIn not
                // listed here is not stored.
                baseService.SaveExceptionDevice(input.TerminalCode, input.DeviceName, input.Reason, input.StartTime, input.EndTime, input.Status, input.Times, input.InspectionID);
                ret.Result = "0";
            }
            catch (Exception exception)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$SubmitExceptionDevice $Exception： ", exception);
            }
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$SubmitExceptionDevice $保存配件异常表 end");
            return ret;
        }
        /// <summary>
        /// 发送短信验证码
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public SendSMSOut SendSMS(SendSMSIn input)
        {
            // Result is set only inside the branches below, so an SmsType that matches neither
            // branch sends nothing and returns with just Message filled (empty).
            SendSMSOut ret = new SendSMSOut();
            string message = string.Empty;
            try
            {
                int iRet;
                if (input.SmsType == SMSType.Common)
                {//普通短信发送
                    // The helper's int return code is passed to the caller as a string in Result,
                    // and its out message ends up in ret.Message after the try block.
                    iRet = SmsSendHelper.SendSms(input.Mobile, out message);
                    ret.Result = iRet.ToString();
                }
                else if (input.SmsType == SMSType.核身短信)
                {//验证码类的短信发送
                    string authcode = string.Empty;
                    // For a verification-code SMS the helper generates the code and passes it back
                    // through authcode, and this method returns it in Info so the caller can
                    // compare it later with what the user enters.
                    iRet = SmsSendHelper.SendSmsCode(input.Mobile, out authcode, out message);
                    ret.Info = authcode;
                    ret.Result = iRet.ToString();
                }
            }
            catch (Exception ex)
            {
                 
                NeuLogger.Error(EnumLogType.Message, "短信发送失败", ex);
            }
            // This runs even after an exception, so Message holds whatever the helper had written
            // to message before failing, or an empty string.
            ret.Message = message;
            return ret;
        }

        /// <summary>
        /// 线上支付-存储
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public SaveBizInfoOutput SaveBizInfo(SaveBizInfoInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$SaveOnlineBizInfo$线上存储 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$SaveOnlineBizInfo$线上存储 input:" + input);
            // If the base service throws, this freshly created empty output is what the caller
            // gets back. The caller therefore has to tell failure apart by the output's own
            // fields.
            SaveBizInfoOutput result = new SaveBizInfoOutput();
            try
            {
                result = baseService.SaveOnlineBizInfo(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$SaveOnlineBizInfo$error :", ex);
            }
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$SaveOnlineBizInfo$线上存储 :" + result);
            return result;
        }


        /// <summary>
        /// 图灵支付-查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryOnlineBizInfoOutput QueryBizInfo(QueryOnlineBizInfoInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QueryOnlineBizInfo$线上存储查询 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QueryOnlineBizInfo$线上存储查询 input:" + input);
            // As in SaveBizInfo, an exception leaves the caller with an empty output rather than
            // an error.
            QueryOnlineBizInfoOutput result = new QueryOnlineBizInfoOutput();
            try
            {
                result = baseService.QueryOnlineBizInfo(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryOnlineBizInfo$error :", ex);
            }

            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QueryOnlineBizInfo$线上存储查询 :" + result);
            return result;
        }


        /// <summary>
        /// 线上存储-更新插入
        /// </summary>
        /// <param name="input"></param>
        public void UpdateBizInfo(SaveBizInfoInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateBizInfo$线上存储更新 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateBizInfo$线上存储更新 input:" + input);
            try
            {
                // Unlike the other wrappers here, the exception is rethrown after logging. The
                // caller sees the failure, and the end log line is skipped.
                baseService.UpdateBizInfo(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateBizInfo$error :", ex);
                throw;
            }

            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateBizInfo$线上存储更新End");
        }
        /// <summary>
        /// 虚拟就诊卡创建
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public CreateVirtualCardOutput CreateVirtualCard(CreateVirtualCardInput input)
        {
            var output = new CreateVirtualCardOutput();
            // An empty or null card number is rejected before the base service is reached, with
            // only Message set on the returned output.
            if (string.IsNullOrEmpty(input.CardNO))
            {
                output.Message = "诊疗卡号不能为空";
                return output;
            }
            return _baseService.CreateVirtualCard(input);
        }
        /// <summary>
        /// 虚拟就诊卡查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryVirtualCardInfoOutput QueryVirtualCard(QueryVirtualCardInfoInput input)
        {
            // This is a straight pass-through with no logging or try block, so any exception from
            // the base service reaches the caller.
            return _baseService.QueryVirtualCard(input);
        }

        /// <summary>
        /// 语音解析
        /// </summary>
        /// <param name="voiceInput"></param>
        /// <returns></returns>
        public ResultBase ConvertVoice2Command(string voiceInput)
        {
            ResultBase resultBase = new ResultBase();
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ConvertVoice2Command语音转命令 start");
            try
            {
                //语音提取命令词
                var voiceCommandConfig = VoiceCommandConfig.GetInstance();

                if (voiceCommandConfig != null)
                {
                    var commands = voiceCommandConfig.commands;
                    if (commands == null)
                    {
                        NeuLogger.Error(EnumLogType.Message, @"获取语音解析配置文件-失败");
                    }
                    else
                    {
                        // Matching is a plain substring test of each configured containsKey
                        // against the whole input. A null voiceInput or a null key throws and is
                        // caught below.
                        int iContainsTotal = commands.Where(p => voiceInput.Contains(p.containsKey)).Count();
                        if (iContainsTotal > 0)
                        {
                            // When several keys match, the first one in configuration order wins.
                            // For example, if the input contains the keys of both the second and
                            // fifth entries, the second entry's command is returned.
                            var command = commands.Where(p => voiceInput.Contains(p.containsKey)).FirstOrDefault().command;
                            resultBase.Result = "0";
                            resultBase.ReturnValue = command;
                        }
                    }
                }
                else
                {
                    NeuLogger.Error(EnumLogType.Message, @"获取语音解析配置文件 - 配置文件初始化失败");
                }
            }
            catch (Exception exception)
            {
                NeuLogger.Error(EnumLogType.Message, @"获取语音解析配置文件-失败", exception);
            }
            finally
            {
                // The finally block logs the input and output whether a command was found, none
                // matched, or an exception occurred.
                NeuLogger.Error(EnumLogType.Message, @"ConvertVoice2Command语音转命令入参：" + voiceInput);
                NeuLogger.Error(EnumLogType.Message, @"ConvertVoice2Command语音转命令出参：" + resultBase);
            }
            NeuLogger.Info(@"获取语音解析配置文件-失败" + resultBase);
            return resultBase;
        }

        /// <summary>
        /// Returns true when comparertime is no more than 10 whole minutes before the current local
        /// time. Times in the future also give true, because the difference is negative.
        /// </summary>
        public Boolean CheckTimeout10Minite(string comparertime)
        {
            TimeSpan span = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan span2 = new TimeSpan(Convert.ToDateTime(comparertime).Ticks);
            // The cast to long drops the fraction before the comparison. A gap of 10.9 minutes
            // becomes 10 and passes, while 11.0 becomes 11 and fails. Convert.ToDateTime throws on
            // an unparsable string, and this method does not catch it.
            double minusMin = (long)span.Subtract(span2).TotalMinutes;
            if (minusMin <= 10)            
                return true;            
            else
                return false;
        }

        /// <summary>
        /// 线上存储-（主动查询记录）
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase SaveBizInfoTemp(SaveBizInfoTempInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$SaveBizInfoTemp$支付主动查询临时表数据存储 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$SaveBizInfoTemp$支付主动查询临时表数据存储 input:" + input);
            ResultBase rst = new ResultBase();
            try
            {
                // The result of the base service replaces the default ResultBase, which is
                // returned unchanged only if the call throws.
                rst = baseService.SaveBizInfoTemp(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$SaveBizInfoTemp$error :", ex);
            }

            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$SaveBizInfoTemp$支付主动查询临时表数据存储 end");
            return rst;
        }

        /// <summary>
        /// 线上存储-（主动查询记录查询）
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryBizInfoTempOutput QueryBizInfoTemp(QueryBizInfoTempInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QueryBizInfoTempInput$支付主动查询临时表数据查询 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QueryBizInfoTempInput$支付主动查询临时表数据查询 input:" + input);
            QueryBizInfoTempOutput rst = new QueryBizInfoTempOutput();
            try
            {
                // On an exception the caller receives an empty QueryBizInfoTempOutput rather than
                // an error.
                rst = baseService.QueryBizInfoTemp(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryBizInfoTempInput$error :", ex);
            }

            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$QueryBizInfoTempInput$支付主动查询临时表数据查询 end");
            return rst;
        }

        /// <summary>
        /// 线上存储-（主动查询记录表 补充成功事件描述）
        /// </summary>
        /// <param name="input"></param>
        public void UpdateBizInfoTemp(SaveBizInfoTempInput input)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateBizInfoTemp$支付主动查询临时表数据更新 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateBizInfoTemp$支付主动查询临时表数据更新 input:" + input);
            try
            {
                // Exceptions are logged and swallowed and nothing is returned, so a caller cannot
                // tell whether the update took effect.
                baseService.UpdateBizInfoTemp(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateBizInfoTemp$error :", ex);
            }
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateBizInfoTemp$支付主动查询临时表数据更新End");
        }

        /// <summary>
        /// 线上存储-（主动查询记录表状态处理为 已处理）
        /// </summary>
        /// <param name="input"></param>
        public ResultBase DealBizInfoTemp(SaveBizInfoTempInput input)
        {
            ResultBase ret = new ResultBase();
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$DealBizInfoTemp$业务处理临时表数据更新 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$DealBizInfoTemp$业务处理临时表数据更新 input:" + input);
            try
            {
                // The base service's ResultBase is passed back as is. An exception leaves the
                // default one created above.
                ret = baseService.DealBizInfoTemp(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DealBizInfoTemp$error :", ex);
            }

            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$DealBizInfoTemp$业务处理临时表数据更新End");
            return ret;
        }


        /// <summary>
        /// 建行统一下单
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        public api_unifiedorder_response ccbunifiedorder(api_unifiedorder_request req)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccbunifiedorder$建行支付统一下单 start");

            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccbunifiedorder$建行支付统一下单 入参：" + req);

            api_unifiedorder_response rst = new api_unifiedorder_response();
            try
            {
                // The current time is formatted and parsed back with second precision, which drops
                // milliseconds. Two minutes are then added to give the order's timeout. For
                // example, 10:15:30.700 becomes 10:15:30, and TIMEOUT becomes the stamp for
                // 10:17:30.
                string now = DateTime.Now.ToString("yyyyMMddHHmmss");
                DateTime time = DateTime.ParseExact(now, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                time = time.AddSeconds(120);

                // TIMEOUT must be set before the properties are collected, so that the timeout is
                // covered by the signature computed below.
                req.TIMEOUT = time.ToString("yyyyMMddHHmmss");

                AopDictionary dictionary = new AopDictionary();
                // Every public property of the request goes into the signing dictionary.
                // Properties holding DBNull are skipped, and so is serverUrl, which only addresses
                // the gateway.
                PropertyInfo[] infoArray = req.GetType().GetProperties();
                foreach (PropertyInfo info in infoArray)
                {
                    if (info.GetValue(req, null) == DBNull.Value)
                    {
                        continue;
                    }
                    if (info.Name == "serverUrl") continue;

                    dictionary.Add(info.Name, info.GetValue(req, null));
                }
                // The signature is the MD5 of the sign content built from the dictionary, with
                // "&key=" and the signKey field appended. It is stored on the request before
                // serialization so that it is sent with the body.
                req.SIGN = FormatHelper.Md5Sign(AlipaySignature.GetSignContent(dictionary) + "&key=" + signKey);

                string jsonResult =NewTownJsonHelper.SerializeWithFormat(req);
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccbunifiedorder$建行支付统一下单 拼凑后入参：" + jsonResult);

                WebUtils web = new WebUtils();
              // The JSON body is POSTed in UTF-8 to the "/unifiedorder" path under the request's
              // own serverUrl, so each request chooses its gateway.
              string  outPutValue = web.DoPost_Json(req.serverUrl + "/unifiedorder", jsonResult, "utf-8");
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccbunifiedorder$建行支付统一下单 输出：" + outPutValue);
                // The gateway's JSON reply is deserialized directly into the response type. A
                // failed POST or a failed parse jumps to the catch block, leaving rst as the empty
                // response.
                rst= NewTownJsonHelper.Convert<api_unifiedorder_response>(outPutValue);

            }
            catch (Exception)
            {
                // Any failure while building, signing, sending or parsing is reported as
                // RETURN_CODE "-1" with a fixed message. The exception itself is not logged.
                rst.RETURN_CODE = "-1";
                rst.RETURN_MSG = "建行支付统一下单异常";
            }
            return rst;
        }


         

        /// <summary>
        /// 建行统一下单
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
       public api_onlineOrder_response ccbuonlineorder(api_onlineOrder_request req)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccbuonlineorder$建行支付统一下单 start");

            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccbuonlineorder$建行支付统一下单 入参：" + req);

            api_onlineOrder_response rst = new api_onlineOrder_response();
            try
            {
                string now = DateTime.Now.ToString("yyyyMMddHHmmss");
                DateTime time = DateTime.ParseExact(now, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                time = time.AddSeconds(120);

                // As in ccbunifiedorder, the timeout is set first so that the signature covers it.
                req.TIMEOUT = time.ToString("yyyyMMddHHmmss");

                AopDictionary dictionary = new AopDictionary();
                PropertyInfo[] infoArray = req.GetType().GetProperties();
                foreach (PropertyInfo info in infoArray)
                {
                    if (info.GetValue(req, null) == DBNull.Value)
                    {
                        continue;
                    }
                    if (info.Name == "serverUrl") continue;

                    dictionary.Add(info.Name, info.GetValue(req, null));
                }
                // The signing steps match ccbunifiedorder: the sign content plus "&key=" and
                // signKey is MD5-hashed into SIGN before serialization.
                req.SIGN = FormatHelper.Md5Sign(AlipaySignature.GetSignContent(dictionary) + "&key=" + signKey);

                string jsonResult = NewTownJsonHelper.SerializeWithFormat(req);
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccbuonlineorder$建行支付统一下单 拼凑后入参：" + jsonResult);

                WebUtils web = new WebUtils();
                // This follows the same flow as ccbunifiedorder but posts to the "/onlineOrder"
                // path and parses into the online-order response type.
                string outPutValue = web.DoPost_Json(req.serverUrl + "/onlineOrder", jsonResult, "utf-8");
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$ccbuonlineordersss$建行支付统一下单 输出：" + outPutValue);
                rst = NewTownJsonHelper.Convert<api_onlineOrder_response>(outPutValue);

            }
            catch (Exception)
            {
                // A failure at any step yields RETURN_CODE "-1" and a fixed message, without
                // logging the exception.
                rst.RETURN_CODE = "-1";
                rst.RETURN_MSG = "建行支付统一下单异常";
            }
            return rst;
        }

        public api_online_order_response icbcuonlineorder(api_online_order_request req)
        {
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcuonlineorder$工行支付统一下单 start");

            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcuonlineorder$工行支付统一下单 入参：" + req);

            api_online_order_response rst = new api_online_order_response();
            try
            {
                string now = DateTime.Now.ToString("yyyyMMddHHmmss");
                DateTime time = DateTime.ParseExact(now, "yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                time = time.AddSeconds(120);

               

                // The properties are gathered with the same DBNull and serverUrl filtering as in
                // the CCB methods. No signature is computed from them, and no TIMEOUT is set here,
                // so the request is serialized as the caller built it.
                AopDictionary dictionary = new AopDictionary();
                PropertyInfo[] infoArray = req.GetType().GetProperties();
                foreach (PropertyInfo info in infoArray)
                {
                    if (info.GetValue(req, null) == DBNull.Value)
                    {
                        continue;
                    }
                    if (info.Name == "serverUrl") continue;

                    dictionary.Add(info.Name, info.GetValue(req, null));
                }
               

                string jsonResult = NewTownJsonHelper.SerializeWithFormat(req);
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcuonlineorder$工行支付统一下单 拼凑后入参：" + jsonResult);

                WebUtils web = new WebUtils();
                // The request is POSTed as UTF-8 JSON to the "/online_order" path under the
                // request's serverUrl.
                string outPutValue = web.DoPost_Json(req.serverUrl + "/online_order", jsonResult, "utf-8");
                NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$icbcuonlineorder$工行支付统一下单 输出：" + outPutValue);
                rst = NewTownJsonHelper.Convert<api_online_order_response>(outPutValue);

            }
            catch (Exception)
            {
                // This response type uses an integer returnCode, so a failure is reported as -1
                // along with a fixed message.
                rst.returnCode = -1;
                rst.returnMsg = "工行支付统一下单异常";
            }
            return rst;
        }
    }
}
