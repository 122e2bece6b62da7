/*
 * Wraps four HIS transactions for self-service terminal payment: pre-settlement costing, staff
 * discount calculation, payment, and payment-record lookup. Each method follows the same path. It
 * builds a request object from the terminal input and serialises it with beanToXml, then raises an
 * input event. It sends the XML through _hisServiceFake or HisResultXml, depending on the DataType
 * app setting, and raises an output event. It then parses the reply with xmlToBean and copies the
 * data fields only when ResultCode equals the shared resultstring0 field. Exceptions thrown inside
 * the try block are logged and turned into Result "-2" with a fixed message, and every call is
 * bracketed by start/end Info logs and a Debug dump of the result.
 */
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Pay;
using MedicalManage.Service.His.Base;
using System;
using System.Collections.Generic;
using System.Configuration;

namespace MedicalManage.Service.His.XXXX
{
    /// <summary>
    /// xxxxXXX医院His服务提供类
    /// </summary>
    public partial class HisClient_XXXX
    {
        /// <summary>
        /// 自助终端缴费预结算
        /// </summary>
        /// <param name="input">入参结构</param>
        /// <returns></returns>
        public QueryPrePaymentCostOut QueryPrePaymentCost(QueryPrePaymentCostIn input)
        {
            // The transaction code does three jobs: it is sent to the HIS as TransCode, it is the
            // key into Dictionary.map for every log line, and it is part of the event label, so
            // changing it affects all three.
            string transCode = "4004";
            // This log runs before the try block, so anything thrown while building it, such as by
            // the Dictionary.map lookup, reaches the caller instead of becoming a "-2" result. The
            // literal "$" after each interpolation prefix makes the fields come out separated by
            // "$" characters.
            RaltariaLogger.Info(
                $"{LogTypeConstant.LogTypeHis}" +
                $"${input.TerminalCode}" +
                $"${Dictionary.map[transCode]}" +
                $"$自助缴费预结算 start");
            // The result object is created before the try so that the success path and every catch
            // block fill Result and Message on the same instance that is finally returned.
            QueryPrePaymentCostOut re = new QueryPrePaymentCostOut();
            string message = "";
            try
            {

                hisQueryPrePaymentCostIn.Request request = new hisQueryPrePaymentCostIn.Request();
                request.TransCode = transCode;
                request.RegisterNO = input.RegFlow;
                // RecipeSEQ starts empty so the loop can append to it; with no recipe numbers the
                // HIS receives an empty RecipeSEQ.
                request.RecipeSEQ = "";
                foreach (string r in input.RecipeNO)
                {
                    // Each recipe number is wrapped in brackets and appended with no separator, so
                    // {"R1","R2"} becomes "[R1][R2]". A null RecipeNO list throws here and is
                    // turned into "-2" by the general catch.
                    request.RecipeSEQ += "[" + r + "]";
                }
                request.UserID = input.TerminalCode;
                message = request.beanToXml();
                // The request XML is raised as an input event labelled
                // "终端：<terminal>=》业务：<transCode>", before either send branch runs.
                RaiseEvent(message, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                // Any DataType other than "1", including a missing key, which AppSettings returns
                // as null, goes to _hisServiceFake with its own input/output Info logs. Only "1"
                // uses HisResultXml.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(
                        $"{LogTypeConstant.LogTypeHis}" +
                        $"${input.TerminalCode}" +
                        $"${Dictionary.map[transCode]}" +
                        $"$输入：{message}");
                    message = _hisServiceFake.QueryPrePaymentCost(message);
                    RaltariaLogger.Info(
                        $"{LogTypeConstant.LogTypeHis}" +
                        $"${input.TerminalCode}" +
                        $"${Dictionary.map[transCode]}" +
                        $"$输出：{message}");
                }
                else
                {
                    // HisResultXml receives the terminal and transaction codes along with the XML.
                    // This branch writes no input/output Info log of its own here.
                    message = HisResultXml(message, input.TerminalCode, transCode);
                }
                RaiseEvent(message, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                hisQueryPrePaymentCostOut.Response response = new hisQueryPrePaymentCostOut.Response();
                // xmlToBean fills the response from the reply XML, and any exception it throws
                // falls to the general catch.
                response.xmlToBean(message);

                // Success is decided only by comparing ResultCode with resultstring0. On any other
                // code the four amounts keep their defaults and only Message and Result are passed
                // on.
                if (resultstring0 == response.ResultCode)
                {
                    // The names differ between the two sides: TotalCost→PayAmount,
                    // PubCost→PactFundAmount, Paycost→PactSelfAmount, OwnCost→SelfPayAmount. Keep
                    // these pairs aligned when editing either type.
                    re.PayAmount = response.TotalCost;
                    re.PactFundAmount = response.PubCost;
                    re.PactSelfAmount = response.Paycost;
                    re.SelfPayAmount = response.OwnCost;
                    re.Message = response.ErrorMsg;
                    re.Result = response.ResultCode;
                }
                else
                {
                    re.Message = response.ErrorMsg;
                    re.Result = response.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                // All three failure kinds return the same Result "-2", so callers can tell them
                // apart only by Message.
                RaltariaLogger.Error(
                    $"{LogTypeConstant.LogTypeHis}" +
                    $"${input.TerminalCode}" +
                    $"${Dictionary.map[transCode]}" +
                    $"$Exception：his超时！ ", ex);
                re.Result = "-2";
                re.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException exnf)
            {
                // EndpointNotFoundException from System.ServiceModel is caught separately so it
                // gets its own log text and message.
                RaltariaLogger.Error(
                    $"{LogTypeConstant.LogTypeHis}" +
                    $"${input.TerminalCode}" +
                    $"${Dictionary.map[transCode]}" +
                    $"$Exception：his连接配置错误！ ", exnf);
                re.Result = "-2";
                re.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                // The general catch must stay last, because a catch for Exception placed before
                // the more specific ones is a compile error. It also covers parse errors and null
                // input collections.
                RaltariaLogger.Error(
                    $"{LogTypeConstant.LogTypeHis}" +
                    $"${input.TerminalCode}" +
                    $"${Dictionary.map[transCode]}" +
                    $"$Exception：his接口异常！ ", ex);
                re.Result = "-2";
                re.Message = "his接口异常！";
            }
            // The Debug dump runs after either path, so it records the final object, including
            // "-2" outcomes.
            RaltariaLogger.Debug(
                $"{LogTypeConstant.LogTypeHis}" +
                $"${input.TerminalCode}" +
                $"${Dictionary.map[transCode]}" +
                $"$自助缴费预结算 返回参数 ：{re.ToString()}");
            RaltariaLogger.Info(
                $"{LogTypeConstant.LogTypeHis}" +
                $"${input.TerminalCode}" +
                $"${Dictionary.map[transCode]}" +
                $"$自助缴费预结算 end");
            return re;
        }


        /// <summary>
        /// 获取折扣明细
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<GetStaffDiscountOut> GetStaffDiscount(GetStaffDiscountIn input)
        {
            // Same flow as the pre-settlement call, but with transaction code "4008" and a
            // list-shaped result.
            string transCode = "4008";
            RaltariaLogger.Info(
                $"{LogTypeConstant.LogTypeHis}" +
                $"${input.TerminalCode}" +
                $"${Dictionary.map[transCode]}" +
                $"$职工折扣计算 start");
            // BaseList carries both the per-recipe entries in list and the overall total in
            // ReturnValue.
            BaseList<GetStaffDiscountOut> re = new BaseList<GetStaffDiscountOut>();
            string message = "";
            try
            {
                hisGetStaffDiscountIn.Request request = new hisGetStaffDiscountIn.Request();
                request.TransCode = transCode;
                request.PatientID = input.PatientID;
                request.WorkerID = input.WorkerID;
                // The caller's total is passed through unchanged, and the HIS reply carries its
                // own TotalCost back.
                request.TotalCost = input.TotalCost;
                request.List = new List<hisGetStaffDiscountIn.Item>();
                // Each NameValue becomes one item, with Name sent as RecipeSEQ and Value as Cost;
                // for example, Name "R1" produces an item whose RecipeSEQ is "R1". A null
                // input.list ends in the general catch.
                foreach (NameValue i in input.list)
                {
                    hisGetStaffDiscountIn.Item item = new hisGetStaffDiscountIn.Item();
                    item.RecipeSEQ = i.Name;
                    item.Cost = i.Value;
                    request.List.Add(item);
                }
                request.UserID = input.TerminalCode;
                message = request.beanToXml();
                RaiseEvent(message, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(
                        $"{LogTypeConstant.LogTypeHis}" +
                        $"${input.TerminalCode}" +
                        $"${Dictionary.map[transCode]}" +
                        $"$输入：{message}");
                    message = _hisServiceFake.GetStaffDiscount(message);
                    RaltariaLogger.Info(
                        $"{LogTypeConstant.LogTypeHis}" +
                        $"${input.TerminalCode}" +
                        $"${Dictionary.map[transCode]}" +
                        $"$输出：{message}");
                }
                else
                {
                    message = HisResultXml(message, input.TerminalCode, transCode);
                }
                RaiseEvent(message, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                hisGetStaffDiscountOut.Response response = new hisGetStaffDiscountOut.Response();
                response.xmlToBean(message);

                // Only a ResultCode equal to resultstring0 copies the items and total; otherwise
                // re.list gets no entries from this call.
                if (resultstring0 == response.ResultCode)
                {
                    // One output entry is added per returned item. If an exception occurs partway,
                    // the entries already added stay in re.list while Result becomes "-2".
                    foreach (hisGetStaffDiscountOut.Item i in response.List)
                    {
                        GetStaffDiscountOut hisRe = new GetStaffDiscountOut();
                        hisRe.RecipeSEQ = i.RecipeSEQ;
                        hisRe.Cost = i.Cost;
                        re.list.Add(hisRe);
                    }
                    // The total from the HIS reply goes to ReturnValue rather than into a list
                    // entry.
                    re.ReturnValue = response.TotalCost;
                    re.Message = response.ErrorMsg;
                    re.Result = response.ResultCode;
                }
                else
                {
                    re.Message = response.ErrorMsg;
                    re.Result = response.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(
                    $"{LogTypeConstant.LogTypeHis}" +
                    $"${input.TerminalCode}" +
                    $"${Dictionary.map[transCode]}" +
                    $"$Exception：his超时！ ", ex);
                re.Result = "-2";
                re.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException exnf)
            {
                RaltariaLogger.Error(
                    $"{LogTypeConstant.LogTypeHis}" +
                    $"${input.TerminalCode}" +
                    $"${Dictionary.map[transCode]}" +
                    $"$Exception：his连接配置错误！ ", exnf);
                re.Result = "-2";
                re.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                     $"{LogTypeConstant.LogTypeHis}" +
                     $"${input.TerminalCode}" +
                     $"${Dictionary.map[transCode]}" +
                     $"$Exception：his接口异常！ ", ex);
                re.Result = "-2";
                re.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(
                     $"{LogTypeConstant.LogTypeHis}" +
                     $"${input.TerminalCode}" +
                     $"${Dictionary.map[transCode]}" +
                     $"$职工折扣计算 返回参数 ：{re.ToString()}");
            RaltariaLogger.Info(
                     $"{LogTypeConstant.LogTypeHis}" +
                     $"${input.TerminalCode}" +
                     $"${Dictionary.map[transCode]}" +
                     $"$职工折扣计算 end");
            return re;
        }

        /// <summary>
        /// 自助缴费
        /// </summary>
        /// <param name="input">入参结构</param>
        /// <returns>返回参数结构</returns>
        public DoPayOut DoPay(DoPayIn input)
        {
            // Payment uses transaction code "4005"; the request carries the card, patient and
            // register data plus one item per payment line.
            string transCode = "4005";
            RaltariaLogger.Info(
                $"{LogTypeConstant.LogTypeHis}" +
                $"${input.TerminalCode}" +
                $"${Dictionary.map[transCode]}" +
                $"$缴费 start");
            DoPayOut re = new DoPayOut();
            string message = "";
            try
            {
                hisDoPayIn.Request request = new hisDoPayIn.Request();
                request.TransCode = transCode;
                request.CardTypeID = input.CardTypeID;
                request.CardNO = input.CardNO;
                request.Password = input.PatientCardPassword;
                request.PatientID = input.PatientID;
                request.UserID = input.TerminalCode;
                request.RegisterNO = input.RegFlow;
                // The four SI values are copied unchanged from the input into one SITransInfo
                // object attached to the request.
                hisDoPayIn.SITransInfo SITransInfo = new hisDoPayIn.SITransInfo();
                SITransInfo.SIPatientInfo = input.SIPatientInfo;
                SITransInfo.SIInputInfo = input.SIInputInfo;
                SITransInfo.SIOutput = input.SIOutput;
                SITransInfo.SIUploadBaseIn = input.SIUploadBaseIn;
                request.SITransInfo = SITransInfo;
                request.List = new List<hisDoPayIn.Item>();
                foreach (DoPayInItem i in input.list)
                {
                    hisDoPayIn.Item item = new hisDoPayIn.Item();
                    item.PayTypeID = i.PayTypeID;
                    item.PayModeName = i.PayModeName;
                    // OpenAccount comes from each line's PayCardNO, but OpenBank is the single
                    // input.PayBank, repeated on every item.
                    item.OpenAccount = i.PayCardNO;
                    item.OpenBank = input.PayBank;
                    // PayTypeID is compared as the string "1".
                    if ("1" == i.PayTypeID)
                    {
                        // The seven bank fields are joined by "|" in a fixed order. A null field
                        // becomes an empty slot, so a null ReferenceNo yields "S|B||T|M|D|H".
                        item.POSTransNO = input.PosSerial + "|" + input.BatchNo + "|" + input.ReferenceNo + "|" + input.BankTerminalNo + "|" + input.MerchantsNo + "|" + input.BankServerDate + "|" + input.BankServerTime;
                    }
                    else
                    {
                        // Every other pay type carries only input.Serial in the same field.
                        item.POSTransNO = input.Serial;
                    }

                    item.Amount = i.PayAmount;
                    request.List.Add(item);
                }
                message = request.beanToXml();
                // The guard matters because string.Replace throws on a null or empty search value.
                // Otherwise every occurrence of the password text in the XML is replaced by
                // "******", so a password "8888" turns each "8888" substring into "******".
                string logMessage = string.IsNullOrEmpty(request.Password) ? message : message.Replace(request.Password, "******");
                RaiseEvent(message, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // This Info line logs the masked logMessage, not message.
                    RaltariaLogger.Info(
                        $"{LogTypeConstant.LogTypeHis}" +
                        $"${input.TerminalCode}" +
                        $"${Dictionary.map[transCode]}" +
                        $"$输入：{logMessage}");
                    // The unmasked message is what is sent, so the HIS receives the real password.
                    message = _hisServiceFake.DoPay(message);
                    RaltariaLogger.Info(
                        $"{LogTypeConstant.LogTypeHis}" +
                        $"${input.TerminalCode}" +
                        $"${Dictionary.map[transCode]}" +
                        $"$输出：{message}");
                }
                else
                {
                    message = HisResultXml(message, input.TerminalCode, transCode);
                }
                RaiseEvent(message, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                hisDoPayOut.Response response = new hisDoPayOut.Response();
                response.xmlToBean(message);

                // On a non-success code no transaction serial, time, window, balance or invoice
                // link is set.
                if (resultstring0 == response.ResultCode)
                {
                    // The field names differ between the two sides: TranSerialNO→TranFlow,
                    // SendWin→DrugWindows, PICTURENETURL→ElecInvoiceUrl. Balance and TranTime keep
                    // their names.
                    re.TranFlow = response.TranSerialNO;
                    re.TranTime = response.TranTime;
                    re.DrugWindows = response.SendWin;
                    re.Balance = response.Balance;
                    re.ElecInvoiceUrl = response.PICTURENETURL;
                    re.Message = response.ErrorMsg;
                    re.Result = response.ResultCode;
                }
                else
                {
                    re.Message = response.ErrorMsg;
                    re.Result = response.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(
                    $"{LogTypeConstant.LogTypeHis}" +
                    $"${input.TerminalCode}" +
                    $"${Dictionary.map[transCode]}" +
                    $"$Exception：his超时！ ", ex);
                // Any failure during the payment call returns "-2" without any transaction serial
                // being set, the same as for the query methods.
                re.Result = "-2";
                re.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException exnf)
            {
                RaltariaLogger.Error(
                    $"{LogTypeConstant.LogTypeHis}" +
                    $"${input.TerminalCode}" +
                    $"${Dictionary.map[transCode]}" +
                    $"$Exception：his连接配置错误！ ", exnf);
                re.Result = "-2";
                re.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                    $"{LogTypeConstant.LogTypeHis}" +
                    $"${input.TerminalCode}" +
                    $"${Dictionary.map[transCode]}" +
                    $"$Exception：his接口异常！ ", ex);
                re.Result = "-2";
                re.Message = "his接口异常！";
            }
            // The dumped result includes the transaction serial and invoice link whenever the call
            // succeeded.
            RaltariaLogger.Debug(
                $"{LogTypeConstant.LogTypeHis}" +
                $"${input.TerminalCode}" +
                $"${Dictionary.map[transCode]}" +
                $"$缴费 返回参数 ：{re.ToString()}");
            RaltariaLogger.Info(
                $"{LogTypeConstant.LogTypeHis}" +
                $"${input.TerminalCode}" +
                $"${Dictionary.map[transCode]}" +
                $"$缴费 end");
            return re;
        }
        /// <summary>
        /// 获取缴费记录
        /// </summary>
        /// <param name="input">输入参数结构</param>
        /// <returns>返回参数结构</returns>
        public BaseList<QueryPaymentRecordOut> QueryPayRecordList(QueryPaymentRecordIn input)
        {
            // The record lookup uses transaction code "4006" and sends only a patient ID and a
            // date range; the request has no list.
            string transCode = "4006";
            RaltariaLogger.Info(
                $"{LogTypeConstant.LogTypeHis}" +
                $"${input.TerminalCode}" +
                $"${Dictionary.map[transCode]}" +
                $"$查询缴费记录列表 start");
            BaseList<QueryPaymentRecordOut> re = new BaseList<QueryPaymentRecordOut>();
            string message = "";
            try
            {
                // The dates are passed through exactly as given, with no parsing or range check
                // here.
                hisQueryPayRecordListIn.Request request = new hisQueryPayRecordListIn.Request()
                {
                    TransCode = transCode,
                    PatientID = input.PatientID,
                    BeginDate = input.StartDate,
                    EndDate = input.EndDate,
                    UserID = input.TerminalCode
                };
                message = request.beanToXml();
                RaiseEvent(message, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(
                        $"{LogTypeConstant.LogTypeHis}" +
                        $"${input.TerminalCode}" +
                        $"${Dictionary.map[transCode]}" +
                        $"$输入：{message}");
                    message = _hisServiceFake.QueryPayRecordList(message);
                    RaltariaLogger.Info(
                        $"{LogTypeConstant.LogTypeHis}" +
                        $"${input.TerminalCode}" +
                        $"${Dictionary.map[transCode]}" +
                        $"$输出：{message}");
                }
                else
                {
                    message = HisResultXml(message,input.TerminalCode, transCode);
                }
                RaiseEvent(message, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                hisQueryPayRecordListOut.Response response = new hisQueryPayRecordListOut.Response();
                response.xmlToBean(message);

                // Records are copied only on a ResultCode equal to resultstring0. Unlike the
                // discount call, nothing is written to ReturnValue.
                if (resultstring0 == response.ResultCode)
                {
                    // Several fields are renamed in the mapping: InvoiceNO→RecipeNO,
                    // TotalCost→Amount, PayTypeName→PayModeName, PayDate→RecipeTime,
                    // RegisterNO→RegFlow. PactName, DepartmentName and DoctorName keep their
                    // names.
                    foreach (hisQueryPayRecordListOut.Item i in response.List)
                    {
                        QueryPaymentRecordOut hisRe = new QueryPaymentRecordOut();
                        hisRe.RecipeNO = i.InvoiceNO;
                        hisRe.Amount = i.TotalCost;
                        hisRe.PayModeName = i.PayTypeName;
                        hisRe.RecipeTime = i.PayDate;
                        hisRe.PactName = i.PactName;
                        hisRe.RegFlow = i.RegisterNO;
                        hisRe.DepartmentName = i.DepartmentName;
                        hisRe.DoctorName = i.DoctorName;
                        re.list.Add(hisRe);
                    }
                    // Message and Result are set after the loop, so if copying throws, the catch
                    // sets them to "-2" and the error text instead.
                    re.Message = response.ErrorMsg;
                    re.Result = response.ResultCode;
                }
                else
                {
                    re.Message = response.ErrorMsg;
                    re.Result = response.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(
                    $"{LogTypeConstant.LogTypeHis}" +
                    $"${input.TerminalCode}" +
                    $"${Dictionary.map[transCode]}" +
                    $"$Exception：his超时！ ", ex);
                // Records added before a failure remain in re.list while Result reports "-2".
                re.Result = "-2";
                re.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException exnf)
            {
                RaltariaLogger.Error(
                    $"{LogTypeConstant.LogTypeHis}" +
                    $"${input.TerminalCode}" +
                    $"${Dictionary.map[transCode]}" +
                    $"$Exception：his连接配置错误！ ", exnf);
                re.Result = "-2";
                re.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                     $"{LogTypeConstant.LogTypeHis}" +
                     $"${input.TerminalCode}" +
                     $"${Dictionary.map[transCode]}" +
                     $"$Exception：his接口异常！ ", ex);
                re.Result = "-2";
                re.Message = "his接口异常！";
            }
            // The Debug dump is written whether the lookup succeeded or failed.
            RaltariaLogger.Debug(
                     $"{LogTypeConstant.LogTypeHis}" +
                     $"${input.TerminalCode}" +
                     $"${Dictionary.map[transCode]}" +
                     $"$查询缴费记录列表 返回参数 ：{re.ToString()}");
            RaltariaLogger.Info(
                     $"{LogTypeConstant.LogTypeHis}" +
                     $"${input.TerminalCode}" +
                     $"${Dictionary.map[transCode]}" +
                     $"$查询缴费记录列表 end");
            // The caller always receives an object, never an exception from inside the try block.
            // Result "-2" marks a local failure, and any other non-success value comes straight
            // from the HIS.
            return re;
        }
    }
}
