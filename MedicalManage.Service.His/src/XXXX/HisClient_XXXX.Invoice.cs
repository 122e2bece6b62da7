/*
 * Wraps four hospital-system (HIS) transactions and an electronic-bill query in typed methods:
 * updating an outpatient case-history print status (9003), listing invoices (10001), fetching one
 * invoice's detail (10002), updating an invoice's status (10003) and listing electronic bills
 * (999). Every method follows the same pipeline: it copies the input into a request object,
 * serializes it to XML and raises a request event. It then sends the XML to either
 * `_hisServiceFake` or `HisResultXml`, depending on the `DataType` app setting, raises a response
 * event and parses the reply into a response object. Finally it maps fields into the output, and
 * the catch blocks turn exceptions into result code "-2".
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using MedicalManage.Service.His.Base;
using MedicalManage.Service.His;
using MedicalManage.Interface.Query.Terminal.Invoice;
using MedicalManage.Interface.Query.Terminal.Clinic;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Base;


namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {

//--------------------XXXX代码整理分界线------------------------------start


        #region 更新门诊病历打印状态 9003


        /// <summary>
        /// 更新门诊病历打印状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public UpdateCaseHistoryPrintStatusOut UpdateCaseHistoryPrintStatus(UpdateCaseHistoryPrintStatusIn input)
        {

            // TransCode does three jobs in this method: it is the key into Dictionary.map for the
            // log labels, it is written into the request XML, and it is passed to HisResultXml
            // with the request.
            string TransCode = "9003";
            // This start log runs before the try block, so any exception raised while building it,
            // such as a null input, is not caught here and reaches the caller.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$更新门诊病历打印状态 start"
            );
            // The output is created before the try block so that each catch block can still fill
            // in Result and Message and return it.
            UpdateCaseHistoryPrintStatusOut output = new UpdateCaseHistoryPrintStatusOut();
            // resultXml first holds the serialized request and is then overwritten with the reply,
            // so later steps only ever see the response XML.
            String resultXml = "";

            try
            {
               //入参转换xml
                hisUpdateCaseHistoryPrintStatusIn.Request inputXml = new hisUpdateCaseHistoryPrintStatusIn.Request
                {
                  
                    TransCode = TransCode,
                    VisitNO = input.VisitNO,
                    UserID = input.TerminalCode
                };

                resultXml = inputXml.beanToXml();
                // The request event is raised before the call is made, so listeners see the
                // request even when the call that follows throws.
                this.RaiseEvent(resultXml, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                // Only the exact string "1" takes the live HisResultXml path. Any other value goes
                // to _hisServiceFake, and so does a missing key, because AppSettings returns null
                // for it and null != "1".
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // Only this branch logs the raw request and reply at Info level around the
                    // call; the HisResultXml branch adds no such log here.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + resultXml);
                    resultXml = _hisServiceFake
                    .UpdateLaboratoryPrintStatus(resultXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + resultXml);
                }
                else
                {
                    // HisResultXml receives the terminal code and TransCode along with the request
                    // XML, and its return value replaces the request as the response to parse.
                    resultXml = HisResultXml(resultXml, input.TerminalCode, TransCode);
                }

                // The response event is raised for both branches, before parsing, so the raw reply
                // is still published even when xmlToBean fails afterwards.
                this.RaiseEvent(resultXml, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);
                //出参转换xml
                hisResponseOut.Response outputXml = new hisResponseOut.Response();
                // The reply is parsed into the generic hisResponseOut.Response, which only needs
                // to supply ResultCode and ErrorMsg for this transaction.
                outputXml.xmlToBean(resultXml);

                //出参
                if (resultstring0 == outputXml.ResultCode)
                {
                    // Both branches copy the same two fields. The caller therefore receives the
                    // HIS ResultCode and ErrorMsg unchanged, whether or not the code matched
                    // resultstring0.
                    output.Message = outputXml.ErrorMsg;
                    output.Result = outputXml.ResultCode;
                }
                else
                {
                    output.Message = outputXml.ErrorMsg;
                    output.Result = outputXml.ResultCode;
                }

            }
            catch (TimeoutException tex)
            {
                // TimeoutException and EndpointNotFoundException are caught first. C# requires
                // them to come before the general Exception catch, and this order lets each give
                // its own message.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ "
                    , tex);
                // All three catch blocks set Result to "-2", so a caller can tell the failure
                // kinds apart only by Message.
                output.Result = "-2";
                output.Message = "his超时！";

            }
            catch (System.ServiceModel.EndpointNotFoundException epex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ "
                    , epex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ "
                    , e);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }

            // These closing logs run on the success path and on every caught failure path, since
            // all of them fall through to here.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$更新门诊病历打印状态 返回参数 ：" + output.ToString()
           );

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$更新门诊病历打印状态 end"
          );

            return output;

        }



        #endregion


        #region 获取发票列表 10001


        /// <summary>
        /// Lists invoices for one patient between BeginDate and EndDate (transaction 10001). On a
        /// matching result code, each returned item becomes an entry in output.list.
        /// </summary>
        public BaseList<QueryInvoiceReportListOut> QueryInvoiceReportList(QueryInvoiceReportListIn input) {

            string TransCode = "10001";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$获取发票打印列表 start"
            );
            // On a caught exception this same object is returned, so any items already added to
            // output.list before the failure stay in it, alongside Result "-2".
            BaseList<QueryInvoiceReportListOut> output = new BaseList<QueryInvoiceReportListOut>();
            String resultXml = "";

            try
            {
                //入参转换xml
                hisQueryInvoiceReportListIn.Request inputXml = new hisQueryInvoiceReportListIn.Request
                {

                    TransCode = TransCode,
                    PatientID = input.PatientID,
                    BeginDate = input.BeginDate,
                    EndDate = input.EndDate,
                    UserID = input.TerminalCode
                };

                resultXml = inputXml.beanToXml();
                this.RaiseEvent(resultXml, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                // The routing rule is the same as in the other methods: only DataType "1" calls
                // HisResultXml, and anything else uses the fake service.
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + resultXml);
                    resultXml = _hisServiceFake
                    .QueryInvoiceReportList(resultXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + resultXml);
                }
                else
                {
                    resultXml = HisResultXml(resultXml, input.TerminalCode, TransCode);
                }

                this.RaiseEvent(resultXml, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);
                //出参转换xml
                hisQueryInvoiceReportListOut.Response outputXml = new hisQueryInvoiceReportListOut.Response();
                // This parse needs the list-specific response type, because the reply carries an
                // item List as well as ResultCode and ErrorMsg.
                outputXml.xmlToBean(resultXml);

                //出参
                if (resultstring0 == outputXml.ResultCode)
                {
                    // Items are copied only when ResultCode equals resultstring0, for example
                    // three items in the reply give three entries. If the parsed List is null,
                    // foreach throws a NullReferenceException, which the general catch turns into
                    // "-2".
                    foreach (hisQueryInvoiceReportListOut.Item item in outputXml.List)
                    {
                        QueryInvoiceReportListOut itemOne = new QueryInvoiceReportListOut();
                        itemOne.billBatchCode = item.billBatchCode;
                        itemOne.billNo = item.billNo;
                        itemOne.random = item.random;
                        itemOne.PatientName = item.PatientName;
                        itemOne.InvoiceAmount = item.InvoiceAmount;
                        itemOne.InvoiceDate = item.InvoiceDate;
                        // The source field isPrint is lower-case while the output property is
                        // IsPrint; the other fields keep their source casing.
                        itemOne.IsPrint = item.isPrint;
                        output.list.Add(itemOne);
                    }
                    // Message and Result are set after the loop. If an item copy throws partway
                    // through, the entries already added are kept, but Result comes from the
                    // catch.
                    output.Message = outputXml.ErrorMsg;
                    output.Result = outputXml.ResultCode;
                }
                else
                {
                    // On a non-matching code the list is left exactly as the BaseList constructor
                    // created it, and only the code and message are set.
                    output.Message = outputXml.ErrorMsg;
                    output.Result = outputXml.ResultCode;

                }

            }
            catch (TimeoutException tex)
            {
                // The three catch blocks match those of the other methods: the same "-2" code and
                // the same three messages.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ "
                    , tex);
                output.Result = "-2";
                output.Message = "his超时！";

            }
            catch (System.ServiceModel.EndpointNotFoundException epex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ "
                    , epex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ "
                    , e);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }

            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$获取发票打印列表 返回参数 ：" + output.ToString()
           );

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$获取发票打印列表 end"
          );

            return output;

        }


        #endregion



        #region 电子票据REQUEST 999


        /// <summary>
        /// Queries electronic bills for one patient (transaction 999), using PatientId and the
        /// lower-case terminalCode property of ElectronicBillRequest, with no date range. Unlike
        /// the other methods, it rewrites result code "1" before returning it.
        /// </summary>
        public BaseArrayList getElectronicBill(ElectronicBillRequest input)
        {

            string TransCode = "999";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[TransCode] + "$电子票据 start"
            );
            // BaseArrayList collects ElectronicBillresp entries. As in the invoice list, entries
            // added before an exception remain in it after the catch sets "-2".
            BaseArrayList output = new BaseArrayList();
            String resultXml = "";


            try
            {
                //入参转换xml
                hisElectronicBillRequest_WN.Request inputXml = new hisElectronicBillRequest_WN.Request
                {
                    PatientID = input.PatientId,
                    UserID = input.terminalCode,
                    TransCode = TransCode
                };

                resultXml = inputXml.beanToXml();
                // Here the label for the request and response events uses input.terminalCode,
                // because this input type spells the property in lower case.
                this.RaiseEvent(resultXml, MessageType.入参, "终端：" + input.terminalCode + "=》业务：" + TransCode);

                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + resultXml);
                    resultXml = _hisServiceFake
                    .QueryDepartmentLevelOneList(resultXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + resultXml);
                }
                else
                {
                    resultXml = HisResultXml(resultXml, input.terminalCode, TransCode);
                }

                this.RaiseEvent(resultXml, MessageType.出参, "终端：" + input.terminalCode + "=》业务：" + TransCode);
                //出参转换xml
                hisElectronicBillRequest_WN.Response outputXml = new hisElectronicBillRequest_WN.Response();
                // Request and response types both come from hisElectronicBillRequest_WN, as nested
                // Request, Response and Item types.
                outputXml.xmlToBean(resultXml);

                //出参
                if (resultstring0 == outputXml.ResultCode)
                {
                    // Each item's six fields are copied with their names unchanged, including zje
                    // and sfrq.
                    foreach (hisElectronicBillRequest_WN.Item item in outputXml.List)
                    {
                        ElectronicBillresp itemOne = new ElectronicBillresp();

                        itemOne.billBatchCode = item.billBatchCode;
                        itemOne.billNo = item.billNo;
                        itemOne.random = item.random;
                        itemOne.patientName = item.patientName;
                        itemOne.zje = item.zje;
                        itemOne.sfrq = item.sfrq;

                        output.list.Add(itemOne);
                    }
                    output.Message = outputXml.ErrorMsg;
                    // A reply code of "1" is returned as "-1", and every other code passes through
                    // unchanged. For example, "1" gives "-1", while "0" stays "0".
                    output.Result = outputXml.ResultCode == "1" ? "-1" : outputXml.ResultCode;
                }
                else
                {
                    output.Message = outputXml.ErrorMsg;
                    // The else branch applies the same mapping, so "1" never reaches the caller
                    // from either branch.
                    output.Result = outputXml.ResultCode == "1" ? "-1" : outputXml.ResultCode;
                }

            }
            catch (TimeoutException tex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ "
                    , tex);
                // The "-2" set by the catch blocks bypasses the "1" mapping and is returned as is.
                output.Result = "-2";
                output.Message = "his超时！";

            }
            catch (System.ServiceModel.EndpointNotFoundException epex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ "
                    , epex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ "
                    , e);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }

            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[TransCode] + "$电子票据 返回参数 ：" + output.ToString()
           );

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[TransCode] + "$电子票据 end"
          );

            return output;


        }

        #endregion



        #region 获取发票列表详情 10002

        /// <summary>
        /// Fetches one invoice by PatientID and InvoiceID (transaction 10002). It returns header
        /// fields such as payer amounts, department and registration level, plus a list of fee
        /// lines.
        /// </summary>
        public QueryInvoiceDetailOut QueryInvoiceDetail(QueryInvoiceDetailIn input) {


            string TransCode = "10002";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$获取发票列表详情 start"
            );
            // The header properties and List are filled only on a matching result code. On a
            // mismatch or a caught exception, they stay at whatever the QueryInvoiceDetailOut
            // constructor sets.
            QueryInvoiceDetailOut output = new QueryInvoiceDetailOut();
            String resultXml = "";

            try
            {
                //入参转换xml
                hisQueryInvoiceDetailIn.Request inputXml = new hisQueryInvoiceDetailIn.Request
                {

                    TransCode = TransCode,
                    PatientID = input.PatientID,
                    InvoiceID = input.InvoiceID,
                    UserID = input.TerminalCode
                };

                resultXml = inputXml.beanToXml();
                this.RaiseEvent(resultXml, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + resultXml);
                    resultXml = _hisServiceFake
                    .QueryInvoiceDetail(resultXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + resultXml);
                }
                else
                {
                    resultXml = HisResultXml(resultXml, input.TerminalCode, TransCode);
                }

                this.RaiseEvent(resultXml, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);
                //出参转换xml
                hisQueryInvoiceDetailOut.Response outputXml = new hisQueryInvoiceDetailOut.Response();
                // hisQueryInvoiceDetailOut.Response exposes header fields directly on the
                // response, and fee lines under List.
                outputXml.xmlToBean(resultXml);

                //出参
                if (resultstring0 == outputXml.ResultCode)
                {
                   
                    // Header fields are copied one by one from mostly lower-camel source names to
                    // Pascal-case output properties. For example, clinicNO becomes ClinicNO and
                    // totalFeeBig becomes TotalFeeBig.
                    output.InvoiceSN = outputXml.InvoiceSN;
                    output.PatientName = outputXml.PatientName;
                    output.ClinicNO = outputXml.clinicNO;
                    output.HospitalType = outputXml.hospitalType;
                    output.ClinicType = outputXml.clinicType;
                    output.CityCareType = outputXml.cityCareType;
                    output.CityCareCate = outputXml.cityCareCate;
                    output.CityCareID = outputXml.cityCareID;
                    output.SendWindowMessage = outputXml.sendWindowMessage;
                    output.PayType = outputXml.payType;
                    // TotalFee and TotalFeeBig are copied as given; no amount is computed or
                    // checked against the item fees.
                    output.TotalFee = outputXml.totalFee;
                    output.TotalFeeBig = outputXml.totalFeeBig;
                    output.SocialAccPay = outputXml.socialAccPay;
                    output.OwnAccPay = outputXml.ownAccPay;
                    output.OtherPay = outputXml.otherPay;
                    output.OwnPay = outputXml.ownPay;
                    output.Receivable = outputXml.receivable;
                    output.Payee = outputXml.payee;
                    output.SeeNo = outputXml.seeNo;
                    output.Dept = outputXml.dept;
                    output.RegLevel = outputXml.regLevel;
                    // Each fee line maps name to Name, fee to Value and count to Count. A null
                    // List throws inside the try, and the general catch then reports "-2".
                    foreach (hisQueryInvoiceDetailOut.Item item in outputXml.List)
                    {
                        QueryInvoiceDetailOutItem itemOne = new QueryInvoiceDetailOutItem();
                        itemOne.Name = item.name;
                        itemOne.Value = item.fee;
                        itemOne.Count = item.count;
                        output.List.Add(itemOne);
                    }
                    // Message and Result are set last, after all header fields and items are
                    // copied, the same ordering used in the list methods.
                    output.Message = outputXml.ErrorMsg;
                    output.Result = outputXml.ResultCode;
                }
                else
                {
                    output.Message = outputXml.ErrorMsg;
                    output.Result = outputXml.ResultCode;

                }

            }
            catch (TimeoutException tex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ "
                    , tex);
                output.Result = "-2";
                output.Message = "his超时！";

            }
            catch (System.ServiceModel.EndpointNotFoundException epex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ "
                    , epex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ "
                    , e);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }

            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$获取发票列表详情 返回参数 ：" + output.ToString()
           );

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$获取发票列表详情 end"
          );

            return output;
        
        
        }



        #endregion

        #region 更新发票打印状态 10003


        /// <summary>
        /// Updates one invoice's status (transaction 10003). The invoice is identified by
        /// BILLBATCHCODE, BILLNO and RANDOM, the same three values that QueryInvoiceReportList
        /// returns per item as billBatchCode, billNo and random.
        /// </summary>
        public UpdateInvoiceStatusOut UpdateInvoiceStatus(UpdateInvoiceStatusIn input) {

            string TransCode = "10003";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$更新发票打印状态 start"
            );
            // As with transaction 9003, the output carries only Result and Message, so the caller
            // learns nothing beyond the HIS code and message.
            UpdateInvoiceStatusOut output = new UpdateInvoiceStatusOut();
            String resultXml = "";

            try
            {
                //入参转换xml
                hisUpdateInvoiceStatusIn.Request inputXml = new hisUpdateInvoiceStatusIn.Request
                {

                    TransCode = TransCode,
                    PatientID = input.PatientID,
                    BILLBATCHCODE = input.BILLBATCHCODE,
                    BILLNO = input.BILLNO,
                    RANDOM = input.RANDOM
                };

                // Serialization uses the upper-case property names of
                // hisUpdateInvoiceStatusIn.Request, which differ from the casing used by the list
                // query.
                resultXml = inputXml.beanToXml();
                this.RaiseEvent(resultXml, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);

                // The DataType check is repeated in each method and is read from configuration on
                // every call, so changing the setting affects the next request.
                if (System.Configuration.ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + resultXml);

                    resultXml = _hisServiceFake
                    .UpdateInvoiceStatus(resultXml);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + resultXml);
                }
                else
                {
                    resultXml = HisResultXml(resultXml, input.TerminalCode, TransCode);
                }

                this.RaiseEvent(resultXml, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + TransCode);
                //出参转换xml
                hisResponseOut.Response outputXml = new hisResponseOut.Response();
                // The generic hisResponseOut.Response is reused here, because this reply only
                // needs ResultCode and ErrorMsg.
                outputXml.xmlToBean(resultXml);

                //出参
                if (resultstring0 == outputXml.ResultCode)
                {
                    // Both branches copy the same fields, so the HIS result code and message reach
                    // the caller unchanged.
                    output.Message = outputXml.ErrorMsg;
                    output.Result = outputXml.ResultCode;
                }
                else
                {
                    output.Message = outputXml.ErrorMsg;
                    output.Result = outputXml.ResultCode;
                }

            }
            catch (TimeoutException tex)
            {
                // A timeout is logged with the exception object and then mapped to "-2" with its
                // own message, just as in the other methods.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his超时！ "
                    , tex);
                output.Result = "-2";
                output.Message = "his超时！";

            }
            catch (System.ServiceModel.EndpointNotFoundException epex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his连接配置错误！ "
                    , epex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception e)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$Exception：his接口异常！ "
                    , e);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }

            // The Debug log records output.ToString() after the success or catch path has set the
            // final Result and Message.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$更新发票打印状态 返回参数 ：" + output.ToString()
           );

            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$更新发票打印状态 end"
          );

            // The method always returns the output object and never rethrows, except for failures
            // raised by the start log before the try block.
            return output;

        }



        #endregion

    }
    //--------------------XXXX代码整理分界线------------------------------end

}
