/*
 * Sends five HIS transactions for examination reports and print records, codes 6004 to 6008, and
 * each follows the same path. The caller's input is copied into a request object, serialized to
 * XML and raised as an event. The XML is then sent through _hisServiceFake or handed to
 * HisResultXml, chosen by the DataType app setting. The reply XML is parsed into a response object
 * and copied into the caller's output type. Exceptions from the call or the parsing are caught and
 * returned as Result "-2" with a short message. Each method works on its own locals, apart from
 * reading _hisServiceFake and resultstring0 and calling RaiseEvent and HisResultXml.
 */
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Laboratory;
using MedicalManage.Service.His.Base;
using MedicalManage.Service.His.HisServiceFake_XXXX;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {
        /// <summary>
        /// 6004.1患者未打印检查报告列表查询（分页）
        /// </summary>
        /// <returns></returns>
        public BaseList<QueryExaminationRecordOut> QueryExaminationRecordList(QueryExaminationRecordIn input)
        {
            // The same code is sent as the request's TransCode and is the key for every
            // Dictionary.map lookup in this method's log lines, so change both together.
            string transCode = "6004";
            // This log line runs before the try, so a null input throws NullReferenceException
            // here and reaches the caller instead of becoming a "-2" result.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询患者未打印的检查报告列表 start");
            // strInput is declared outside the try and reused: it first holds the request XML and
            // is then overwritten with the reply XML.
            var output = new BaseList<QueryExaminationRecordOut>(); var strInput = "";
            try
            {
                // The terminal code is sent as UserID, and the card and patient fields are copied
                // as given, with no check for empty values.
                var request = new hisQueryExaminationRecordListIn.Request
                {
                    TransCode = transCode,
                    CardNO = input.CardNO,
                    CardTypeID = input.CardTypeID,
                    PatientID = input.PatientID,
                    UserID = input.TerminalCode,
                };
                strInput = request.beanToXml();
                // Listeners receive the request XML before it is sent; this method raises no 出参
                // event for the reply, whereas the four methods below do.
                RaiseEvent(strInput, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                // AppSettings gives null for a missing key, and null != "1" is true. Any value
                // other than exactly "1", including an absent DataType, therefore takes the
                // _hisServiceFake branch, and only "1" goes through HisResultXml.
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + strInput);
                    // The reply replaces the request in strInput; the Info lines around the call
                    // log both sides, but only on this branch.
                    strInput = this._hisServiceFake.QueryExaminationRecordList(strInput);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + strInput);
                }
                else
                {
                    // On this branch nothing is logged here; HisResultXml receives the terminal
                    // and transaction codes along with the request XML.
                    strInput = HisResultXml(strInput, input.TerminalCode, transCode);
                }
                var hisquerycardinfoout = new hisQueryExaminationRecordListOut.Response();
                // Parsing fills the response object in place, and any exception it throws is
                // reported by the general catch as his接口异常.
                hisquerycardinfoout.xmlToBean(strInput);
                // Rows are copied only when ResultCode equals resultstring0; for any other code
                // only ErrorMsg and ResultCode are passed through and no rows are added.
                if (resultstring0 == hisquerycardinfoout.ResultCode)
                {
                    // If parsing leaves List null, this foreach throws and the general catch
                    // reports Result "-2"; rows already added stay in output.list.
                    foreach (var list in hisquerycardinfoout.List)
                    {
                        var item = new QueryExaminationRecordOut();
                        item.ReportID = list.ReportID;
                        item.ReportTime = list.ReportTime;
                        item.ReportNum = list.ReportNum;
                        item.ReportClass = list.ReportClass;
                        // The five fields are copied one to one, and ReportPrint is not used for
                        // filtering here, so every row HIS returns is passed on.
                        item.ReportPrint = list.ReportPrint;

                        output.list.Add(item);
                    }
                    output.Message = hisquerycardinfoout.ErrorMsg;
                    // Even on success the Result is the HIS code itself, not a value set locally.
                    output.Result = hisquerycardinfoout.ResultCode;
                }
                else
                {
                    output.Message = hisquerycardinfoout.ErrorMsg;
                    output.Result = hisquerycardinfoout.ResultCode;
                }
            }
            catch (TimeoutException e)
            {
                // The timeout and endpoint catches must precede the general Exception catch, since
                // C# rejects a catch for a derived type placed after its base. All three report
                // Result "-2", so callers can tell them apart only by Message.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", e);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", e);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (System.Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", e);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            // The closing Debug and Info lines run on every path, success or caught exception, and
            // log output.ToString() as it was built.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询患者未打印的检查报告列表 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询患者未打印的检查报告列表 end");
            return output;
        }

        /// <summary>
        /// 6005.1患者未打印检查报告的详细信息
        /// </summary>
        /// <returns></returns>
        public QueryExaminationDetailRecordOut QueryExaminationDetail(QueryExaminationDetailRecordIn input)
        {
            // Same flow as the 6004 list query, but the reply is a single report with scalar
            // fields, two content lists and an image string.
            string transCode = "6005";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询患者未打印检查报告的详细信息 start");
            var output = new QueryExaminationDetailRecordOut(); var strInput = "";
            try
            {
                // The report is picked by ReportID and ReportNum together; no card or patient
                // identifiers are sent.
                var request = new hisQueryExaminationDetailIn.Request
                {
                    TransCode = transCode,
                    ReportID = input.ReportID,
                    ReportNum = input.ReportNum,
                    UserID = input.TerminalCode,
                };

                strInput = request.beanToXml();
                RaiseEvent(strInput, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                // Same DataType switch as above: anything but exactly "1", absent included, goes
                // to _hisServiceFake.
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + strInput);
                    strInput = this._hisServiceFake.QueryExaminationDetail(strInput);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + strInput);
                }
                else
                {
                    strInput = HisResultXml(strInput, input.TerminalCode, transCode);
                }

                // The raw reply is raised as an output event before parsing, so listeners see it
                // even if parsing then fails.
                RaiseEvent(strInput, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                var hisquerycardinfoout = new hisQueryExaminationDetailOut.Response();
                hisquerycardinfoout.xmlToBean(strInput);
                // Every field below is set only when ResultCode equals resultstring0; otherwise
                // output keeps its defaults plus the HIS Message and Result.
                if (resultstring0 == hisquerycardinfoout.ResultCode)
                {
                    output.ReportID = hisquerycardinfoout.ReportID;
                    output.ReportTime = hisquerycardinfoout.ReportTime;
                    output.ReportClass = hisquerycardinfoout.ReportClass;
                    // The reply's IsPrinted goes into ReportPrint, and Description and Impression
                    // go into the lower-case description and impression properties.
                    output.ReportPrint = hisquerycardinfoout.IsPrinted;
                    output.ReportNum = hisquerycardinfoout.ReportNum;
                    output.BillDept = hisquerycardinfoout.BillDept;
                    output.BillDoctor = hisquerycardinfoout.BillDoctor;
                    output.TestDate = hisquerycardinfoout.TestDate;
                    output.ReportDoctor = hisquerycardinfoout.ReportDoctor;
                    output.Diagnose = hisquerycardinfoout.Diagnose;
                    output.ItemName = hisquerycardinfoout.ItemName;
                    output.Way = hisquerycardinfoout.Way;
                    output.description = hisquerycardinfoout.Description;
                    output.impression = hisquerycardinfoout.Impression;

                    // New lists are created on the success path, so callers get non-null List1 and
                    // List2 even when HIS sends no items. With two items in the reply's List1 and
                    // none in List2, the counts are 2 and 0.
                    output.List1 = new List<QueryExaminationDetailRecordItem>();
                    output.List2 = new List<QueryExaminationDetailRecordItem>();
                    // ImageBase64 is passed on as the string HIS sent, without decoding.
                    output.ImageBase64 = hisquerycardinfoout.ImageBase64;
                    // A null List1 or List2 from parsing throws here and becomes Result "-2". The
                    // scalar fields set above stay on the output that is returned.
                    foreach (var list in hisquerycardinfoout.List1)
                    {
                        var data = list;
                        var item = new QueryExaminationDetailRecordItem();
                        item.Content = data.Content;
                        output.List1.Add(item);
                    }
                    // List2 is converted the same way, and only Content is carried over for each
                    // item.
                    foreach (var list in hisquerycardinfoout.List2)
                    {
                        var data = list;
                        var item = new QueryExaminationDetailRecordItem();
                        item.Content = data.Content;
                        output.List2.Add(item);
                    }
                    output.Message = hisquerycardinfoout.ErrorMsg;
                    output.Result = hisquerycardinfoout.ResultCode;
                }
                else
                {
                    output.Message = hisquerycardinfoout.ErrorMsg;
                    output.Result = hisquerycardinfoout.ResultCode;
                }
            }
            catch (TimeoutException e)
            {
                // As in the list query, the three catches give Result "-2" with distinct messages
                // and return whatever output already holds.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", e);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", e);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (System.Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", e);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            // These logs run after any catch, so a failed call is still logged with its "-2"
            // result.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询患者未打印检查报告的详细信息 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询患者未打印检查报告的详细信息 end");
            return output;
        }

        /// <summary>
        /// 6006.1更新检查报告打印状态为已打印
        /// </summary>
        /// <returns></returns>
        public Interface.Query.Terminal.Laboratory.UpdateExaminationPrintStatusOut UpdateExaminationPrintStatus(Interface.Query.Terminal.Laboratory.UpdateExaminationPrintStatusIn input)
        {
            // Marks one report, chosen by ReportID alone, as printed in HIS; the reply carries
            // only a result code and message.
            string transCode = "6006";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新检查报告打印状态 start");
            var output = new Interface.Query.Terminal.Laboratory.UpdateExaminationPrintStatusOut(); var strInput = "";
            try
            {
                var request = new hisUpdateExaminationPrintStatusIn.Request
                {
                    TransCode = transCode,
                    ReportID = input.ReportID,
                    UserID = input.TerminalCode,
                };
                strInput = request.beanToXml();
                RaiseEvent(strInput, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                // The DataType switch and its null case behave as in the methods above.
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + strInput);
                    strInput = this._hisServiceFake.UpdateExaminationPrintStatus(strInput);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + strInput);
                }
                else
                {
                    strInput = HisResultXml(strInput, input.TerminalCode, transCode);
                }

                RaiseEvent(strInput, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                // hisResponseOut.Response is the reply shape read by this and the two print-record
                // methods below; only ResultCode and ErrorMsg are taken from it.
                var hisquerycardinfoout = new hisResponseOut.Response();
                hisquerycardinfoout.xmlToBean(strInput);
                // Both branches copy the same two fields, so the caller's Result is the HIS code
                // whether or not it matches resultstring0.
                if (resultstring0 == hisquerycardinfoout.ResultCode)
                {
                    output.Message = hisquerycardinfoout.ErrorMsg;
                    output.Result = hisquerycardinfoout.ResultCode;
                }
                else
                {
                    output.Message = hisquerycardinfoout.ErrorMsg;
                    output.Result = hisquerycardinfoout.ResultCode;
                }
            }
            catch (TimeoutException e)
            {
                // Caught failures give Result "-2"; the report's print state in HIS after a
                // timeout cannot be learned from this output.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", e);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", e);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (System.Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", e);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            // The end logs record the final output on every path.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新检查报告打印状态 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新检查报告打印状态 end");
            return output;
        }

        /// <summary>
        /// 6007.1记录上传（第三方系统上传数据）
        /// </summary>
        /// <returns></returns>
        public ResultBase UploadPrintData(Interface.Query.Terminal.Laboratory.UploadPrintData.UploadPrintDataIn input)
        {
            // Sends a batch of print records in one request; RecordDate is set once for the batch,
            // and each entry in input.List becomes one Item.
            string transCode = "6007";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$记录上传（第三方系统上传数据） start");
            var output = new ResultBase();
            var strInput = "";
            try
            {
                // Properties are set one by one and List is created before the loop, so an empty
                // input.List still sends a request with an empty item list.
                var request = new hisUploadPrintDataIn.Request();
                request.TransCode = transCode;
                request.RecordDate = input.RecordDate;
                request.List = new List<hisUploadPrintDataIn.Item>();

                // A null input.List throws here inside the try, so the result is "-2" with his接口异常
                // and no HIS call is made.
                foreach (var s in input.List)
                {
                    var item = new hisUploadPrintDataIn.Item();
                    item.TransNO = s.TransNO;
                    item.PatientID = s.PatientID;
                    item.PatientName = s.PatientName;
                    item.CardNO = s.CardNO;
                    item.CardTypeID = s.CardTypeID;
                    item.PaperType = s.PaperType;
                    item.BussType = s.BussType;
                    item.Supplier = s.Supplier;
                    item.OperCode = s.OperCode;
                    item.TransDate = s.TransDate;
                    item.PrintType = s.PrintType;
                    // TermianlCode is copied from each entry, not from input.TerminalCode, so
                    // every record keeps the terminal it names.
                    item.TermianlCode = s.TermianlCode;
                    item.OperType = s.OperType;
                    request.List.Add(item);
                }
                // Serialization happens only after all items are added, so three entries in
                // input.List give a request carrying three items.
                strInput = request.beanToXml();
                RaiseEvent(strInput, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                // Same DataType routing as the other transactions.
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + strInput);
                    strInput = this._hisServiceFake.UploadPrintData(strInput);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + strInput);
                }
                else
                {
                    strInput = HisResultXml(strInput, input.TerminalCode, transCode);
                }

                // The reply is raised as an output event before parsing, as in 6005 and 6006.
                RaiseEvent(strInput, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                var hisquerycardinfoout = new hisResponseOut.Response();
                hisquerycardinfoout.xmlToBean(strInput);
                // Only ResultCode and ErrorMsg are read, so the caller learns success or failure
                // for the whole batch, not per record.
                if (resultstring0 == hisquerycardinfoout.ResultCode)
                {
                    output.Message = hisquerycardinfoout.ErrorMsg;
                    output.Result = hisquerycardinfoout.ResultCode;
                }
                else
                {
                    output.Message = hisquerycardinfoout.ErrorMsg;
                    output.Result = hisquerycardinfoout.ResultCode;
                }
            }
            catch (TimeoutException e)
            {
                // Whatever the failure, the batch reports a single "-2" result.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", e);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", e);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (System.Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", e);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            // output.ToString() here is the ResultBase built above.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$记录上传（第三方系统上传数据） 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$记录上传（第三方系统上传数据） end");
            return output;
        }


        /// <summary>
        /// 6008.1更新记录
        /// </summary>
        /// <returns></returns>
        public ResultBase UpdatePrintData(Interface.Query.Terminal.Laboratory.UpdatePrintDataIn input)
        {
            // Updates one print record identified by TransNO, sending its date, paper, print,
            // operation and business fields and FileUrl as given.
            string transCode = "6008";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$记录状态更新 start");
            // The output is built as UpdateExaminationPrintStatusOut and returned through the
            // ResultBase return type, so callers see only ResultBase members unless they cast.
            var output = new Interface.Query.Terminal.Laboratory.UpdateExaminationPrintStatusOut(); var strInput = "";
            try
            {
                // Unlike the upload request, this one sets UserID from the terminal code and
                // carries a single record rather than a list.
                var request = new hisUpdatePrintDataIn.Request
                {
                    TransCode = transCode,
                    TransNO = input.TransNO,
                    TransDate = input.TransDate,
                    PaperType = input.PaperType,
                    PrintType = input.PrintType,
                    OperType = input.OperType,
                    OperCode = input.OperCode,
                    BussType = input.BussType,
                    FileUrl = input.FileUrl,
                    UserID = input.TerminalCode,
                };
                strInput = request.beanToXml();
                RaiseEvent(strInput, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                // The DataType routing is the same as in the methods above.
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + strInput);
                    strInput = this._hisServiceFake.UpdatePrintData(strInput);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + strInput);
                }
                else
                {
                    strInput = HisResultXml(strInput, input.TerminalCode, transCode);
                }

                // The reply is raised as an output event before it is parsed.
                RaiseEvent(strInput, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                var hisquerycardinfoout = new hisResponseOut.Response();
                hisquerycardinfoout.xmlToBean(strInput);
                // As in 6006, both branches copy ResultCode and ErrorMsg unchanged.
                if (resultstring0 == hisquerycardinfoout.ResultCode)
                {
                    output.Message = hisquerycardinfoout.ErrorMsg;
                    output.Result = hisquerycardinfoout.ResultCode;
                }
                else
                {
                    output.Message = hisquerycardinfoout.ErrorMsg;
                    output.Result = hisquerycardinfoout.ResultCode;
                }
            }
            catch (TimeoutException e)
            {
                // Caught failures give Result "-2" with the same three messages used throughout
                // this file.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", e);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", e);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (System.Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", e);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            // The closing logs run after success or any caught exception.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$记录状态更新 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$记录状态更新 end");
            return output;
        }
    }
}
