/*
 * Queries the HIS for a patient's prepayment records, registration categories, first- and
 * second-level registration departments and registration schedules, and maps each reply onto the
 * terminal-facing output types. Every method follows the same path. It builds a request with a
 * fixed transaction code and sends the terminal code as UserID. It serializes the request with
 * beanToXml and sends the XML either to _hisServiceFake or through HisResultXml, depending on the
 * DataType app setting. It parses the reply with xmlToBean and copies each returned item into a
 * result list. The methods share only those collaborators and need no call order among themselves.
 * Exceptions raised during the exchange are logged and become a result code of "-2" with a short
 * message instead of being thrown.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using MedicalManage.Common;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Reg;
using MedicalManage.Service.His.HisServiceFake;

namespace MedicalManage.Service.His.Base
{
    public partial class HisClient
    {
        /// <summary>
        /// Returns prepayment records for input.PatientID between input.StartDate and
        /// input.EndDate, passing the dates through unchanged. On success, Result and Message come
        /// from the reply's ResultCode and ErrorMsg. On any caught exception, Result is "-2".
        /// </summary>
        public BaseArrayList QueryPrepayRecord(QueryPrepaymentRecordListIn input)
        {
            // Sent as TransCode in the request and used as the key into Dictionary.map for every
            // log line of this method.
            string transcode = "2002";
            // Log fields are joined with "$": log type, terminal code, mapped transaction name,
            // then the message. This line runs before the try, so anything it throws, such as a
            // null input, reaches the caller instead of becoming a "-2" result.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$查询预交记录 start");

            // Created before the try so the catch blocks can still set Result and Message on it,
            // and it is returned on every path that reaches the end.
            BaseArrayList result = new BaseArrayList();
            // Holds the request XML first and is then reused for the reply XML, so after the
            // branch below it no longer contains the request.
            string input2His = "";
            try
            {
                // Only PatientID, StartDate, EndDate and the terminal code come from input; the
                // terminal code travels as UserID.
                hisQueryPrePayRecordIn.Request hisReq = new hisQueryPrePayRecordIn.Request()
                {
                    TransCode = transcode,
                    PatientID = input.PatientID,
                    StartDate = input.StartDate,
                    EndDate = input.EndDate,
                    UserID = input.TerminalCode
                };

                // Serialization sits inside the try, so a failure in beanToXml is reported as a
                // "-2" result rather than thrown.
                input2His = hisReq.beanToXml();
                // AppSettings yields null for a missing key, and null != "1" is true, so an absent
                // DataType setting also takes this branch; only the exact string "1" selects
                // HisResultXml.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$" + "输入：" + input2His);
                    // In this method the request and reply are logged at Info level only on this
                    // branch.
                    input2His = _hisServiceFake.QueryPrePayRecord(input2His);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$" + "输出：" + input2His);
                }
                else
                {
                    // HisResultXml receives the request XML together with the terminal code and
                    // transaction code, and its return value is the reply XML parsed below.
                    input2His = HisResultXml(input2His, input.TerminalCode, transcode);
                }
                hisQueryPrePayRecordOut.Response hisResult = new hisQueryPrePayRecordOut.Response();
                // Fills hisResult from the reply; if parsing throws, control moves to the catch
                // blocks with result.list still empty.
                hisResult.xmlToBean(input2His);

                // Produces one output record per returned item, in reply order; an empty List
                // gives an empty result carrying the reply's code and message. A null List makes
                // foreach throw, which the general catch turns into "-2". If copying throws
                // partway, items already added stay in result.list while Result becomes "-2".
                foreach (hisQueryPrePayRecordOut.Item temp in hisResult.List)
                {
                    QueryPrepaymentRecordListOut output = new QueryPrepaymentRecordListOut();
                    output.TranFlow = temp.TranSerialNO;
                    output.TranTime = temp.TranTime;
                    output.PayMode = temp.PayTypeName;
                    output.Amount = temp.Amount;
                    // Each record's terminal code is the UserID reported for that item in the
                    // reply, not input.TerminalCode.
                    output.TerminalCode = temp.UserID;
                    result.list.Add(output);
                }

                // Set only after every item has been copied; any exception before this point
                // leaves Result and Message to the catch blocks below.
                result.Message = hisResult.ErrorMsg;
                result.Result = hisResult.ResultCode;
            }
            catch (TimeoutException ex)
            {
                // TimeoutException and EndpointNotFoundException must come before the general
                // Exception handler to be reached; all three report Result "-2" and differ only in
                // the logged text and Message.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$" + "Exception：his超时！ ", ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException efe)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$" + "Exception：his连接配置错误！ ", efe);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                // Catches every other failure, including XML parsing errors, a null item list, or
                // an exception from the HisResultXml or _hisServiceFake call.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$" + "Exception：his接口异常！ ", ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }

            // Dumps the whole result through its ToString at Debug level, on both the success and
            // failure paths.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$" + "查询预交记录 返回参数 ：" + result.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$查询预交记录 end");
            // The caller tells success from failure only through Result and Message, since caught
            // exceptions are not rethrown.
            return result;
        }

        /// <summary>
        /// Returns registration categories with ID, name and cost. The request carries no selection
        /// field besides the terminal code, and the XML exchange and error handling follow
        /// QueryPrepayRecord step for step.
        /// </summary>
        public BaseList<QueryToRegLevelOut> QueryRegType(QueryToRegLevelIn input)
        {
            // Must be a key in Dictionary.map, because the start log line outside the try looks it
            // up.
            string transCode = "3001";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询挂号类别 start");

            BaseList<QueryToRegLevelOut> result = new BaseList<QueryToRegLevelOut>();
            string input2His = "";
            try
            {
                hisQueryRegTypeIn.Request hisReq = new hisQueryRegTypeIn.Request()
                {
                    TransCode = transCode,
                    UserID = input.TerminalCode
                };
                input2His = hisReq.beanToXml();
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输入：" + input2His);
                    input2His = _hisServiceFake.QueryRegType(input2His);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输出：" + input2His);
                }
                else
                {
                    input2His = HisResultXml(input2His, input.TerminalCode, transCode);
                }
                hisQueryRegTypeOut.Response hisResult = new hisQueryRegTypeOut.Response();
                hisResult.xmlToBean(input2His);

                foreach (hisQueryRegTypeOut.Item temp in hisResult.List)
                {
                    QueryToRegLevelOut output = new QueryToRegLevelOut();
                    output.RegTypeID = temp.TypeID;
                    output.RegTypeName = temp.TypeName;
                    // The category's Cost is exposed to callers as Amount.
                    output.Amount = temp.Cost;

                    result.list.Add(output);
                }

                result.Message = hisResult.ErrorMsg;
                result.Result = hisResult.ResultCode;
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his超时！ ", ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException efe)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his连接配置错误！ ", efe);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his接口异常！ ", ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }

            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "查询挂号类别 返回参数 ：" + result.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询挂号类别 end");
            return result;
        }

        /// <summary>
        /// Returns first-level departments for input.Date and input.RegTypeID. Each DepartmentInfo
        /// carries IsEndPoint and IsSupportChooseDoctor exactly as the reply gives them.
        /// </summary>
        public BaseList<DepartmentInfo> QueryDepartmentLevelOneList(QueryDepartmentListIn input)
        {
            string transCode = "3002";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询一级挂号科室 start");

            BaseList<DepartmentInfo> result = new BaseList<DepartmentInfo>();
            string input2His = "";
            try
            {
                // Date and RegTypeID are forwarded unchanged alongside the terminal code.
                hisQueryDepartmentListIn.Request hisReq = new hisQueryDepartmentListIn.Request()
                {
                    TransCode = transCode,
                    Date = input.Date,
                    RegTypeID = input.RegTypeID,
                    UserID = input.TerminalCode
                };

                input2His = hisReq.beanToXml();
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输入：" + input2His);
                    input2His = _hisServiceFake.QueryDepartmentLevelOneList(input2His);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输出：" + input2His);
                }
                else
                {
                    input2His = HisResultXml(input2His, input.TerminalCode, transCode);
                }
                hisQueryDepartmentLevelOneListOut.Response hisResult = new hisQueryDepartmentLevelOneListOut.Response();
                hisResult.xmlToBean(input2His);

                // Level-one and level-two replies map field for field into DepartmentInfo, so both
                // department queries return the same shape.
                foreach (hisQueryDepartmentLevelOneListOut.Item temp in hisResult.List)
                {
                    DepartmentInfo output = new DepartmentInfo();
                    output.DepartmentCode = temp.DepartmentID;
                    output.DepartmentName = temp.DepartmentName;
                    // Cost becomes Amount here, as in QueryRegType.
                    output.Amount = temp.Cost;
                    output.IsEndPoint = temp.IsEndPoint;
                    output.IsSupportChooseDoctor = temp.IsChooseDoctor;
                    result.list.Add(output);
                }

                result.Message = hisResult.ErrorMsg;
                result.Result = hisResult.ResultCode;
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his超时！ ", ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException efe)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his连接配置错误！ ", efe);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his接口异常！ ", ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }

            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "查询挂号科室 返回参数 ：" + result.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询挂号科室 end");
            return result;
        }

        /// <summary>
        /// Returns second-level departments using the same QueryDepartmentListIn input type as the
        /// first-level query, with the same result mapping.
        /// </summary>
        public BaseList<DepartmentInfo> QueryDepartmentLevelTwoList(QueryDepartmentListIn input)
        {
            string transCode = "3012";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询二级挂号科室 start");

            BaseList<DepartmentInfo> result = new BaseList<DepartmentInfo>();
            string input2His = "";
            try
            {
                // DepartmentCode1 is filled from input.RegTypeID, so whatever a caller places in
                // RegTypeID is what the HIS receives as DepartmentCode1; Date is forwarded as in
                // the first-level request.
                hisQueryDepartmentLevelTwoListIn.Request hisReq = new hisQueryDepartmentLevelTwoListIn.Request()
                {
                    TransCode = transCode,
                    Date = input.Date,
                    DepartmentCode1 = input.RegTypeID,
                    UserID = input.TerminalCode
                };

                input2His = hisReq.beanToXml();
                // Like the prepayment, category and first-level queries, this method has an else
                // branch calling HisResultXml.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输入：" + input2His);
                    input2His = _hisServiceFake.QueryDepartmentLevelTwoList(input2His);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输出：" + input2His);
                }
                else
                {
                    input2His = HisResultXml(input2His, input.TerminalCode, transCode);
                }
                hisQueryDepartmentLevelTwoListOut.Response hisResult = new hisQueryDepartmentLevelTwoListOut.Response();
                hisResult.xmlToBean(input2His);

                // Same mapping as the first-level loop; a null item list throws inside the try and
                // yields "-2".
                foreach (hisQueryDepartmentLevelTwoListOut.Item temp in hisResult.List)
                {
                    DepartmentInfo output = new DepartmentInfo();
                    output.DepartmentCode = temp.DepartmentID;
                    output.DepartmentName = temp.DepartmentName;
                    output.Amount = temp.Cost;
                    output.IsEndPoint = temp.IsEndPoint;
                    output.IsSupportChooseDoctor = temp.IsChooseDoctor;
                    result.list.Add(output);
                }

                result.Message = hisResult.ErrorMsg;
                result.Result = hisResult.ResultCode;
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his超时！ ", ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException efe)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his连接配置错误！ ", efe);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his接口异常！ ", ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }

            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "查询二级挂号科室 返回参数 ：" + result.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询二级挂号科室 end");
            return result;
        }

        /// <summary>
        /// Returns schedule entries with code, name, begin time and end time for input.ItemCode.
        /// </summary>
        public BaseList<QueryToRegScheduleOut> QueryRegSchedule(QueryToRegScheduleListIn input)
        {
            string transCode = "3013";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询挂号班次 start");

            BaseList<QueryToRegScheduleOut> result = new BaseList<QueryToRegScheduleOut>();
            string input2His = "";
            try
            {
                // The caller's ItemCode is sent to the HIS as InCode along with the terminal code.
                hisQueryRegScheduleIn.Request hisReq = new hisQueryRegScheduleIn.Request()
                {
                    TransCode = transCode,
                    InCode = input.ItemCode,
                    UserID = input.TerminalCode
                };

                input2His = hisReq.beanToXml();
                // As with the second-level departments, this query has an else branch calling
                // HisResultXml.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输入：" + input2His);
                    input2His = _hisServiceFake.QueryRegSchedule(input2His);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "输出：" + input2His);
                }
                else
                {
                    input2His = HisResultXml(input2His, input.TerminalCode, transCode);
                }
                hisQueryRegScheduleOut.Response hisResult = new hisQueryRegScheduleOut.Response();
                hisResult.xmlToBean(input2His);

                // Each schedule item becomes one output entry, copied as returned without parsing
                // times or removing duplicates.
                foreach (hisQueryRegScheduleOut.Item temp in hisResult.List)
                {
                    QueryToRegScheduleOut output = new QueryToRegScheduleOut();
                    output.ScheduleCode = temp.Code;
                    output.ScheduleName = temp.Name;
                    output.ScheduleBeginTime = temp.BeginTime;
                    output.ScheduleEndTime = temp.EndTime;

                    result.list.Add(output);
                }

                // Result is assigned before Message here; nothing can throw between them, so the
                // order has no effect.
                result.Result = hisResult.ResultCode;
                result.Message = hisResult.ErrorMsg;
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his超时！ ", ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException efe)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his连接配置错误！ ", efe);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "Exception：his接口异常！ ", ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }

            // Runs whether or not an exception was caught, logging the mapped result at Debug and
            // then the Info end line before returning.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$" + "查询挂号班次 返回参数 ：" + result.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询挂号班次 end");
            return result;
        }
    }
}
