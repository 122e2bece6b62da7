/*
 * Sends reconciliation requests to HIS and turns the replies into results, and builds bill tables
 * from uploaded or returned bills. Each method that calls HIS does the same steps in order. It
 * sets a transaction code on a request bean and serializes it to XML. It raises an input event,
 * then sends the XML either to _hisServiceFake or through HisResultXml, depending on the DataType
 * app setting. It raises an output event, parses the reply and copies ResultCode and ErrorMsg into
 * the result. Timeouts, endpoint errors and any other exception become Result "-2" with a fixed
 * message. GetTableBills defines the table that both bill builders fill by column position,
 * stamping each row with a new GUID, the current time and a batch id from the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Bill;
using MedicalManage.Interface.Query.Terminal.Bills;
using MedicalManage.Interface.Query.Terminal.Invoice;
using MedicalManage.Service.His.Base;
using MedicalManage.Service.His.HisServiceFake_XXXX;
using System.Configuration;

namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {
        /// <summary>
        /// 获取发票号
        /// </summary>
        /// <param name="terminalCode">终端编码</param>
        public QueryInvoiceNoOut QueryInvoiceNo(string terminalCode)
        {
            // The transaction code is set as TransCode and is also the key into Dictionary.map for
            // the business name in every log line. The first lookup happens before the try block,
            // so an exception from it reaches the caller instead of becoming a "-2" result.
            var hisId = "10004";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[hisId] + "$获取发票号 start");
            var result = new QueryInvoiceNoOut();
            // resultHIS first holds the outgoing request XML and is then overwritten with the
            // reply XML, so the same variable feeds both the input and the output event.
            var resultHIS = "";
            try
            {
                // The request is a hisQueryHISTimeIn.Request with only TransCode and the terminal
                // code as UserID set.
                var request = new hisQueryHISTimeIn.Request
                {
                    TransCode = hisId,
                    UserID=terminalCode
                };
                resultHIS = request.beanToXml();
                // The input event is raised with the request XML before anything is sent, labelled
                // with the terminal and the transaction code.
                RaiseEvent(resultHIS, MessageType.入参, "终端：" + terminalCode + "=》业务：" + hisId);

                // Any value other than exactly "1" sends the call to _hisServiceFake, and so does
                // a missing setting, because the AppSettings indexer returns null for it.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[hisId] + "$" + "输入：" + resultHIS);
                    resultHIS = _hisServiceFake.QueryInvoiceNo(resultHIS);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[hisId] + "$" + "输出：" + resultHIS);
                }
                else
                {
                    // HisResultXml gets the request XML, terminal code and transaction code and
                    // returns the reply XML. The input and output log lines written in the other
                    // branch are not written here.
                    resultHIS = HisResultXml(resultHIS,terminalCode,hisId);
                }

                // The output event carries the raw reply before it is parsed, so a reply that
                // later fails to parse is still reported.
                RaiseEvent(resultHIS, MessageType.出参, "终端：" + terminalCode + "=》业务：" + hisId);

                var responseBody = new hisQueryInvoiceNoOut.Response();
                // If xmlToBean throws, the general catch turns it into "-2" with "his接口异常！".
                responseBody.xmlToBean(resultHIS);

                //成功失败校验
                if (resultstring0 == responseBody.ResultCode)
                {
                    // InvoiceNO is copied only when ResultCode equals resultstring0. For any other
                    // code the result keeps its default InvoiceNO and carries just the HIS message
                    // and code.
                    result.InvoiceNO = responseBody.InvoiceNO;
                    result.Message = responseBody.ErrorMsg;
                    result.Result = responseBody.ResultCode;
                }
                else
                {
                    result.Message = responseBody.ErrorMsg;
                    result.Result = responseBody.ResultCode;
                }
            }
            catch (TimeoutException exc)
            {
                // The two specific exceptions are caught before the general one. All three set
                // Result "-2", so only the message and the log text tell them apart.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[hisId] + "$" + "Exception：his超时！ ", exc);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException exc)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[hisId] + "$" + "Exception：his连接配置错误！ ", exc);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception exc)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[hisId] + "$" + "Exception：his接口异常！ ", exc);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            // Runs after every path, both success and caught failure, and logs result.ToString()
            // at debug level.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[hisId] + "$" + "获取发票号 返回参数 ：" + result.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + terminalCode + "$" + Dictionary.map[hisId] + "$" + "获取发票号 end");
            return result;
        }

        /// <summary>
        /// Both bill builders fill rows by index, so the order here is the contract: 0 id, 9
        /// TransDate (DateTime), 11 TotalFee (decimal), 16 createdAt, 17 updatedAt and 18 batch.
        /// Inserting or moving a column shifts every value written after it.
        /// </summary>
        private static DataTable GetTableBills()
        {
            DataTable dt = new DataTable();
 

            dt.Columns.AddRange(new[]{
             new DataColumn("id", typeof (string))
            ,new DataColumn("TransNO", typeof (string))//账单交易流水号,账号
            , new DataColumn("PatientNO", typeof (string))//患者ID
            , new DataColumn("PatientName", typeof (string))//姓名
            , new DataColumn("InvoiceNO", typeof (string))//发票号,交易单号
            , new DataColumn("OutTransNO", typeof (string))//外部交易流水号
            , new DataColumn("BankCardNO", typeof (string))//银行卡号
            , new DataColumn("PosNO", typeof (string))//刷卡账性
            , new DataColumn("OperCode", typeof (string))//操作人ID
            , new DataColumn("TransDate", typeof (DateTime))//交易日期,业务时间
            , new DataColumn("PayTypeID", typeof (string))//对账类别ID
            , new DataColumn("TotalFee", typeof (decimal))//金额,消费金额
            , new DataColumn("BussType", typeof (string))
            , new DataColumn("OutTransNoSurce", typeof (string))//退款对应的原账单外部流水号
             ,new DataColumn("TermianlCode", typeof (string))
             ,new DataColumn("OperType", typeof (string))
             ,new DataColumn("createdAt", typeof (DateTime))
             ,new DataColumn("updatedAt", typeof (DateTime))
             ,new DataColumn("batch", typeof (string))
            });
            return dt;
        }

        /// <summary>
        /// 账单上传
        /// </summary>
        /// <param name="input">入参</param>
        public DataTable UploadBills(string id, string input, out string outstring)
        {
            // This overload reuses transaction code 11001 only for its log labels. It makes no HIS
            // call and only turns uploaded XML into table rows.
            var hisId = "11001";
            // The "$$" leaves the terminal field of the log line empty, since this overload has no
            // terminal code.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis  + "$$" + Dictionary.map[hisId] + "$账单上传 start");
            var result = new List<hisUploadBillsIn.Item>();
            // Starts as a table with no columns. If parsing the input throws before GetTableBills
            // runs, the caller gets this empty, column-less table back.
            var dt = new DataTable();
            try
            {
                var requestBody = new hisUploadBillsIn.Request();
                // input must be XML that hisUploadBillsIn.Request can read. Its List gives one row
                // per item, in list order.
                requestBody.xmlToBean(input);
                dt = GetTableBills();
                foreach (var item in requestBody.List)
                {
                    var dr = dt.NewRow();
                    // Each row gets a fresh GUID in "D" format (36 characters with hyphens), so
                    // uploading the same bill twice gives two rows with different ids.
                    dr[0] = Guid.NewGuid().ToString("D");
                    dr[1] = item.TransNO;
                    dr[2] = item.PatientNO;
                    dr[3] = item.PatientName;
                    dr[4] = item.InvoiceNO;
                    dr[5] = item.OutTransNO;
                    dr[6] = item.BankCardNO;
                    dr[7] = item.PosNO;
                    dr[8] = item.OperCode;
                    // TransDate and TotalFee go into typed DateTime and decimal columns. If a
                    // column cannot convert a value, the exception reaches the catch and the rows
                    // added before it stay in the table.
                    dr[9] = item.TransDate;
                    dr[10] = item.PayTypeID;
                    dr[11] = item.TotalFee;
                    dr[12] = item.BussType;
                    dr[13] = item.OutTransNoSurce;
                    dr[14] = item.TermianlCode;
                    dr[15] = item.OperType;
                    // The clock is read separately for each stamp, so createdAt and updatedAt can
                    // differ by a few ticks.
                    dr[16] = DateTime.Now;
                    dr[17] = DateTime.Now;
                    // The caller's id becomes the batch value of every row in this upload.
                    dr[18] = id;
                    dt.Rows.Add(dr);
                }
                // outstring is "0" on success and the exception message on failure. Read it
                // together with the returned table, which a failure can leave empty or only partly
                // filled.
                outstring = "0";
            }
            catch (Exception exc)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis  + "$$" + Dictionary.map[hisId] + "$" + "Exception：his接口异常！ ", exc);
              outstring = exc.Message;
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis  + "$$" + Dictionary.map[hisId] + "$账单上传 返回参数 ：" + result.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$$" + Dictionary.map[hisId] +  "$账单上传 end");
            return dt;
        }
        /// <summary>
        /// 账单上传
        /// </summary>
        /// <param name="input">入参</param>
        public ResultBase UploadBills(UploadBillsIn input)
        {
            // Same transaction code as the XML overload, but this overload does send the bills to
            // HIS.
            var hisId = "11001";
            // input is read before the try block, so a null input throws to the caller. A null
            // input.List fails inside the try and becomes "-2".
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[hisId] + "$账单上传 start");
            ResultBase result = new ResultBase();
            string resultHis = "";
            try
            {
                var request = new hisUploadBillsIn.Request();
                request.TransCode = hisId;
                // BillDate goes on the request itself. Each bill is copied field by field into a
                // hisUploadBillsIn.Item in the caller's order, with no defaults or conversions.
                request.BillDate = input.BillDate;
                request.List = new List<hisUploadBillsIn.Item>();
                foreach (var item in input.List)
                {
                    var requestitem = new hisUploadBillsIn.Item();
                    requestitem.TransNO = item.TransNO;
                    requestitem.PatientNO = item.PatientNO;
                    requestitem.PatientName = item.PatientName;
                    requestitem.InvoiceNO = item.InvoiceNO;
                    requestitem.OutTransNO = item.OutTransNO;
                    requestitem.BankCardNO = item.BankCardNO;
                    requestitem.PosNO = item.PosNO;
                    requestitem.OperCode = item.OperCode;
                    requestitem.TransDate = item.TransDate;
                    requestitem.PayTypeID = item.PayTypeID;
                    requestitem.TotalFee = item.TotalFee;
                    requestitem.BussType = item.BussType;
                    requestitem.OutTransNoSurce = item.OutTransNoSurce;
                    requestitem.TermianlCode = item.TermianlCode;
                    requestitem.OperType = item.OperType;
                    request.List.Add(requestitem);
                }
                // The serialized request is both the input event message and the payload that gets
                // sent.
                resultHis = request.beanToXml();
                RaiseEvent(resultHis, MessageType.入参, "终端：" + input.terminalCode + "=》业务：" + hisId);

                // Routed the same way as QueryInvoiceNo: anything but "1" goes to
                // _hisServiceFake.UploadBills.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[hisId] + "$" + "输入：" + resultHis);
                    resultHis = _hisServiceFake.UploadBills(resultHis);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[hisId] + "$" + "输出：" + resultHis);
                }
                else
                {
                    resultHis = HisResultXml(resultHis, input.terminalCode, hisId);
                }

                RaiseEvent(resultHis, MessageType.出参, "终端：" + input.terminalCode + "=》业务：" + hisId);
               
                // The reply is parsed with hisResponseOut.Response, which carries only a result
                // code and a message.
                var responseBody = new hisResponseOut.Response();
                responseBody.xmlToBean(resultHis);
                
                //成功失败校验
               
                if (resultstring0 == responseBody.ResultCode)
                {

                   
                    // Both branches copy the same two fields, so success and failure differ here
                    // only in the ResultCode HIS returns.
                    result.Message = responseBody.ErrorMsg;
                    result.Result = responseBody.ResultCode;
             
                }
                else
                {
                    result.Message = responseBody.ErrorMsg;
                    result.Result = responseBody.ResultCode;
                }
            }
            catch (TimeoutException exc)
            {
                // The exception mapping matches the other HIS calls: "-2" with a message naming
                // the kind of failure.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[hisId] + "$" + "Exception：his超时！ ", exc);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException exc)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[hisId] + "$" + "Exception：his连接配置错误！ ", exc);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception exc)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[hisId] + "$" + "Exception：his接口异常！ ", exc);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[hisId] + "$" + "账单上传 返回参数 ：" + result.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.terminalCode + "$" + Dictionary.map[hisId] + "$" + "账单上传 end");
            return result;
        }

        /// <summary>
        /// 获取His对账单
        /// </summary>
        /// <param name="input">入参</param>
        public BaseList<BillItem> GetBills(GetBillsIn input,string id, out System.Data.DataTable dt)
        {
            // input.TerminalCode is used only in logs and events. The request itself holds only
            // TransCode and BillDate.
            var hisId = "11002";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[hisId] + "$获取His对账单 start");
            string resultHis = "";
            // dt is an out parameter, so it is assigned before the try to make every return path
            // valid. It stays an empty, column-less table if HIS reports failure or the call
            // throws before the rows are built.
            dt = new DataTable();
            var result = new BaseList<BillItem>();
            try
            {
                var request = new hisGetBillsIn.Request
                {
                    TransCode = hisId,
                    BillDate = input.BillDate
                };
                resultHis = request.beanToXml();
                RaiseEvent(resultHis, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + hisId);

                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[hisId] + "$" + "输入：" + resultHis);
                    resultHis = _hisServiceFake.GetBills(resultHis);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[hisId] + "$" + "输出：" + resultHis);
                }
                else
                {
                    resultHis = HisResultXml(resultHis,input.TerminalCode,hisId);
                }

                RaiseEvent(resultHis, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + hisId);

                var responseBody = new hisGetBillsOut.Response();
                responseBody.xmlToBean(resultHis);
                if (resultstring0 == responseBody.ResultCode)
                {
                    // On success the table and result.list are built side by side, one row and one
                    // BillItem per reply item, in reply order.
                    dt = GetTableBills();
                    foreach (var item in responseBody.List)
                    {
                        var dr = dt.NewRow();
                        // Every row gets a new GUID, so fetching the same bill date twice produces
                        // rows with different ids.
                        dr[0] = Guid.NewGuid().ToString("D");

                        var billItem = new BillItem();
                        // Each chained assignment writes one value into both the BillItem and the
                        // row. A null string from HIS becomes "" in both.
                        dr[1] = billItem.TransNO = item.TransNO ?? "";
                        dr[2] = billItem.PatientNO = item.PatientNO ?? "";
                        dr[3] = billItem.PatientName = item.PatientName ?? "";
                        dr[4] = billItem.InvoiceNO = item.InvoiceNO ?? "";
                        dr[5] = billItem.OutTransNO = item.OutTransNO ?? "";
                        dr[6] = billItem.BankCardNO = item.BankCardNO ?? "";
                        dr[7] = billItem.PosNO = item.PosNO ?? "";
                        dr[8] = billItem.OperCode = item.OperCode ?? "";
                        // TransDate is copied without a default, unlike the string fields around
                        // it.
                        dr[9] = billItem.TransDate = item.TransDate;
                        // This chain also writes the defaulted PayTypeID back onto the reply item.
                        dr[10] = billItem.PayTypeID = item.PayTypeID = item.PayTypeID ?? "";
                        dr[11] = billItem.TotalFee = item.TotalFee ?? "";
                        // BussType is recoded: "退费" becomes "1" and every other value, including
                        // null or "", becomes "0". For example, a reply item with BussType null
                        // ends up as "0" in both the row and the BillItem.
                        dr[12] = billItem.BussType = (item.BussType ?? "")=="退费"?"1":"0";
                        dr[13] = billItem.OutTransNoSurce = item.OutTransNoSurce ?? "";

                        dr[14] = billItem.TermianlCode = item.TermianlCode ?? "";
                        dr[15] = billItem.OperType = item.OperType ?? "";
                        dr[16] = DateTime.Now;
                        dr[17] = DateTime.Now;
                        // The caller's id is stored as the batch of every row returned in this
                        // call.
                        dr[18] = id;
                        dt.Rows.Add(dr);
                        result.list.Add(billItem);
                    }
                    // Even on success, the message comes from ErrorMsg.
                    result.Message = responseBody.ErrorMsg;
                    result.Result = responseBody.ResultCode;
                }
                else
                {
                    // On a failure code, dt stays the column-less table and result.list stays
                    // empty.
                    result.Message = responseBody.ErrorMsg;
                    result.Result = responseBody.ResultCode;
                }
            }
            catch (TimeoutException exc)
            {
                // If an exception occurs while rows are being built, dt and result.list keep the
                // items added before it while Result is "-2". Check Result before using either.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[hisId] + "$" + "Exception：his超时！ ", exc);
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException exc)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[hisId] + "$" + "Exception：his连接配置错误！ ", exc);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception exc)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[hisId] + "$" + "Exception：his接口异常！ ", exc);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[hisId] + "$" + "获取His对账单 返回参数 ：" + result.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[hisId] + "$" + "获取His对账单 end");
            return result;
        }

        /// <summary>
        /// 自助终端对账
        /// </summary>
        public BaseList<AutoAccountOut> AutoAccount(string BeginTime,string EndTime)
        {
            // Transaction code 11003. The method takes no terminal code, so its log lines have no
            // terminal field and its events use a fixed label in place of one.
            var hisId = "11003";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[hisId] + "$对账 start");
            var result = new BaseList<AutoAccountOut>();
            var resultHis = "";
            try
            {
                // BeginTime and EndTime are passed to the request exactly as given, with no
                // parsing or range check.
                var request = new hisAutoAccountIn.Request
                {
                    TransCode = hisId,
                    BeginTime=BeginTime,
                    EndTime=EndTime
                };
                resultHis = request.beanToXml();
                RaiseEvent(resultHis, MessageType.入参, "终端：接口未输入=》业务：" + hisId);

                // When DataType is "1", the request goes through HisResultXml with no terminal code.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis  + "$" + Dictionary.map[hisId] + "$" + "输入：" + resultHis);
                    // On this route the call goes to _hisServiceFake.GetAllFeeForPos.
                    resultHis = _hisServiceFake.GetAllFeeForPos(resultHis);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis  + "$" + Dictionary.map[hisId] + "$" + "输出：" + resultHis);
                }
                else
                {
                    // An empty string is passed as the terminal code, because none is available
                    // here.
                    resultHis = HisResultXml(resultHis, "", hisId);
                }

                RaiseEvent(resultHis, MessageType.出参, "终端：接口未输入=》业务：" + hisId);

                var responseBody = new hisAutoAccountOut.Response();
                // If parsing throws, the general catch returns "-2" with an empty list.
                responseBody.xmlToBean(resultHis);
                //成功失败校验
                if (resultstring0 == responseBody.ResultCode)
                {
                    // Each reply item becomes one AutoAccountOut, in reply order. InPatientNO is
                    // stored as InPatientFlow, and the other fields keep their names with no null
                    // defaults.
                    foreach (var item in responseBody.List)
                    {
                        var autoitem = new AutoAccountOut();
                        autoitem.InPatientFlow = item.InPatientNO;
                        autoitem.Name = item.Name;
                        autoitem.InvoiceNO = item.InvoiceNO;
                        autoitem.AccountNO = item.AccountNO;
                        autoitem.PosNO = item.PosNO;
                        autoitem.OperCode = item.OperCode;
                        autoitem.OperDate = item.OperDate;
                        autoitem.LeiXing = item.LeiXing;
                        result.list.Add(autoitem);
                    }
                    // As in the other calls, ErrorMsg and ResultCode are copied whether or not any
                    // items were returned.
                    result.Message = responseBody.ErrorMsg;
                    result.Result = responseBody.ResultCode;
                }
                else
                {
                    // For any code other than resultstring0, the list stays empty and only the HIS
                    // code and message are returned.
                    result.Message = responseBody.ErrorMsg;
                    result.Result = responseBody.ResultCode;
                }
            }
            catch (TimeoutException exc)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis  + "$" + Dictionary.map[hisId] + "$" + "Exception：his超时！ ", exc);
                // Same exception mapping as the other HIS calls, logged without a terminal field.
                result.Result = "-2";
                result.Message = "his超时！";
            }
            catch (EndpointNotFoundException exc)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[hisId] + "$" + "Exception：his连接配置错误！ ", exc);
                result.Result = "-2";
                result.Message = "his连接配置错误！";
            }
            catch (Exception exc)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis  + "$" + Dictionary.map[hisId] + "$" + "Exception：his接口异常！ ", exc);
                result.Result = "-2";
                result.Message = "his接口异常！";
            }
            // Runs on every path and logs the final result at debug level before returning.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[hisId] + "$" + "对账 返回参数 ：" + result.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$$" + Dictionary.map[hisId] + "$" + "对账 end");
            return result;
        }
    }
}
