/*
 * Runs five HIS transactions for the partial HisClient_XXXX class, each in the same steps: fill a
 * request bean, serialize it with beanToXml, send it, parse the reply with xmlToBean, and copy
 * fields into the caller's result type. The AppSettings key DataType picks how each call is sent:
 * any value other than "1", including a missing key, goes through the matching _hisServiceFake
 * method with input and output logged, while "1" goes through the shared HisResultXml helper.
 * RaiseEvent fires with the request XML before sending and with the reply XML after, so listeners
 * see both sides. Each method compares the reply's ResultCode with the shared member resultstring0
 * to decide whether to map the payload. Exceptions raised inside the try blocks become Result "-2"
 * with a fixed message instead of leaving the method.
 */
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Clinic;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Other;
using MedicalManage.Service.His.Base;
using MedicalManage.Service.His.HisServiceFake_XXXX;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;

namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {
        /// <summary>
        /// 查询医院收费项目信息列表
        /// </summary>
        /// <returns></returns>
        public BaseList<DrugInfo> QueryDrugList(string type, string pyCode, string firstNumber, string EndNumber)
        {
            // Transaction code 7001 goes into the request and is also the key for Dictionary.map,
            // which gives the readable transaction name used in every log line of this method.
            string transCode = "7001";
            // Unlike the other methods, this log prefix has no terminal segment because the method
            // takes no input object, so the field after LogTypeHis is already the transaction
            // name.
            NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[transCode] + "$查询医院收费项目信息 start");
            //声明出参
            BaseList<DrugInfo> driglist = new BaseList<DrugInfo>();
            //声明返回值
            string resultstr = "";
            // Everything from building the request to mapping the reply sits inside this try, so a
            // serialization, transport or parsing error ends in one of the three catch clauses
            // below.
            try
            {
                hisQueryDrugListIn.Request Request = new hisQueryDrugListIn.Request();
                Request.TransCode = transCode;
                Request.PYCode = pyCode;
                // Normalizes the query kind: only "1" is kept and every other value, null and
                // empty included, is sent as "2". For example type "3" goes out as "2", while type
                // "1" stays "1".
                if ("1" != type)
                {
                    type = "2";
                }
                Request.Type = type;
                // No range check is done here; firstNumber and EndNumber go out exactly as the
                // caller passed them.
                Request.Start = firstNumber;
                Request.End = EndNumber;
                // The user id is the fixed value "ZZJ", while the other methods send the caller's
                // TerminalCode; the same "ZZJ" is passed to HisResultXml below.
                Request.UserID = "ZZJ";

                // resultstr holds the request XML until the call returns and is then overwritten
                // with the reply XML, which is what gets parsed and raised as output.
                resultstr = Request.beanToXml();
                RaiseEvent(resultstr, MessageType.入参, "终端：接口未输入=》业务：" + transCode);
                // AppSettings returns null for an absent key, and null is not equal to "1", so an
                // unset DataType takes this branch rather than HisResultXml.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[transCode] + "$输入：" + resultstr);
                    resultstr = _hisServiceFake.QueryDrugList(resultstr);
                    NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[transCode] + "$输出：" + resultstr);
                }
                else
                {
                    // On this path the request and reply XML are not written to the Info log here;
                    // they are only passed to RaiseEvent before and after.
                    resultstr = HisResultXml(resultstr, "ZZJ", transCode);
                }
                RaiseEvent(resultstr, MessageType.出参, "终端：接口未输入=》业务：" + transCode);
                hisQueryDrugListOut.Response outBean = new hisQueryDrugListOut.Response();
                outBean.xmlToBean(resultstr);
                // Only a reply whose ResultCode equals resultstring0 has its items mapped; any
                // other code leaves the list empty and forwards just ErrorMsg and ResultCode.
                if (resultstring0 == outBean.ResultCode)
                {
                    foreach (hisQueryDrugListOut.Item item in outBean.List)
                    {
                        // Each reply item becomes one DrugInfo, with NameInitials stored in Iput
                        // and the other fields copied under matching names.
                        DrugInfo drug = new DrugInfo();
                        drug.DrugCode = item.Code;
                        drug.DrugName = item.Name;
                        drug.Iput = item.NameInitials;
                        drug.Factory = item.Factory;
                        drug.DrugType = item.DrugType;
                        drug.Unit = item.Unit;
                        drug.Specification = item.Specification;
                        drug.Price = item.Price;
                        driglist.list.Add(drug);
                    }
                    // ReturnValue takes the Count reported in the reply, not the length of
                    // driglist.list, so the two values are set independently.
                    driglist.ReturnValue = outBean.Count;
                    driglist.Message = outBean.ErrorMsg;
                    driglist.Result = outBean.ResultCode;
                }
                else
                {
                    driglist.Message = outBean.ErrorMsg;
                    driglist.Result = outBean.ResultCode;
                }
            }
            catch (TimeoutException toInfo)
            {
                // The specific catches must come before the general Exception clause, since C#
                // rejects a catch that an earlier, broader clause would already cover.
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", toInfo);
                // All three failure paths set Result to "-2" and differ only in Message; if a
                // failure came during the item loop, the list keeps the items added before it.
                driglist.Result = "-2";
                driglist.Message = "his超时！";
            }
            catch (EndpointNotFoundException toInfo)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", toInfo);
                driglist.Result = "-2";
                driglist.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                driglist.Result = "-2";
                driglist.Message = "his接口异常！";
            }
            // These closing logs sit after the try, so they run on success, on a non-success
            // ResultCode and after any caught exception alike.
            NeuLogger.Debug(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[transCode] + "$查询医院收费项目信息 返回参数 ：" + driglist);

            NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + Dictionary.map[transCode] + "$查询医院收费项目信息 end");
            return driglist;
        }

        //════════════ 其他SERVICE ═══════════════

        /// <summary>
        /// 购买病历本
        /// </summary>
        /// <returns></returns>
        public DoPurchaseMedicalRecordNoteOut DoPurchaseMedicalRecordNote(DoPurchaseMedicalRecordNoteIn input)
        {
            // Code 7002; from here on each log prefix carries input.TerminalCode between
            // LogTypeHis and the transaction name.
            string transCode = "7002";
            NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$购买病历本 start");
            //声明出参
            DoPurchaseMedicalRecordNoteOut outInfo = new DoPurchaseMedicalRecordNoteOut();
            //声明返回值
            string resultstr = "";
            try
            {
                hisDoPurchaseMedicalRecordNoteIn.Request Request = new hisDoPurchaseMedicalRecordNoteIn.Request();
                Request.TransCode = transCode;
                // The patient id is sent as the card number, and the card type is always "1"
                // whatever the input holds.
                Request.CardNO = input.PatientID;
                Request.CardTypeID = "1";
                Request.RegDate = input.RegDate;
                Request.UserID = input.TerminalCode;

                // The request carries exactly one payment entry, built from the input's payment
                // fields.
                Request.List = new List<hisDoPurchaseMedicalRecordNoteIn.Item>();
                hisDoPurchaseMedicalRecordNoteIn.Item sfjy = new hisDoPurchaseMedicalRecordNoteIn.Item();
                sfjy.PayTypeID = input.PayTypeID;
                sfjy.PayModeName = input.PayModeName;
                sfjy.OpenAccount = input.PayCardNo;
                sfjy.OpenBank = input.PayBank;
                // Joins seven bank transaction fields with "|" in a fixed order, so the string
                // always has six separators. For example PosSerial "123", BatchNo "01",
                // ReferenceNo "R9" and four null fields give "123|01|R9||||", because C# string
                // concatenation treats null as empty.
                sfjy.POSTransNO = input.PosSerial + "|" + input.BatchNo + "|" + input.ReferenceNo
                                  + "|" + input.BankTerminalNo + "|" + input.MerchantsNo
                                  + "|" + input.BankServerDate + "|" + input.BankServerTime;
                // The paid amount is passed through unchanged from PayAmount; no check against the
                // reply's Cost is made here.
                sfjy.Amount = input.PayAmount;
                Request.List.Add(sfjy);

                resultstr = Request.beanToXml();
                // The terminal code is used both as the request's UserID and in the RaiseEvent
                // label, so the two refer to the same terminal.
                RaiseEvent(resultstr, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + resultstr);
                    resultstr = _hisServiceFake.DoPurchaseMedicalRecordNote(resultstr);
                    NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + resultstr);
                }
                else
                {
                    resultstr = HisResultXml(resultstr, input.TerminalCode, transCode);
                }
                RaiseEvent(resultstr, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                hisDoPurchaseMedicalRecordNoteOut.Response outBean = new hisDoPurchaseMedicalRecordNoteOut.Response();
                outBean.xmlToBean(resultstr);
                // On success the reply's fields are copied one to one with renames, such as
                // RegDate to PurchaseDate, Cost to SumFee and DepartmentID to DeptID; on any other
                // code these outputs keep their defaults.
                if (resultstring0 == outBean.ResultCode)
                {
                    outInfo.SerNo = outBean.SerNO;
                    outInfo.PurchaseDate = outBean.RegDate;
                    outInfo.PatientName = outBean.PatientName;
                    outInfo.PatientNO = outBean.PatientNO;
                    outInfo.DoctorId = outBean.DoctorID;
                    outInfo.DoctortName = outBean.DoctortName;
                    outInfo.SumFee = outBean.Cost;
                    outInfo.DeptID = outBean.DepartmentID;
                    outInfo.DeptName = outBean.DepartmentName;
                    outInfo.DeptAddress = outBean.DepartmentAddress;
                    outInfo.Message = outBean.ErrorMsg;
                    outInfo.Result = outBean.ResultCode;
                }
                else
                {
                    // A non-success reply still overwrites Message and Result, so the HIS error
                    // text reaches the caller unchanged.
                    outInfo.Message = outBean.ErrorMsg;
                    outInfo.Result = outBean.ResultCode;
                }
            }
            catch (TimeoutException toInfo)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", toInfo);
                // Same "-2" convention as QueryDrugList; the caller cannot tell a local failure
                // from a HIS error by anything but this code and the message text.
                outInfo.Result = "-2";
                outInfo.Message = "his超时！";
            }
            catch (EndpointNotFoundException toInfo)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", toInfo);
                outInfo.Result = "-2";
                outInfo.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                outInfo.Result = "-2";
                outInfo.Message = "his接口异常！";
            }
            // The Debug line concatenates outInfo, so what it records depends on that type's
            // ToString.
            NeuLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$购买病历本 返回参数 ：" + outInfo);

            NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$购买病历本 end");
            return outInfo;
        }
        /// <summary>
        /// 积分信息查询
        /// </summary>
        /// <returns></returns>
        public QueryIntegralInfoOut QueryIntegralInfo(QueryIntegralInfoIn input)
        {
            // Code 7003; card number and card type both come from the input, whereas 7002 fixes
            // the type at "1".
            string transCode = "7003";
            NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$积分卡信息查询 start");
            //声明出参
            QueryIntegralInfoOut outInfo = new QueryIntegralInfoOut();
            //声明返回值
            string resultstr = "";
            try
            {
                hisQueryIntegralInfoIn.Request Request = new hisQueryIntegralInfoIn.Request();
                Request.TransCode = transCode;
                Request.CardNO = input.CardNO;
                Request.CardTypeID = input.CardTypeID;
                Request.UserID = input.TerminalCode;

                resultstr = Request.beanToXml();
                RaiseEvent(resultstr, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + resultstr);
                    // This call and HisResultXml below are the only places this method leaves the
                    // process; the rest is building and reading XML beans.
                    resultstr = _hisServiceFake.QueryIntegralInfo(resultstr);
                    NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + resultstr);
                }
                else
                {
                    resultstr = HisResultXml(resultstr, input.TerminalCode, transCode);
                }
                RaiseEvent(resultstr, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                hisQueryIntegralInfoOut.Response outBean = new hisQueryIntegralInfoOut.Response();
                outBean.xmlToBean(resultstr);
                // On success only OwnerName, Scores and Balance are read from the reply; OwnerName
                // is exposed to the caller as PatName.
                if (resultstring0 == outBean.ResultCode)
                {
                    outInfo.PatName = outBean.OwnerName;
                    outInfo.Scores = outBean.Scores;
                    outInfo.Balance = outBean.Balance;
                    outInfo.Message = outBean.ErrorMsg;
                    outInfo.Result = outBean.ResultCode;
                }
                else
                {
                    // On failure PatName, Scores and Balance stay at their defaults, so callers
                    // should check Result before reading them.
                    outInfo.Message = outBean.ErrorMsg;
                    outInfo.Result = outBean.ResultCode;
                }
            }
            catch (TimeoutException toInfo)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", toInfo);
                // Timeouts, endpoint errors and any other exception each leave the same "-2" code,
                // as in the methods above.
                outInfo.Result = "-2";
                outInfo.Message = "his超时！";
            }
            catch (EndpointNotFoundException toInfo)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", toInfo);
                outInfo.Result = "-2";
                outInfo.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                outInfo.Result = "-2";
                outInfo.Message = "his接口异常！";
            }
            NeuLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$积分卡信息查询 返回参数 ：" + outInfo);

            NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$积分卡信息查询 end");
            return outInfo;
        }
        /// <summary>
        /// 第三方凭条补打
        /// </summary>
        /// <returns></returns>
        public PayPrintOut PayPrint(PayPrintIn input)
        {
            // Code 7004 fetches an earlier payment by invoice number; the input's InvoicesNO is
            // sent as InvoicesId and read back into InvoicesNO on success.
            string transCode = "7004";
            NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$第三方凭条补打 start");
            //声明出参
            PayPrintOut outInfo = new PayPrintOut();
            //声明返回值
            string resultstr = "";
            try
            {
                hisPayPrintIn.Request Request = new hisPayPrintIn.Request();
                Request.TransCode = transCode;
                Request.InvoicesId = input.InvoicesNO;
                // Only the invoice number and the terminal go into this request; no card or
                // patient data is sent.
                Request.UserID = input.TerminalCode;

                resultstr = Request.beanToXml();
                RaiseEvent(resultstr, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + resultstr);
                    // The proxy method called here is pay_Print, so its name does not match the
                    // public method as it does in the other transactions.
                    resultstr = _hisServiceFake.pay_Print(resultstr);
                    NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + resultstr);
                }
                else
                {
                    resultstr = HisResultXml(resultstr, input.TerminalCode, transCode);
                }
                RaiseEvent(resultstr, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                hisPayPrintOut.Response outBean = new hisPayPrintOut.Response();
                outBean.xmlToBean(resultstr);
                // Header fields are copied first and the line items after, both only when
                // ResultCode equals resultstring0.
                if (resultstring0 == outBean.ResultCode)
                {
                    outInfo.Name = outBean.Name;
                    outInfo.CardNO = outBean.CardNo;
                    outInfo.DeptName = outBean.deptName;
                    outInfo.DoctName = outBean.doctName;
                    outInfo.DrugWindow = outBean.drugWindow;
                    outInfo.InvoicesNO = outBean.InvoicesId;
                    // OwnCost, PubCost and TotalCost are copied as three separate values from the
                    // reply; no sum or consistency check is done here.
                    outInfo.OwnCost = outBean.ownCost;
                    outInfo.PactName = outBean.pactName;
                    outInfo.PubCost = outBean.pubCost;
                    outInfo.TotalCost = outBean.totCost;
                    // This method never assigns outInfo.List, so items can only be added if a new
                    // PayPrintOut already has that list.
                    foreach (hisPayPrintOut.Item item in outBean.List)
                    {
                        PayPrintOutItem pitem = new PayPrintOutItem();
                        pitem.ItemId = item.ItemId;
                        pitem.ItemName = item.ItemName;
                        // The reply's CateId and CateName are renamed to CategoryId and
                        // CategoryName; ItemId, ItemName, Price and Num keep their names.
                        pitem.CategoryId = item.CateId;
                        pitem.CategoryName = item.CateName;
                        pitem.Price = item.Price;
                        pitem.Num = item.Num;
                        outInfo.List.Add(pitem);
                    }
                    outInfo.Message = outBean.ErrorMsg;
                    outInfo.Result = outBean.ResultCode;
                }
                else
                {
                    outInfo.Message = outBean.ErrorMsg;
                    outInfo.Result = outBean.ResultCode;
                }
            }
            catch (TimeoutException toInfo)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", toInfo);
                // Any exception, including one raised while adding items, ends here or below with
                // Result "-2".
                outInfo.Result = "-2";
                outInfo.Message = "his超时！";
            }
            catch (EndpointNotFoundException toInfo)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", toInfo);
                outInfo.Result = "-2";
                outInfo.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                outInfo.Result = "-2";
                outInfo.Message = "his接口异常！";
            }
            NeuLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$第三方凭条补打 返回参数 ：" + outInfo);

            NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$第三方凭条补打 end");
            return outInfo;
        }
        /// <summary>
        /// 查询门诊清单信息
        /// </summary>
        public BaseList<QueryClinicPayRecordListOut> QueryClinicPayRecordList(QueryClinicPayRecordListIn input)
        {
            // Code 8001 lists clinic payment records for one card over a date range; StartDate and
            // EndDate are sent as BeginDate and EndDate with no check that the start comes before
            // the end.
            string transCode = "8001";
            NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$门诊清单信息列表 start");
            //声明出参
            BaseList<QueryClinicPayRecordListOut> outInfo = new BaseList<QueryClinicPayRecordListOut>();
            //声明返回值
            string resultstr = "";
            try
            {
                hisQueryClinicPayRecordListIn.Request Request = new hisQueryClinicPayRecordListIn.Request();
                Request.TransCode = transCode;
                Request.CardNO = input.CardNo;
                Request.CardTypeID = input.CardTypeID;
                Request.BeginDate = input.StartDate;
                Request.EndDate = input.EndDate;
                // UserID again comes from the terminal code, matching the other terminal-driven
                // transactions in this file.
                Request.UserID = input.TerminalCode;

                resultstr = Request.beanToXml();
                RaiseEvent(resultstr, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输入：" + resultstr);
                    resultstr = _hisServiceFake.QueryClinicPayRecordList(resultstr);
                    NeuLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$输出：" + resultstr);
                }
                else
                {
                    resultstr = HisResultXml(resultstr, input.TerminalCode, transCode);
                }
                RaiseEvent(resultstr, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transCode);
                hisQueryClinicPayRecordListOut.Response outBean = new hisQueryClinicPayRecordListOut.Response();
                outBean.xmlToBean(resultstr);
                // Success fills one QueryClinicPayRecordListOut per reply item; unlike
                // QueryDrugList, ReturnValue is never set here, so the count is only the list's
                // length.
                if (resultstring0 == outBean.ResultCode)
                {

                    foreach (hisQueryClinicPayRecordListOut.Item item in outBean.List)
                    {
                        QueryClinicPayRecordListOut outInfoTemp = new QueryClinicPayRecordListOut();
                        // The reply's InvoiceNO and TotCost are renamed to InvoiceNo and
                        // TotalCost; the other fields, ReportPrint included, are copied under the
                        // same names.
                        outInfoTemp.InvoiceNo = item.InvoiceNO;
                        outInfoTemp.TotalCost = item.TotCost;
                        outInfoTemp.PactName = item.PactName;
                        outInfoTemp.OperCode = item.OperCode;
                        outInfoTemp.OperDate = item.OperDate;
                        outInfoTemp.Name = item.Name;
                        outInfoTemp.RegDate = item.RegDate;
                        outInfoTemp.ReportPrint = item.ReportPrint;
                        outInfo.list.Add(outInfoTemp);
                    }
                    outInfo.Message = outBean.ErrorMsg;
                    outInfo.Result = outBean.ResultCode;
                }
                else
                {
                    // A non-success reply leaves the list empty and forwards only the HIS ErrorMsg
                    // and ResultCode.
                    outInfo.Message = outBean.ErrorMsg;
                    outInfo.Result = outBean.ResultCode;
                }
            }
            catch (TimeoutException toInfo)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his超时！ ", toInfo);
                // The three catch clauses here follow the same order and "-2" result as the other
                // methods in this file.
                outInfo.Result = "-2";
                outInfo.Message = "his超时！";
            }
            catch (EndpointNotFoundException toInfo)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his连接配置错误！ ", toInfo);
                outInfo.Result = "-2";
                outInfo.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transCode] + "$Exception：his接口异常！ ", ex);
                outInfo.Result = "-2";
                outInfo.Message = "his接口异常！";
            }
            // Like the other methods, the summary and end lines are logged whether the call
            // succeeded, returned an error code or threw.
            NeuLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode+ "$" + Dictionary.map[transCode] + "$门诊清单信息列表 返回参数 ：" + outInfo);

            NeuLogger.Info(LogTypeConstant.LogTypeHis + "$"+input.TerminalCode+ "$" + Dictionary.map[transCode] + "$门诊清单信息列表 end");
            return outInfo;
        }
    }
}
