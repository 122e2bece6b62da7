/*
 * Exchanges four outpatient requests with the HIS as XML, each identified by a transaction code:
 * payment record detail (8002), print status update (8003), case history list (9001) and case
 * history detail (9002). Each method builds a request object, serializes it with beanToXml and
 * raises an input event. It then sends the XML through _hisServiceFake, or through HisResultXml
 * when the DataType app setting is exactly "1", and raises an output event with the reply before
 * parsing it with xmlToBean. When the reply's ResultCode equals resultstring0, the reply items are
 * copied into terminal output objects; otherwise only the code and message are passed on. A
 * timeout, an unreachable endpoint or any other exception inside the try block becomes Result "-2"
 * with a fixed message.
 */
using System;
using System.Configuration;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Clinic;
using MedicalManage.Service.His.Base;
using MedicalManage.Service.His.HisServiceFake_XXXX;
using System.ServiceModel;

namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {
             /* 取用药清单明细
                 * input: 发票号
                 */

             #region 查询门诊清单信息详细

             public BaseList<QueryClinicPayRecordDetailOut> QueryClinicPayRecordDetail(QueryClinicPayRecordDetailIn input)
             {
                 // The transaction code is written into the request and also used as the key into
                 // Dictionary.map for the label in every log line of this method.
                 const string transCode = "8002";
                 // This log runs before the try block, so anything thrown here, including by the
                 // Dictionary.map lookup, reaches the caller instead of being turned into a "-2"
                 // result.
                 RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$门诊清单信息详细 start");
                 // The result is created before the try so the catch blocks can fill it in; one
                 // object is returned on every path that reaches the try.
                 BaseList<QueryClinicPayRecordDetailOut> result = new BaseList<QueryClinicPayRecordDetailOut>();
                 // The same variable holds the request XML first and is then overwritten with the
                 // reply XML. It is initialized so it is definitely assigned before the catch
                 // blocks.
                 string inputXml = "";
                 try
                 {

                     // The terminal code is sent as UserID, so the HIS sees the calling terminal
                     // as the user of the request.
                     inputXml = new hisQueryClinicPayRecordDetailIn.Request()
                     {
                         TransCode = transCode,
                         InvoiceNO = input.InvoiceNO,
                         UserID = input.TerminalCode
                     }.beanToXml();
                     // The input event is raised with the serialized request before it is sent.
                     // Its label has the form "终端：<terminal>=》业务：8002".
                     RaiseEvent(inputXml, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                     // Only the exact string "1" selects HisResultXml. Any other value, including
                     // a missing key (AppSettings returns null), goes through _hisServiceFake.
                     if (ConfigurationManager.AppSettings["DataType"] != "1")
                     {
                         RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + inputXml);
                         // The reply replaces the request XML in inputXml. Input and output are
                         // logged only on this branch, not on the HisResultXml branch.
                         inputXml = _hisServiceFake.QueryClinicPayRecordDetail(inputXml);
                         RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inputXml);
                     }
                     else
                     {
                         // HisResultXml is given the terminal code and the transaction code along
                         // with the request XML, and its return value is treated as the reply.
                         inputXml = HisResultXml(inputXml, input.TerminalCode, transCode);
                     }
                     // The output event is raised before parsing, so subscribers see the raw reply
                     // even if xmlToBean then throws.
                     RaiseEvent(inputXml, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                     hisQueryClinicPayRecordDetailOut.Response outResult = new hisQueryClinicPayRecordDetailOut.Response();
                     // If xmlToBean throws, the general catch below sets Result to "-2".
                     outResult.xmlToBean(inputXml);
                     // Success is decided only by comparing ResultCode with resultstring0. Any
                     // other code, including an empty one, takes the else branch.
                     if (resultstring0 == outResult.ResultCode)
                     {

                         // Each reply item becomes one output entry, in reply order. A null List
                         // makes foreach throw, which the general catch turns into "-2".
                         foreach (hisQueryClinicPayRecordDetailOut.Item item in outResult.List)
                         {
                             QueryClinicPayRecordDetailOut queryClinicPayRecordDetailOut = new QueryClinicPayRecordDetailOut();
                             queryClinicPayRecordDetailOut.ItemCode = item.ItemCode;
                             queryClinicPayRecordDetailOut.ItemName = item.ItemName;
                             queryClinicPayRecordDetailOut.Specs = item.Specs;
                             queryClinicPayRecordDetailOut.IsDrug = item.IsDrug;
                             // Some names change in the mapping: RetailPrice goes to RetailPric,
                             // Qty to Quantity, TotCost to TotalCost and RecipeDoctor to
                             // recipeDoctor.
                             queryClinicPayRecordDetailOut.RetailPric = item.RetailPrice;
                             queryClinicPayRecordDetailOut.Quantity = item.Qty;
                             queryClinicPayRecordDetailOut.TotalCost = item.TotCost;
                             queryClinicPayRecordDetailOut.RecipeDept = item.RecipeDept;
                             queryClinicPayRecordDetailOut.recipeDoctor = item.RecipeDoctor;
                             queryClinicPayRecordDetailOut.ExecDept = item.ExecDept;
                             result.list.Add(queryClinicPayRecordDetailOut);
                         }
                         // Even on success, the message and code come from the reply rather than
                         // being set locally.
                         result.Message = outResult.ErrorMsg;
                         result.Result = outResult.ResultCode;

                     }
                     else
                     {
                         // On a non-success code the list stays empty, and the HIS code is passed
                         // through unchanged rather than replaced by "-2".
                         result.Message = outResult.ErrorMsg;
                         result.Result = outResult.ResultCode;
                     }
                 }
                 catch (System.TimeoutException ex)
                 {
                     // TimeoutException is caught first so a timeout gets its own message. All
                     // three catch blocks log the exception and set Result "-2", so callers tell
                     // these cases apart only by Message.
                     RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                     result.Result = "-2";
                     result.Message = "his超时！";
                 }
                 catch (EndpointNotFoundException ex)
                 {
                     // EndpointNotFoundException comes from System.ServiceModel. It must be caught
                     // before the general Exception clause, because C# rejects a specific catch
                     // that follows a more general one.
                     RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                     result.Result = "-2";
                     result.Message = "his连接配置错误！";
                 }
                 catch (Exception ex)
                 {
                     // This also catches failures during mapping. Items already added to
                     // result.list stay there, so a "-2" result can still carry a partial list.
                     RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                     result.Result = "-2";
                     result.Message = "his接口异常！";
                 }
                 // The result is concatenated into the string, so the logged form depends on the
                 // result type's ToString. This runs after any catch, so it is logged on every
                 // path through the try.
                 RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$门诊清单信息详细 返回参数 ：" + result);
                 RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$门诊清单信息详细 end");
                 return result;
             }

             #endregion

             /* 用药清单打印状态更新
                 * input: 发票号
                 */

             #region 更新门诊清单打印状态

             public UpdateClinicPayRecordPrintStatusOut UpdateClinicPayRecordPrintStatus(UpdateClinicPayRecordPrintStatusIn input)
             {
                 // Transaction code 8003 keys this request and its log labels in Dictionary.map.
                 const string transCode = "8003";
                 // As in the other methods, this log runs before the try, so an exception here is
                 // not converted into "-2".
                 RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新门诊清单打印状态 start");
                 UpdateClinicPayRecordPrintStatusOut result = new UpdateClinicPayRecordPrintStatusOut();
                 string inputXml = "";
                 try
                 {

                     // The request carries only the transaction code, the invoice number and the
                     // terminal code as UserID.
                     inputXml = new hisUpdateClinicPayRecordPrintStatusIn.Request()
                     {
                         TransCode = transCode,
                         InvoiceNO = input.InvoiceNO,
                         UserID = input.TerminalCode
                     }.beanToXml();
                     RaiseEvent(inputXml, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                     // Same routing rule as the other methods: only an exact "1" uses
                     // HisResultXml.
                     if (ConfigurationManager.AppSettings["DataType"] != "1")
                     {
                         RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + inputXml);
                         // The request is sent through the client method
                         // UpdateLaboratoryPrintStatus, and its reply replaces inputXml.
                         inputXml = _hisServiceFake.UpdateLaboratoryPrintStatus(inputXml);
                         RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inputXml);
                     }
                     else
                     {
                         inputXml = HisResultXml(inputXml, input.TerminalCode, transCode);
                     }
                     RaiseEvent(inputXml, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                     // The reply is parsed into hisResponseOut.Response, which is read here only
                     // for ResultCode and ErrorMsg; no list is mapped.
                     hisResponseOut.Response outResult = new hisResponseOut.Response();
                     outResult.xmlToBean(inputXml);
                     // Both branches copy the same two fields, so the result mirrors the reply's
                     // code and message whether or not it matches resultstring0.
                     if (resultstring0 == outResult.ResultCode)
                     {
                         result.Message = outResult.ErrorMsg;
                         result.Result = outResult.ResultCode;
                     }
                     else
                     {
                         result.Message = outResult.ErrorMsg;
                         result.Result = outResult.ResultCode;
                     }
                 }
                 catch (System.TimeoutException ex)
                 {
                     RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                     // Same "-2" mapping as the other methods, so a caller cannot tell from Result
                     // alone whether the status was updated or the HIS call failed.
                     result.Result = "-2";
                     result.Message = "his超时！";
                 }
                 catch (EndpointNotFoundException ex)
                 {
                     RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                     result.Result = "-2";
                     result.Message = "his连接配置错误！";
                 }
                 catch (Exception ex)
                 {
                     RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                     result.Result = "-2";
                     result.Message = "his接口异常！";
                 }
                 // Logged after the catch blocks, so it records the final code and message on
                 // success and failure alike.
                 RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新门诊清单打印状态 返回参数 ：" + result);
                 RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新门诊清单打印状态 end");
                 return result;
             }

             #endregion

             /* 病史列表
     * input: 患者ID
     */

             #region 查询病历信息列表

             public BaseList<QueryCaseHistoryListOut> QueryCaseHistoryList(QueryCaseHistoryListIn input)
             {
                 // Transaction code 9001 keys this request and its log labels in Dictionary.map.
                 const string transCode = "9001";
                 RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询病历信息列表 start");
                 BaseList<QueryCaseHistoryListOut> result = new BaseList<QueryCaseHistoryListOut>();
                 string inputXml = "";
                 try
                 {

                     // PatientID and Flag are passed through from the input unchanged; the
                     // terminal code again becomes UserID.
                     inputXml = new hisGetCaseHistoryListIn.Request()
                     {
                         TransCode = transCode,
                         PatientID = input.PatientID,
                         Flag = input.Flag,
                         UserID = input.TerminalCode
                     }.beanToXml();
                     RaiseEvent(inputXml, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                     if (ConfigurationManager.AppSettings["DataType"] != "1")
                     {
                         RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + inputXml);
                         // The request is sent through QueryCliniCaseHistoryList, and its reply
                         // replaces inputXml.
                         inputXml = _hisServiceFake.QueryCliniCaseHistoryList(inputXml);
                         RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inputXml);
                     }
                     else
                     {
                         inputXml = HisResultXml(inputXml, input.TerminalCode, transCode);
                     }
                     RaiseEvent(inputXml, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                     hisGetCaseHistoryListOut.Response outResult = new hisGetCaseHistoryListOut.Response();
                     outResult.xmlToBean(inputXml);
                     // Rows are mapped only when ResultCode equals resultstring0; otherwise the
                     // list stays empty.
                     if (resultstring0 == outResult.ResultCode)
                     {

                         // Each reply item becomes one list entry, in reply order.
                         foreach (hisGetCaseHistoryListOut.Item item in outResult.List)
                         {
                             QueryCaseHistoryListOut queryCaseHistoryListOut1 = new QueryCaseHistoryListOut();
                             queryCaseHistoryListOut1.VisitDate = item.VisitDate;//日期
                             queryCaseHistoryListOut1.PatientID = item.PatientID;
                             queryCaseHistoryListOut1.PatientName = item.PatientName;
                             // Sex is the only field that is translated: it is looked up in
                             // Dictionary.sex by PatientSexID, while the other fields are copied
                             // as received. An exception from this lookup is caught by the general
                             // catch, and the rows already added stay in the list.
                             queryCaseHistoryListOut1.Sex = Dictionary.sex[item.PatientSexID];
                             queryCaseHistoryListOut1.Age = item.PatientAge;
                             queryCaseHistoryListOut1.DeptName = item.DeptName;
                             queryCaseHistoryListOut1.VisitNO = item.VisitNO;
                             queryCaseHistoryListOut1.ReportPrint = item.ReportPrint;
                             result.list.Add(queryCaseHistoryListOut1);
                         }
                         // Even on success, the message and code are copied from the reply.
                         result.Message = outResult.ErrorMsg;
                         result.Result = outResult.ResultCode;

                     }
                     else
                     {
                         // On failure, the HIS code and message reach the caller unchanged and the
                         // list is empty.
                         result.Message = outResult.ErrorMsg;
                         result.Result = outResult.ResultCode;
                     }
                 }
                 catch (System.TimeoutException ex)
                 {
                     RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                     // Timeout, endpoint and general failures all return "-2" and differ only in
                     // Message.
                     result.Result = "-2";
                     result.Message = "his超时！";
                 }
                 catch (EndpointNotFoundException ex)
                 {
                     RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                     result.Result = "-2";
                     result.Message = "his连接配置错误！";
                 }
                 catch (Exception ex)
                 {
                     RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                     result.Result = "-2";
                     result.Message = "his接口异常！";
                 }
                 // Logged on every path through the try, including after the catch blocks.
                 RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询病历信息列表 返回参数 ：" + result);
                 RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询病历信息列表 end");
                 return result;
             }

             #endregion

             /* 病历详细
     * input: 患者ID+就诊号+权限标识
     */

             #region 查询病历信息详细

             public BaseList<QueryCaseHistoryDetailOut> QueryCaseHistoryDetail(QueryCaseHistoryDetailIn input)
             {
                 // Transaction code 9002 keys this request and its log labels in Dictionary.map.
                 const string transCode = "9002";
                 RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询病历信息详细 start");
                 BaseList<QueryCaseHistoryDetailOut> result = new BaseList<QueryCaseHistoryDetailOut>();
                 string inputXml = "";
                 try
                 {
                     // Compared with the list query, this request adds VisitNO and FilePath;
                     // PatientID and Flag are again passed through unchanged.
                     inputXml = new hisQueryCaseHistoryDetailIn.Request()
                     {
                         TransCode = transCode,
                         PatientID = input.PatientID,
                         Flag = input.Flag,
                         VisitNO = input.VisitNO,
                         FilePath = input.FilePath,
                         UserID = input.TerminalCode
                     }.beanToXml();
                     RaiseEvent(inputXml, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                     if (ConfigurationManager.AppSettings["DataType"] != "1")
                     {
                         RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + inputXml);
                         // The request is sent through QueryCliniCaseHistoryDetail, and its reply
                         // replaces inputXml.
                         inputXml = _hisServiceFake.QueryCliniCaseHistoryDetail(inputXml);
                         RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inputXml);
                     }
                     else
                     {
                         inputXml = HisResultXml(inputXml, input.TerminalCode, transCode);
                     }
                     RaiseEvent(inputXml, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                     hisQueryCaseHistoryDetailOut.Response outResult = new hisQueryCaseHistoryDetailOut.Response();
                     outResult.xmlToBean(inputXml);
                     // Rows are mapped only on a match with resultstring0; on any other code, only
                     // the code and message are returned.
                     if (resultstring0 == outResult.ResultCode)
                     {
                         // Each reply item becomes one flat output entry, in reply order, and
                         // every field of the item is copied onto that same entry.
                         foreach (hisQueryCaseHistoryDetailOut.Item item in outResult.List)
                         {
                             QueryCaseHistoryDetailOut queryCaseHistoryDetailOut1 = new QueryCaseHistoryDetailOut();
                             // PatientName is copied to Name here, whereas the list query keeps
                             // the name PatientName.
                             queryCaseHistoryDetailOut1.Name = item.PatientName;
                             // The same Dictionary.sex lookup as in the list query applies. An
                             // exception from it ends the loop through the general catch, leaving
                             // the earlier rows in the list.
                             queryCaseHistoryDetailOut1.Sex = Dictionary.sex[item.PatientSexID];
                             queryCaseHistoryDetailOut1.Age = item.PatientAge;
                             queryCaseHistoryDetailOut1.Diagnosis = item.Diagnosis;
                             queryCaseHistoryDetailOut1.CardType = item.CardType;
                             queryCaseHistoryDetailOut1.ChargeType = item.ChargeType;
                             queryCaseHistoryDetailOut1.HealthCareType = item.HealthCareType;
                             queryCaseHistoryDetailOut1.MedicalType = item.MedicalType;
                             queryCaseHistoryDetailOut1.PatientIdentity = item.PatientIdentity;
                             queryCaseHistoryDetailOut1.DateTime = item.DateTime;
                             queryCaseHistoryDetailOut1.Marriage = item.Marriage;
                             queryCaseHistoryDetailOut1.DeptName = item.DeptName;
                             queryCaseHistoryDetailOut1.DoctorName = item.DoctorName;
                             queryCaseHistoryDetailOut1.FamilySickness = item.FamilySickness;
                             queryCaseHistoryDetailOut1.PhysicalExamination = item.PhysicalExamination;
                             queryCaseHistoryDetailOut1.MenstrualHistory = item.MenstrualHistory;
                             queryCaseHistoryDetailOut1.PastSicknessHistory = item.PastSicknessHistory;
                             queryCaseHistoryDetailOut1.PresentSickness = item.PresentSickness;
                             queryCaseHistoryDetailOut1.DrugHypersensitivityHistory = item.DrugHypersensitivityHistory;
                             queryCaseHistoryDetailOut1.Dispose = item.Dispose;
                             queryCaseHistoryDetailOut1.Suggestion = item.Suggestion;
                             queryCaseHistoryDetailOut1.Remark = item.Remark;
                             queryCaseHistoryDetailOut1.ItemClass = item.ItemClass;
                             queryCaseHistoryDetailOut1.PItemName = item.PItemName;
                             queryCaseHistoryDetailOut1.PSpec = item.PSpec;
                             queryCaseHistoryDetailOut1.PQty = item.PQty;
                             queryCaseHistoryDetailOut1.PUnit = item.PUnit;
                             queryCaseHistoryDetailOut1.PSingleDose = item.PSingleDose;
                             queryCaseHistoryDetailOut1.PDoseUnit = item.PDoseUnit;
                             queryCaseHistoryDetailOut1.PDoseFrequency = item.PDoseFrequency;
                             queryCaseHistoryDetailOut1.Pcost = item.Pcost;
                             queryCaseHistoryDetailOut1.VisitNO = item.VisitNO;
                             queryCaseHistoryDetailOut1.PatientID = item.PatientID;
                             // The reply's IDNO field is copied to IDCardNO.
                             queryCaseHistoryDetailOut1.IDCardNO = item.IDNO;
                             queryCaseHistoryDetailOut1.DoseQty = item.DoseQty;
                             result.list.Add(queryCaseHistoryDetailOut1);
                         }
                         // Even on success, the message and code come from the reply.
                         result.Message = outResult.ErrorMsg;
                         result.Result = outResult.ResultCode;

                     }
                     else
                     {
                         result.Message = outResult.ErrorMsg;
                         result.Result = outResult.ResultCode;
                     }
                 }
                 catch (System.TimeoutException ex)
                 {
                     // TimeoutException is checked before EndpointNotFoundException and the
                     // general Exception, so each failure gets its own message but the same "-2"
                     // code.
                     RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                     result.Result = "-2";
                     result.Message = "his超时！";
                 }
                 catch (EndpointNotFoundException ex)
                 {
                     RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                     result.Result = "-2";
                     result.Message = "his连接配置错误！";
                 }
                 catch (Exception ex)
                 {
                     RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                     result.Result = "-2";
                     result.Message = "his接口异常！";
                 }
                 // Logged after the catch blocks with the final result.
                 RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询病历信息详细 返回参数 ：" + result);
                 RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询病历信息详细 end");
                 return result;
             }

             #endregion

    }
}
