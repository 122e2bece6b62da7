/*
 * Runs five HIS transactions: a doctor list query, a registration booking, a registration history
 * query and two account password checks, and each one follows the same pipeline. A method logs a
 * start line, fills a request bean with the transaction code and terminal code, and serializes it
 * with beanToXml. It then sends the XML through _hisServiceFake, logging input and output, or
 * through HisResultXml, depending on whether the DataType app setting equals "1". The reply XML is
 * loaded into a response bean with xmlToBean and copied field by field into the caller's output
 * type, whose Result and Message come from ResultCode and ErrorMsg. Timeouts, missing endpoints
 * and any other exception inside the try are logged and become Result "-2" with a fixed message.
 */
using System;
using System.Collections.Generic;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Reg;
using System.Configuration;
using System.ServiceModel;
using MedicalManage.Common.Log4Net;

namespace MedicalManage.Service.His.Base
{
    public partial class HisClient
    {
        /// <summary>
        /// 305 查询医生列表接口
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryToRegDoctorOut> QueryDoctorList(QueryToRegDoctorIn input)
        {
            #region 输入输出

            #region 输出日志
            // transCode is sent as the request's TransCode and is also the key into Dictionary.map
            // for the log label. This log call sits outside the try, so anything it throws, such
            // as a null input, reaches the caller instead of becoming a "-2" result.
            string transCode = "3003";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "查询医生列表 start");
            #endregion

            #region  输出参数
            // result is created before the try so the catch blocks can fill in Result and Message.
            // Doctors added to list before a failure stay in it.
            var result = new BaseList<QueryToRegDoctorOut>();
            #endregion

            #region  输入参数
            // hisInput holds the request XML first and is then overwritten with the reply XML, so
            // after the call it no longer holds what was sent.
            string hisInput = "";
            try
            {
                //拼xml文件
                hisInput = new hisQueryDoctorListIn.Request
                {
                    TransCode = transCode,
                    Date = input.Date,
                    RegTypeID = input.RegTypeID,
                    DepartmentID = input.DepartmentCode,
                    UserID = input.TerminalCode 
                }.beanToXml();
                #endregion

                #region 调用His接口
                // A missing DataType setting reads as null, which is not "1", so it takes this
                // _hisServiceFake branch.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输入：" + hisInput);
                   
                    // The reply replaces the request in hisInput, and the next line logs the reply
                    // as the output.
                    hisInput = _hisServiceFake.QueryDoctorList(hisInput);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输出：" + hisInput);
                }
                else
                {
                    // HisResultXml receives the request XML, terminal code and transaction code,
                    // and its return value is parsed exactly like a _hisServiceFake reply. This
                    // branch writes no input or output log here.
                    hisInput = HisResultXml(hisInput, input.TerminalCode, transCode);
                }
                #endregion

                #region 处理返回数据
                hisQueryDoctorListOut.Response hisR = new hisQueryDoctorListOut.Response();
                // A parse failure in xmlToBean falls to the general Exception catch and yields
                // "his接口异常！".
                hisR.xmlToBean( hisInput);

                // Each entry in hisR.List becomes one QueryToRegDoctorOut. An empty List gives an
                // empty result list, with Result still taken from the response.
                foreach (var item in hisR.List)
                {
                    QueryToRegDoctorOut regDocList = new QueryToRegDoctorOut();
                    regDocList.DoctorCode = item.DoctorID;
                    regDocList.DoctorName = item.DoctorName;
                    regDocList.FeeType = item.FeeType;
                    regDocList.SeeDate = item.ScheduleTime;
                    regDocList.RegLimits = item.LimitCount;
                    regDocList.RegNumber = item.RegCount;
                    regDocList.DoctorLevel = item.DoctorLevel;
                    regDocList.Amount = item.TotalCost;
                    // Fee lines come from the nested List1. Each fee's Amount is ActualMoney,
                    // while the doctor-level Amount above is TotalCost.
                    regDocList.Items = new List<QueryToRegDoctorOutItem>();
                    foreach (var items in item.List1)
                    {
                        QueryToRegDoctorOutItem regDocListFee = new QueryToRegDoctorOutItem();
                        regDocListFee.FeeID = items.FeeID;
                        regDocListFee.FeeName = items.FeeName;
                        regDocListFee.Amount = items.ActualMoney;
                        regDocList.Items.Add(regDocListFee);
                    }
                    result.list.Add(regDocList);
                }
                ////输出参数
                

