/*
 * Implements four HIS transactions for the partial HisClient_XXXX class: the discharge payment
 * settlement query, the laboratory report list and detail queries, and the laboratory print status
 * update. Each method builds a request object from the terminal input and serializes it with
 * beanToXml. It sends the XML through _hisServiceFake or HisResultXml, depending on the DataType
 * app setting, and parses the reply with xmlToBean. Fields are copied out only when ResultCode is
 * "0". Exceptions are logged and become Result "-2" with a fixed message.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using MedicalManage.Common;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.LeaveHospital;
using MedicalManage.Interface.Query.Terminal.Laboratory;
using MedicalManage.Service.His.Base;

namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {
        //出院费用支付结算单查询
        public QueryLeaveHospitalPaymentSettlementOut QueryLeaveHospitalPaymentSettlement
            (QueryLeaveHospitalPaymentSettlementIn input)
        {
            // Transaction code sent in the request and used as the key into Base.Dictionary.map
            // for every log prefix in this method.
            string TransCode = "14004";
            // This log runs before the try, so an exception from the map lookup here reaches the
            // caller instead of becoming a "-2" result.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                Base.Dictionary.map[TransCode] + "$出院费用支付结算单查询 start");

            // Created before the try so that every catch branch can fill in Result and Message on
            // the same object that is returned.
            var queryoutput=new QueryLeaveHospitalPaymentSettlementOut();
            // Holds the request XML first and is then overwritten with the response XML, so the
            // same variable is logged as both input and output.
            var resultstrng = "";
            try
            {
               // The request carries the inpatient id, the date range and the terminal code as
               // UserID; beanToXml turns it into the XML string that the HIS exchange expects.
               resultstrng =  new hisQueryLeaveHospitalPaymentSettlementIn.Request()
                    {
                        TransCode = TransCode,
                        InPatientId = input.InPatientID ,
                        BeginDate = input.StartDate,
                        EndDate = input.EndDate,
                        UserID = input.TerminalCode
                    }.beanToXml();

                // Any DataType value other than "1", including a missing key (null), takes the
                // _hisServiceFake branch; only "1" goes through HisResultXml.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // Request and response XML are logged here only for the _hisServiceFake
                    // branch; the HisResultXml branch receives the terminal code and transaction
                    // code and does its own handling.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Base.Dictionary.map[TransCode] + "$输入：" + resultstrng);
                    resultstrng = _hisServiceFake.QueryLeaveHospitalPaymentSettlement(resultstrng);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                     Base.Dictionary.map[TransCode] + "$输出：" + resultstrng);
                }
                else
                {
                    // HisResultXml receives the terminal code and transaction code along with the
                    // request XML and returns the reply XML that is parsed below.
                    resultstrng = HisResultXml(resultstrng, input.TerminalCode, TransCode);
                }

                // xmlToBean fills this response from the reply XML; if parsing throws, the general
                // catch turns it into Result "-2".
                var response = new hisQueryLeaveHospitalPaymentSettlementOut.Response();
                response.xmlToBean(resultstrng);
                // "0" is the HIS success code; any other code skips all field copying and only
                // passes ErrorMsg and ResultCode through to the terminal.
                if ("0" == response.ResultCode)
                {
                    // Header fields of the settlement document are copied one to one from the HIS
                    // response.
                    queryoutput.HospitalName = response.HospitalName;
                    queryoutput.HospitalLevel = response.HospitalLevel;
                    queryoutput.HospitalMedicalNo = response.HospitalMedicalNo;
                    queryoutput.Operator = response.Operator;
                    queryoutput.Reviewer = response.Reviewer;
                    queryoutput.Approver = response.Approver;

                    // The null and count check lets a successful reply with no line items return
                    // an empty list instead of throwing.
                    if (response.List != null &&response.List.Count>0)
                    {
                        // Each HIS item becomes one PaymentSettlementMedicalItem in the same
                        // order, keeping the item name, the part and full self-pay amounts and the
                        // total.
                        foreach (hisQueryLeaveHospitalPaymentSettlementOut.Item item in response.List)
                     {
                         PaymentSettlementMedicalItem psm = new PaymentSettlementMedicalItem();
                         psm.ItemName = item.ItemName;
                         psm.PartPolicySelfPay = item.PartPolicySelfPay;
                         psm.FullPolicySelfPay = item.FullPolicySelfPay;
                         psm.TotalAmount = item.TotalAmount;
                         queryoutput.List.Add(psm);
                     }
                    }

                    // outPrintType, Message and Result are set after the items, so a success
                    // result always carries the HIS message text as well.
                    queryoutput.outPrintType = response.outPrintType;
                    queryoutput.Message = response.ErrorMsg;
                    queryoutput.Result = response.ResultCode;
                }
                else
                {

                    // On a non-zero result code only Message and Result are filled; the header
                    // fields and list stay at their defaults.
                    queryoutput.Message = response.ErrorMsg;
                    queryoutput.Result = response.ResultCode;

                }
            }
            catch (TimeoutException ex)
            {
                // A TimeoutException gets its own message; this catch and the
                // EndpointNotFoundException one must stay before the general Exception catch to be
                // reached.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Base.Dictionary.map[TransCode] + "$Exception：his超时！ ", ex);
                queryoutput.Result = "-2";
                queryoutput.Message = "his超时！";

            }
            catch (EndpointNotFoundException ex)
            {
                // EndpointNotFoundException is reported as a connection configuration error rather
                // than a general interface error.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Base.Dictionary.map[TransCode] + "$Exception：his连接配置错误！ ", ex);
                queryoutput.Result = "-2";
                queryoutput.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {

                // Any other failure, including XML parse errors and null references while mapping,
                // ends here with Result "-2".
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Base.Dictionary.map[TransCode] + "$Exception：his接口异常！ ", ex);
                queryoutput.Result = "-2";
                queryoutput.Message = "his接口异常！";
            }
            // The final Debug and Info logs sit outside the try, so they run on success, on HIS
            // error codes and after a caught exception alike.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Base.Dictionary.map[TransCode] + "$出院费用支付结算单查询 返回参数 ：" + queryoutput.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Base.Dictionary.map[TransCode] + "$出院费用支付结算单查询 end");
            return queryoutput;
        }

        //检验报告列表查询
        public BaseList<QueryLaboratoryRecordOut> QueryLaboratoryRecordList(QueryLaboratoryRecordIn input)
        {
            // Transaction code for the laboratory report list; it selects both the request type
            // and the log name.
            string TransCode = "6001";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + 
                                   Base.Dictionary.map[TransCode] + "$查询患者未打印的检验报告列表 start");
            // BaseList wraps the result rows in its list field alongside Result and Message.
            BaseList<QueryLaboratoryRecordOut> listOutput = new BaseList<QueryLaboratoryRecordOut>();
            var resultstring = "";

            try
            {
                // The patient is identified by card number, card type and patient id; the terminal
                // code is sent as UserID.
                resultstring = new hisQueryLaboratoryRecordListIn.Request()
                {
                    TransCode = TransCode,
                    CardNO = input.CardNO ,
                    CardTypeID = input.CardTypeID,
                    PatientID = input.PatientID,
                    UserID = input.TerminalCode
                }.beanToXml();
                // RaiseEvent publishes the request XML as an input message tagged with the
                // terminal and transaction code before the HIS is called.
                RaiseEvent(resultstring, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                // Same DataType switch as the settlement query: only "1" uses HisResultXml, and
                // anything else, even an absent setting, uses _hisServiceFake.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                    Base.Dictionary.map[TransCode] + "$输入：" + resultstring);
                    resultstring = _hisServiceFake.QueryLaboratoryRecordList(resultstring);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                     Base.Dictionary.map[TransCode] + "$输出：" + resultstring);
                }
                else
                {
                    resultstring = HisResultXml(resultstring, input.TerminalCode, TransCode);
                }

                var response = new hisQueryLaboratoryRecordListOut.Response();
                response.xmlToBean(resultstring);
                // Only on ResultCode "0" are report rows produced; otherwise listOutput.list keeps
                // whatever BaseList starts with.
                if ("0" == response.ResultCode)
                {
                    // There is no null check on response.List here, so a successful reply with a
                    // null List throws and is returned as Result "-2" by the general catch.
                    foreach (hisQueryLaboratoryRecordListOut.Item item in response.List)
                    {
                        // The HIS report fields are renamed to the terminal's Laboratory* names;
                        // ReportID becomes LaboratoryNo, which the detail and print status calls
                        // send back as ReportID.
                        QueryLaboratoryRecordOut output = new QueryLaboratoryRecordOut();
                        output.LaboratoryNo = item.ReportID;
                        output.LaboratoryResultTime = item.ReportDate;
                        output.LaboratoryType = item.ReportType;
                        output.LaboratoryClass = item.ReportClass;
                        output.LaboratoryPrintStatus = item.IsReportPrinted;
                        listOutput.list.Add(output);
                    }

                    // Message and Result are set after the loop, so a mapping failure part way
                    // through leaves them to the catch branch instead.
                    listOutput.Message = response.ErrorMsg;
                    listOutput.Result = response.ResultCode;
                }

                else
                {
                    listOutput.Message = response.ErrorMsg;
                    listOutput.Result = response.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                    Base.Dictionary.map[TransCode] + "$Exception：his超时！ ", ex);
                // The same "-2" code is used for all three exception kinds; only Message tells
                // them apart.
                listOutput.Result = "-2";
                listOutput.Message = "his超时！";
    
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                    Base.Dictionary.map[TransCode] + "$Exception：his连接配置错误！ ", ex);
                listOutput.Result = "-2";
                listOutput.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {

                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                   Base.Dictionary.map[TransCode] + "$Exception：his接口异常！ ", ex);
                listOutput.Result = "-2";
                listOutput.Message = "his接口异常！";
            }
            // Logged through listOutput.ToString(), so what appears depends on BaseList's
            // ToString.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + 
                Base.Dictionary.map[TransCode] + "$查询患者未打印的检验报告列表 返回参数 ：" + listOutput.ToString());

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                      Base.Dictionary.map[TransCode] + "$查询患者未打印的检验报告列表 end");

            return listOutput;
        }

        //检验报告详细信息查询
        public QueryLaboratoryDetailRecordOut QueryLaboratoryDetail(QueryLaboratoryDetailRecordIn input)
        {
            // Transaction code for one laboratory report's detail; the report is chosen by
            // ReportID plus ReportClass.
            string TransCode = "6002";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                   Base.Dictionary.map[TransCode] + "$查询患者未打印检验报告的详细信息 start");
            var queryoutput = new QueryLaboratoryDetailRecordOut();
            var resultstring = "";

            try {
                // LaboratoryNo and LaboratoryClass come from a row of the list query and are sent
                // back as ReportID and ReportClass.
                resultstring = new hisQueryLaboratoryDetailIn.Request()
                {
                    TransCode = TransCode,
                    ReportID = input.LaboratoryNo ,
                    ReportClass = input.LaboratoryClass,
                    UserID = input.TerminalCode
                }.beanToXml();
                // The request XML is raised as an input event before either transport branch runs.
                RaiseEvent(resultstring, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);
                
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                   Base.Dictionary.map[TransCode] + "$输入：" + resultstring);
                    resultstring = _hisServiceFake.QueryLaboratoryDetail(resultstring);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                  Base.Dictionary.map[TransCode] + "$输出：" + resultstring);
                }
                else
                { 
                    resultstring = HisResultXml(resultstring, input.TerminalCode, TransCode);
                }

                var response = new hisQueryLaboratoryDetailOut.Response();
                response.xmlToBean(resultstring);
                // All report header fields, including ImageBase64, are copied only when the HIS
                // answers "0".
                if ("0" == response.ResultCode)
                {
                    queryoutput.ReportID = response.ReportID;
                    queryoutput.ReportType = response.ReportType;
                    queryoutput.SampleNo = response.SampleNO;
                    queryoutput.TestDate = response.TestDate;
                    queryoutput.ReportDate = response.ReportDate;
                    queryoutput.PatientName = response.PatientName;
                    // PatientSex is filled from the HIS PatientSexID field as is, without
                    // conversion.
                    queryoutput.PatientSex = response.PatientSexID;
                    queryoutput.PatientAge = response.PatientAge;
                    queryoutput.SampleType = response.SampleType;
                    queryoutput.FeeType = response.FeeType;
                    queryoutput.SamplingDate = response.SamplingDate;
                    queryoutput.ApplySection = response.ApplySection;
                    queryoutput.ApplyArea = response.ApplyArea;
                    queryoutput.BedNo = response.BedNO;
                    queryoutput.SendDoctor = response.SendDoctor;
                    queryoutput.SendDate = response.SendDate;
                    queryoutput.CheckDoctor = response.CheckDoctor;
                    queryoutput.ReportDoctor = response.ReportDoctor;
                    queryoutput.Diagnose = response.Diagnose;
                    queryoutput.Memo = response.Memo;
                    queryoutput.PatientID = response.PatientID;
                    queryoutput.MachineCode = response.MachineCode;
                    queryoutput.Remark = response.Remark;
                    queryoutput.ResultID = response.ResultID;
                    queryoutput.PatientType = response.PatientType;
                    queryoutput.BarCode = response.BarCode;
                    queryoutput.ReportSection = response.ReportSection;
                    queryoutput.ImageBase64 = response.ImageBase64;

                    // The list is replaced with a new instance here, so the returned rows come
                    // only from this response; on a non-zero result the list is not assigned at
                    // all.
                    queryoutput.list = new List<QueryLaboratoryDetailRecordOutItem>();
                    // As in the list query, a null response.List on success throws and the general
                    // catch turns it into "-2", discarding the header fields already copied.
                    foreach (hisQueryLaboratoryDetailOut.Item item in response.List)
                    {
                        // Each result item keeps its code, name, value, flag, unit, reference
                        // range and its display form, and method, in the HIS order.
                        QueryLaboratoryDetailRecordOutItem output = new QueryLaboratoryDetailRecordOutItem();
                        output.ItemCode = item.ItemCode;
                        output.ItemName = item.ItemName;
                        output.ItemValue = item.ItemValue;
                        output.ItemFlag = item.ItemFlag;
                        output.Unit = item.Unit;
                        output.Reference = item.Reference;
                        output.ReferenceShow = item.ReferenceShow;
                        output.CheckWay = item.CheckWay;
                        queryoutput.list.Add(output);
                    }
                    
                    queryoutput.Message = response.ErrorMsg;
                    queryoutput.Result = response.ResultCode;
                }

                else
                {
                    // On failure, the header and list fields stay unset and only the HIS error
                    // text and code are returned.
                    queryoutput.Message = response.ErrorMsg;
                    queryoutput.Result = response.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                    Base.Dictionary.map[TransCode] + "$Exception：his超时！ ", ex);
                queryoutput.Result = "-2";
                queryoutput.Message = "his超时！";

            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                    Base.Dictionary.map[TransCode] + "$Exception：his连接配置错误！ ", ex);
                queryoutput.Result = "-2";
                queryoutput.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {

                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                    Base.Dictionary.map[TransCode] + "$Exception：his接口异常！ ", ex);
                queryoutput.Result = "-2";
                queryoutput.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                Base.Dictionary.map[TransCode] + "$查询患者未打印检验报告的详细信息 返回参数 ：" + queryoutput.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                      Base.Dictionary.map[TransCode] + "$查询患者未打印检验报告的详细信息 end");
            return queryoutput;
        }

        //更新检验报告打印状态
        public UpdateLaboratoryPrintStatusOut UpdateLaboratoryPrintStatus(UpdateLaboratoryPrintStatusIn input)
        {
            // Transaction code for marking a laboratory report as printed; the report is chosen
            // the same way as in the detail query.
            string TransCode = "6003";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                 Base.Dictionary.map[TransCode] + "$更新检验报告打印状态 start");
            var queryoutput = new UpdateLaboratoryPrintStatusOut();
            var resultstring = "";

            try
            {
                // LaboratoryItemClass from the input is sent as ReportClass, alongside the report
                // id from LaboratoryNo.
                resultstring = new hisUpdateLaboratoryPrintStatusIn.Request()
                {
                    TransCode = TransCode,
                    ReportID = input.LaboratoryNo,
                    ReportClass = input.LaboratoryItemClass,
                    UserID = input.TerminalCode
                }.beanToXml();
                RaiseEvent(resultstring, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                  Base.Dictionary.map[TransCode] + "$输入：" + resultstring);
                    resultstring = _hisServiceFake.UpdateLaboratoryPrintStatus(resultstring);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                  Base.Dictionary.map[TransCode] + "$输出：" + resultstring);
                }
                else
                {
                    resultstring = HisResultXml(resultstring, input.TerminalCode, TransCode);
                }

                // hisResponseOut.Response is used because this call returns only a result code and
                // message, with no data fields.
                var response = new hisResponseOut.Response();
                response.xmlToBean(resultstring);
                // Both branches copy the same two fields, so the caller must check Result to see
                // whether the status was updated.
                if ("0" == response.ResultCode)
                {
                    queryoutput.Message = response.ErrorMsg;
                    queryoutput.Result = response.ResultCode;
                }

                else
                {
                    queryoutput.Message = response.ErrorMsg;
                    queryoutput.Result = response.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                    Base.Dictionary.map[TransCode] + "$Exception：his超时！ ", ex);
                queryoutput.Result = "-2";
                queryoutput.Message = "his超时！";

            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                    Base.Dictionary.map[TransCode] + "$Exception：his连接配置错误！ ", ex);
                queryoutput.Result = "-2";
                queryoutput.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {

                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                    Base.Dictionary.map[TransCode] + "$Exception：his接口异常！ ", ex);
                // As in the other methods, "-2" means no usable HIS reply was obtained, which is
                // distinct from any code the HIS itself returned.
                queryoutput.Result = "-2";
                queryoutput.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                  Base.Dictionary.map[TransCode] + "$更新检验报告打印状态 返回参数 ：" + queryoutput.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" +
                                      Base.Dictionary.map[TransCode] + "$更新检验报告打印状态 end");
            return queryoutput;
        }

    }
}
