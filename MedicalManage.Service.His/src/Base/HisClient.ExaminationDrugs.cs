/*
 * Runs HIS transactions 6004–6006 and 7001–7003 by exchanging XML strings with a service and
 * mapping each reply onto a result object. Each public method follows the same path. It builds a
 * request bean carrying its transaction code and serialises it with beanToXml. It then sends the
 * XML either to _hisServiceFake or, when the DataType app setting is "1", through HisResultXml to
 * _hisService.RunFun. Finally it parses the reply with xmlToBean and copies ResultCode and
 * ErrorMsg into the object it returns. Exceptions raised inside the try are logged and turned into
 * Result "-2" with a message, and every log line is a '$'-separated record of log type, terminal
 * code and the Dictionary.map name of the transaction code.
 */
using System;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Laboratory;
using MedicalManage.Interface.Query.Terminal.Other;
using System.ServiceModel;
using MedicalManage.Service.His.HisServiceFake;
using System.Configuration;
using MedicalManage.Service.His.ServiceReference_DRASANIA;
using System.Collections.Generic;

namespace MedicalManage.Service.His.Base
{
    /*
    /// <summary>
    ///  HIS 客户端类，在这个类里面实现HIS 的所有操作
    /// </summary>
    */
    public partial class HisClient
    {
        /*
        /// <summary>
        ///  6004. 查询患者未打印的检查报告（检验暂无接口)
        /// </summary>
        /// <param name="input">入参</param>
        /// <returns>检查报告列表</returns>
        */
        public BaseList<QueryExaminationRecordOut> QueryExaminationRecordList(QueryExaminationRecordIn input)
        {
            // funcKey does two jobs: it is sent to the HIS as TransCode and it is the key into
            // Dictionary.map for every log line, so changing it changes both the request and the
            // log label.
            string funcKey = "6004";
            // This log call and the read of input.TerminalCode sit outside the try, so a null
            // input, or anything else thrown here, reaches the caller instead of becoming a "-2"
            // result.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                           "$查询患者未打印的检查报告列表 start");
            // Created before the try so the catch handlers can still set Result and Message, and
            // the caller gets this object back on every handled path.
            BaseList<QueryExaminationRecordOut> returnList = new BaseList<QueryExaminationRecordOut>();
            // hisResultXml first holds the serialised request and is then overwritten with the
            // reply, so after the call section it no longer contains what was sent.
            string hisResultXml = "";
            try
            {
                #region 封装入参xml

                // The terminal code is sent as UserID, so it identifies the caller to the HIS as
                // well as labelling the logs; PatientID selects whose reports are listed.
                hisQueryExaminationRecordListIn.Request llist = new hisQueryExaminationRecordListIn.Request()
                {
                    TransCode = funcKey,
                    PatientID = input.PatientID,
                    UserID = input.TerminalCode,
                };
                hisResultXml = llist.beanToXml();

                #endregion

                #region 调用HIS接口

                // Only the exact string "1" routes to HisResultXml and _hisService. Any other
                // value, including a missing key (AppSettings then yields null, and null != "1")
                // or "1 " with a trailing space, selects _hisServiceFake.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // Input and output are logged here inline because this branch does not go
                    // through HisResultXml, which does the same logging for the other branch;
                    // either way the request and reply are each logged once.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] + "$输入：" +  hisResultXml);
                    hisResultXml = _hisServiceFake.QueryExaminationRecordList(hisResultXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] + "$输出：" + hisResultXml);
                }
                else
                {
                    // HisResultXml returns the raw reply without catching anything, so a timeout
                    // or unreachable endpoint thrown from the service call lands in the matching
                    // catch below.
                    hisResultXml = HisResultXml(hisResultXml, input.TerminalCode, funcKey);
                }

                #endregion