                result.Result = hisR.ResultCode;
                // On the success path Result and Message are copied from the HIS reply and are not
                // set locally, so success or failure is whatever ResultCode says.
                result.Message = hisR.ErrorMsg;
                #endregion

            }
            catch (TimeoutException e)
            {
                // The specific catches must come before catch (Exception), because C# rejects a
                // general catch placed ahead of a more specific one. All three set Result "-2",
                // and only Message and the log text tell them apart.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his超时！ ", e);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his连接配置错误！ ", e);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his接口异常！ ", e);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            #endregion

            #region 输出日志
            // This runs after the try/catch, so the result's string form is logged on both the
            // success and the handled failure paths.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "查询医生列表 返回参数 ：" + result);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "查询医生列表 end");
            #endregion

            return result;
        }

        /// <summary>
        /// 307 挂号接口
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DoRegOut DoReg(DoRegIn input)
        {
            #region 输入输出

            #region 输出日志
            // "3004" is both the request TransCode and the Dictionary.map key for this method's
            // log lines.
            string transCode = "3004";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "挂号 start");
            #endregion

            #region 输出参数
            var result = new DoRegOut();
            #endregion

            #region  输入参数
            string hisInput = "";
            try
            {
                //拼xml文件
                hisDoRegIn.Request req = new hisDoRegIn.Request();
                req.TransCode = transCode;
                req.Date = input.RegDate;
                req.PatientID = input.PatientID;
                req.CardTypeID = input.CardTypeID;
                req.CardNO = input.CardNO;
                // The real card password goes into req here. hisInput is serialized from req at
                // the beanToXml step before the password is masked for logging.
                req.Password = input.PatientCardPassword;
                req.DoctorID = input.DoctorCode;
                req.UserID = input.TerminalCode;
                

                // 医保信息
                hisDoRegIn.SITransInfo sITransInfo = new hisDoRegIn.SITransInfo();
                // The three medical insurance values are passed through from input unchanged.
                sITransInfo.SIPatientInfo = input.SIPatientInfo;
                sITransInfo.SIInputInfo = input.SIInputInfo;
                sITransInfo.SIOutput = input.SIOutput;
                req.SITransInfo = sITransInfo;

                #region 缴费信息
                req.List = new List<hisDoRegIn.Item>();
                // Each entry in input.list becomes one payment Item. An empty input.list sends an
                // empty List.
                foreach (var item in input.list)
                {
                    hisDoRegIn.Item one = new hisDoRegIn.Item();
                    one.PayTypeID = item.PayTypeID;
                    one.PayModeName = item.PayModeName;
                    one.OpenAccount = item.PayCardNO;
                    // OpenBank and POSTransNO come from the top-level input, so every payment item
                    // carries the same bank and POS values. Only type, mode name, card number and
                    // amount vary per item.
                    one.OpenBank = input.PayBank;
                    // Seven values are joined with "|": PosSerial "A", BatchNo "B", ReferenceNo
                    // "C", BankTerminalNo "D", MerchantsNo "E", BankServerDate "F" and
                    // BankServerTime "G" give "A|B|C|D|E|F|G". A null value concatenates as empty,
                    // so a null ReferenceNo gives "A|B||D|E|F|G".
                    one.POSTransNO = input.PosSerial + "|" + input.BatchNo + "|" + input.ReferenceNo + "|" + input.BankTerminalNo + "|" + input.MerchantsNo + "|" + input.BankServerDate + "|" + input.BankServerTime; ;
                    one.Amount = item.PayAmount;

                    req.List.Add(one);
                }
                #endregion

                // Serialization happens here, before the masking below, so the XML actually sent
                // holds the real password.
                hisInput = req.beanToXml();
                #endregion

                #region 调用his接口
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // 日志中不记录卡密码
                    req.Password = "******";
                    string hisLogInput = req.beanToXml();
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输入：" + hisLogInput);

                    hisInput = _hisServiceFake.DoReg(hisInput);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输出：" + hisInput);
                }
                else
                {
                    // No masked input log is written on this branch.
                    hisInput = HisResultXml(hisInput, input.TerminalCode, transCode);
                }
                #endregion

                #region 处理返回数据
                hisDoRegOut.Response hisR = new hisDoRegOut.Response();
                hisR.xmlToBean(hisInput);

