/*
 * Sends terminal requests to the HIS for health checkup result details, checkup date availability,
 * checkup date changes and chronic disease lookups, and forwards several medical insurance
 * settlement calls. Each HIS-backed method builds a request bean tagged with a transaction code
 * and serializes it to XML. It raises an entry event, picks the data source from the DataType app
 * setting and raises an exit event. It then parses the reply XML and copies it into the
 * terminal-facing output. Failures are caught and turned into a negative Result with a fixed
 * message. The insurance methods hand their input straight to the shared mobileYBService field and
 * return its output.
 */
using MedicalManage.Common;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal;
using MedicalManage.Interface.Query.Terminal.Clinic;
using HealthCheckup = MedicalManage.Interface.Query.Terminal.HealthCheckup;
using MedicalManage.Service.His.Base;
using MedicalManage.Service.His.ServiceReference_OnlineYB;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;

namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {
        /// <summary>
        /// 体检套餐详细结果查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public HealthCheckup.QueryHealthCheckupResultDetailOut QueryHealthCheckupResultDetail(HealthCheckup.QueryHealthCheckupResultDetailIn input)
        {
            // The transaction code is sent in the request, keys Dictionary.map for every log line
            // and names the business in the raised events.
            string TransCode = "13006";
            HealthCheckup.QueryHealthCheckupResultDetailOut outputInfo = new HealthCheckup.QueryHealthCheckupResultDetailOut();
            string resultHis = "";
            // This runs before the try, so a null input or a failing Dictionary.map lookup throws
            // to the caller instead of becoming Result "-2".
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$体检套餐详细结果查询 start");
            try
            {
                // Only the checkup serial and the terminal code (sent as UserID) go to the HIS;
                // beanToXml turns the bean into the string that resultHis carries through every
                // later step.
                resultHis = new hisQueryHealthCheckupResultDetail.Request()
                {
                    TransCode = TransCode,
                    CheckupSerial = input.CheckupSerial,
                    UserID = input.TerminalCode
                }.beanToXml();
                //触发事件
                RaiseEvent(resultHis, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                // AppSettings returns null for a missing key, and null is not "1", so an absent
                // DataType setting also takes this branch; only the exact string "1" goes to the
                // real HIS through HisResultXml.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + resultHis);
                    // The fake service takes and returns XML, so the parsing below works the same
                    // whichever source answered.
                    resultHis = _hisServiceFake.QueryHealthCheckupResultDetail(resultHis);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + resultHis);
                }
                else
                {
                    // HisResultXml also gets the terminal and transaction codes; its reply
                    // replaces the request XML in resultHis.
                    resultHis = HisResultXml(resultHis, input.TerminalCode, TransCode);
                }
                //触发事件
                RaiseEvent(resultHis, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                // xmlToBean fills the response from resultHis; an unparsable reply throws and ends
                // in the general catch with Result "-2" and the message his接口异常！.
                hisQueryHealthCheckupResultDetail.Response output = new hisQueryHealthCheckupResultDetail.Response();
                output.xmlToBean(resultHis);

                // Data fields are copied only when ResultCode equals resultstring0; for any other
                // code the caller gets just the code and message, and every other field keeps its
                // constructor value.
                if (resultstring0 == output.ResultCode)
                {
                    outputInfo.CheckupSerial = output.CheckupSerial;
                    outputInfo.Name = output.Name;
                    outputInfo.Sex = output.Sex;
                    outputInfo.Age = output.Age;
                    outputInfo.CheckupDate = output.CheckupDate;
                    outputInfo.HealthCheckUpHospital = output.HealthCheckUpHospital;
                    outputInfo.CheckUpFinishFlag = output.CheckUpFinishFlag;
                    if (output.Summary != null)
                    {
                        // The summary object is created only when the HIS sent one, so a reply
                        // without a summary leaves outputInfo.Summary as the constructor set it.
                        if (outputInfo.Summary == null) outputInfo.Summary = new HealthCheckup.HealthCheckupResultSummary();
                        outputInfo.Summary.Summary = output.Summary.Summary;
                        outputInfo.Summary.Suggestion = output.Summary.Suggestion;
                        outputInfo.Summary.TotCheckDoc = output.Summary.TotCheckDoc;
                    }
                    if (output.Results != null)
                    {
                        foreach (var result in output.Results)
                        {
                            HealthCheckup.HealthCheckupResultItem resultsItem = new HealthCheckup.HealthCheckupResultItem();
                            // ResultList is created on the first result, so with null or empty
                            // Results it keeps its constructor value; two HIS results give a list
                            // of two entries in reply order.
                            if (outputInfo.ResultList == null) 
                            {
                                outputInfo.ResultList = new List<HealthCheckup.HealthCheckupResultItem>();
                            }
                            resultsItem.CheckUpSnCode = result.CheckUpSnCode;
                            resultsItem.ItemCode = result.ItemCode;
                            resultsItem.ItemName = result.ItemName;
                            resultsItem.CombinSort = result.CombinSort;
                            resultsItem.Summary = result.Summary;
                            resultsItem.CheckDoctor = result.CheckDoctor;
                            resultsItem.CheckDate = result.CheckDate;
                            resultsItem.DepartmentName = result.DepartmentName;
                            resultsItem.Description = result.Description;
                            resultsItem.ItemType = result.ItemType;
                            resultsItem.PacsImg = result.PacsImg;
                            if (result.CheckItems != null)
                            {
                                foreach (var checkItem in result.CheckItems)
                                {
                                    // The same lazy creation applies to sub-items: a result with
                                    // zero check items keeps CheckItems as constructed, while one
                                    // with three gets a new list of three.
                                    if (resultsItem.CheckItems == null)
                                    {
                                        resultsItem.CheckItems = new List<HealthCheckup.HealthCheckupResultSubItem>();
                                    }
                                    HealthCheckup.HealthCheckupResultSubItem item = new HealthCheckup.HealthCheckupResultSubItem();
                                    item.CheckItemCode = checkItem.CheckItemCode;
                                    item.CheckItemName = checkItem.CheckItemName;
                                    item.Range = checkItem.Range;
                                    item.ItemSort = checkItem.ItemSort;
                                    item.Result = checkItem.Result;
                                    item.Flag = checkItem.Flag;
                                    item.Unit = checkItem.Unit;
                                    resultsItem.CheckItems.Add(item);
                                }
                            }
                            outputInfo.ResultList.Add(resultsItem);
                        }
                    }
                    // Message and Result are set after the mapping, so the caller sees the HIS's
                    // own code and message on success as well as on failure.
                    outputInfo.Message = output.ErrorMsg;
                    outputInfo.Result = output.ResultCode;
                }
                else
                {
                    outputInfo.Message = output.ErrorMsg;
                    outputInfo.Result = output.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                // C# requires the specific handlers before the general one. Each handler logs the
                // exception and sets Result "-2" with a fixed message. Any fields copied before
                // the throw stay in outputInfo.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ ", ex);
                outputInfo.Result = "-2";
                outputInfo.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                // Raised by WCF when the configured HIS address cannot be reached, so the message
                // points to the connection settings rather than the request.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ ", ex);
                outputInfo.Result = "-2";
                outputInfo.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ ", ex);
                outputInfo.Result = "-2";
                outputInfo.Message = "his接口异常！";
            }
            // The concatenation calls outputInfo.ToString(), so what this debug line shows depends
            // on whether that type overrides it.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$体检套餐详细结果查询 返回参数 ：" + outputInfo);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$体检套餐详细结果查询 end");
            return outputInfo;
        }

        /// <summary>
        /// 查询体检套餐体检状态(选中月份)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public HealthCheckup.QueryHealthCheckupAvailableDateOut QueryHealthCheckupAvailableDate(HealthCheckup.QueryHealthCheckupAvailableDateInput input)
        {
            // Transaction 13007 asks the HIS for per-day availability within the month given in
            // CheckupMonth.
            string TransCode = "13007";
            #region 业务逻辑
            // The loop below adds to info.List without creating it, so this method relies on the
            // constructor having set List.
            var info = new HealthCheckup.QueryHealthCheckupAvailableDateOut();

            string resultHis = "";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$查询体检套餐当月预约状态 start");
            try
            {
                //请求his
                resultHis = new hisQueryHealthCheckupAvailableDate.Request()
                {
                    TransCode = TransCode,
                    CheckupMonth = input.CheckupMonth,
                    UserID = input.TerminalCode
                }.beanToXml();
                //触发事件
                RaiseEvent(resultHis, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + resultHis);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + resultHis);
                }
                else
                {
                    // The real HIS path, the same as in the detail query; the reply replaces the
                    // request XML in resultHis.
                    resultHis = HisResultXml(resultHis, input.TerminalCode, TransCode);
                }
                //触发事件
                RaiseEvent(resultHis, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                hisQueryHealthCheckupAvailableDate.Response output = new hisQueryHealthCheckupAvailableDate.Response();

                output.xmlToBean(resultHis);

                if (resultstring0 == output.ResultCode)
                {
                    // Each reply item becomes one entry, in reply order; a reply with three days
                    // gives three entries. If output.list is null, the foreach throws
                    // NullReferenceException and the general catch returns "-2".
                    foreach (hisQueryHealthCheckupAvailableDate.Item item in output.list)
                    {
                        HealthCheckup.HealthCheckupAvailableDateInfo cha = new HealthCheckup.HealthCheckupAvailableDateInfo();
                        cha.Date = item.Date;
                        cha.TotalAmount = item.TotalAmount;
                        cha.BookedAmount = item.BookedAmount;
                        cha.RemainAmount = item.RemainAmount;
                        // Enabled is copied as sent; RemainAmount is also taken from the reply
                        // rather than worked out from TotalAmount and BookedAmount.
                        cha.Enabled = item.Enabled;
                        info.List.Add(cha);
                    }
                    info.Message = output.ErrorMsg;
                    info.Result = output.ResultCode;
                }
                else
                {
                    info.Message = output.ErrorMsg;
                    info.Result = output.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                // The failure mapping matches the detail query: every caught exception sets Result
                // "-2" with a fixed message, and anything already added to List stays there.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ ", ex);
                info.Result = "-2";
                info.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ ", ex);
                info.Result = "-2";
                info.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ ", ex);
                info.Result = "-2";
                info.Message = "his接口异常！";
            }
            #endregion
            // The log label here reads 当月预约状态 while the start line uses the same words, so the
            // start and end lines of one call can be matched in the log.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$体检套餐当月预约状态查询 返回参数 ：" + info);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$体检套餐当月预约状态查询 end");
            return info;
        }

        /// <summary>
        /// 变更体检日期
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public HealthCheckup.ChangeHealthCheckupDateOut ChangeHealthCheckupDate(HealthCheckup.ChangeHealthCheckupDateIn input)
        {
            // Transaction 13009 sends the patient's ID card number, name and phone together with
            // the package code, the checkup serial and the new CheckDate.
            string TransCode = "13009";
            HealthCheckup.ChangeHealthCheckupDateOut outputInfo = new HealthCheckup.ChangeHealthCheckupDateOut();
            string resultHis = "";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$变更体检日期 start");
            try
            {
                //请求his
                resultHis = new hisChangeHealthCheckupDate.Request()
                {
                    TransCode = TransCode,
                    IDCardNO = input.IDCardNO,
                    Name = input.Name,
                    TelNo = input.TelNo,
                    HealthCheckUpCode = input.HealthCheckUpCode,
                    CheckUpSnCode = input.CheckUpSnCode,
                    CheckDate = input.CheckDate,
                    UserID = input.TerminalCode
                }.beanToXml();
                //触发事件
                RaiseEvent(resultHis, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + resultHis);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + resultHis);
                }
                else
                {
                    resultHis = HisResultXml(resultHis, input.TerminalCode, TransCode);
                }
                //触发事件
                RaiseEvent(resultHis, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                // The reply is parsed only for its code and message; this transaction returns no
                // data fields to the caller.
                hisChangeHealthCheckupDate.Response output = new hisChangeHealthCheckupDate.Response();
                output.xmlToBean(resultHis);

                if (resultstring0 == output.ResultCode)
                {
                    outputInfo.Message = output.ErrorMsg;
                    outputInfo.Result = output.ResultCode;
                }
                else
                {
                    outputInfo.Message = output.ErrorMsg;
                    outputInfo.Result = output.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                // Same three-way mapping to Result "-2" as the other checkup methods, with a
                // message that tells timeout, address and other errors apart.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ ", ex);
                outputInfo.Result = "-2";
                outputInfo.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ ", ex);
                outputInfo.Result = "-2";
                outputInfo.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ ", ex);
                outputInfo.Result = "-2";
                outputInfo.Message = "his接口异常！";
            }
            // Output is logged at debug level only, so the full result is visible just when debug
            // logging is on.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$变更体检日期 返回参数 ：" + outputInfo);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$变更体检日期 end");
            return outputInfo;
        }

        /// <summary>
        /// 医保-费用明细上传
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ChargeDetailPayOrderResponse6202Output ChargeDetailUpload6201(ChargeDetailRequest6201Input input)
        {
            // A straight forward to mobileYBService with no logging, events or catch, so any
            // exception it throws reaches the caller unchanged.
            var output = mobileYBService.ChargeDetailUpload6201(input);
            return output;
        }

        /// <summary>
        /// 医保-退费明细上传
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ChargeDetailRefundResponse6203Output ChargeDetailRefund6203(ChargeDetailRefundRequest6203Input input)
        {
            // This forwards to the service's ChargeDetailRefund method; like the upload, it adds
            // no handling of its own.
            var output = mobileYBService.ChargeDetailRefund(input);
            return output;
        }

        /// <summary> 
        /// 任务名称：结算上传数据ID获取
        /// 业务说明 医保结算上传数据ID获取操作 
        /// </summary> 
        /// <returns></returns> 
        public GetSetlID6301Output GetSetlID(GetSetlID6301Input input)
        {
            // The settlement data ID comes back exactly as mobileYBService returns it; errors are
            // not turned into Result codes here.
            var output = mobileYBService.GetSetlID(input);
            return output;

        }

        public GetCityCare1101And2201ParamOutput GetCityCare1101And2201Param(OnlineCityCareEntity input)
        {
            // A pass-through as well; the input entity goes to the service unchanged.
            var output = mobileYBService.GetCityCare1101And2201Param(input);
            return output;
        }

        public Get2208Output Get2208(Get2208Input input)
        {
            // The call is passed on as it is, with the same ownership of errors as the other
            // insurance forwards.
            var output = mobileYBService.Get2208(input);
            return output;
        }

        /// <summary> 
        /// 医保慢病信息查询 
        /// </summary> 
        /// <returns></returns> 
        public ResultBase YBGetDiseaseInfo(GetDiseaseInfoIn input)
        {
            // Transaction 5301 sends only PersonalNo and DiseaseInfo; the terminal code is used
            // for logging but is not put into the request.
            string TransCode = "5301";
            var outputInfo = new ResultBase();
            string resultHis = "";
            string resultString = string.Empty;
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$医保慢病信息 start");

            try
            {
                resultHis = new GetDiseaseInfo.Request()
                {
                    TransCode = TransCode,
                    PersonalNo = input.PersonalNo,
                    DiseaseInfo = input.DiseaseInfo
                }.beanToXml();

                // The same DataType switch as the checkup methods decides whether HisResultXml is
                // called; this method raises no entry or exit events, so event listeners see
                // nothing for it.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + resultHis);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + resultHis);
                }
                else
                {
                    resultHis = HisResultXml(resultHis, input.TerminalCode, TransCode);
                }

                // Code and message are copied whatever ResultCode holds, since the caller gets
                // nothing else from this reply.
                var output = new GetDiseaseInfo.Response();
                output.xmlToBean(resultHis);
                outputInfo.Message = output.ErrorMsg;
                outputInfo.Result = output.ResultCode;
            }
            catch (TimeoutException ex)
            {
                // Here only a timeout maps to "-2"; an endpoint or any other error maps to "-1",
                // so callers must treat both values as failure.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ ", ex);
                outputInfo.Result = "-2";
                outputInfo.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ ", ex);
                outputInfo.Result = "-1";
                outputInfo.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ ", ex);
                outputInfo.Result = "-1";
                outputInfo.Message = "his接口异常！";
            }
            // Logged as the base ResultBase, so the debug text depends on that type's ToString.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$医保慢病信息 返回参数 ：" + outputInfo);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$医保慢病信息 end");
            return outputInfo;
        }
    }
}
