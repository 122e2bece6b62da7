/*
 * Sends four inpatient and discharge fee requests to the HIS as XML and maps each XML reply into a
 * terminal output object. Each method builds a request bean holding a transaction code and the
 * terminal code as UserID, serializes it with beanToXml, then passes it to _hisServiceFake or,
 * when the DataType app setting is "1", to HisResultXml. The reply is parsed with xmlToBean, and
 * its ResultCode and ErrorMsg become Result and Message. Timeouts, missing endpoints and any other
 * exception are caught and turned into a negative Result with a fixed message. None of the methods
 * calls another.
 */
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.InHospital;
using MedicalManage.Interface.Query.Terminal.LeaveHospital;
using MedicalManage.Service.His.Base;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Xml.Serialization;
using MedicalManage.Service.His.HisServiceFake_XXXX;

namespace MedicalManage.Service.His.XXXX
{
    /// <summary>
    /// 按具体方法进行方法拆分
    /// </summary>
    public partial class HisClient_XXXX
    {
        #region 业务方法

        #region 更新住院清单打印状态

        /// <summary>
        /// 更新住院清单打印状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public UpdateInHospitaPayRecordlPrintOut UpdateInHospitaPayRecordlPrintStatus(UpdateInHospitaPayRecordlPrintStatusIn input)
        {
            // The same code is sent to the HIS as TransCode and used to look up the label in
            // Dictionary.map for every log line below, so changing it changes both.
            var transCode = "5008";
            // This lookup and log call run before the try, so anything thrown here reaches the
            // caller instead of the catch blocks below.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新检验报告打印状态 start");
            // Created before the try so the catch blocks can fill in Result and Message, and the
            // method still returns an object on every handled failure.
            var returnResult = new UpdateInHospitaPayRecordlPrintOut();
            // Holds the request XML first and is then overwritten with the reply XML, so after the
            // call it no longer contains the request.
            var inputXmlstring = "";
            try
            {
                // InPatientID and FeeDate are copied as given, and the terminal code doubles as
                // the HIS UserID.
                hisUpdateInHospitaPayRecordlPrintStatusIn.Request request = new hisUpdateInHospitaPayRecordlPrintStatusIn.Request
                {
                    TransCode = transCode,
                    FeeDate = input.FeeDate,
                    InPatientID = input.InPatientID,
                    UserID = input.TerminalCode,
                };
                inputXmlstring = request.beanToXml();
                // Publishes the request XML tagged as input, with a terminal-to-business label; of
                // the four methods in this file, only this one raises these events.
                RaiseEvent(inputXmlstring, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                // AppSettings returns null for a missing key, and null is not "1", so a missing
                // DataType setting also takes the _hisServiceFake path.
                if (ConfigurationManager.AppSettings["DataType"]!="1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + inputXmlstring);
                    // The reply replaces the request string; only this branch logs the request and
                    // reply, and the HisResultXml branch below logs neither.
                    inputXmlstring = _hisServiceFake.UpdateLaboratoryPrintStatus(inputXmlstring);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inputXmlstring);
                }
                else
                {
                    inputXmlstring= HisResultXml(inputXmlstring,input.TerminalCode,transCode);
                }
               // Reached only if the call above returned; an exception jumps straight to a catch,
               // so subscribers then see the input event with no matching output event.
               RaiseEvent(inputXmlstring, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                hisResponseOut.Response response = new hisResponseOut.Response();
                // The reply is parsed into the shared hisResponseOut.Response type, of which only
                // ResultCode and ErrorMsg are read here.
                response.xmlToBean(inputXmlstring);
                // Both branches copy the same two fields, so the caller gets the HIS ResultCode
                // and ErrorMsg unchanged, whatever resultstring0 holds.
                if (resultstring0 == response.ResultCode)
                {
                    returnResult.Message = response.ErrorMsg;
                    returnResult.Result = response.ResultCode;
                }
                else
                {
                    returnResult.Message = response.ErrorMsg;
                    returnResult.Result = response.ResultCode;
                }
            }
            catch (TimeoutException exc)
            {
                // The specific exception types are caught first; C# requires the catch for
                // Exception to come after them.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", exc);
                // In this method every failure reports "-2", and only Message tells a timeout, a
                // connection setting problem and other errors apart.
                returnResult.Result = "-2";
                returnResult.Message = "his超时！";
            }
            catch (EndpointNotFoundException exn)
            {
                // WCF raises EndpointNotFoundException when nothing answers at the configured
                // endpoint address.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", exn);
                returnResult.Result = "-2";
                returnResult.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                // Any other exception ends here, including one thrown by beanToXml, xmlToBean,
                // HisResultXml or the Dictionary.map lookups inside the try.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                returnResult.Result = "-2";
                returnResult.Message = "his接口异常！";
            }
            // Runs after the catch blocks, so it logs the returned object for successful and
            // failed calls alike.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新检验报告打印状态 返回参数 ：" + returnResult.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新检验报告打印状态 end");
            return returnResult;
        }
        #endregion
        #region 住院费用信息列表查询

        /// <summary>
        /// 住院费用信息列表查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryLeaveHospitalPayRecordListOut QueryLeaveHospitalPayRecordList(QueryLeaveHospitalPayRecordListIn input)
        {
            var transCode = "14001";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$住院费用信息列表 start");
            var returnResult = new QueryLeaveHospitalPayRecordListOut();
            var inputXmlstring = "";
            try
            {
                // The request field names differ from the input ones: InPatientID goes to
                // InPatientId, and StartDate/EndDate go to BeginDate/EndDate.
                hisQueryLeaveHospitalPayRecordListIn.Request request = new hisQueryLeaveHospitalPayRecordListIn.Request
                {
                    TransCode = transCode,
                    InPatientId = input.InPatientID,
                    BeginDate = input.StartDate,
                    EndDate = input.EndDate,
                    UserID = input.TerminalCode,
                };
                inputXmlstring = request.beanToXml();
                // Any DataType other than "1", including a missing key, sends the request through
                // _hisServiceFake. With "1", HisResultXml produces the reply, which is logged as
                // output and parsed below.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + inputXmlstring);
                    inputXmlstring = _hisServiceFake.QueryLeaveHospitalPayRecordInfo(inputXmlstring);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inputXmlstring);
                }
                else
                {
                    // Unlike the two update methods, this branch logs the request and reply too,
                    // so both paths leave the same input and output log lines.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + inputXmlstring);
                    inputXmlstring = HisResultXml(inputXmlstring, input.TerminalCode, transCode);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inputXmlstring);
                }
                hisQueryLeaveHospitalPayRecordListOut.Response response = new hisQueryLeaveHospitalPayRecordListOut.Response();
                response.xmlToBean(inputXmlstring);
                // Patient fields and the fee list are copied only when ResultCode is exactly "0";
                // for any other code, such as "1", the caller gets just Result and Message, and
                // list is left as the constructor set it.
                if (response.ResultCode == "0")
                {
                    returnResult.PatientName = response.PatientName;
                    returnResult.Sex = response.Sex;
                    returnResult.Age = response.Age;
                    returnResult.InHospitalNo = response.InHospitalNo;
                    returnResult.DepartmentName = response.DepartmentName;
                    returnResult.InHospitalDate = response.InHospitalDate;
                    returnResult.LeaveHospitalDate = response.LeaveHospitalDate;
                    returnResult.BedNo = response.BedNo;
                    returnResult.PactNo = response.PactNo;
                    returnResult.DoctorStation = response.DoctorStation;
                    returnResult.IDCardNo = response.IDCardNo;
                    returnResult.MedicalCertNo = response.MedicalCertNo;
                    returnResult.Issuer = response.Issuer;
                    returnResult.Company = response.Company;
                    returnResult.Address = response.Address;
                    returnResult.InHospitalDiag = response.InHospitalDiag;
                    returnResult.LeaveHospitalDiag = response.LeaveHospitalDiag;
                    returnResult.StatisticDate = response.StatisticDate;
                    returnResult.TotalFee = response.TotalFee;
                    returnResult.TotalPrepayment = response.TotalPrepayment;
                    returnResult.TotalPayment = response.TotalPayment;
                    returnResult.UnPayment = response.UnPayment;
                    returnResult.Balance = response.Balance;
                    returnResult.CashPay = response.CashPay;
                    returnResult.TongchouPay = response.TongchouPay;
                    returnResult.AccountPay = response.AccountPay;
                    returnResult.CanPrint = response.CanPrint;
                    // A new list is created on each success, so a success reply with no items
                    // gives an empty list. If response.List is null, the foreach throws, and the
                    // general catch reports "-1".
                    returnResult.list = new List<QueryInHospitalPayRecordItem>();
                    foreach (var item in response.List)
                    {
                        var detail = new QueryInHospitalPayRecordItem();
                        // Only FeeName and FeeAmount are carried over from each reply item.
                        detail.FeeName = item.FeeName;
                        detail.FeeAmount = item.FeeAmount;
                        returnResult.list.Add(detail);
                    };
                }
                // Set after the success branch, so Result and Message come from every reply that
                // parsed, whatever its code.
                returnResult.Result = response.ResultCode;
                returnResult.Message = response.ErrorMsg;
            }
            catch (TimeoutException exc)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", exc);
                // In this method a timeout gives "-2", while connection setting and other errors
                // give "-1"; the other three methods use "-2" for all three cases.
                returnResult.Result = "-2";
                returnResult.Message = "his超时！";
            }
            catch (EndpointNotFoundException exn)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", exn);
                returnResult.Result = "-1";
                returnResult.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                returnResult.Result = "-1";
                returnResult.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$住院费用信息列表 返回参数 ：" + returnResult.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$住院费用信息列表 end");
            return returnResult;
        }
        #endregion
        #region 出院费用详细查询

        /// <summary>
        /// 出院费用详细查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public Interface.Query.Terminal.Base.BaseList<QueryLeaveHospitalPayRecordDetailOut> QueryLeaveHospitalPayRecordDetail(QueryLeaveHospitalPayRecordDetailIn input)
        {
            var transCode = "14002";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$出院费用信息详细查询 start");
            // The rows below are added to this BaseList's list directly, without this method
            // creating it.
            var returnResult = new Interface.Query.Terminal.Base.BaseList<QueryLeaveHospitalPayRecordDetailOut>();
            var inputXmlstring = "";
            try
            {
                // Same request shape as the list query: InPatientID becomes InPatientId, and
                // StartDate/EndDate become BeginDate/EndDate.
                hisQueryLeaveHospitalPayRecordDetailIn.Request request = new hisQueryLeaveHospitalPayRecordDetailIn.Request
                {
                    TransCode = transCode,
                    InPatientId = input.InPatientID,
                    BeginDate = input.StartDate,
                    EndDate = input.EndDate,
                    UserID = input.TerminalCode,
                };
                inputXmlstring = request.beanToXml();
                // With DataType "1", HisResultXml produces the response parsed below. Otherwise
                // _hisServiceFake is called, and its reply is logged before and
                // after the call.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + inputXmlstring);
                    inputXmlstring = _hisServiceFake.QueryLeaveHospitalPayRecordDetail(inputXmlstring);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inputXmlstring);
                }
                else
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + inputXmlstring);
                    inputXmlstring = HisResultXml(inputXmlstring, input.TerminalCode, transCode);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inputXmlstring);
                }
                hisQueryLeaveHospitalPayRecordDetailOut.Response response = new hisQueryLeaveHospitalPayRecordDetailOut.Response();
                response.xmlToBean(inputXmlstring);
                // Rows are mapped without checking ResultCode, so any items the reply carries are
                // returned even with a non-zero code. If List is null, the foreach throws and
                // Result becomes "-2". If mapping fails partway, rows already added stay in list
                // while Result is "-2".
                foreach (var item in response.List)
                {
                    var detail = new QueryLeaveHospitalPayRecordDetailOut();
                    // Several fields are renamed while copying: ItemType to FeeItem, ItemCode to
                    // FeeID, InPatientNo to InPatientFlow, FeeDate to TranTime, PubCost to
                    // PactFundAmount, Paycost to PactSelfAmount, OwnCost to SelfPayAmount; keep
                    // these pairs in step with the reply fields.
                    detail.FeeItem = item.ItemType;
                    detail.FeeID = item.ItemCode;
                    detail.FeeName = item.ItemName;
                    detail.ItemSpecification = item.Specification;
                    detail.ItemUnit = item.Unit;
                    detail.ItemNumber = item.Quantity;
                    detail.ItemPrice = item.Price;
                    detail.PayAmount = item.TotalCost;
                    detail.InPatientFlow = item.InPatientNo;
                    detail.PactCode = item.PactCode;
                    detail.PactName = item.PactName;
                    detail.TranTime = item.FeeDate;
                    detail.PactFundAmount = item.PubCost;
                    detail.PactSelfAmount = item.Paycost;
                    detail.SelfPayAmount = item.OwnCost;
                    detail.FeeType = item.FeeType;
                    detail.GroupName = item.GroupName;
                    detail.DepartmentName = item.DepartmentName;
                    detail.SIType = item.SIType;
                    detail.DrugFlag = item.DrugFlag;
                    detail.ExecDept = item.ExecDept;
                    returnResult.list.Add(detail);
                };
                // Assigned only after every row has been mapped, so if an exception happens
                // earlier the catch values replace these.
                returnResult.Result = response.ResultCode;
                returnResult.Message = response.ErrorMsg;
            }
            catch (TimeoutException exc)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", exc);
                returnResult.Result = "-2";
                returnResult.Message = "his超时！";
            }
            catch (EndpointNotFoundException exn)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", exn);
                returnResult.Result = "-2";
                returnResult.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                returnResult.Result = "-2";
                returnResult.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$住院费用信息详细 返回参数 ：" + returnResult.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$住院费用信息详细 end");
            return returnResult;
        }

        #endregion

        #region 修改出院打印状态

        /// <summary>
        /// 修改出院打印状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public UpdateLeaveHospitalPayRecordlPrintStatusOut UpdateLeaveHospitaPayRecordlPrintStatus(UpdateLeaveHospitalPayRecordlPrintStatusIn input)
        {
            var transCode = "14003";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新住院清单打印状态 start");
            var returnResult = new UpdateLeaveHospitalPayRecordlPrintStatusOut();
            var inputXmlstring = "";
            try
            {
                // Carries FeeDate and InPatientID, with the terminal code as UserID, the same
                // fields as the 5008 request.
                hisUpdateLeaveHospitaPayRecordlPrintStatusIn.Request request = new hisUpdateLeaveHospitaPayRecordlPrintStatusIn.Request
                {
                    TransCode = transCode,
                    FeeDate = input.FeeDate,
                    InPatientID = input.InPatientID,
                    UserID = input.TerminalCode,
                };
                inputXmlstring = request.beanToXml();
                // As in the 5008 method, the HisResultXml branch logs neither request nor reply;
                // unlike that method, no RaiseEvent calls are made here.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + inputXmlstring);
                    inputXmlstring = _hisServiceFake.UpdateLeaveHospitaPayRecordlPrintStatus(inputXmlstring);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + inputXmlstring);
                }
                else
                {
                    inputXmlstring = HisResultXml(inputXmlstring, input.TerminalCode, transCode);
                }
                // The reply is parsed into its own response type rather than the shared
                // hisResponseOut.Response used by the 5008 method.
                hisUpdateLeaveHospitaPayRecordlPrintStatusOut.Response response = new hisUpdateLeaveHospitaPayRecordlPrintStatusOut.Response();
                response.xmlToBean(inputXmlstring);
                // Both branches copy the same two fields, so ResultCode and ErrorMsg reach the
                // caller unchanged whether or not the code is "0".
                if ("0"==response.ResultCode)
                {
                    returnResult.Message = response.ErrorMsg;
                    returnResult.Result = response.ResultCode;
                }
                else
                {
                    returnResult.Message = response.ErrorMsg;
                    returnResult.Result = response.ResultCode;
                }
            }
            catch (TimeoutException exc)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", exc);
                // Every failure here reports "-2", with the message naming the case.
                returnResult.Result = "-2";
                returnResult.Message = "his超时！";
            }
            catch (EndpointNotFoundException exn)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", exn);
                returnResult.Result = "-2";
                returnResult.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                returnResult.Result = "-2";
                returnResult.Message = "his接口异常！";
            }
            // These two lines share their text with the 5008 method, so in the log only the
            // Dictionary.map label tells the two methods apart.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新检验报告打印状态 返回参数 ：" + returnResult.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$更新检验报告打印状态 end");
            return returnResult;
        }
        #endregion
        #endregion
    }
}
