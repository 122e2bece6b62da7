/*
 * Wraps a hospital information system behind one method per transaction code. Each method turns a
 * terminal request into XML, sends it, and maps the XML reply back to a result object. Every call
 * takes the same path: build a request bean, serialize it with beanToXml, and raise an input
 * event. It then calls the SOAP client in _hisServiceFake, or takes the reply from HisResultXml
 * when the DataType app setting is "1". The reply is raised as an output event, parsed with
 * xmlToBean, and its data fields are copied only when ResultCode is "0". Exceptions thrown inside
 * a method's try block are logged and turned into Result "-2" rather than thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MedicalManage.Service.His.HisServiceFake_XXXX;
using MedicalManage.Interface.Query.Terminal.Card;
using MedicalManage.Service.His.HisService;
using System.Configuration;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.System;
using MedicalManage.Service.His.Base;

using MedicalManage.Service.His.ServiceReference_OnlineYB;

namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {
        /// <summary>
        /// SOAP client through which each method here sends its serialized request whenever the
        /// DataType setting is not "1".
        /// </summary>
        private readonly HIS_XXXXSoapClient _hisServiceFake;
        private readonly ssxhwebserviceSoapClient _hisService;
        private readonly CityCareWebServiceSoapClient mobileYBService;
        /// <summary>
        /// Subscribers get the request XML before the call and the reply XML after it, tagged 入参 or
        /// 出参; in methods that carry a password, the request copy has it replaced with asterisks.
        /// </summary>
        public event HisLogEventHandler HisLogEvent;
        protected virtual void OnHisLogEvent(HisLogEventSource.HisLogEventArgs e)
        {
            // With no subscriber the event field is null, so this check keeps RaiseEvent from
            // throwing when nothing listens.
            if (HisLogEvent != null)
            {
                this.HisLogEvent(this, e);
            }
        }
        /// <summary>
        /// 触发消息事件
        /// </summary>
        /// <param name="messager">内容</param>
        /// <param name="logType">消息类型</param>
        public void RaiseEvent(string messager, MessageType logType, string UserID)
        {
            // Enum.GetName gives subscribers the member name, such as 入参 or 出参, rather than a
            // number; for a value not defined in MessageType it yields null. Callers pass the
            // label "终端：<terminal>=》业务：<code>" as the third argument.
            HisLogEventSource.HisLogEventArgs e = new HisLogEventSource.HisLogEventArgs(messager, Enum.GetName(typeof(MessageType), logType), UserID);
            OnHisLogEvent(e);
        }
        /// <summary>
        /// Reply code meaning success; any other ResultCode, including null, takes the failure
        /// branch, where only Message and Result are copied.
        /// </summary>
        private readonly string resultstring0 = "0";

        /// <summary>
        /// The three SOAP clients are created here, each with its default endpoint
        /// configuration.
        /// </summary>
        public HisClient_XXXX()
        {
            _hisServiceFake = new HIS_XXXXSoapClient();
            _hisService = new ssxhwebserviceSoapClient();
            mobileYBService = new CityCareWebServiceSoapClient();
        }

        /// <summary>
        /// Reads the current HIS time under transaction 1001; on success the time text comes back
        /// in ReturnValue, otherwise only the HIS code and message, or "-2" when the call itself
        /// failed.
        /// </summary>
        public ResultBase QueryHISTime(string terminalCode)
        {
            // Sent in the request and also used as the key into Dictionary.map, which labels every
            // log line of this call.
            string transCode = "1001";
            // Start and end lines bracket each call; fields are joined with "$": log type,
            // terminal, transaction name, then free text.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "获取HIS系统时间 start");
            var output = new ResultBase();
            string result = "";
            try
            {
                var input = new hisQueryHISTimeIn.Request
                {
                    TransCode = transCode,
                    UserID = terminalCode
                };
                // Serialized before the event and the log, so both show exactly the text that is
                // sent.
                result = input.beanToXml();
                RaiseEvent(result, MessageType.入参, "终端：" + terminalCode + "=》业务：" + transCode);
                // Any value other than "1", including a missing setting (null), sends the request
                // to the SOAP client; "1" skips the network and takes the reply from HisResultXml.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "输入：" + result);
                    /*********************与医院接口编码处****************************/
                    result = _hisServiceFake.QueryHISTime(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "输出：" + result);
                }
                else
                {
                    // The serialized request, terminal and transaction code go to HisResultXml,
                    // and its return is parsed exactly as a SOAP reply would be.
                    result = HisResultXml(result, terminalCode, transCode);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + terminalCode + "=》业务：" + transCode);
                var o = new hisQueryHISTimeOut.Response();
                // xmlToBean fills the response bean in place from the reply text; if it throws,
                // the generic catch below reports Result "-2".
                o.xmlToBean(result);
                // Success is the exact string "0"; a reply code such as "00" or " 0" counts as
                // failure.
                if (resultstring0 == o.ResultCode)
                {
                    // ReturnValue is set only in this branch; on failure it keeps the value
                    // ResultBase starts with.
                    output.ReturnValue = o.HISDateTime;
                    output.Message = o.ErrorMsg;
                    output.Result = o.ResultCode;
                }
                else
                {
                    output.Message = o.ErrorMsg;
                    output.Result = o.ResultCode;
                }
            }
            catch (System.TimeoutException ex)
            {
                // The catch order matters: TimeoutException and EndpointNotFoundException must
                // come before Exception, because C# rejects a general catch placed ahead of a more
                // specific one. Each path sets Result "-2" with its own message, so a terminal can
                // tell a timeout, a bad endpoint and other errors apart.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }

            // output is concatenated into the text, so this line shows whatever the result type's
            // ToString returns.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "获取HIS系统时间 返回参数 ：" + output);

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "获取HIS系统时间 end");
            return output;
        }

       
        /// <summary>
        /// 查询档案信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryPatientInfoOut QueryCardInfo(QueryPatientInfoIn input)
        {
            // Transaction 1002 looks up a patient record by card; on success the HIS fields are
            // copied into the output, and the sex code is translated through Dictionary.sex.
            string transCode = "1002";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "查询档案信息 start");
            var output = new QueryPatientInfoOut();
            string result = "";
            try
            {
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // The check runs only when DataType is not "1", so with the setting at "1" the
                    // number reaches HisResultXml unchanged. A null CardNO makes ToLower throw,
                    // which the generic catch reports as "-2".
                    if (input.CardNO.ToLower().Contains("://"))
                    {
                        //医保扫码时，将其置空，防止XML串格式不正确
                        input.CardNO = string.Empty;
                    }
                }
                // The value sent as CardTypeID is the string of GetHashCode() applied to what
                // ConvertCardType returns, not the raw CardTypeID from the terminal.
                var cardType = ConvertCardType(input.CardTypeID);

                var inputParam = new hisCardInfoIn.Request
                {
                    TransCode = transCode,
                    CardNO = input.CardNO,
                    CardTypeID = cardType.GetHashCode().ToString(),
                    Password = input.PatientCardPassword,
                    UserID = input.TerminalCode
                };
                // The order matters: the real password is serialized into result first, then
                // masked and serialized again into logInput. The HIS receives the password while
                // the event and log see ******; swapping these steps would send the mask to the
                // HIS.
                result = inputParam.beanToXml();
                inputParam.Password = "******";
                string logInput = inputParam.beanToXml();
                RaiseEvent(logInput, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输入：" + logInput);
                    /*********************与医院接口编码处****************************/
                    result = _hisServiceFake.QueryCardInfo(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transCode);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                var o = new hisQueryCardInfoOut.Response();
                o.xmlToBean(result);
                // On failure the patient fields keep their initial values, and only Message and
                // Result tell the caller what happened.
                if (resultstring0 == o.ResultCode)
                {
                    output.PatientID = o.PatientID;
                    output.PatientName = o.PatientName;
                    // The reply's sex code becomes display text through Dictionary.sex; if this
                    // lookup throws, PatientID and PatientName stay set beside Result "-2" from
                    // the catch.
                    output.PatientSex = Dictionary.sex[o.PatientSexID];
                    output.PatientIDCardNO = o.IDCardNO;
                    output.Balance = o.Balance;
                    output.PatientBirthday = o.Birthday;
                    output.PatientAge = o.PatientAge;
                    output.CardStates = o.CardStatus;
                    output.PatientTelephone = o.Mobile;
                    output.BankCardNO = o.BankCardNO;
                    output.CardNO = o.CardNO;
                    output.Address = o.Address;

                    output.Message = o.ErrorMsg;
                    output.Result = o.ResultCode;
                }
                else
                {
                    output.Message = o.ErrorMsg;
                    output.Result = o.ResultCode;
                }
            }
            catch (System.TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }

            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "查询档案信息 返回参数 ：" + output);

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "查询档案信息 end");
            return output;
        }

        /// <summary>
        /// 建立档案信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DoCreatCardInfoOut CreateCardInfo(DoCreatCardInfoIn input)
        {
            // Transaction 1003 opens a patient record together with a payment of input.Amount; on
            // success it returns PatientID, the transaction serial, its time and the balance.
            string transCode = "1003";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "建立档案信息 start");
            var output = new DoCreatCardInfoOut();
            string result = "";
            try
            {
                //数据转换
                var cardType = ConvertCardType(input.CardTypeID);

                var o = new hisCreateCardInfoIn.Request();
                o.TransCode = transCode;
                o.CardTypeID = cardType.GetHashCode().ToString();
                o.CardNO = input.CardNO;
                o.PatientName = input.PatientName;
                // Reverse lookup of Dictionary.sex: the first entry whose value equals
                // input.PatientSex supplies the code. With no match, FirstOrDefault yields a
                // default pair, so the code sent is the key type's default.
                o.PatientSexID = Dictionary.sex.FirstOrDefault(g => g.Value.Equals(input.PatientSex)).Key;
                o.Birthday = input.PatientBirthday;
                o.PatientAge = input.PatientAge;
                o.IDCardNO = input.PatientIDCardNO;
                o.Address = input.PatientAddress;
                o.Mobile = input.PatientTelephone;
                o.Password = input.PatientCardPassword;
                o.UserID = input.TerminalCode;
                o.Amount = input.Amount;
                o.IsFormal = input.IsFormal;
                o.PersonType = input.PersonType;
                o.TranSerialNO = input.TranSerialNO;

                // The request carries one payment item, paid by input.PayMode for the full
                // input.Amount, with bank account and POS fields sent as empty strings.
                o.List = new List<hisCreateCardInfoIn.Item>();
                var item = new hisCreateCardInfoIn.Item();
                item.PayTypeID = input.PayMode;
                item.OpenBank = "";
                item.OpenAccount = "";
                item.POSTransNo = "";
                item.Amount = input.Amount;

                o.List.Add(item);


                // As in QueryCardInfo, serializing before masking sends the real password to the
                // HIS and keeps it out of the event and log copy.
                result = o.beanToXml();
                o.Password = "******";
                string logInput = o.beanToXml();
                RaiseEvent(logInput, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);

                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输入：" + logInput);
                    /*********************与医院接口编码处****************************/
                    result = _hisServiceFake.CreateCardInfo(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transCode);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                var p = new hisCreateCardInfoOut.Response();
                p.xmlToBean(result);
                if (resultstring0 == p.ResultCode)
                {
                    //数据转换
                    output.PatientID = p.PatientID;
                    // The reply's TranSerialNO is exposed to the caller as TranFlow.
                    output.TranFlow = p.TranSerialNO;
                    output.TranTime = p.TranTime;
                    output.Balance = p.Balance;

                    output.Message = p.ErrorMsg;
                    output.Result = p.ResultCode;
                }
                else
                {
                    output.Message = p.ErrorMsg;
                    output.Result = p.ResultCode;
                }
            }
            catch (System.TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }

            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "建立档案信息 返回参数 ：" + output);

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "建立档案信息 end");
            return output;
        }

        /// <summary>
        /// 校验患者账户密码
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase CheckCardPassword(DoCheckCardPasswordIn input)
        {
            // Transaction 1004 verifies a card password. CardTypeID is passed through as given,
            // without the ConvertCardType step used by 1002 and 1003.
            string transCode = "1004";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "校验患者账户密码 start");
            var output = new ResultBase();
            string result = "";
            try
            {
                var o = new hisCheckCardPasswordIn.Request();
                o.TransCode = transCode;
                o.CardTypeID = input.CardTypeID;
                o.CardNO = input.CardNO;
                o.Password = input.PatientCardPassword;
                o.UserID = input.TerminalCode;

                // The request is serialized for sending before the password is masked for the
                // event and log.
                result = o.beanToXml();
                o.Password = "******";
                string logInput = o.beanToXml();
                RaiseEvent(logInput, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输入：" + logInput);
                    /*********************与医院接口编码处****************************/
                    result = _hisServiceFake.CheckCardPassword(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transCode);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                var p = new hisCheckCardPasswordOut.Response();
                p.xmlToBean(result);
                // Both branches copy the same two fields, so the caller learns the outcome only
                // from Result and Message.
                if (resultstring0 == p.ResultCode)
                {
                    output.Message = p.ErrorMsg;
                    output.Result = p.ResultCode;
                }
                else
                {
                    output.Message = p.ErrorMsg;
                    output.Result = p.ResultCode;
                }
            }
            catch (System.TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }

            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "校验患者账户密码 返回参数 ：" + output);

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "校验患者账户密码 end");
            return output;
        }

        /// <summary>
        /// 生成卡号
        /// </summary>
        /// <param name="terminalCode"></param>
        /// <returns></returns>
        public ResultBase DoCreateCardNo(string terminalCode)
        {
            // Transaction 1005 asks the HIS for a new card number, returned in ReturnValue on
            // success.
            string transCode = "1005";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "获取卡号 start");
            var output = new ResultBase();
            string result = "";
            try
            {
                var o = new hisDoCreateCardNoIn.Request();
                o.TransCode = transCode;
                o.UserID = terminalCode;

                // This request carries no password, so the same XML goes to the event, the log and
                // the call.
                result = o.beanToXml();
                RaiseEvent(result, MessageType.入参, "终端：" + terminalCode + "=》业务：" + transCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "输入：" + result);
                    /*********************与医院接口编码处****************************/
                    result = _hisServiceFake.DoCreateCardNo(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, terminalCode, transCode);
                }
                RaiseEvent(result, MessageType.出参, "终端：" + terminalCode + "=》业务：" + transCode);
                var p = new hisDoCreateCardNoOut.Response();
                p.xmlToBean(result);
                // Only a "0" reply puts a card number in ReturnValue; on any other code the caller
                // must rely on Result and Message.
                if (resultstring0 == p.ResultCode)
                {
                    output.ReturnValue = p.CardNO;
                    output.Message = p.ErrorMsg;
                    output.Result = p.ResultCode;
                }
                else
                {
                    output.Message = p.ErrorMsg;
                    output.Result = p.ResultCode;
                }
            }
            catch (System.TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }

            // As elsewhere, the result object is logged through its ToString before the end line.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "获取卡号 返回参数 ：" + output);

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "获取卡号 end");
            return output;
        }
    }
}
