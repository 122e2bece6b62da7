/*
 * Forwards card, patient-lookup, prepayment and password requests to `his`, and builds transaction
 * numbers from baseService's daily serial. Each public method writes start and input log lines,
 * makes one guarded call, and returns whatever result object exists when the call returns or
 * throws. When it throws, that is the object built before the call. OnlineQueryPerson fans out:
 * for each card bound to an OpenId it calls QueryPatientInfoCommonModify and then
 * QueryInHospitalPatientInfoModify, laying live balance and admission data over the stored
 * binding. DoPrepay records the deposit through baseService before calling `his` and closes that
 * record only when the result reports Success.
 */
using System;
using System.Collections.Generic;
using System.Web.Services;
using MedicalManage.Interface.IService.Base;
using MedicalManage.Interface.Service.Base;
using MedicalManage.Interface.IService;
using MedicalManage.Interface.Query.Terminal.Card;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Service.His.XXXX;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Interface.Query.Terminal;
using System.Web.Script.Serialization;
using System.Configuration;
using PayLib.Entity.online.MPWeChat;
using System.Text;
using MedicalManage.Common;
using PayLib.Util.AliPayF2F;
using MedicalManage.Interface.Query.Online;
using PayLib.Zalribex;
using MedicalManage.Common.Serialize;
using MedicalManage.Interface.Query;

namespace MedicalManage.Interface.Service
{
    /// <summary>
    /// 医院service实现
    /// </summary>
    public partial class Hospital_XXXX : Hospital, IHospital_XXXX
    {
        #region 终端API

        /// <summary>
        /// 检查用户是否已持卡
        /// </summary>
        /// <param name="patientIDCardNo"></param>
        /// <param name="terminalCode"></param>
        /// <returns></returns>
        public BaseList<CheckUserHaveCardOut> CheckUserHaveCard(string patientIDCardNo, string terminalCode)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ChenkUserHaveCard$检查用户是否已持卡 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ChenkUserHaveCard$检查用户是否已持卡 输入参数 身份证号 ：" + patientIDCardNo);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ChenkUserHaveCard$检查用户是否已持卡 输入参数 终端编号 ：" + terminalCode);
            // Built before the try so that when `his` throws, the caller gets this freshly
            // constructed list instead of null.
            BaseList<CheckUserHaveCardOut> outList = new BaseList<CheckUserHaveCardOut>();
            try
            {
                // The ID card number and terminal code are passed to `his` unchanged; nothing here
                // checks them for null or empty.
                outList = his.CheckUserHaveCard(patientIDCardNo, terminalCode);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$ChenkUserHaveCard$Exception： ", e);
            }
            // Concatenating the result into the log message uses its ToString, so the logged text
            // depends on how BaseList formats itself.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ChenkUserHaveCard$检查用户是否已持卡 输出参数 ：" + outList);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ChenkUserHaveCard$检查用户是否已持卡 end");

