/*
 * Wraps calls to the hospital HIS with one method per transaction. Each method builds a request
 * object tagged with a fixed transaction code, serializes it with beanToXml, and sends the XML to
 * the _hisServiceFake SOAP client when the DataType app setting is anything but "1", or to
 * HisResultXml when it is exactly "1". The reply XML is parsed back with xmlToBean, and the
 * response fields, including ResultCode and ErrorMsg, are copied onto the caller's result type.
 * Timeouts, endpoint errors and any other exception inside the try are logged and turned into
 * Result "-2" with a short message instead of being thrown. Each call is bracketed by start and
 * end Info logs, keyed by terminal code and by the transaction label looked up in Dictionary.map.
 */
using C = System.Configuration.ConfigurationManager;

namespace MedicalManage.Service.His.Base
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using MedicalManage.Common.Log4Net;
    using MedicalManage.Constant;
    using MedicalManage.Interface.Query.Terminal;
    using MedicalManage.Interface.Query.Terminal.Card;


    public partial class HisClient
    {
        /// <summary>
        /// Created once in the constructor and shared by every method of this instance. It is the
        /// transport whenever DataType is not "1".
        /// </summary>
        private readonly HisServiceFake.HISSoapClient _hisServiceFake;
        private readonly ServiceReference_DRASANIA.HISSoapClient _hisService;


        public HisClient()
        {
            // Because the client is built here, any failure in constructing it surfaces from new
            // HisClient() rather than from a later transaction call.
            _hisServiceFake = new HisServiceFake.HISSoapClient();
        }

        /// <summary>
        /// 获取当前HIS服务器时间
        /// </summary>
        /// <param name="terminalCode">终端号</param>
        /// <returns></returns>
        public ResultBase QueryHISTime(string terminalCode)
        {
            // The same code is sent as TransCode and used as the key into Dictionary.map for every
            // log label, so the request and its log lines always name the same transaction.
            string transCode = "1001";
            // This start log runs before the try, so anything thrown while building this message
            // reaches the caller instead of becoming a "-2" result.
            RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$获取HIS系统时间 start", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode]));
            ResultBase result = new ResultBase();
            // Holds the outgoing request XML first and, after the call, the reply XML that is
            // parsed below.
            string inXml = "";

            try
            {
                #region HIS接口实现

                // UserID carries the terminal code. This request has no other business fields.
                hisQueryHISTimeIn.Request iTransMessage = new hisQueryHISTimeIn.Request { TransCode = transCode, UserID = terminalCode };
                inXml = iTransMessage.beanToXml();

                // Any value other than exactly "1" routes to the fake SOAP client, including a
                // missing key, which AppSettings returns as null. Only "1" goes through
                // HisResultXml.
                if (C.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$输入：{5}", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode], inXml));
                    // The reply overwrites inXml, so from here on it holds the response rather
                    // than the request.
                    inXml = _hisServiceFake.QueryHISTime(inXml);
                    RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$输出：{5}", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode], inXml));
                }
                else
                {
                    #region 院方HIS接口实现
                    // In this branch the request XML goes to HisResultXml together with the
                    // terminal and transaction codes, and its return value is treated as the reply
                    // XML. This method logs no input or output for this path.
                    inXml = HisResultXml(inXml, terminalCode, transCode);
                    #endregion
                }
                // Any exception thrown while parsing the reply is handled by the general catch
                // below, which sets Result and Message to the "-2" failure values.
                var oTransMessage = new hisQueryHISTimeOut.Response();
                oTransMessage.xmlToBean(inXml);

                // The HIS time is passed through as the response gives it, with no parsing or
                // conversion here.
                result.ReturnValue = oTransMessage.HISDateTime;
                result.Message = oTransMessage.ErrorMsg;
                result.Result = oTransMessage.ResultCode;
                #endregion
            }
            catch (TimeoutException ex)
            {
                // The catches run from specific to general: TimeoutException, then
                // EndpointNotFoundException, then Exception. This lets the more specific messages
                // win over the catch-all, and all three yield "-2", differing only in Message.
                RaltariaLogger.Error(string.Format("{0}{1}{2}{3}{4}$Exception：his超时！ ", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode]), ex);
                // Every local failure in this class uses "-2", so callers can tell a timeout from
                // a bad endpoint only by Message, not by Result.
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                // WCF raises EndpointNotFoundException when the configured address cannot be
                // reached, which is why this branch reports a connection configuration error.
                RaltariaLogger.Error(
                    string.Format("{0}{1}{2}{3}{4}$Exception：his连接配置错误！ ", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                    string.Format("{0}{1}{2}{3}{4}$Exception：his接口异常！ ", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }

            // Runs after success and after every caught failure, so the final result is always
            // logged at Debug level before the end marker.
            RaltariaLogger.Debug(string.Format("{0}{1}{2}{3}{4}$获取HIS系统时间 返回参数 ：{5}", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode], result));
            RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$获取HIS系统时间 end", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode]));

            return result;
        }

        /// <summary>
        /// 查询档案账户信息
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <returns>查询档案信息接口返回参数</returns>
        public QueryPatientInfoOut QueryCardInfo(QueryPatientInfoIn input)
        {
           
            // Follows the same flow as QueryHISTime under code "1002". The request carries the
            // card number, card type and password, and the reply fills in patient details.
            string transCode = "1002";
            // input is dereferenced before the try, so a null input throws to the caller rather
            // than producing a "-2" result.
            RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$查询档案信息 start", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]));
            QueryPatientInfoOut result = new QueryPatientInfoOut();
            string inXml = "";

            try
            {
                #region HIS接口实现

                // The password is copied from input unchanged into the request that will be
                // serialized and sent.
                hisCardInfoIn.Request iTransMessage = new hisCardInfoIn.Request
                {
                    TransCode = transCode,
                    CardNO = input.CardNO,
                    CardTypeID = input.CardTypeID,
                    Password = input.PatientCardPassword,
                    UserID = input.TerminalCode
                };
                // The XML to send is captured here, before the password is masked below, so the
                // masked value reaches only the log.
                inXml = iTransMessage.beanToXml();

                if (C.AppSettings["DataType"] != "1")
                {
                    // Masking changes the request object after serialization. Re-serializing on
                    // the next line gives a log-safe copy while inXml keeps the real password.
                    // Moving the mask above the first beanToXml would send "******" to the
                    // service.
                    iTransMessage.Password = "******";
                    RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$输入：{5}", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode], iTransMessage.beanToXml()));
                    inXml = _hisServiceFake.QueryCardInfo(inXml);
                    RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$输出：{5}", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode], inXml));
                }
                else
                {
                    #region 院方HIS接口实现
                    // The HisResultXml path receives the unmasked XML, because no masking happens
                    // in this branch.
                    inXml = HisResultXml(inXml, input.TerminalCode, transCode);
                    #endregion
                }
                var oTransMessage = new hisQueryCardInfoOut.Response();
                oTransMessage.xmlToBean(inXml);
                result.PatientID = oTransMessage.PatientID;
                result.PatientName = oTransMessage.PatientName;
                // Names differ between the two sides: PatientSexID becomes PatientSex, IDCardNO
                // becomes PatientIDCardNO and Mobile becomes PatientTelephone. Values are copied
                // as is.
                result.PatientSex = oTransMessage.PatientSexID;
                result.PatientIDCardNO = oTransMessage.IDCardNO;
                result.Balance = oTransMessage.Balance;
                result.PatientBirthday = oTransMessage.Birthday;
                result.PatientAge = oTransMessage.PatientAge;
                result.PatientTelephone = oTransMessage.Mobile;
                result.Message = oTransMessage.ErrorMsg;
                result.Result = oTransMessage.ResultCode;
                #endregion
            }
            catch (TimeoutException ex)
            {
                // If a failure happens before the copying above, the patient fields keep the
                // initial values of the new QueryPatientInfoOut, so callers should check Result
                // before reading them.
                RaltariaLogger.Error(string.Format("{0}{1}{2}{3}{4}$Exception：his超时！ ", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(
                    string.Format("{0}{1}{2}{3}{4}$Exception：his连接配置错误！ ", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                    string.Format("{0}{1}{2}{3}{4}$Exception：his接口异常！ ", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            // Logs the whole result, including patient details, at Debug level.
            RaltariaLogger.Debug(string.Format("{0}{1}{2}{3}{4}$查询档案信息 返回参数 ：{5}", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode], result));
            RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$查询档案信息 end", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]));
            return result;
        }

        /// <summary>
        /// 获取卡号
        /// </summary>
        /// <returns>获取卡号接口返回参数</returns>
        public ResultBase DoCreateCardNo(string terminalCode)
        {
            

            // Code "1005" asks HIS for a card number. The request carries only TransCode and
            // UserID, and the number comes back in ReturnValue.
            string transCode = "1005";
            RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$获取卡号 start", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode]));
            ResultBase result = new ResultBase();
            string inXml = "";

            try
            {
                #region HIS接口实现

                hisDoCreateCardNoIn.Request iTransMessage = new hisDoCreateCardNoIn.Request { TransCode = transCode, UserID = terminalCode };
                inXml = iTransMessage.beanToXml();

                if (C.AppSettings["DataType"] != "1")
                {
                    // No password is involved here, so the request XML is logged exactly as it is
                    // sent.
                    RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$输入：{5}", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode], inXml));
                    inXml = _hisServiceFake.DoCreateCardNo(inXml);
                    RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$输出：{5}", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode], inXml));
                }
                else
                {
                    #region 院方HIS接口实现
                    inXml = HisResultXml(inXml, terminalCode, transCode);
                    #endregion
                }
                var oTransMessage = new hisDoCreateCardNoOut.Response();
                oTransMessage.xmlToBean(inXml);

                // The card number is assigned only on the success path. After a caught failure,
                // ReturnValue is never set by this method.
                result.ReturnValue = oTransMessage.CardNO;
                result.Message = oTransMessage.ErrorMsg;
                result.Result = oTransMessage.ResultCode;
                #endregion
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(string.Format("{0}{1}{2}{3}{4}$Exception：his超时！ ", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(
                    string.Format("{0}{1}{2}{3}{4}$Exception：his连接配置错误！ ", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                    string.Format("{0}{1}{2}{3}{4}$Exception：his接口异常！ ", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            // Runs on both the success path and the failure paths, so the Debug log shows "-2"
            // results as well as issued card numbers.
            RaltariaLogger.Debug(string.Format("{0}{1}{2}{3}{4}$获取卡号 返回参数 ：{5}", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode], result));
            RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$获取卡号 end", LogTypeConstant.LogTypeHis, "$", terminalCode, "$", Dictionary.map[transCode]));

            return result;
        }

        /// <summary>
        /// 创建档案账户信息
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <returns>建立档案信息接口返回参数</returns>
        public DoCreatCardInfoOut CreateCardInfo(DoCreatCardInfoIn input)
        {
            

            // Code "1003" registers a patient account. It sends demographics and an Amount, and
            // the reply returns the new PatientID, the transaction serial, the time and the
            // balance.
            string transCode = "1003";
            RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$建立档案信息 start", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]));
            DoCreatCardInfoOut result = new DoCreatCardInfoOut();
            string inXml = "";

            try
            {
                #region HIS接口实现

                // Input names map onto differently named request fields, for example PatientSex to
                // PatientSexID, PatientIDCardNO to IDCardNO, PatientTelephone to Mobile and
                // TerminalCode to UserID. Nothing is validated here.
                hisCreateCardInfoIn.Request iTransMessage = new hisCreateCardInfoIn.Request
                {
                    TransCode = transCode,
                    CardTypeID = input.CardTypeID,
                    CardNO = input.CardNO,
                    PatientName = input.PatientName,
                    PatientSexID = input.PatientSex,
                    Birthday = input.PatientBirthday,
                    PatientAge = input.PatientAge,
                    IDCardNO = input.PatientIDCardNO,
                    Address = input.PatientAddress,
                    Mobile = input.PatientTelephone,
                    Password = input.PatientCardPassword,
                    UserID = input.TerminalCode,
                    Amount = input.Amount
                };
                // Serialized before the masking below, so the XML actually sent keeps the real
                // password.
                inXml = iTransMessage.beanToXml();

                if (C.AppSettings["DataType"] != "1")
                {
                    // Only the logged copy is masked, following the same order as in
                    // QueryCardInfo: serialize to send, mask, then serialize again to log.
                    iTransMessage.Password = "******";
                    RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$输入：{5}", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode], iTransMessage.beanToXml()));
                    inXml = _hisServiceFake.CreateCardInfo(inXml);
                    RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$输出：{5}", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode], inXml));
                }
                else
                {
                    #region 院方HIS接口实现
                    // The unmasked XML, including the address and ID number, is what HisResultXml
                    // receives.
                    inXml = HisResultXml(inXml, input.TerminalCode, transCode);
                    #endregion
                }

                var oTransMessage = new hisCreateCardInfoOut.Response();
                oTransMessage.xmlToBean(inXml);
                result.PatientID = oTransMessage.PatientID;
                // TranSerialNO and TranTime are exposed as TranFlow and TranTime, identifying the
                // HIS transaction for this request.
                result.TranFlow = oTransMessage.TranSerialNO;
                result.TranTime = oTransMessage.TranTime;
                result.Balance = oTransMessage.Balance;
                result.Message = oTransMessage.ErrorMsg;
                result.Result = oTransMessage.ResultCode;
                #endregion
            }
            catch (TimeoutException ex)
            {
                // After a caught failure, PatientID, TranFlow and Balance keep their initial
                // values, so a "-2" result carries no account data.
                RaltariaLogger.Error(string.Format("{0}{1}{2}{3}{4}$Exception：his超时！ ", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(
                    string.Format("{0}{1}{2}{3}{4}$Exception：his连接配置错误！ ", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                    string.Format("{0}{1}{2}{3}{4}$Exception：his接口异常！ ", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(string.Format("{0}{1}{2}{3}{4}$建立档案信息 返回参数 ：{5}", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode], result));
            RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$建立档案信息 end", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]));

            return result;
        }

        /// <summary>
        /// 校验档案账户信息
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <returns>校验档案信息接口返回参数</returns>
        public ResultBase CheckCardPassword(DoCheckCardPasswordIn input)
        {
          

            // Code "1004" verifies a card password. The outcome is carried only by Result and
            // Message, with no ReturnValue.
            string transCode = "1004";
            RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$校验患者账户密码 start", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]));
            ResultBase result = new ResultBase();
            string inXml = "";
            try
            {
                #region HIS接口实现

                hisCheckCardPasswordIn.Request iTransMessage = new hisCheckCardPasswordIn.Request
                {
                    TransCode = transCode,
                    CardTypeID = input.CardTypeID,
                    CardNO = input.CardNO,
                    Password = input.PatientCardPassword,
                    UserID = input.TerminalCode
                };
                // Serialized with the real password before the masking below, so the check is made
                // against the actual value.
                inXml = iTransMessage.beanToXml();

                if (C.AppSettings["DataType"] != "1")
                {
                    // Masking after serialization keeps the password out of the input log without
                    // changing what is sent.
                    iTransMessage.Password = "******";
                    RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$输入：{5}", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode], iTransMessage.beanToXml()));
                    inXml = _hisServiceFake.CheckCardPassword(inXml);
                    RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$输出：{5}", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode], inXml));
                }
                else
                {
                    #region 院方HIS接口实现
                    inXml = HisResultXml(inXml, input.TerminalCode, transCode);
                    #endregion
                }
                var oTransMessage = new hisCheckCardPasswordOut.Response();
                oTransMessage.xmlToBean(inXml);
                // The pass or fail decision is whatever ResultCode the reply contains. A "-2" set
                // by the catches below means the check did not complete, not that the password was
                // judged wrong.
                result.Message = oTransMessage.ErrorMsg;
                result.Result = oTransMessage.ResultCode;
                #endregion
            }
            catch (TimeoutException ex)
            {
                // For a password check, a timeout leaves the caller with "-2" and a timeout
                // message.
                RaltariaLogger.Error(string.Format("{0}{1}{2}{3}{4}$Exception：his超时！ ", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(
                    string.Format("{0}{1}{2}{3}{4}$Exception：his连接配置错误！ ", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                    string.Format("{0}{1}{2}{3}{4}$Exception：his接口异常！ ", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            // The Debug line logs only the result object, not the request, so no password appears
            // here.
            RaltariaLogger.Debug(string.Format("{0}{1}{2}{3}{4}$校验患者账户密码 返回参数 ：{5}", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode], result));
            RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$校验患者账户密码 end", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]));
            return result;

        }


        /// <summary>
        /// 预交金充值
        /// </summary>
        /// <param name="input">输入参数</param>
        /// <returns>预交金充值接口返回参数</returns>
        public DoPrepayOut DoPrepay(DoPrepayIn input)
        {
            

            // Code "2001" records a prepayment top-up for a card and patient. The payment details
            // go in a one-item List, and the reply returns the serial, the time and the balance.
            string transCode = "2001";
            RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$预交金充值 start", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]));
            DoPrepayOut result = new DoPrepayOut();
            string inXml = "";
            try
            {
                #region HIS接口实现

                // Properties are set one by one, and the List below must exist before the item is
                // added to it.
                hisDoPrePayIn.Request iTransMessage = new hisDoPrePayIn.Request();
                iTransMessage.TransCode = transCode;
                iTransMessage.CardNO = input.CardNO;
                iTransMessage.CardTypeID = input.CardTypeID;
                iTransMessage.PatientID = input.PatientID;
                iTransMessage.UserID = input.TerminalCode;

                // A fresh list is created on every call and receives exactly one item, so each
                // request carries a single payment entry.
                iTransMessage.List = new List<hisDoPrePayIn.Item>();
                // POSTransNO joins seven bank fields with "|" in fixed order: serial, batch,
                // reference, terminal, merchant, server date and server time. For example,
                // "12","3","R","T","M","D","H" gives "12|3|R|T|M|D|H". A null part leaves an empty
                // segment, so the positions stay fixed unless a value itself contains "|".
                // OpenBank is always sent empty.
                var itranitem = new hisDoPrePayIn.Item
                {
                    PayTypeID = input.PayMode,
                    OpenBank = "",
                    POSTransNO = input.PosSerial + "|" + input.BatchNo + "|" +
                     input.ReferenceNo + "|" + input.BankTerminalNo + "|" + input.MerchantsNo + "|" +
                     input.BankServerDate + "|" + input.BankServerTime,
                    OpenAccount = input.PayCardNO,
                    Amount = input.Amount
                };
                iTransMessage.List.Add(itranitem);
                inXml = iTransMessage.beanToXml();

                // The same DataType switch as the other transactions. Here it decides whether the
                // top-up reaches the fake client or HisResultXml.
                if (C.AppSettings["DataType"] != "1")
                {
                    // This request has no password field, so it is logged unmasked, including the
                    // PayCardNO that goes into OpenAccount.
                    RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$输入：{5}", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode], inXml));
                    inXml = _hisServiceFake.DoPrePay(inXml);
                    RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$输出：{5}", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode], inXml));
                }
                else
                {
                    #region 院方HIS接口实现
                    inXml = HisResultXml(inXml, input.TerminalCode, transCode);
                    #endregion
                }
                var oTransMessage = new hisDoPrePayOut.Response();
                oTransMessage.xmlToBean(inXml);
                // The serial and time are copied only on the success path, so after a failure
                // TranFlow and TranTime keep their initial values.
                result.TranFlow = oTransMessage.TranSerialNO;
                result.TranTime = oTransMessage.TranTime;
                // Balance is whatever figure the reply reports, passed through unchanged.
                result.Balance = oTransMessage.Balance;
                result.Message = oTransMessage.ErrorMsg;
                result.Result = oTransMessage.ResultCode;
                #endregion
            }
            catch (TimeoutException ex)
            {
                // After a timeout this method cannot know whether HIS applied the top-up. It still
                // reports only "-2" and a timeout message.
                RaltariaLogger.Error(string.Format("{0}{1}{2}{3}{4}$Exception：his超时！ ", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(
                    string.Format("{0}{1}{2}{3}{4}$Exception：his连接配置错误！ ", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                    string.Format("{0}{1}{2}{3}{4}$Exception：his接口异常！ ", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]), ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            // Logs the final DoPrepayOut, whether it holds reply values or the "-2" failure
            // values.
            RaltariaLogger.Debug(string.Format("{0}{1}{2}{3}{4}$预交金充值 返回参数 ：{5}", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode], result));
            RaltariaLogger.Info(string.Format("{0}{1}{2}{3}{4}$预交金充值 end", LogTypeConstant.LogTypeHis, "$", input.TerminalCode, "$", Dictionary.map[transCode]));

            return result;

        }


    }
}
