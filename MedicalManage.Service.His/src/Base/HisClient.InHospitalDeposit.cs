/*
 * Handles five numbered HIS transactions: listing outpatient payment records and their line items,
 * looking up an inpatient's current stay, recording an inpatient deposit payment, and listing
 * deposit records. Every method follows the same path. It copies the terminal input into a request
 * object and serializes it with beanToXml. It then sends the XML either to _hisServiceFake or
 * through HisResultXml, depending on the DataType app setting, parses the reply with xmlToBean,
 * and copies the response fields into the terminal-facing output type. The methods share only
 * _hisServiceFake, HisResultXml and the logger, and none needs another to be called first.
 * Exceptions raised inside each try block are logged and turned into Result "-2" with a short
 * message.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Description;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Card;
using MedicalManage.Interface.Query.Terminal.InHospital;
using MedicalManage.Interface.Query.Terminal.Pay;
using MedicalManage.Service.His.HisServiceFake;

namespace MedicalManage.Service.His.Base
{
    /// <summary>
    /// HIS接口客户端。
    /// </summary>
    public partial class HisClient
    {
        #region 门诊缴费

        /// <summary>
        /// 缴费记录列表查询
        /// </summary>
        public BaseList<QueryPaymentRecordOut> QueryPayRecordList(QueryPaymentRecordIn input)
        {
            // The transaction code is sent in the request and also keys the Dictionary.map lookup
            // that labels every log line, so both uses change together if it changes.
            const string transCode = "4006";
            var results = new BaseList<QueryPaymentRecordOut>();
            // One variable first holds the serialized request and is then overwritten with the
            // reply XML that gets parsed.
            var xml = "";
            // input is dereferenced here, before the try block, so a null input throws to the
            // caller instead of coming back as Result "-2".
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询缴费记录列表 start");
            try
            {
                // The terminal's StartDate is sent as BeginDate, and the terminal code doubles as
                // the HIS UserID.
                var request = new hisQueryPayRecordListIn.Request()
                                  {
                                      TransCode = transCode,
                                      PatientID = input.PatientID,
                                      BeginDate = input.StartDate,
                                      EndDate = input.EndDate,
                                      UserID = input.TerminalCode
                                  };
                xml = request.beanToXml();
                
                // ConfigurationManager.AppSettings returns null for a missing key, so any value
                // other than exactly "1", including no setting at all, goes to _hisServiceFake.
                // Only this branch logs the raw request and reply here; the "1" branch hands the
                // terminal code and transaction code to HisResultXml.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + xml);
                    xml = _hisServiceFake.QueryPayRecordList(xml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + xml);
                }
                else
                {
                    xml = HisResultXml(xml, input.TerminalCode, transCode);
                }
                var response = new hisQueryPayRecordListOut.Response();
                // xmlToBean fills the response object in place from the reply XML.
                response.xmlToBean(xml);
                // Items are appended one by one, so if the loop throws (for example when List was
                // not filled), items already added stay in results.list while the catch sets
                // Result to "-2".
                foreach (var item in response.List)
                {
                    var result = new QueryPaymentRecordOut();
                    result.RecipeNO = item.InvoiceNO;
                    result.Amount = item.TotalCost;
                    result.PayModeName = item.PayTypeName;
                    result.RecipeTime = item.PayDate;
                    result.PactName = item.PactName;
                    result.RegFlow = item.RegisterNO;
                    result.DepartmentName = item.DepartmentName;
                    result.DoctorName = item.DoctorName;
                    results.list.Add(result);
                }
                // Message and Result are copied exactly as HIS returns them. ResultCode is not
                // checked, so a HIS-side error with an empty list still returns normally and the
                // caller must inspect Result.
                results.Message = response.ErrorMsg;
                results.Result = response.ResultCode;
            }
            catch (TimeoutException ex)
            {
                // All three catch blocks set the same Result "-2", so callers can tell a timeout,
                // a bad endpoint and any other failure apart only by the Message text.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                results.Result = "-2";
                results.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                // EndpointNotFoundException is the WCF exception for an unreachable endpoint. It
                // must be caught before the general Exception handler, or that handler would take
                // it.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                results.Result = "-2";
                results.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                results.Result = "-2";
                results.Message = "his接口异常！";
            }
            // These logs run after the catch blocks, so they record the outcome of both successful
            // and failed calls.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询缴费记录列表 返回参数 ：" + results);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询缴费记录列表 end");
            return results;
        }

        /// <summary>
        /// 缴费记录详细查询
        /// </summary>
        public BaseList<QueryPaymentDetailRecordOut> QueryPayRecordDetail(QueryPaymentDetailRecordIn input)
        {
            // Same request/reply flow as the list query, with transaction code 4007 keying both
            // the request and the log label.
            const string transCode = "4007";
            var results = new BaseList<QueryPaymentDetailRecordOut>();
            var xml = "";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询缴费记录详细 start");
            try
            {
                // RecipeNO is sent as InvoiceNO and RegFlow as RegisterNO, the reverse of the
                // mapping in QueryPayRecordList. Values taken from a list row can therefore be
                // passed straight back to fetch that payment's line items.
                var request = new hisQueryPayRecordDetailIn.Request()
                {
                    TransCode = transCode,
                    InvoiceNO = input.RecipeNO,
                    RegisterNO= input.RegFlow, 
                    UserID = input.TerminalCode
                };
                xml = request.beanToXml();

                // A missing or non-"1" DataType routes to _hisServiceFake, as in the other
                // methods.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + xml);
                    xml = _hisServiceFake.QueryPayRecordDetail(xml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + xml);
                }
                else
                {
                    xml = HisResultXml(xml, input.TerminalCode, transCode);
                }
                var response = new hisQueryPayRecordDetailOut.Response();
                response.xmlToBean(xml);
                // Each HIS item becomes one detail row (name, quantity, unit, price, cost). A
                // failure part-way leaves the rows already added in the list.
                foreach (var item in response.List)
                {
                    var result = new QueryPaymentDetailRecordOut();
                    result.FeeName = item.ItemName;
                    result.ItemNumber = item.Quantity;
                    result.ItemUnit = item.Unit;
                    result.ItemPrice = item.Price;
                    result.Amount = item.Cost;
                    results.list.Add(result);
                }
                // The HIS status is copied unchecked, so Result must be read to tell an empty
                // record from an error.
                results.Message = response.ErrorMsg;
                results.Result = response.ResultCode;
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                results.Result = "-2";
                results.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                results.Result = "-2";
                results.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                results.Result = "-2";
                results.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询缴费记录详细 返回参数 ：" + results);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$查询缴费记录详细 end");
            return results;
        }
        #endregion

        #region 患者住院查询

        /// <summary>
        /// 查询患者住院信息
        /// </summary>
        public QueryPatientInfoOutInHospital QueryInHospitalPatientInfo(QueryPatientInfoIn input)
        {
            // Unlike the list queries, this transaction returns a single record, so fields are
            // copied onto one output object.
            const string transCode = "5001";
            var result = new QueryPatientInfoOutInHospital();
            var xml = "";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$患者在院信息查询 start");
            try
            {
                // The patient is identified by card number together with card type, with the
                // terminal code sent as UserID.
                var request = new hisQueryInHospitalPatientInfoIn.Request()
                                  {
                                      TransCode = transCode,
                                      CardNO = input.CardNO,
                                      CardTypeID = input.CardTypeID,
                                      UserID = input.TerminalCode
                                  };
                xml = request.beanToXml();

                // Each branch calls a backend before xml is parsed below.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + xml);
                    xml = _hisServiceFake.QueryInHospitalPatientInfo(xml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + xml);
                }
                else
                {
                    xml = HisResultXml(xml, input.TerminalCode, transCode);
                }
                var response = new hisQueryInHospitalPatientInfoOut.Response();
                // After parsing, the flat response fields map one-to-one onto the output. Amounts
                // pass through as HIS returns them and are not recomputed or checked against each
                // other.
                response.xmlToBean(xml);
                result.InPatientFlow = response.InPatientNO;//住院流水号
                result.InPatientID = response.InPatientID;//住院号
                result.PatientName = response.PatientName;//患者姓名
                result.PatientSex = response.PatientSexID;//患者性别
                result.InDate = response.InDate;//住院时间
                result.BedNO = response.BedNO;//床号
                result.DepartmentCode = response.DepartmentCode;//住院科室代码
                result.DepartmentName = response.DepartmentName;//住院科室名称
                result.PayAmount = response.TotalCost;//费用总额
                result.PactFundAmount = response.PubCost;//医保基金支付
                result.PactSelfAmount = response.Paycost;// 个人自付金额
                result.SelfPayAmount = response.OwnCost;//自费金额
                result.PrePayBalance = response.PrePayBalance;//预付余额
                result.IDCardNO = response.IDCardNO;//身份证号
                result.PactCode = response.PactCode;//医保类型代码
                result.PactName = response.PactName;//医保类型
                result.Message = response.ErrorMsg;
                // Message and Result are set last, so an exception during the field copy leaves
                // earlier fields filled while the catch overwrites Result with "-2".
                result.Result = response.ResultCode;
            }
            catch (TimeoutException ex)
            {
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
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$患者在院信息查询 返回参数 ：" + result);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$患者在院信息查询 end");

            return result;
        }
        #endregion

        #region 住院押金
        /// <summary>
        /// 住院押金充值
        /// </summary>
        public DoPrePayInHospitalOut DoPrePayInHospital(DoPrePayInHospitalIn input)
        {
            // The deposit request is built with property assignments and a one-item payment list,
            // then follows the same send, parse and catch pattern.
            const string transCode = "5002";
            var result = new DoPrePayInHospitalOut();
            var xml = "";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$住院押金充值 start");
            try
            {
                var request = new hisDoPrePayInHospitalIn.Request();
                
                request.TransCode = transCode;
                request.InPatientID = input.InPatientID;
                request.InPatientName = input.PatientName;
                // The terminal code is sent twice, as OperatorNO and as UserID.
                request.OperatorNO = input.TerminalCode;
                // DateTime.Now.ToString() uses the server's local time and its current culture
                // format, so the date text HIS receives depends on the server's culture settings.
                request.OperDate = DateTime.Now.ToString();
                // TranNO is always sent as an empty string. The deposit's serial number comes back
                // in the reply as TranSerialNO instead.
                request.TranNO = "";
                request.UserID = input.TerminalCode;

                // Exactly one payment item is sent per deposit, carrying the pay mode, bank,
                // account, bank receipt fields and amount.
                request.List = new List<hisDoPrePayInHospitalIn.Item>();
                // POSTransNO joins seven bank receipt fields with "|" in fixed order. For example,
                // PosSerial "000123", BatchNo "000001", ReferenceNo "R1", BankTerminalNo "T9",
                // MerchantsNo "M5", BankServerDate "0101" and BankServerTime "1200" give
                // "000123|000001|R1|T9|M5|0101|1200". A null field becomes empty text, so
                // positions hold, as in "000123||R1|T9|M5|0101|1200".
                var item = new hisDoPrePayInHospitalIn.Item
                               {
                                   PayTypeID = input.PayModeID,
                                   OpenBank = input.PayBank,
                                   OpenAccount = input.PayAccount,
                                   POSTransNO = input.PosSerial + "|" + input.BatchNo + 
                                                "|" + input.ReferenceNo + "|" + input.BankTerminalNo + 
                                                "|" + input.MerchantsNo + "|" + input.BankServerDate + 
                                                "|" + input.BankServerTime ,
                                   Amount = input.Amount
                               };
                
                request.List.Add(item);
                
                xml = request.beanToXml();
                // Each DataType value calls a backend before the response is parsed.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + xml);
                    xml = _hisServiceFake.DoPrePayInHospital(xml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + xml);
                }
                else
                {
                    xml = HisResultXml(xml, input.TerminalCode, transCode);
                }
                // The reply carries the HIS serial number for this deposit and the balance after
                // it, returned as TranFlow and InBalance.
                var response = new hisDoPrePayInHospitalOut.Response();
                response.xmlToBean(xml);
                result.TranFlow = response.TranSerialNO;
                result.InBalance = response.InBalance;
                // The HIS status is passed through unchecked, so the caller decides from Result
                // whether the deposit was accepted.
                result.Result = response.ResultCode;
                result.Message = response.ErrorMsg;
            }
            catch (TimeoutException ex)
            {
                // On any caught exception TranFlow and InBalance stay unset and Result is "-2";
                // the log line carries the terminal code to trace which terminal made the request.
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
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$住院押金充值 返回参数 ：" + result);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$住院押金充值 end");
            return result;
        }
        #endregion

        #region 住院押金记录查询
        /// <summary>
        /// 住院押金记录查询
        /// </summary>
        public BaseList<QueryInHospitalPrePayRecordOut> QueryInHospitalPrePayRecord(QueryInHospitalPrePayRecordIn input)
        {
            // Same list-query flow as the payment record list, with transaction code 5003 keying
            // both the request and the log label.
            const string transCode = "5003";
            var results = new BaseList<QueryInHospitalPrePayRecordOut>();
            var xml = "";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$押金明细查询 start");
            try
            {
                // Deposit records are selected by inpatient ID and a start/end date range, with
                // the terminal code sent as UserID.
                var request = new hisQueryInHospitalPrePayRecordIn.Request()
                                  {
                                      TransCode = transCode,
                                      InPatientID = input.InPatientID,
                                      StartDate = input.StartDate,
                                      EndDate = input.EndDate,
                                      UserID = input.TerminalCode
                                  };
                xml = request.beanToXml();

                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + xml);
                    xml = _hisServiceFake.QueryInHospitalPrePayRecord(xml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + xml);
                }
                else
                {
                    xml = HisResultXml(xml, input.TerminalCode, transCode);
                }
                var response = new hisQueryInHospitalPrePayRecordOut.Response();
                response.xmlToBean(xml);
                // IsBalance becomes IsSettled and OperatorNO becomes TerminalCode, so the operator
                // shown is whatever HIS recorded, which for deposits made through
                // DoPrePayInHospital is the terminal code.
                foreach (var item in response.List)
                {
                    var result = new QueryInHospitalPrePayRecordOut();
                    result.InPatientFlow = item.InPatientNO;//住院流水号
                    result.TranFlow = item.TranSerialNO;//交易流水号
                    result.Amount = item.PrePayCost;//预缴金额
                    result.PayModeName = item.PayWay;//结算方式
                    result.IsSettled = item.IsBalance;//是否已经结算
                    result.TerminalCode = item.OperatorNO;//操作员
                    result.Date = item.OperDate;//操作时间
                    results.list.Add(result);
                }
                // Result and Message are set only after every record is copied, so a failure
                // inside the loop falls to a catch block instead.
                results.Result = response.ResultCode;
                results.Message = response.ErrorMsg;
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", ex);
                results.Result = "-2";
                results.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", ex);
                results.Result = "-2";
                results.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                results.Result = "-2";
                results.Message = "his接口异常！";
            }
            // The returned list may be empty both on success with no records and on failure, so
            // Result is the only reliable signal.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$押金明细查询 返回参数 ：" + results);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$押金明细查询 end");
            return results;
        }
        #endregion
    }
}