            return outList;
        }


        /// <summary>
        /// 绑卡（医保通过）
        /// </summary>
        /// <returns></returns>
        public ResultBase BindBankCard(BindBankCardIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$BindBankCard$银行卡绑定 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$BindBankCard$银行卡绑定 输入参数 身份证号 ：" + input);
            // Returned as is if `his` throws, so callers must read its Result rather than assume
            // an exception surfaces.
            ResultBase resultBase = new ResultBase();
            try
            {
                // The whole input object goes to `his`; only logging wraps the call.
                resultBase = his.BindBankCard(input);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$ChenkUserHaveCard$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$BindBankCard$银行卡绑定 输出参数 ：" + resultBase);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$BindBankCard$银行卡绑定 end");

            return resultBase;
        }

        /// <summary>
        /// 解绑卡（医保通过）
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase UnBindBankCard(BindBankCardIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ChenkUserHaveCard$银行卡解绑 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ChenkUserHaveCard$银行卡解绑 输入参数 身份证号 ：" + input);
            // Same pattern as binding: a new ResultBase is the fallback when `his` throws.
            ResultBase resultBase = new ResultBase();
            try
            {
                // Unbinding takes the same BindBankCardIn type as binding and is forwarded as is.
                resultBase = his.UnBindBankCard(input);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$ChenkUserHaveCard$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ChenkUserHaveCard$银行卡解绑 输出参数 ：" + resultBase);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$ChenkUserHaveCard$银行卡解绑 end");

            return resultBase;
        }


        /// <summary>
        /// 获取流水号
        /// </summary>
        /// <returns></returns>
        public ResultBase GenerateSN()
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GenerateSN$产生系统唯一的操作流水号 start");
            // On the normal path ReturnValue is replaced by the composed number below. If an
            // exception occurs, the caller gets whatever baseService already returned.
            ResultBase resultBase = new ResultBase();
            NeuLogger.Error(EnumLogType.Custom_Error, "获取语音解析配置文件-失败");
            try
            {
                // The daily serial arrives in ReturnValue and is used through ToString, so a null
                // ReturnValue throws here and ends in the catch below.
                resultBase = baseService.GenerateSN_EveryDay();
                // May be an empty string when no usable config exists; the number is then just the
                // serial, plus any T prefix.
                string hospitalID = GetHospitalID();
                string tran = hospitalID + resultBase.ReturnValue.ToString();
                // Any DataType value other than exactly "1" adds a leading T, including a missing
                // setting, because a null lookup result is not equal to "1".
                if (ConfigurationManager.AppSettings["DataType"]!="1")
                {
                    tran = "T" + tran;
                }

                // The number is capped at 20 characters through StringHelper.Right. A T, a
                // 12-character hospital ID and a 10-character serial make 23 characters and
                // trigger the cap; 20 or fewer pass through untouched.
                if (!string.IsNullOrEmpty(tran) && tran.Length > 20)
                {
                    tran = StringHelper.Right(tran, 20);
                }
                // The composed number overwrites the raw serial, and Result is forced to "0" with
                // an empty Message regardless of what baseService set.
                resultBase.ReturnValue = tran;
                resultBase.Message = "";
                resultBase.Result = "0";
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GenerateSN$Exception： ", e);
                // Only Message is changed on failure; Result keeps whatever value it held before
                // the exception.
                resultBase.Message = "异常";
            }
            
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GenerateSN$产生系统唯一的操作流水号 输出参数 ：" + resultBase);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GenerateSN$产生系统唯一的操作流水号 end");
            return resultBase;
        }

        /// <summary>
        /// 获取产品ID
        /// </summary>
        /// <returns></returns>
        private string GetHospitalID()
        {
            // Starts empty and stays empty if no config or no projectId is found, which leaves the
            // serial without a prefix.
            string hospitalID = string.Empty;
            //商户名称列表
            List<string> sellerNames = ZalribexUnipayConfig.GetSellerNames();
            ZalribexUnipayConfig config;
            // With no seller names the default config is loaded. Otherwise only the first seller's
            // config is used, however many names are listed.
            if (sellerNames == null || sellerNames.Count == 0)
            {
                config = ZalribexUnipayConfig.ConfigUpdate();
                if (config != null && !string.IsNullOrEmpty(config.projectId))
                {
                    // Drops the last character of projectId: "abcdefg" becomes "abcdef", and a
                    // one-character id becomes an empty string.
                    hospitalID = config.projectId.Substring(0, config.projectId.Length - 1);
                }

            }
            else
            {
                config = ZalribexUnipayConfig.ConfigUpdate(sellerNames[0]);
                if (config != null && !string.IsNullOrEmpty(config.projectId))
                {
                    // Same one-character trim as the no-seller branch, applied to the first
                    // seller's projectId.
                    hospitalID = config.projectId.Substring(0, config.projectId.Length - 1);
                }

            }
            return hospitalID;
        }


        /// <summary>
        /// 获取就诊者信息(自助机+公众号+人工台)
        /// </summary>
        /// <returns></returns>
        public QueryPatientInfoOut QueryPatientInfoCommonModify(QueryPatientInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoCommonModify$获取患者信息-通用改造 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoCommonModify$获取患者信息-通用改造 输入参数 ：" + input);
            // Returned unchanged if `his` throws, so OnlineQueryPerson's Success check sees this
            // default object.
            QueryPatientInfoOut outputTemp = new QueryPatientInfoOut();
            try
            {
                // Card type "1" is rewritten to "2" on the caller's own input object before
                // lookup; every other type passes through unchanged.
                if (input.CardTypeID == "1")
                {
                    input.CardTypeID = "2";
                }
                outputTemp = his.QueryCardInfo(input);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoCommonModify$Exception： ", e);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoCommonModify$获取患者信息-通用改造 输出参数 ：" + outputTemp);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoCommonModify$获取患者信息-通用改造 end");
            return outputTemp;
        }


        /// <summary>
        /// 获取患者住院信息(自助机+公众号+人工台)
        /// </summary>
        /// <returns></returns>
        public QueryPatientInfoOutInHospital QueryInHospitalPatientInfoModify(QueryPatientInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPatientInfoModify$获取患者住院信息-通用 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPatientInfoModify$获取患者住院信息-通用 输入参数 ：" + input);
            // Fallback result when `his` throws; OnlineQueryPerson reads its Success to decide the
            // admission status.
            QueryPatientInfoOutInHospital outputTemp = new QueryPatientInfoOutInHospital();
            try
            {
                outputTemp = his.QueryInHospitalPatientInfo(input);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPatientInfoModify$Exception： ", e);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPatientInfoModify$获取患者住院信息-通用 输出参数 ：" + outputTemp);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPatientInfoModify$获取患者住院信息-通用 end");
            return outputTemp;
        }
        #endregion


        #region 线上API（微信公众号、支付宝生活号等）

        /// <summary>
        /// 线上查人接口
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public OnlineQueryPersonOutput OnlineQueryPerson(OnlineQueryCardInfoInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryPerson$线上查人接口 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryPerson$线上查人接口 输入参数 ：" + input);
            OnlineQueryPersonOutput outputTemp = new OnlineQueryPersonOutput();

            try
            {
                // Loads every card bound to the OpenId, passing null as the second argument.
                List<OnlineBindCardInfoOutput> infos = baseService.OnlineQueryCardInfo(input.OpenId, null);

                // A null list leaves Infos unset and Result unchanged. An empty list instead
                // produces an empty Infos with Result "0".
                if (infos == null)
                {
                    NeuLogger.Info("OnlineQueryPerson方法  信息查询失败");
                }
                else
                {
                    outputTemp.Infos = new List<OnlineQeuryPerson>();

                    foreach (OnlineBindCardInfoOutput out1 in infos)
                    {
                        OnlineQeuryPerson out2 = new OnlineQeuryPerson();
                        // patientId and hosCardNo both start as the stored card number and are
                        // replaced only when the live lookup below succeeds.
                        out2.patientId = out1.CardNo;
                        out2.name = out1.PatientName;
                        out2.idCardNo = out1.PatientIDCardNo;
                        out2.hosCardNo = out1.CardNo;
                        out2.homeAddress = out1.HomeAddress;
                        out2.gender = out1.PatientSex;
                        out2.age = out1.PatientAge;
                        out2.addr = out1.HomeAddress;
                        out2.birthday = out1.PatientBirthday;
                        out2.isDefault = out1.IsDefault;
                        //通过身份证号实时调取医院接口查询ID和卡余额
                        QueryPatientInfoIn qpin = new QueryPatientInfoIn();
                        // The live lookup is keyed by ID card number with card type "3", and the
                        // OpenId serves as terminal code.
                        qpin.CardNO = out1.PatientIDCardNo;
                        qpin.CardTypeID = "3";
                        qpin.TerminalCode = input.OpenId;

                        // Called in-process rather than through `his` directly, so any exception
                        // in the lookup is logged and swallowed there instead of aborting the
                        // loop.
                        QueryPatientInfoOut qpio = QueryPatientInfoCommonModify(qpin);
                        // On failure the stored card number, the card-number patientId and the age
                        // from the binding remain, and balance is left unset.
                        if (qpio.Success)
                        {
                            out2.patientId = qpio.PatientID;
                            out2.hosCardNo = qpio.CardNO;
                            out2.balance = qpio.Balance;
                            out2.age = qpio.PatientAge;

                        }
                        // Defaults to "0" so that a failed or empty admission lookup still yields
                        // a definite status.
                        out2.inHospitalStatus = "0";//设置默认值，没有住院记录
                        QueryPatientInfoIn  qpin1 = new QueryPatientInfoIn();
                        // Uses the ID card number already copied into out2, which is the same
                        // value the first lookup used.
                        qpin1.CardNO = out2.idCardNo;
                        qpin1.CardTypeID = "3";
                        QueryPatientInfoOutInHospital qpio1 = QueryInHospitalPatientInfoModify(qpin1);
                        // A successful lookup sets status "1" and copies the admission fields.
                        // Each bound card costs two lookups, so three cards mean six calls.
                        if (qpio1.Success)
                        {
                             out2.inHospitalStatus = "1";
                             out2.inHospitalFlow = qpio1.InPatientFlow;
                             out2.inHospitalCode = qpio1.InPatientID;
                             out2.inHospitalIndate = qpio1.InDate;
                             out2.inHospitalBedno = qpio1.BedNO;
                             out2.inHospitalBalance = qpio1.PrePayBalance;
                             out2.inHospitalDeptCode = qpio1.DepartmentCode;
                             out2.inHospitalDeptName = qpio1.DepartmentName;
                             out2.inHospitalpactName = qpio1.PactName;
                             out2.inHospitalpayAmount = qpio1.PayAmount;
                        }
                        
                        
                        // The entry is added whether or not either lookup succeeded.
                        outputTemp.Infos.Add(out2);
                    }
                    // Set only after the whole loop finishes. An exception mid-loop keeps the
                    // entries added so far but leaves Result unset.
                    outputTemp.Result = "0";

                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryPerson$线上查人接口 成功");
                }
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryPerson$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryPerson$线上查人接口 输出参数 ：" + outputTemp);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryPerson$线上查人接口 end");
            return outputTemp;
        }
        #endregion
        #region 线上克隆过来的API


        /// <summary>
        /// 获取就诊卡号
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <returns></returns>
        public ResultBase DoCreateCardNo(string terminalCode)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCreateCardNo$获取卡号 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCreateCardNo$获取卡号 输入参数 ：" + terminalCode);
            // Fallback when `his` throws; the card number, if any, comes back in ReturnValue.
            ResultBase output = new ResultBase();
            try
            {
                output = his.DoCreateCardNo(terminalCode);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DoCreateCardNo$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCreateCardNo$获取卡号 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCreateCardNo$获取卡号 end");
            return output;
        }
        /// <summary>
        /// 获取微信用户授权的手机号
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase OnlineQueryPhoneNum(OnlineQueryUserPhoneNumInput input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryPhoneNum$获手机号 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryPhoneNum$获取手机号 输入参数 ：" + input);
            ResultBase output = new ResultBase();
            // Read before the try, so a failure fetching the token propagates to the caller
            // instead of being logged here.
            string token = weChatUtils.GetWeChatTokenFromSession();
            // An empty instance used only to supply the character set for the POST.
            OnlineQueryUserPhoneNumInput phonenuminuput = new OnlineQueryUserPhoneNumInput();
            // The whole input is serialized as the JSON request body, so its property names become
            // the request fields. This also happens outside the try.
            string jsonString = NewTownJsonHelper.Serialize(input);
            try
            {
                WebUtils webUtils = new WebUtils();
                string strUrl = "https://api.weixin.qq.com/wxa/business/getuserphonenumber?access_token=" + token;
                // The access token travels as a query parameter while the serialized input is
                // posted as JSON.
                string getPhoneNumRsp = webUtils.DoPost_Json(strUrl, jsonString, phonenuminuput.GetCharSet());
                OnlineQuerUseryPhoneRsp onlineQuerUseryPhoneRsp = NewTownJsonHelper.Convert<OnlineQuerUseryPhoneRsp>(getPhoneNumRsp);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryPhoneNum$获取手机号 调用结果：" + getPhoneNumRsp);
                // Only errcode 0 sets Result "0" and the phone number. Any other errcode returns
                // the default ResultBase, with the raw response already logged above.
                if (onlineQuerUseryPhoneRsp.errcode == 0)
                {
                    output.Result = "0";
                    output.ReturnValue = onlineQuerUseryPhoneRsp.phone_info.phoneNumber;
                }
            }
            catch (Exception e)
            {

                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$OnlineQueryPhoneNum$获取手机号 调用异常：" + e);
            }
            // This method writes no output or end log lines, unlike the others in this class.
            return output;
        }

        /// <summary>
        /// 充值
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DoPrepayOut DoPrepay(DoPrepayIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrepay$充值 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrepay$充值 输入参数 ：" + input);
            DoPrepayOut output = new DoPrepayOut();
            //验证Key
            try
            {
                //检验Key
                string errText = "";
                // A key that fails ParseKey rejects the request with Result "-2". An empty errText
                // picks the empty-key message, any other text the wrong-key message.
                if (!baseService.ParseKey(input.Key, out errText))
                {
                    if (string.IsNullOrEmpty(errText))
                    {
                        output.Result = "-2";
                        output.Message = "key为空，请重新验证";
                    }
                    else
                    {
                        output.Result = "-2";
                        output.Message = "Key错误，请重新申请。";
                    }
                    // This early return skips the deposit record and the output and end log lines.
                    return output;
                }
                else
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrepay$充值 校验key 成功" );
                }

                //记录请求
                string strDateTimeNow = DateTime.Now.ToString();
                // The deposit is recorded with status "0" before `his` is called, so an attempt
                // leaves a record even when the top-up fails or throws.
                baseService.StartDeposit(input.Serial, "充值",
                    input.TerminalCode, input.PatientName, input.CardNO, input, input.PatientIDCardNo, input.CardTypeID, input.PatientID, "0", strDateTimeNow);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrepay$充值 记录充值 成功");
                //充值
                output = his.DoPrepay(input);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrepay$充值 充值 成功");
                //更新请求
                if (output.Success)
                {
                    baseService.EndDeposit(input.Serial, "1", output.TranFlow, input.PatientID, input.PayMode, input.Amount);
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrepay$充值 更新充值 成功");
                }
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrepay$Exception： ", e);
                // A Result already returned by `his`, for example when EndDeposit throws
                // afterwards, is kept. "-2" fills in only when nothing set one.
                if (string.IsNullOrEmpty(output.Result))
                {
                    output.Result = "-2";
                    output.Message = "充值异常";
                }
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrepay$充值 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrepay$充值 end");
            return output;
        }


        /// <summary>
        /// 查询充值记录
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryPrepaymentRecordListOut> QueryPrepaymentRecordList(QueryPrepaymentRecordListIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrepaymentRecordList$查询充值记录 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrepaymentRecordList$查询充值记录 输入参数 ：" + input);
            // Fallback list returned when `his` throws.
            BaseList<QueryPrepaymentRecordListOut> output = new BaseList<QueryPrepaymentRecordListOut>();
            try
            {
                output = his.QueryPrepayRecord(input);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrepaymentRecordList$Exception： ", e);
            }
            // ToString is called explicitly on the output, so the log line requires a non-null
            // result from `his`.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrepaymentRecordList$查询充值记录 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPrepaymentRecordList$查询充值记录 end");
            return output;
        }


        /// <summary>
        /// 校验患者密码
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase DoCheckCardPassword(DoCheckCardPasswordIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckPassword$校验患者账户密码 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckPassword$校验患者账户密码 输入参数 ：" + input);
            // Returned if `his` throws, so a failed check and an exception both reach the caller
            // as a ResultBase.
            ResultBase output = new ResultBase();
            try
            {
                // The password input is forwarded to `his` as is; no key check or record-keeping
                // happens here.
                output = his.CheckCardPassword(input);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckPassword$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckPassword$校验患者账户密码 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckPassword$校验患者账户密码 end");
            return output;
        }
        #endregion
    }
}