                // The HIS field names differ from the output names: TranFlow comes from
                // TranSerialNO, RegTime from SeeTime and DoctorCode from DoctorID.
                result.TranFlow = hisR.TranSerialNO;
                result.RegFlow = hisR.RegFlow;
                result.DoctorCode = hisR.DoctorID;
                result.RegTime = hisR.SeeTime;
                result.SeeNO = hisR.SeeNO;
                result.RegType = hisR.RegType;
                result.PatientName = hisR.PatientName;
                result.PatientID = hisR.PatientID;
                result.FeeType = hisR.FeeType;
                result.FeeItem = hisR.FeeItem;
                result.DepartmentName = hisR.DepartmentName;
                result.DepartmentAddress = hisR.DepartmentAddress;
                result.DoctorName = hisR.DoctorName;
                result.Balance = hisR.Balance;
                

                // Message and Result come from the reply. If parsing throws, none of the fields
                // above are set and only the catch's "-2" and message apply.
                result.Message = hisR.ErrorMsg;
                result.Result = hisR.ResultCode;
                #endregion

            }
            catch (TimeoutException e)
            {
                // Exception handling matches the other methods: the three catches all set "-2"
                // with different messages.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his超时！ ", e);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his连接配置错误！ ", e);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his接口异常！ ", e);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            #endregion

            #region 输出日志
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "挂号 返回参数 ：" + result);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "挂号 end");
            #endregion

            return result;
        }

        /// <summary>
        ///  308 查询挂号记录接口
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryRegRecordOut> QueryRegRecord(QueryRegRecordIn input)
        {
            #region 输入输出

            #region 输出日志
            // "3005" is both the request TransCode and the Dictionary.map log key.
            string transCode = "3005";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "查询挂号记录 start");
            #endregion

            #region 输出参数
            var result = new BaseList<QueryRegRecordOut>();
            #endregion

            #region  输入参数
            string hisInput = "";
            try
            {
                //拼xml文件
                hisInput = new hisQueryRegRecordIn.Request
                {
                    TransCode = transCode,
                    PatientID = input.PatientID,
                    StartDate = input.StartDate,
                    EndDate = input.EndDate,
                    UserID = input.TerminalCode ,

                }.beanToXml();
                #endregion

                #region 调用His接口
                // The same DataType switch applies: any value other than "1", including a missing
                // setting, goes through _hisServiceFake.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输入：" + hisInput);
                   
                    hisInput = _hisServiceFake.QueryRegRecord(hisInput);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输出：" + hisInput);
                }
                else
                {
                    hisInput = HisResultXml(hisInput, input.TerminalCode, transCode);
                }
                #endregion

                #region 处理返回数据
                // The reply is parsed into hisR before any mapping, so a malformed reply leaves
                // result.list empty.
                hisQueryRegRecordOut.Response hisR = new hisQueryRegRecordOut.Response();
                hisR.xmlToBean( hisInput);

                // Each HIS record becomes one QueryRegRecordOut. PatientSex is taken from
                // PatientSexID and RegCost from TotalCost.
                foreach (var hr in hisR.List)
                {
                    QueryRegRecordOut regOut = new QueryRegRecordOut();
                    regOut.RegFlow = hr.RegFlow;
                    regOut.RegType = hr.RegType;
                    regOut.DoctorCode = hr.DoctorID;
                    regOut.SeeDate = hr.SeeTime;
                    regOut.SeeNO = hr.SeeNO;
                    regOut.PatientName = hr.PatientName;
                    regOut.PatientSex = hr.PatientSexID;
                    regOut.PatientAge = hr.PatientAge;
                    regOut.PatientID = hr.PatientID;
                    regOut.FeeType = hr.FeeType;
                    regOut.FeeItem = hr.FeeItem;
                    regOut.DepartmentName = hr.DepartmentName;
                    regOut.DepartmentAddress = hr.DepartmentAddress;
                    regOut.DoctorName = hr.DoctorName;
                    regOut.RegTime = hr.RegTime;
                    regOut.RegCost = hr.TotalCost;
                    result.list.Add(regOut);
                }
                ////输出参数


                result.Result = hisR.ResultCode;
                // Result and Message reflect the HIS reply, so an empty list with a non-success
                // ResultCode is passed back as is.
                result.Message = hisR.ErrorMsg;
                #endregion

            }
            catch (TimeoutException e)
            {
                // A timeout, an endpoint error or any other exception replaces Result with "-2",
                // but records already added to result.list stay.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his超时！ ", e);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his连接配置错误！ ", e);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his接口异常！ ", e);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            #endregion

            #region 输出日志
            // Logged after the catches, so this line also runs for "-2" results.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "查询挂号记录 返回参数 ：" + result);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "查询挂号记录 end");
            #endregion

            return result;
        }

        /// <summary>
        /// 1004 校验患者账户密码接口

        /// </summary>
        /// <param name="terminalCode"></param>
        /// <returns></returns>
        public ResultBase XXX( string terminalCode)
        {
            #region 输入输出

            #region 输出日志
            // "1004" keys both the request and the log label. terminalCode is used only in the log
            // lines and is not put into the request.
            string transCode = "1004";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "校验患者账户密码 start");
            #endregion

            #region  输出参数
            var result = new ResultBase();
            #endregion

            #region  输入参数
            string hisInput = "";
            try
            {
                //拼xml文件
                hisInput = new hisCheckCardPasswordIn.Request
                {
                    TransCode = transCode,
                }.beanToXml();
                #endregion

                #region 调用His接口
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "输入：" + hisInput);
                    
                    // The reply from CheckCardPassword replaces the request XML in hisInput.
                    hisInput = _hisServiceFake.CheckCardPassword(hisInput);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "输出：" + hisInput);
                }
                else
                {
                    // The HisResultXml branch returns XML that is parsed the same way as the
                    // _hisServiceFake reply.
                    hisInput = HisResultXml(hisInput, terminalCode, transCode);
                }
                #endregion

                #region 处理返回数据

                // Only ResultCode and ErrorMsg are read from the response, so the outcome is
                // carried entirely by Result and Message.
                hisCheckCardPasswordOut.Response hisR = new hisCheckCardPasswordOut.Response();
                hisR.xmlToBean(hisInput);
                result.Result = hisR.ResultCode;
                result.Message = hisR.ErrorMsg;
                #endregion

            }
            catch (TimeoutException e)
            {
                // The timeout, endpoint and general catches map failures to "-2" with their own
                // messages, as in the other methods.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his超时！ ", e);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his连接配置错误！ ", e);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his接口异常！ ", e);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            #endregion

            #region 输出日志
            // result's string form is logged at Debug level on every path that reaches here.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "校验患者账户密码 返回参数 ：" + result );
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "校验患者账户密码 end");
            #endregion

            return result;
        }
        /// <summary>
        /// 1004 校验患者账户密码接口

        /// </summary>
        /// <param name="terminalCode"></param>
        /// <returns></returns>
        public ResultBase XXXX( string terminalCode)
        {
            #region 输入输出

            #region 输出日志
            // XXXX runs the same steps as XXX with the same transaction code "1004" and the same
            // request containing only TransCode.
            string transCode = "1004";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "校验患者账户密码 start");
            #endregion

            #region  输出参数
            var result = new ResultBase();
            #endregion

            #region  输入参数
            string hisInput = "";
            try
            {
                //拼xml文件
                hisInput = new hisCheckCardPasswordIn.Request
                {
                    TransCode = transCode,
                }.beanToXml();
                #endregion

                #region 调用His接口
                // A DataType setting other than "1" routes the call to
                // _hisServiceFake.CheckCardPassword, and "1" routes it to HisResultXml.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "输入：" + hisInput);
                  
                    hisInput = _hisServiceFake.CheckCardPassword(hisInput);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "输出：" + hisInput);
                }
                else
                {
                    hisInput = HisResultXml(hisInput, terminalCode, transCode);
                }
                #endregion

                #region 处理返回数据

                // As in XXX, only ResultCode and ErrorMsg are copied into result.
                hisCheckCardPasswordOut.Response hisR = new hisCheckCardPasswordOut.Response();
                hisR.xmlToBean(hisInput);
                result.Result = hisR.ResultCode;
                result.Message = hisR.ErrorMsg;
                #endregion

            }
            catch (TimeoutException e)
            {
                // The failure handling matches XXX, with Result "-2" and a message that names the
                // failure kind.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his超时！ ", e);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his连接配置错误！ ", e);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his接口异常！ ", e);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            #endregion

            #region 输出日志
            // The final Debug and Info lines run after success or a handled exception, before
            // result is returned.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "校验患者账户密码 返回参数 ：" + result );
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[transCode] + "$" + "校验患者账户密码 end");
            #endregion

            return result;
        }
    }
}