                #region 封装返回
                var xmlbean = new hisQueryExaminationRecordListOut.Response();
                // xmlToBean fills the Response from the reply; if the reply cannot be parsed, the
                // exception falls through to the general Exception handler and the result becomes
                // "-2".
                xmlbean.xmlToBean(hisResultXml);
                // One QueryExaminationRecordOut is appended per parsed item, so a reply with three
                // entries yields a list of three; a null List makes the foreach throw, which the
                // general handler then reports as "-2".
                foreach (var item in xmlbean.List)
                {
                    QueryExaminationRecordOut list = new QueryExaminationRecordOut();
                    returnList.list.Add(list);
                }
                // The HIS ResultCode and ErrorMsg are passed through unchanged; in this method
                // "-2" is set only by the handlers below.
                returnList.Result = xmlbean.ResultCode;
                returnList.Message = xmlbean.ErrorMsg;
                #endregion
            }
            catch (TimeoutException ete)
            {
                // The TimeoutException clause must stay above the Exception clause: C# matches
                // catch clauses in order and rejects a general clause placed before a more
                // specific one.
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his超时！ ", ete);
                // All three handlers set the same code "-2", so only Message tells a timeout, an
                // endpoint failure and any other exception apart.
                returnList.Result = "-2";
                returnList.Message = "his超时！";
            }
            catch (EndpointNotFoundException ene)
            {
                // EndpointNotFoundException comes from System.ServiceModel and is raised when the
                // service address cannot be reached.
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his连接配置错误！ ", ene);
                returnList.Result = "-2";
                returnList.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                // Catches everything else thrown inside the try, such as serialisation, parsing,
                // the Dictionary.map lookups in the logging lines, and the loop above.
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his接口异常！ ", ex);
                returnList.Result = "-2";
                returnList.Message = "his接口异常！";
            }
            // Runs after success and after a handled failure alike; this line and the next are
            // outside the try, so an exception in them propagates to the caller.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                            "$查询患者未打印的检查报告列表 返回参数 ：" + returnList);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                           "$查询患者未打印的检查报告列表 end");
            // A failure comes back as an ordinary return with Result "-2", never as an exception
            // from inside the try, so callers must inspect Result.
            return returnList;
        }
        /*
        /// <summary>
        /// 6005. 查询患者未打印检查报告详细信息（检验暂无接口)
        /// </summary>
        /// <param name="input">入参</param>
        /// <returns>检查报告详细信息</returns>
        */
        public QueryExaminationDetailRecordOut QueryExaminationDetail(QueryExaminationDetailRecordIn input)
        {
            // Transaction 6005 shares the request, call, parse and error-handling path of 6004 and
            // differs in its request and response bean types.
            string funcKey = "6005";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                           "$查询患者未打印检查报告的详细信息 start");
            // Allocated up front so every handled path, success or failure, returns a non-null
            // object.
            QueryExaminationDetailRecordOut returnData = new QueryExaminationDetailRecordOut();
            string hisResultXml = "";
            try
            {
                #region 封装入参xml

                hisQueryExaminationDetailIn.Request llist = new hisQueryExaminationDetailIn.Request()
                {
                    TransCode = funcKey,

                };
                // The serialised request replaces the empty initial value and is what both routing
                // branches below send.
                hisResultXml = llist.beanToXml();

                #endregion

                #region 调用HIS接口

                // Same routing rule as every method here: only DataType "1" uses _hisService
                // through HisResultXml.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] + "$输入：" +  hisResultXml);
                    // The reply replaces the request text in hisResultXml, so the following log
                    // line records the reply and not the request.
                    hisResultXml = _hisServiceFake.QueryExaminationDetail(hisResultXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] + "$输出：" + hisResultXml);
                }
                else
                {
                    hisResultXml = HisResultXml(hisResultXml, input.TerminalCode, funcKey);
                }

                #endregion

                #region 封装返回
                // The response type must match the transaction, because xmlToBean parses the reply
                // into this bean's fields.
                var xmlbean = new hisQueryExaminationDetailOut.Response();
                xmlbean.xmlToBean(hisResultXml);
                // Result holds whatever code the HIS returned on success, while "-2" comes from
                // the handlers below.
                returnData.Result = xmlbean.ResultCode;
                returnData.Message = xmlbean.ErrorMsg;
                #endregion
            }
            catch (TimeoutException ete)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his超时！ ", ete);
                // Same "-2" contract as the list query, so callers can handle both transactions
                // with one check on Result.
                returnData.Result = "-2";
                returnData.Message = "his超时！";
            }
            catch (EndpointNotFoundException ene)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his连接配置错误！ ", ene);
                returnData.Result = "-2";
                returnData.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his接口异常！ ", ex);
                returnData.Result = "-2";
                returnData.Message = "his接口异常！";
            }
            // Logged at Debug level, while the start and end markers are Info, so the returned
            // object appears only when Debug logging is enabled.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                            "$查询患者未打印检查报告的详细信息 返回参数 ：" + returnData);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                           "$查询患者未打印检查报告的详细信息 end");
            return returnData;
        }

        /*
        /// <summary>
        /// 6006. 更新检查报告打印状态
        /// </summary>
        /// <param name="input">入参</param>
        /// <returns>更新结果</returns>
        */
        public UpdateExaminationPrintStatusOut UpdateExaminationPrintStatus(UpdateExaminationPrintStatusIn input)
        {
            // 6006 changes state in the HIS rather than reading it, yet it follows the same
            // request/response path as the queries.
            string funcKey = "6006";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                           "$更新检查报告打印状态 start");
            // Allocated before the try so a failed update still returns an object carrying Result
            // "-2" and a message.
            UpdateExaminationPrintStatusOut returnData = new UpdateExaminationPrintStatusOut();
            string hisResultXml = "";
            try
            {
                #region 封装入参xml

                // ReportID from the input names the report whose print status the HIS updates; the
                // terminal code is again sent as UserID.
                hisUpdateExaminationPrintStatusIn.Request llist = new hisUpdateExaminationPrintStatusIn.Request()
                {
                    TransCode = funcKey,
                    ReportID = input.ReportID,
                    UserID = input.TerminalCode,

                };
                hisResultXml = llist.beanToXml();

                #endregion

                #region 调用HIS接口

                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] + "$输入：" +  hisResultXml);
                    // On this branch the update request goes to _hisServiceFake, whose reply
                    // becomes the response parsed below.
                    hisResultXml = _hisServiceFake.UpdateExaminationPrintStatus(hisResultXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] + "$输出：" + hisResultXml);
                }
                else
                {
                    // With DataType "1" the update is sent through RunFun, and the TransCode
                    // "6006" inside the XML identifies the transaction.
                    hisResultXml = HisResultXml(hisResultXml, input.TerminalCode, funcKey);
                }

                #endregion

                #region 封装返回
                var xmlbean = new hisUpdateExaminationPrintStatusOut.Response();
                xmlbean.xmlToBean(hisResultXml);
                // The update's outcome is known only through ResultCode, so a caller checking
                // success must read Result.
                returnData.Result = xmlbean.ResultCode;
                returnData.Message = xmlbean.ErrorMsg;
                #endregion
            }
            catch (TimeoutException ete)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his超时！ ", ete);
                // A timeout leaves the outcome of the update unknown to this method, and it is
                // reported as "-2" like any other failure.
                returnData.Result = "-2";
                returnData.Message = "his超时！";
            }
            catch (EndpointNotFoundException ene)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his连接配置错误！ ", ene);
                returnData.Result = "-2";
                returnData.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his接口异常！ ", ex);
                returnData.Result = "-2";
                returnData.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                            "$更新检查报告打印状态 返回参数 ：" + returnData);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                           "$更新检查报告打印状态 end");
            return returnData;
        }
        /*
        /// <summary>
        ///  7001. 查询医院收费项目信息
        /// </summary>
        /// <param name="terminalCode">终端机编号</param>
        /// <returns>收费项目信息</returns>
        */
        public BaseList<DrugInfo> QueryDrugList(string terminalCode, string type, string firstNumber, string lastNumber)
        {
            // Transaction 7001 takes the terminal code as a plain string parameter rather than
            // inside an input object.
            string funcKey = "7001";
            // A null terminalCode does not throw here, because C# string concatenation treats null
            // as an empty string.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[funcKey] + "$查询医院收费项目信息 start");
            // BaseList<DrugInfo> carries Result and Message alongside its list, so the same "-2"
            // handling applies to it.
            var returnData = new BaseList<DrugInfo>();
            string hisResultXml = "";
            try
            {
                #region 封装入参xml

                hisQueryDrugListIn.Request llist = new hisQueryDrugListIn.Request()
                {
                    TransCode=funcKey,       
                };
                // Serialising the request bean turns TransCode into the XML body sent below.
                hisResultXml = llist.beanToXml();

                #endregion

                #region 调用HIS接口

                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[funcKey] + "$输入：" +  hisResultXml);
                    hisResultXml = _hisServiceFake.QueryDrugList(hisResultXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[funcKey] + "$输出：" + hisResultXml);
                }
                else
                {
                    // terminalCode is passed along only for the log lines inside HisResultXml; the
                    // request XML itself is already built.
                    hisResultXml = HisResultXml(hisResultXml, terminalCode, funcKey);
                }

                #endregion

                #region 封装返回
                var xmlbean = new hisQueryDrugListOut.Response();
                xmlbean.xmlToBean(hisResultXml);
                // Result and Message come straight from the parsed reply bean.
                returnData.Result = xmlbean.ResultCode;
                returnData.Message = xmlbean.ErrorMsg;
                #endregion
            }
            catch (TimeoutException ete)
            {
                // Error lines carry the exception object as well as the text, so the stack trace
                // is logged with the '$'-separated record.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[funcKey] + "$Exception：his超时！ ", ete);
                returnData.Result = "-2";
                returnData.Message = "his超时！";
            }
            catch (EndpointNotFoundException ene)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[funcKey] + "$Exception：his连接配置错误！ ", ene);
                returnData.Result = "-2";
                returnData.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[funcKey] + "$Exception：his接口异常！ ", ex);
                returnData.Result = "-2";
                returnData.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[funcKey] + "$查询医院收费项目信息 返回参数 ：" + returnData);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[funcKey] + "$查询医院收费项目信息 end");
            // Returned whether the call succeeded or a handled exception set Result to "-2".
            return returnData;
        }


        /*
        /// <summary>
        /// 7002. 购买病历本
        /// </summary>
        /// <param name="input">入参</param>
        /// <returns>购买结果</returns>
        */
        public DoPurchaseMedicalRecordNoteOut DoPurchaseMedicalRecordNote(DoPurchaseMedicalRecordNoteIn input)
        {
            // 7002 uses the same pipeline, with the purchase request and response beans for this
            // transaction code.
            string funcKey = "7002";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                           "$购买病历本 start");
            var returnData = new DoPurchaseMedicalRecordNoteOut();
            string hisResultXml = "";
            try
            {
                #region 封装入参xml

                // The request bean carries TransCode, which tells the HIS which transaction this
                // XML belongs to.
                hisDoPurchaseMedicalRecordNoteIn.Request llist = new hisDoPurchaseMedicalRecordNoteIn.Request()
                {
                    TransCode = funcKey,
                };
                hisResultXml = llist.beanToXml();

                #endregion
            
                #region 调用HIS接口

                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] + "$输入：" +  hisResultXml);
                    // Reply from _hisServiceFake for the purchase request; it is parsed below as a
                    // hisDoPurchaseMedicalRecordNoteOut.Response.
                    hisResultXml = _hisServiceFake.DoPurchaseMedicalRecordNote(hisResultXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] + "$输出：" + hisResultXml);
                }
                else
                {
                    hisResultXml = HisResultXml(hisResultXml, input.TerminalCode, funcKey);
                }

                #endregion

                #region 封装返回
                var xmlbean = new hisDoPurchaseMedicalRecordNoteOut.Response();
                xmlbean.xmlToBean(hisResultXml);
                // The purchase outcome is reported only through ResultCode and ErrorMsg copied
                // onto the result.
                returnData.Result = xmlbean.ResultCode;
                returnData.Message = xmlbean.ErrorMsg;
                #endregion
            }
            catch (TimeoutException ete)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his超时！ ", ete);
                // As in the other methods, a timeout yields "-2" with a message rather than an
                // exception to the caller.
                returnData.Result = "-2";
                returnData.Message = "his超时！";
            }
            catch (EndpointNotFoundException ene)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his连接配置错误！ ", ene);
                returnData.Result = "-2";
                returnData.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his接口异常！ ", ex);
                returnData.Result = "-2";
                returnData.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                            "$购买病历本 返回参数 ：" + returnData);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                           "$购买病历本 end");
            return returnData;
        }
        /*
        /// <summary>
        /// 7003. 积分卡信息查询（非药品销售：积分卡、病历本）
        /// </summary>
        /// <param name="input">入参</param>
        /// <returns>积分卡信息</returns>
        */
        public QueryIntegralInfoOut QueryIntegralInfo(QueryIntegralInfoIn input)
        {
            // 7003 follows the same sequence: log start, build and serialise the request, route by
            // DataType, parse, log the result and end.
            string funcKey = "7003";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                           "$积分卡信息查询 start");
            var returnData = new QueryIntegralInfoOut();
            string hisResultXml = "";
            try
            {
                #region 封装入参xml

                // The transaction code "7003" is embedded as TransCode so the receiving service
                // can tell this request apart.
                hisQueryIntegralInfoIn.Request llist = new hisQueryIntegralInfoIn.Request()
                {
                    TransCode = funcKey,
                };
                hisResultXml = llist.beanToXml();

                #endregion
            
                #region 调用HIS接口

                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] + "$输入：" +  hisResultXml);
                    hisResultXml = _hisServiceFake.DoPurchaseMedicalRecordNote(hisResultXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] + "$输出：" + hisResultXml);
                }
                else
                {
                    // Routed through HisResultXml when DataType is "1", like every other method in
                    // this class.
                    hisResultXml = HisResultXml(hisResultXml, input.TerminalCode, funcKey);
                }

                #endregion

                #region 封装返回
                // Parsed with the 7003 response bean, whose ResultCode and ErrorMsg feed the
                // result.
                var xmlbean = new hisQueryIntegralInfoOut.Response();
                xmlbean.xmlToBean(hisResultXml);
                returnData.Result = xmlbean.ResultCode;
                returnData.Message = xmlbean.ErrorMsg;
                #endregion
            }
            catch (TimeoutException ete)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his超时！ ", ete);
                returnData.Result = "-2";
                returnData.Message = "his超时！";
            }
            catch (EndpointNotFoundException ene)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his连接配置错误！ ", ene);
                returnData.Result = "-2";
                returnData.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                    "$Exception：his接口异常！ ", ex);
                // Any other failure inside the try becomes "-2" with a generic interface-error
                // message.
                returnData.Result = "-2";
                returnData.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                            "$积分卡信息查询 返回参数 ：" + returnData);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[funcKey] +
                           "$积分卡信息查询 end");
            return returnData;
        }

        /// <summary>
        /// 调用Service服务
        /// </summary>
        /// <param name="xml">请求xml</param>
        private string HisResultXml(string xml, string terminalCode, string code)
        {
            // code is the transaction code and is used here only to pick the log label from
            // Dictionary.map; the transaction itself is identified by the TransCode already inside
            // xml.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[code] + "$输入：" +  xml);
            // Every method in this class sends its DataType "1" requests through this same RunFun
            // call, so the TransCode inside the XML is what tells the transactions apart.
            // Exceptions are not caught here and go to the calling method's handlers.
            string resultXml = _hisService.RunFun(xml);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[code] + "$输出：" + resultXml);
            // The reply is returned raw; each caller parses it with its own response bean.
            return resultXml;
        }
    }
}
