/*
 * These methods make up part of the HisClient_XXXX class and send inpatient billing transactions
 * to the HIS: a settlement summary (5004), a settlement payment (5005), a list of fee dates (5006)
 * and fee line details (5007). Each method follows the same path. It copies the terminal input
 * into a request object and serializes it to XML. It then sends the XML either to _hisServiceFake
 * or to HisResultXml, depending on the DataType app setting, and parses the reply into a response
 * object. When the reply's ResultCode equals the shared resultstring0 field, the response fields
 * are copied into the caller's output type; otherwise only the message and code are copied.
 * Transport and parsing exceptions become a Result of "-2" with a fixed message.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.InHospital;
using MedicalManage.Service.His.Base;
using System.Collections.Generic;

namespace MedicalManage.Service.His.XXXX
{
    /// <summary>
    /// Hisconnect
    /// </summary>
    public partial class HisClient_XXXX
    {

        /// <summary>
        /// 住院费用查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryInHospitalPayRecordOut QueryInHospitalPayRecord(QueryInHospitalPayRecordIn input)
        {
            // The business code does two jobs: it is sent as TransCode, and it is the key used
            // with Dictionary.map to label every log line in this method, so it must exist as a
            // key there.
            string business = "5004";
            // This log line runs before the try block, so anything it throws reaches the caller
            // instead of becoming a "-2" result.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$住院结算信息查询 start");
            QueryInHospitalPayRecordOut result = new QueryInHospitalPayRecordOut();
            string strRes = "";
            string strInput = "";
            try
            {
                // The request fields are filled from the terminal input, and the names do not
                // match one to one: the HIS PatientID comes from the input's InPatientID, and
                // UserID carries the terminal code.
                hisQueryInHospitalPayRecordIn.Request req = new hisQueryInHospitalPayRecordIn.Request();
                req.TransCode = business;
                req.CardTypeID = input.CardTypeID;
                req.CardNO = input.CardNO;
                req.PatientID = input.InPatientID;
                req.UserID = input.TerminalCode;
                // The XML is built once and reused for the RaiseEvent notification, the log line
                // and the outgoing call, so all three see the same text.
                strInput = req.beanToXml();
                RaiseEvent(strInput, HisClient_XXXX.MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + business);

                // Any DataType value other than "1", including a missing setting (null compares
                // unequal to "1"), takes this branch. In this branch the input and output are
                // logged here around a direct call to _hisServiceFake.
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$输入：" + strInput);
                    strRes = _hisServiceFake.QueryInHospitalPayRecord(strInput);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$输出：" + strRes);
                }
                else
                {
                    // When DataType is "1", HisResultXml gets the XML, the terminal code and the
                    // business code, and its returned string is treated exactly like a direct
                    // reply.
                    strRes = HisResultXml(strInput, input.TerminalCode, business);
                }
                // The outgoing-message event fires only after a reply string exists; if the call
                // throws, control jumps to a catch block and this event is skipped.
                RaiseEvent(strRes, HisClient_XXXX.MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + business);
                hisQueryInHospitalPayRecordOut.Response res = new hisQueryInHospitalPayRecordOut.Response();
                // xmlToBean fills res from the reply text; any exception it throws is caught below
                // as a general interface error.
                res.xmlToBean(strRes);

                //HIS返回参数处理
                if (resultstring0 == res.ResultCode)
                {
                    // Success path: the HIS names are mapped onto the terminal model. BedNO
                    // becomes InPatientBedNO, TotalCost becomes Amount, PrePayCost becomes
                    // PrePayAmount, PayItem becomes FeeItem, and the HIS flow numbers become
                    // HisFlow and PactFlow.
                    result.InPatientID = res.InPatientID;
                    result.StartDate = res.StartDate;
                    result.EndDate = res.EndDate;
                    result.InPatientBedNO = res.BedNO;
                    result.DepartmentName = res.DepartmentName;
                    result.Amount = res.TotalCost;
                    result.PrePayAmount = res.PrePayCost;
                    result.FeeItem = res.PayItem;
                    result.SettleItemCount = res.PayIemCount;
                    result.IsPact = res.IsPact;
                    result.PactNO = res.PactNO;
                    result.HisFlow = res.HISFlowNO;
                    result.PactFlow = res.PactFlowNO;
                    result.MedicalTCFee = res.MedicalTCFee;
                    result.MedicalAccountFee = res.MedicalAccountFee;
                    result.SelfFee = res.SelfFee;
                    result.SuppleFee = res.SuppleFee;
                    result.SuppleStatus = res.SuppleStatus;
                    result.Message = res.ErrorMsg;
                    result.Result = res.ResultCode;
                }
                else
                {
                    // On any other result code only Message and Result are set, so the amount and
                    // date fields keep whatever defaults QueryInHospitalPayRecordOut gives them.
                    result.Message = res.ErrorMsg;
                    result.Result = res.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                // A timeout is reported with Result "-2" and its own message, so the terminal can
                // tell it apart from a configuration error even though the code is the same.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$Exception：his超时！ ", ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                // EndpointNotFoundException comes from System.ServiceModel when the configured
                // endpoint cannot be reached; it gets the same "-2" code with a
                // connection-configuration message.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$Exception：his连接配置错误！ ", ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                // This general catch has to come last, because C# rejects a more specific catch
                // placed after it. It covers parsing errors and any other failure inside the try.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$Exception：his接口异常！ ", ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            
            // The closing debug and info logs run for both success and caught failures, and each
            // logs the final result object.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$住院结算信息查询 返回参数 ：" + result.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$住院结算信息查询 end");
            return result;
        }

        /// <summary>
        /// 支付信息确认
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DoPayInHospitalOut DoPayInHospital(DoPayInHospitalIn input)
        {
            // Business code "5005" is the settlement payment; the flow matches the summary query,
            // with the addition of a password and a list of payment items.
            string business = "5005";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$自助住院结算 start");
            DoPayInHospitalOut result = new DoPayInHospitalOut();
            string strRes = "";
            try
            {
                hisDoPayInHospitalIn.Request req = new hisDoPayInHospitalIn.Request();
                req.TransCode = business;
                req.CardTypeID = input.CardTypeID;
                req.CardNO = input.CardNO;
                // The card password is written into the request as given. Only the log line below
                // masks it: the strInput passed to RaiseEvent and to the service still contains
                // it.
                req.Password = input.PatientCardPassword;
                req.InPatientID = input.InPatientID;
                req.UserID = input.TerminalCode;
                // req.List is always created, so the serialized request carries an empty list when
                // the input list is null or empty, not a missing one.
                req.List = new List<hisDoPayInHospitalIn.Item>();
                if (input.list != null && input.list.Count > 0)
                {
                    // Payment items are converted in input order, one request item per input item.
                    // PayAmount becomes PayAmt and PayNo becomes PayNO.
                    foreach (DoPayInHospitalInItem item in input.list)
                    {
                        hisDoPayInHospitalIn.Item ite = new hisDoPayInHospitalIn.Item();
                        ite.PayTypeID = item.PayTypeID;
                        ite.PayModeName = item.PayModeName;
                        ite.PayAmt = item.PayAmount;
                        ite.PayNO = item.PayNo;
                        ite.PayCardNO = item.PayCardNO;
                        req.List.Add(ite);
                    }
                }
                
                string strInput = req.beanToXml();
                RaiseEvent(strInput, HisClient_XXXX.MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + business);

                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // Only this log line passes through HidePassword. The output log and the
                    // HisResultXml branch receive the text unchanged.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$输入：" + HidePassword(strInput, input.PatientCardPassword));
                    strRes = _hisServiceFake.DoPayInHospital(strInput);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$输出：" + strRes);
                }
                else
                {
                    strRes = HisResultXml(strInput, input.TerminalCode, business);
                }
                RaiseEvent(strRes, HisClient_XXXX.MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + business);
                hisDoPayInHospitalOut.Response res = new hisDoPayInHospitalOut.Response();
                res.xmlToBean(strRes);

                //HIS返回参数处理
                if (resultstring0 == res.ResultCode)
                {
                    // On success the HIS transaction serial number and time are returned as
                    // TranFlow and TranTime, next to the HIS message and code.
                    result.TranFlow = res.TranSerialNO;
                    result.TranTime = res.TranTime;
                    result.Message = res.ErrorMsg;
                    result.Result = res.ResultCode;
                }
                else
                {
                    // On failure TranFlow and TranTime stay at their defaults, and only the HIS
                    // message and code are copied.
                    result.Message = res.ErrorMsg;
                    result.Result = res.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$Exception：his超时！ ", ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$Exception：his连接配置错误！ ", ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                // Any failure after the request is built, including a failed parse of the reply,
                // ends up here as "-2" with the interface-error message.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$Exception：his接口异常！ ", ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$自助住院结算 返回参数 ：" + result.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$自助住院结算 end");
            return result;
        }

        /// <summary>
        /// 日志中隐藏密码
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        private static string HidePassword(string xml, string password)
        {
            // A null or empty xml is returned as it is, and a null or empty password leaves the
            // text untouched, since an empty search string cannot be replaced.
            if (string.IsNullOrEmpty(xml) || string.IsNullOrEmpty(password))
            {
                return xml;
            }
            // Every occurrence of the password text is replaced, not just the Password element.
            // For example, with password "1234", a card number "91234" elsewhere in the XML would
            // also be logged as "9******".
            return xml.Replace(password, "******");
        }
        

        /// <summary>
        /// 住院费用列表查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryInHospitalPayRecordListOut> QueryInHospitalPayRecordList(QueryInHospitalPayRecordListIn input)
        {
            // Business code "5006" returns one row per fee entry for the inpatient within the
            // given date range.
            string business = "5006";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$住院费用信息列表 start");
            BaseList<QueryInHospitalPayRecordListOut> result = new BaseList<QueryInHospitalPayRecordListOut>();
            string strRes = "";
            try
            {
                hisQueryInHospitalPayRecordListIn.Request req = new hisQueryInHospitalPayRecordListIn.Request();
                req.TransCode = business;
                // StartDate and EndDate are passed to BeginDate and EndDate as they are; no format
                // or range check happens here.
                req.InPatientID = input.InPatientID;
                req.BeginDate = input.StartDate;
                req.EndDate = input.EndDate;
                req.UserID = input.TerminalCode;
                string strInput = req.beanToXml();
                RaiseEvent(strInput, HisClient_XXXX.MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + business);
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$输入：" + strInput);
                    strRes = _hisServiceFake.QueryInHospitalPayRecordList(strInput);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$输出：" + strRes);
                }
                else
                {
                    strRes = HisResultXml(strInput, input.TerminalCode, business);
                }
                RaiseEvent(strRes, HisClient_XXXX.MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + business);
                hisQueryInHospitalPayRecordListOut.Response res = new hisQueryInHospitalPayRecordListOut.Response();
                res.xmlToBean(strRes);

                //HIS返回参数处理
                if (resultstring0 == res.ResultCode)
                {
                    // Every HIS item becomes one output row with its fee date, total cost and
                    // OutReportPrint flag. If the HIS reports success but res.List is null, the
                    // foreach throws, and the general catch turns that into "-2".
                    foreach (hisQueryInHospitalPayRecordListOut.Item item in res.List)
                    {
                        QueryInHospitalPayRecordListOut list = new QueryInHospitalPayRecordListOut();
                        list.Date = item.FeeDate;
                        list.Amount = item.TotalCost;
                        list.OutReportPrint = item.OutReportPrint;
                        result.list.Add(list);
                    }
                    // A successful reply with no items still returns the HIS message and code,
                    // with an empty row list.
                    result.Message = res.ErrorMsg;
                    result.Result = res.ResultCode;
                }
                else
                {
                    result.Message = res.ErrorMsg;
                    result.Result = res.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$Exception：his超时！ ", ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$Exception：his连接配置错误！ ", ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$Exception：his接口异常！ ", ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$住院费用信息列表 返回参数 ：" + result.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$住院费用信息列表 end");
            return result;
        }


        /// <summary>
        /// 住院费用明细查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryInHospitalPayRecordDetailOut> QueryInHospitalPayRecordDetail(QueryInHospitalPayRecordDetailIn input)
        {
            // Business code "5007" takes the same inpatient ID, date range and terminal code as
            // 5006, but returns individual fee lines rather than totals.
            string business = "5007";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$住院费用信息详细 start");
            BaseList<QueryInHospitalPayRecordDetailOut> result = new BaseList<QueryInHospitalPayRecordDetailOut>();
            string strRes = "";
            try
            {
                hisQueryInHospitalPayRecordDetailIn.Request req = new hisQueryInHospitalPayRecordDetailIn.Request();
                req.TransCode = business;
                req.InPatientID = input.InPatientID;
                req.BeginDate = input.StartDate;
                req.EndDate = input.EndDate;
                req.UserID = input.TerminalCode;
                string strInput = req.beanToXml();
                RaiseEvent(strInput, HisClient_XXXX.MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + business);
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$输入：" + strInput);
                    strRes = _hisServiceFake.QueryInHospitalPayRecordDetail(strInput);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$输出：" + strRes);
                }
                else
                {
                    strRes = HisResultXml(strInput, input.TerminalCode, business);
                }
                RaiseEvent(strRes, HisClient_XXXX.MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + business);
                hisQueryInHospitalPayRecordDetailOut.Response res = new hisQueryInHospitalPayRecordDetailOut.Response();
                res.xmlToBean(strRes);

                //HIS返回参数处理
                if (resultstring0 == res.ResultCode)
                {
                    // Each HIS fee line becomes one detail row. ItemType becomes FeeItem, ItemCode
                    // becomes FeeID, and FeeDate becomes TranTime.
                    foreach (hisQueryInHospitalPayRecordDetailOut.Item item in res.List)
                    {
                        QueryInHospitalPayRecordDetailOut list = new QueryInHospitalPayRecordDetailOut();
                        list.FeeItem = item.ItemType;
                        list.FeeID = item.ItemCode;
                        list.FeeName = item.ItemName;
                        list.ItemSpecification = item.Specification;
                        list.ItemUnit = item.Unit;
                        list.ItemNumber = item.Quantity;
                        list.ItemPrice = item.Price;
                        list.PayAmount = item.TotalCost;
                        list.InPatientFlow = item.InPatientNO;
                        list.PactCode = item.PactCode;
                        list.PactName = item.PactName;
                        list.TranTime = item.FeeDate;
                        // The three cost parts are mapped by name: PubCost goes to PactFundAmount,
                        // Paycost goes to PactSelfAmount and OwnCost goes to SelfPayAmount.
                        // TotalCost is copied to PayAmount separately, and no sum is computed
                        // here.
                        list.PactFundAmount = item.PubCost;
                        list.PactSelfAmount = item.Paycost;
                        list.SelfPayAmount = item.OwnCost;
                        list.FeeType = item.FeeType;
                        result.list.Add(list);
                    }
                    // Message and Result are set after the loop, so if building any row throws,
                    // the caught "-2" result is returned. Rows added before the exception stay in
                    // result.list.
                    result.Message = res.ErrorMsg;
                    result.Result = res.ResultCode;
                }
                else
                {
                    result.Message = res.ErrorMsg;
                    result.Result = res.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$Exception：his超时！ ", ex);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$Exception：his连接配置错误！ ", ex);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$Exception：his接口异常！ ", ex);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$住院费用信息详细 返回参数 ：" + result.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[business] + "$住院费用信息详细 end");
            return result;
        }

      
    }
}
