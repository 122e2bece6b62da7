/*
 * Wraps five inpatient HIS transactions (5004, 5005, 5006, 5007, 5009), and each one follows the
 * same steps. It logs a start line, copies the caller's input into a request object and serializes
 * it to XML. It then sends the XML, parses the XML reply into a response object and copies the
 * response fields into the caller's output type. The DataType app setting picks the transport on
 * every call: "1" goes through HisResultXml, and any other value goes through the matching
 * _hisServiceFake method with the request and reply logged. Exceptions inside the try become
 * Result "-2" with a fixed message instead of reaching the caller, while the start, debug and end
 * log lines sit outside it.
 */
using System;
using System.ServiceModel;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.InHospital;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Service.His.HisServiceFake;
using System.Collections.Generic;
using MedicalManage.Common.Log4Net;
using System.Configuration;

namespace MedicalManage.Service.His.Base
{
    public partial class HisClient
    {
        /// <summary>
        /// 住院结算信息查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns>3.11、住院结算信息查询（5004）output</returns>
        public QueryInHospitalPayRecordOut QueryInHospitalPayRecord
            (QueryInHospitalPayRecordIn input)
        {
            // The transaction code is used three times: it is sent in the request, passed to
            // HisResultXml, and used as the key into Dictionary.map for every log line in this
            // method.
            var transCode = "5004"; //交易代码
            // This line runs before the try, so a null input or a failed Dictionary.map lookup for
            // transCode reaches the caller as an exception instead of becoming a "-2" result.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                       + "住院结算信息查询 start");
            // Created before the try so the catch blocks fill Result and Message on the same
            // object that is returned; if parsing succeeds and a later copy throws, the fields
            // already copied stay set alongside Result "-2".
            var query = new QueryInHospitalPayRecordOut();
            var result = "";
            try
            {
                // The caller's InPatientID is sent as PatientID, and the terminal code is also
                // sent as UserID, so the terminal identifies itself as the user.
                var t0 = new hisQueryInHospitalPayRecordIn.Request()
                {
                    TransCode = transCode,
                    CardTypeID = input.CardTypeID,
                    CardNO = input.CardNO,
                    PatientID = input.InPatientID,
                    UserID = input.TerminalCode
                };
                // Serialized once before the branch, so both transports receive the same XML
                // string.
                result = t0.beanToXml();
                // When DataType is "1" the request goes through HisResultXml; a missing setting reads as
                // null, which differs from "1", so _hisServiceFake is called.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                       + "输入：" + result);
                    // The reply overwrites the request text in result, so from here on result
                    // holds response XML, which the next log line records.
                    result = _hisServiceFake.QueryInHospitalPayRecord(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                       + "输出：" + result);
                }
                else
                {
                    // HisResultXml receives the terminal code and transaction code with the XML,
                    // and its reply overwrites result just as in the other branch.
                    result = HisResultXml(result, input.TerminalCode, transCode);
                }
                var t1 = new hisQueryInHospitalPayRecordOut.Response();
                // A reply that makes xmlToBean throw is handled by the generic catch, giving
                // "his接口异常！" with Result "-2".
                t1.xmlToBean(result);
                query.InPatientID = t1.InPatientID;
                query.StartDate = t1.StartDate;
                query.EndDate = t1.EndDate;
                // Several fields are renamed here: BedNO to InPatientBedNO, TotalCost to Amount,
                // PrePayCost to PrePayAmount and PayItem to FeeItem; keep these pairings in step
                // if either type changes.
                query.InPatientBedNO = t1.BedNO;
                query.DepartmentName = t1.DepartmentName;
                query.Amount = t1.TotalCost;
                query.PrePayAmount = t1.PrePayCost;
                query.FeeItem = t1.PayItem;
                // PayIemCount is the response property name as it stands; its value goes to
                // SettleItemCount.
                query.SettleItemCount = t1.PayIemCount;
                query.IsPact = t1.IsPact;
                query.PactNO = t1.PactNO;
                query.HisFlow = t1.HISFlowNO;
                query.PactFlow = t1.PactFlowNO;
                query.MedicalTCFee = t1.MedicalTCFee;
                query.MedicalAccountFee = t1.MedicalAccountFee;
                query.SelfFee = t1.SelfFee;
                query.SuppleFee = t1.SuppleFee;
                query.SuppleStatus = t1.SuppleStatus;
                // Result is copied as HIS reports it; in this method only the catch blocks assign
                // "-2".
                query.Result = t1.ResultCode; //响应码
                query.Message = t1.ErrorMsg; //响应描述
            }
            catch (TimeoutException ex)
            {
                // Catch clauses are tried in order, and C# rejects a general catch placed before a
                // derived one, so the two specific clauses must stay above the Exception clause.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                           + "Exception：his超时！ ", ex);
                query.Result = "-2";
                query.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                // EndpointNotFoundException from System.ServiceModel signals that the service
                // address could not be reached. All three clauses set the same "-2", so callers
                // can tell the failures apart only by Message.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                           + "Exception：his连接配置错误！ ", ex);
                query.Result = "-2";
                query.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                // Catches everything else inside the try, including parse errors and null
                // collections.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                            + "Exception：his接口异常！ ", ex);
                query.Result = "-2";
                query.Message = "his接口异常！";
            }
            // Concatenating query with a string calls its ToString, so what this debug line shows
            // depends on whether the output type overrides it.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                        + "住院结算信息查询 返回参数 ：" + query);

