/*
 * Builds XML requests to a hospital HIS from terminal inputs, sends them, and maps the XML replies
 * back into result objects. It covers a refundable-bill list, a code 1004 call, and health-checkup
 * package list and detail queries. Each public method follows one path: log start, fill a request
 * bean, serialize it with beanToXml, and raise an input event. It then calls the matching
 * _hisServiceFake method, or, when the DataType app setting is "1", routes through HisResultXml to
 * _hisService.runservice. The reply is raised as an output event, parsed with xmlToBean, and
 * compared with the shared resultstring0 field, while exceptions in that span become Result "-2".
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query;
using MedicalManage.Interface.Query.Terminal;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.HealthCheckup;
using MedicalManage.Interface.Query.Terminal.Other;
using MedicalManage.Interface.Query.Terminal.System;
using MedicalManage.Service.His.Base;
using MedicalManage.Service.His.HisServiceFake_XXXX;

namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {
        #region XXXX医院接口 -------------------------------------------------------------------

        #region 个人信息相关接口

        #region 获取退款列表
        /// <summary>
        /// Returns the refundable bills for a patient, register number and date range. When the
        /// reply code matches resultstring0, each reply item becomes one QueryRefundableListOut in
        /// result.list; otherwise the list stays as constructed and only Result and Message carry
        /// the reply's code and text.
        /// </summary>
        public BaseList<QueryRefundableListOut> QueryRefundableList(QueryRefundableListIn input)
        {
            // The transaction code is sent as TransCode, is the key into Dictionary.map for every
            // log line, and is passed on to HisResultXml, so the same string identifies this call
            // everywhere.
            const string code = "12001";

            // This log line runs before the try block, so a null input throws here and reaches the
            // caller directly instead of being turned into Result "-2".
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$取可退费列表 start");
            BaseList<QueryRefundableListOut> result = new BaseList<QueryRefundableListOut>();

            // xmlin first holds the serialized request and is then overwritten with the reply XML,
            // so the output RaiseEvent and xmlToBean below both work on the reply, not the
            // request.
            string xmlin = "";
            try
            {
                hisQueryRefundableListIn.Request request = new hisQueryRefundableListIn.Request();
                request.TransCode = code;
                request.PatientID = input.PatientID;
                request.RegisterNO = input.RegisterNO;
                request.BeginDate = input.BeginDate;
                request.EndDate = input.EndDate;
                // The terminal code is also sent as the HIS user id, so every request is
                // attributed to the terminal that made it.
                request.UserID = input.TerminalCode;

                xmlin = request.beanToXml();
                RaiseEvent(xmlin, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + code);
                // Any DataType value other than "1", including a missing key (AppSettings returns
                // null), takes the _hisServiceFake path; only the exact string "1" goes through
                // HisResultXml.
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // 调用His接口
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$输入：" + xmlin);
                    xmlin = _hisServiceFake.QueryRefundableList(xmlin);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$输出：" + xmlin);
                }
                else
                {
                    // No log lines surround this branch because HisResultXml writes the input and
                    // output log entries itself.
                    xmlin = HisResultXml(xmlin, input.TerminalCode, code);
                }
                RaiseEvent(xmlin, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + code);

                // 返回消息解析并赋值
                var response = new hisQueryRefundableListOut.Response();
                // The reply is parsed before any field is read; a malformed reply that makes
                // xmlToBean throw lands in the general Exception handler.
                response.xmlToBean(xmlin);
                // The items are copied only in this branch, while Message and Result are set the
                // same way in both branches, so the caller always receives the HIS code and error
                // text.
                if (resultstring0 == response.ResultCode)
                {
                    // The copy keeps reply order and converts nothing: a reply with three items
                    // gives result.list three entries with the same invoice numbers, costs, pay
                    // types and names.
                    foreach (hisQueryRefundableListOut.Item items in response.List)
                    {
                        QueryRefundableListOut queryRefundable = new QueryRefundableListOut();
                        queryRefundable.InvoiceNO = items.InvoiceNO;
                        queryRefundable.TotalCost = items.TotalCost;
                        queryRefundable.PayTypeID = items.PayTypeID;
                        queryRefundable.PayTypeName = items.PayTypeName;
                        queryRefundable.RegisterNO = items.RegisterNO;
                        queryRefundable.DepartmentName = items.DepartmentName;
                        queryRefundable.DoctorName = items.DoctorName;
                        result.list.Add(queryRefundable);
                    }
                    result.Message = response.ErrorMsg;
                    result.Result = response.ResultCode;
                }
                else
                {
                    result.Message = response.ErrorMsg;
                    result.Result = response.ResultCode;
                }
            }
            catch (TimeoutException e)
            {
                // The two specific exception types must precede the general Exception handler,
                // which would otherwise catch them first; all three set Result to "-2" and differ
                // only in the message and log text.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$Exception：his超时！ ", e);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$Exception：his连接配置错误！ ", e);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$Exception：his接口异常！ ", e);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }

            // The catches do not rethrow, so both closing log lines run and the same result object
            // is returned on success and on failure.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$取可退费列表 返回参数 ：" + result);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$取可退费列表 end");
            return result;
        }
        #endregion

        #endregion 个人信息相关接口结束

        #region 系统相关接口开始

        #region 自主服务机类型转换
        /// <summary>
        /// 自主服务机类型转换
        /// </summary>
        /// <param name="terminalType">自主服务机类型</param>
        /// <returns></returns>
        private stdCardTypeID ConvertCardType(string terminalType)
        {
            // Maps a terminal card code to stdCardTypeID by exact string match. "0" gives
            // MedicareCard, "1" and "8" give CityCard, "3" and "7" give ProvinceCard, "2", "4",
            // "5" and "9" each have one type, and any other value, null included, falls through
            // every branch and returns default(stdCardTypeID).
            stdCardTypeID result = default(stdCardTypeID);

            if (terminalType == "0")
            {
                result = stdCardTypeID.MedicareCard;
            }
            else if (terminalType == "1" || terminalType == "8")
            {
                result = stdCardTypeID.CityCard;
            }
            else if (terminalType == "2")
            {
                result = stdCardTypeID.VirtualCard;
            }
            else if (terminalType == "3" || terminalType == "7")
            {
                result = stdCardTypeID.ProvinceCard;
            }
            else if (terminalType == "4")
            {
                result = stdCardTypeID.CheupCard;
            }
            else if (terminalType == "5")
            {
                result = stdCardTypeID.HealthCard;
            }
            else if (terminalType == "9")
            {
                result = stdCardTypeID.JLCard;
            }
            return result;
        }
        #endregion

        /// <summary>
        /// 调用His服务根据传入的节点内容
        /// </summary>
        /// <param name="xml">xml节点内容</param>
        /// <param name="terminalCode">自主机编号</param>
        /// <param name="code">接口编号</param>
        /// <returns></returns>
        private string HisResultXml(string xml, string terminalCode, string code)
        {
            // Sends the request XML to _hisService.runservice, which writes the reply into result
            // through the ref argument, and returns that string. result starts as string.Empty, so
            // an empty string comes back if runservice leaves it unchanged.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[code] + "$输入：" + xml);
            string result = string.Empty;
            bool isSuccess = _hisService.runservice(xml, ref result);
            // Replies for code 3002 are returned as usual but their text is kept out of the log;
            // every other code logs its output.
            if (code != "3002")
            {
                RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[code] + "$输出：" + result);
            }
            return result;
        }
        public ResultBase QueryHISDiagnose(QueryHISDiagnose input)
        {
            // Sends the card-password request type with code 1004, filled with only TransCode and
            // UserID, and reads the card-password response type. No reply field other than
            // ResultCode and ErrorMsg is copied, so those two values are the whole result.
            const string code = "1004";

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$校验患者账户密码 start");
            ResultBase result = new ResultBase();

            string xmlin = "";
            try
            {

                hisCheckCardPasswordIn.Request request = new hisCheckCardPasswordIn.Request();

                request.TransCode = code;
                request.UserID = input.TerminalCode;
                xmlin = request.beanToXml();

                RaiseEvent(xmlin, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + code);
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // 调用His接口
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$输入：" + xmlin);
                    // On the non-"1" path this method calls CheckCardPassword on _hisServiceFake.
                    xmlin = _hisServiceFake.CheckCardPassword(xmlin);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$输出：" + xmlin);
                }
                else
                {

                    xmlin = HisResultXml(xmlin, input.TerminalCode, code);
                }
                RaiseEvent(xmlin, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + code);

                // 返回消息解析并赋值
                
                var response = new hisCheckCardPasswordOut.Response();
                response.xmlToBean(xmlin);
                // Both branches copy the same two fields, so the returned values are the same
                // whether or not the code matches resultstring0.
                if (resultstring0 == response.ResultCode)
                {
                    result.Message = response.ErrorMsg;
                    result.Result = response.ResultCode;
                }
                else
                {
                    result.Message = response.ErrorMsg;
                    result.Result = response.ResultCode;
                }
            }
            catch (TimeoutException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$Exception：his超时！ ", e);
                // Each caught exception maps to "-2"; the message distinguishes a timeout, an
                // unreachable endpoint and any other failure.
                result.Result = "-2";
                result.Message = "his超时！";

            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$Exception：his连接配置错误！ ", e);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$Exception：his接口异常！ ", e);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }

            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$校验患者账户密码 返回参数 ：" + result);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$校验患者账户密码 end");
            return result;

        }

        #endregion 系统相关接口结束

        #region 体检相关接口

        #region 体检套餐查询
        /// <summary>
        /// 体检套餐信息查询
        /// </summary>
        /// <param name="input">入参信息</param>
        /// <returns>体检套餐信息查询返回参数</returns>
        public QueryHealthCheckupListOut QueryHealthCheckupList(QueryHealthCheckupListIn input)
        {
            // Queries checkup packages for a date range and group type; the result object carries
            // the package list plus the reply's code and message.
            const string code = "13001";

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$体检套餐查询 start");
            QueryHealthCheckupListOut result = new QueryHealthCheckupListOut();

            string xmlin = "";
            try
            {
                hisQueryHealthCheckupListIn.Request request = new hisQueryHealthCheckupListIn.Request();
                request.TransCode = code;
                request.DateFrom = input.DateFrom;
                request.DateTo = input.DateTo;
                request.UserID = input.TerminalCode;
                // The input's HealthCheckupGroupTypeCode is sent under the shorter request name
                // GroupTypeCode.
                request.GroupTypeCode = input.HealthCheckupGroupTypeCode;
                xmlin = request.beanToXml();

                RaiseEvent(xmlin, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + code);
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // 调用His接口
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$输入：" + xmlin);
                    xmlin = _hisServiceFake.QueryHealthCheckupList(xmlin);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$输出：" + xmlin);
                }
                else
                {
                    xmlin = HisResultXml(xmlin, input.TerminalCode, code);
                }
                RaiseEvent(xmlin, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + code);

                // 返回消息解析并赋值
                var response = new hisQueryHealthCheckupListOut.Response();
                response.xmlToBean(xmlin);
                // Packages are copied only when the reply code matches resultstring0; any other
                // code leaves the list as constructed and passes on just the code and error text.
                if (resultstring0 == response.ResultCode)
                {
                    foreach (hisQueryHealthCheckupListOut.Item item in response.List)
                    {
                        QueryHealthCheckupInfo checkupInfo = new QueryHealthCheckupInfo();
                        // Code, Name, Desc, Price and ExpiresDate gain a Checkup prefix on the
                        // output type but are copied unchanged, with no parsing of price or date.
                        checkupInfo.CheckupCode = item.Code;
                        checkupInfo.CheckupName = item.Name;
                        checkupInfo.CheckupDesc = item.Desc;
                        checkupInfo.CheckupPrice = item.Price;
                        checkupInfo.CheckupExpiresDate = item.ExpiresDate;
                        // result.List is not created in this method, so it relies on
                        // QueryHealthCheckupListOut providing the list; a null list would throw
                        // here and end as Result "-2" with the general message.
                        result.List.Add(checkupInfo);
                    }
                    result.Message = response.ErrorMsg;
                    result.Result = response.ResultCode;
                }
                else
                {
                    result.Message = response.ErrorMsg;
                    result.Result = response.ResultCode;
                }
            }
            catch (TimeoutException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$Exception：his超时！ ", e);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$Exception：his连接配置错误！ ", e);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$Exception：his接口异常！ ", e);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }

            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$体检套餐查询 返回参数 ：" + result);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$体检套餐查询 end");
            return result;
        }
        #endregion

        #region 体检套餐详细查询
        /// <summary>
        /// 体检套餐详细查询
        /// </summary>
        /// <param name="input">入参信息</param>
        /// <returns>体检套餐详细信息查询返回参数</returns>
        public QueryHealthCheckupDetailOut QueryHealthCheckupDetail(QueryHealthCheckupDetailIn input)
        {
            // Fetches the items of one checkup package, identified only by the code taken from the
            // input.
            const string code = "13002";

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$体检套餐详细查询 start");
            QueryHealthCheckupDetailOut result = new QueryHealthCheckupDetailOut();

            string xmlin = "";
            try
            {
                // The package code is the only business field in the request besides the terminal
                // code, so it alone decides which package's items come back.
                string healthCheckUpCode = input.HealthCheckUpCode;

                hisQueryHealthCheckupDetailIn.Request request = new hisQueryHealthCheckupDetailIn.Request();
                request.TransCode = code;
                request.HealthCheckUpCode = healthCheckUpCode;
                request.UserID = input.TerminalCode;
                xmlin = request.beanToXml();
                RaiseEvent(xmlin, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + code);
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // 调用His服务
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$输入：" + xmlin);
                    xmlin = _hisServiceFake.QueryHealthCheckupDetail(xmlin);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$输出：" + xmlin);
                }
                else
                {
                    xmlin = HisResultXml(xmlin, input.TerminalCode, code);
                }
                RaiseEvent(xmlin, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + code);

                // 返回消息解析并赋值
                var response = new hisQueryHealthCheckupDetailOut.Response();
                response.xmlToBean(xmlin);
                if (resultstring0 == response.ResultCode)
                {
                    // The package code on the result comes from the reply, not the input, and is
                    // set only when the reply code matches resultstring0.
                    result.CheckupCode = response.CheckupCode;
                    // Each reply item becomes one QueryHealthCheckupDetailInfo in reply order; a
                    // package with five items gives five entries, each carrying code, name,
                    // description, category and type.
                    foreach (hisQueryHealthCheckupDetailOut.Item item in response.List)
                    {
                        QueryHealthCheckupDetailInfo checkupInfo = new QueryHealthCheckupDetailInfo();
                        checkupInfo.CheckupCode = item.Code;
                        checkupInfo.CheckupName = item.Name;
                        checkupInfo.CheckupDesc = item.Desc;
                        checkupInfo.CheckupCategory = item.Category;
                        checkupInfo.CheckupType = item.Type;
                        // As with the package list, result.List must already exist on
                        // QueryHealthCheckupDetailOut, since this method adds to it without
                        // creating it.
                        result.List.Add(checkupInfo);
                    }
                    result.Message = response.ErrorMsg;
                    result.Result = response.ResultCode;
                }
                else
                {
                    result.Message = response.ErrorMsg;
                    result.Result = response.ResultCode;
                }
            }
            catch (TimeoutException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$Exception：his超时！ ", e);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$Exception：his连接配置错误！ ", e);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$Exception：his接口异常！ ", e);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }

            // The debug line records the final result after success or any caught exception, then
            // the end line closes the log for this call.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$体检套餐详细查询 返回参数 ：" + result);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[code] + "$体检套餐详细查询 end");
            return result;
        }
        #endregion

        #endregion 体检相关接口结束


        #endregion XXXX医院客户端结束
    }
}