            // The end line is written both on success and after a handled failure, so every start
            // line has a matching end unless the start line itself threw.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                    + "住院结算信息查询 end");
            return query;
        }

        /// <summary>
        /// 自助住院结算
        /// </summary>
        /// <param name="input"></param>
        /// <returns>3.12、自助住院结算（5005）output</returns>
        public DoPayInHospitalOut DoPayInHospital
            (DoPayInHospitalIn input)
        {
            // Transaction 5005 submits a payment; the other methods here only read data.
            var transCode = "5005"; //交易代码
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                                        + "自助住院结算 start");
            var query = new DoPayInHospitalOut();
            var result = "";
            try
            {
                var t0 = new hisDoPayInHospitalIn.Request();
                t0.TransCode = transCode;
                t0.CardTypeID = input.CardTypeID;
                t0.CardNO = input.CardNO;
                // The caller's card password is copied into the request, and the masking further
                // down exists because of this field.
                t0.Password = input.PatientCardPassword;
                t0.InPatientID = input.InPatientID;
                t0.UserID = input.TerminalCode;
                // A fresh list, so the payment lines are appended in the same order as input.list.
                t0.List = new List<hisDoPayInHospitalIn.Item>();

                // A null input.list throws inside the try and yields Result "-2", while an empty
                // list sends a request with no payment items; per item, PayAmount goes to PayAmt
                // and PayNo to PayNO.
                foreach (var i in input.list)
                {
                    var item = new hisDoPayInHospitalIn.Item();
                    item.PayTypeID = i.PayTypeID;
                    item.PayModeName = i.PayModeName;
                    item.PayAmt = i.PayAmount;
                    item.PayNO = i.PayNo;
                    item.PayCardNO = i.PayCardNO;
                    t0.List.Add(item);
                }
                // result is serialized with the real password before the masking below, so the
                // request actually sent keeps it.
                result = t0.beanToXml();
                // When DataType is "1" the request goes through HisResultXml; any other value, including
                // a missing setting (null), calls _hisServiceFake.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // Masking changes t0 only after result was built, so only logRequest carries
                    // "******". Moving this above the serialization would send the mask instead of
                    // the password. The DataType "1" branch does no masking before HisResultXml.
                    t0.Password = "******";
                    var logRequest = t0.beanToXml();
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                        + "输入：" + logRequest);
                    // The unmasked result is sent, and the full reply is logged on the next line.
                    result = _hisServiceFake.DoPayInHospital(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                        + "输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transCode);
                }
                var t1 = new hisDoPayInHospitalOut.Response();
                t1.xmlToBean(result);
                // TranSerialNO becomes TranFlow; TranTime is copied as is.
                query.TranFlow = t1.TranSerialNO;
                query.TranTime = t1.TranTime;
                query.Result = t1.ResultCode; //响应码
                query.Message = t1.ErrorMsg; //响应描述
            }
            catch (TimeoutException ex)
            {
                // A "-2" set here reflects only what happened on this side; after a timeout no
                // reply was parsed, so this method cannot tell from a reply whether HIS applied
                // the payment.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                           + "Exception：his超时！ ", ex);
                query.Result = "-2";
                query.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                           + "Exception：his连接配置错误！ ", ex);
                query.Result = "-2";
                query.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                            + "Exception：his接口异常！ ", ex);
                query.Result = "-2";
                query.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                        + "自助住院结算 返回参数 ：" + query);

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                    + "自助住院结算 end");
            return query;
        }

        /// <summary>
        /// 住院费用信息列表查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns>3.13、住院费用信息列表查询（5006）BaseList< output>QueryInHospitalPayRecordListOut</returns>
        public BaseList<QueryInHospitalPayRecordListOut> QueryInHospitalPayRecordList
            (QueryInHospitalPayRecordListIn input)
        {
            // Unlike 5004, this request carries no card fields; it selects by inpatient ID and a
            // date range.
            var transCode = "5006"; //交易代码
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                                        + "住院费用信息列表 start");
            // The Add in the loop below calls query.list directly, so it needs BaseList to start
            // with a non-null list; otherwise the generic catch turns the NullReferenceException
            // into "-2".
            var query = new BaseList<QueryInHospitalPayRecordListOut>();
            var result = "";
            try
            {
                var t0 = new hisQueryInHospitalPayRecordListIn.Request()
                {
                    TransCode = transCode,
                    InPatientID = input.InPatientID,
                    BeginDate = input.StartDate,
                    EndDate = input.EndDate,
                    UserID = input.TerminalCode
                };
                result = t0.beanToXml();

                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                        + "输入：" + result);
                    result = _hisServiceFake.QueryInHospitalPayRecordList(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                        + "输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transCode);
                }
                var t1 = new hisQueryInHospitalPayRecordListOut.Response();
                t1.xmlToBean(result);
                // Adds one output entry per response item, in reply order. If t1.List is null
                // after parsing, the loop throws and the generic catch gives "-2". Entries added
                // before a mid-loop failure stay in query.list.
                foreach (var i in t1.List)
                {
                    var list = new QueryInHospitalPayRecordListOut();
                    // Only FeeDate and TotalCost are kept from each item.
                    list.Date = i.FeeDate;
                    list.Amount = i.TotalCost;
                    query.list.Add(list);
                }
                query.Result = t1.ResultCode; //响应码
                query.Message = t1.ErrorMsg; //响应描述
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                           + "Exception：his超时！ ", ex);
                query.Result = "-2";
                query.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                           + "Exception：his连接配置错误！ ", ex);
                query.Result = "-2";
                query.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                            + "Exception：his接口异常！ ", ex);
                query.Result = "-2";
                query.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                        + "住院费用信息列表 返回参数 ：" + query);

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                    + "住院费用信息列表 end");
            return query;
        }

        /// <summary>
        /// 住院费用信息详细查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns>3.14、住院费用信息列表详细查询（5007）BaseList< output>QueryInHospitalPayRecordDetailOut</returns>
        public BaseList<QueryInHospitalPayRecordDetailOut> QueryInHospitalPayRecordDetail
            (QueryInHospitalPayRecordDetailIn input)
        {
            // Transaction 5007 sends the same request fields as 5006; the difference is the
            // transaction code and the much wider per-item mapping below.
            var transCode = "5007"; //交易代码
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                                        + "住院费用信息详细 start");
            var query = new BaseList<QueryInHospitalPayRecordDetailOut>();
            var result = "";
            try
            {
                var t0 = new hisQueryInHospitalPayRecordDetailIn.Request()
                {
                    TransCode = transCode,
                    InPatientID = input.InPatientID,
                    BeginDate = input.StartDate,
                    EndDate = input.EndDate,
                    UserID = input.TerminalCode
                };
                result = t0.beanToXml();
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                        + "输入：" + result);
                    result = _hisServiceFake.QueryInHospitalPayRecordDetail(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                        + "输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transCode);
                }
                var t1 = new hisQueryInHospitalPayRecordDetailOut.Response();
                t1.xmlToBean(result);
                // Same loop rules as the list query: reply order is kept, a null List ends in
                // "-2", and items added before a failure remain.
                foreach (var i in t1.List)
                {
                    var list = new QueryInHospitalPayRecordDetailOut();
                    // Item fields are renamed: ItemType to FeeItem, ItemCode to FeeID, ItemName to
                    // FeeName, Quantity to ItemNumber and Price to ItemPrice.
                    list.FeeItem = i.ItemType;
                    list.FeeID = i.ItemCode;
                    list.FeeName = i.ItemName;
                    list.ItemSpecification = i.Specification;
                    list.ItemUnit = i.Unit;
                    list.ItemNumber = i.Quantity;
                    list.ItemPrice = i.Price;
                    list.PayAmount = i.TotalCost;
                    // InPatientNO goes to InPatientFlow and FeeDate to TranTime, so the output's
                    // time field carries the fee date.
                    list.InPatientFlow = i.InPatientNO;
                    list.PactCode = i.PactCode;
                    list.PactName = i.PactName;
                    list.TranTime = i.FeeDate;
                    // The three cost parts are copied separately without being summed here:
                    // PubCost to PactFundAmount, Paycost to PactSelfAmount and OwnCost to
                    // SelfPayAmount.
                    list.PactFundAmount = i.PubCost;
                    list.PactSelfAmount = i.Paycost;
                    list.SelfPayAmount = i.OwnCost;
                    list.FeeType = i.FeeType;
                    query.list.Add(list);
                }
                query.Result = t1.ResultCode; //响应码
                query.Message = t1.ErrorMsg; //响应描述
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                           + "Exception：his超时！ ", ex);
                query.Result = "-2";
                query.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                           + "Exception：his连接配置错误！ ", ex);
                query.Result = "-2";
                query.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                            + "Exception：his接口异常！ ", ex);
                query.Result = "-2";
                query.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                        + "住院费用信息详细 返回参数 ：" + query);

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                    + "住院费用信息详细 end");
            return query;
        }

        /// <summary>
        /// Transaction 5009 looks up an admission by card type and card number only; no inpatient
        /// ID is sent, and the reply supplies it along with the balance fields.
        /// </summary>
        public QueryInHospitalAdmissionInfoOut QueryInHospitalAdmissionInfo
            (QueryInHospitalAdmissionInfoIn input)
        {
            var transCode = "5009"; //交易代码
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                                        + "住院申请查询 start");
            // Same rule as the other methods: it is created before the try so the catch blocks and
            // the return share one object.
            var query = new QueryInHospitalAdmissionInfoOut();
            var result = "";
            try
            {
                var t0 = new hisQueryInHospitalAdmissionInfoIn.Request()
                {
                    TransCode = transCode,
                    CardTypeID = input.CardTypeID,
                    CardNO=input.CardNO,
                    UserID = input.TerminalCode
                };
                result = t0.beanToXml();

                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                        + "输入：" + result);
                    // Only reached when DataType is not "1"; with "1" HisResultXml answers below.
                    result = _hisServiceFake.hisQueryInHospitalAdmissionInfo(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                        + "输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transCode);
                }
                // Every reply field is copied under the same name except ResultCode and ErrorMsg,
                // which become Result and Message.
                var t1 = new hisQueryInHospitalAdmissionInfoOut.Response();
                t1.xmlToBean(result);
                query.HisFlow = t1.HisFlow;//院内流水号
                query.InHospitalnumber = t1.InHospitalnumber;//住院号
                query.InPatientName = t1.InPatientName;//姓名
                query.IDCardNO = t1.IDCardNO;//身份证号码
                query.InPatientBedNO = t1.InPatientBedNO; //床位编号
                query.AppointmentNO = t1.AppointmentNO; //预约号
                query.DepartmentID = t1.DepartmentID;  //科室ID
                query.DepartmentName = t1.DepartmentName;//科别名
                // PrePayBalance and PrePayAmount are separate reply fields and are copied as
                // given; nothing here derives one from the other.
                query.PrePayBalance = t1.PrePayBalance;//预付款余额
                query.PrePayAmount = t1.PrePayAmount;//预收款发生额
                query.PactNO = t1.PactNO; //合同单位Code
                query.MedicalTypeName = t1.MedicalTypeName; //医疗类别
                query.Status = t1.Status; //status
                query.IsPact = t1.IsPact; //是否出入院是否合同单位 
                query.Result = t1.ResultCode; //响应码
                query.Message = t1.ErrorMsg; //响应描述
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                           + "Exception：his超时！ ", ex);
                query.Result = "-2";
                query.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                           + "Exception：his连接配置错误！ ", ex);
                query.Result = "-2";
                query.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                            + "Exception：his接口异常！ ", ex);
                query.Result = "-2";
                query.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                        + "住院申请查询 返回参数 ：" + query);

            // As in the other methods, the end line is written on both success and handled
            // failure.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$"
                    + "住院申请查询 end");
            return query;
        }
 

    }
}
