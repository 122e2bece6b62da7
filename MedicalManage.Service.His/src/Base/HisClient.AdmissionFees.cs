/*
 * Wraps four inpatient HIS transactions as methods of HisClient: admission application query
 * (5010), patient lookup by bed (5011), fee summary list (14001) and fee detail (14002). Each
 * method follows the same path. It builds a request object from the terminal input and serializes
 * it with beanToXml. Unless the DataType app setting is "1", it sends that XML string through
 * _hisServiceFake and logs both sides. It then parses the reply with xmlToBean and copies fields
 * into the caller-facing output. Exceptions become a Result code and a Chinese message rather than
 * escaping, and every log line is tagged with the terminal code and Dictionary.map[TransCode].
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Configuration;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common;
using MedicalManage.Interface.Query.Terminal.Card;
using MedicalManage.Interface.Query.Terminal.InHospital;
using MedicalManage.Interface.Query.Terminal.LeaveHospital;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Service.His.HisServiceFake;
using MedicalManage.Constant;

namespace MedicalManage.Service.His.Base
{
    public partial class HisClient
    {
        /// <summary>
        /// 住院申请查询(5010)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DoApplyInHospitalAdmissionOut DoApplyInHospitalAdmission(DoApplyInHospitalAdmissionIn input)
        {
            // The code is used both as the request's TransCode and as the key into Dictionary.map
            // for every log line of this call, so changing it here changes both the HIS request
            // and the log label.
            string TransCode = "5010";
            // This line is before the try, so anything thrown while building it, such as a null
            // input dereferenced for TerminalCode, reaches the caller instead of becoming a "-2"
            // result.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$住院申请查询 start");
            // The output is created before the try so the catch blocks can set Result and Message
            // on the same object that is returned at the end.
            DoApplyInHospitalAdmissionOut output = new DoApplyInHospitalAdmissionOut();
            // str first holds the request XML and is then overwritten with the reply XML, so one
            // variable flows through serialize, send and parse.
            string str = "";
            try
            {
                hisDoApplyInHospitalAdmissionIn.Request request = new hisDoApplyInHospitalAdmissionIn.Request
                {
                    TransCode = TransCode,
                    AppointmentNO = input.AppointmentNO,
                    InPatientBedNO = input.InPatientBedNO,
                    DepartmentID = input.DepartmentID,
                    DepartmentName = input.DepartmentName,
                    PayAmount = input.PayAmount,
                    PayType = input.PayType,
                    PactNO = input.PactNO,
                    MedicalType = input.MedicalType,
                    MedicalTypeName = input.MedicalTypeName,
                    IDCardNO = input.IDCardNO,
                    UserID = input.TerminalCode
                };
                str = request.beanToXml();
                // AppSettings returns null for a missing key, and null is not "1", so HIS is
                // called unless DataType is exactly "1". This method has no else branch, so with
                // DataType "1" str still holds the request XML and that is what gets parsed below.
                if ("1" != ConfigurationManager.AppSettings["DataType"])
                {
                    //调用his

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + str);

                    // A TimeoutException or EndpointNotFoundException thrown by this call is
                    // handled by the matching typed catch below. Any other exception falls to the
                    // general catch.
                    str = _hisServiceFake.hisDoApplyInHospitalAdmission(str);

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + str);
                }
                hisDoApplyInHospitalAdmissionOut.Response res = new hisDoApplyInHospitalAdmissionOut.Response();
                res.xmlToBean(str);

                // Fields are copied whatever ResultCode says, unlike 5011 and 14001, which copy
                // only on "0". Callers should check Result before relying on these values.
                output.IDCardNO = res.IDCardNO;
                output.InPatientName = res.InPatientName;
                output.InPatientID = res.InPatientID;
                output.DepositMoney = res.DepositMoney;
                output.IsPact = res.IsPact;
                output.PactNO = res.PactNO;
                output.MedicalType = res.MedicalType;
                output.MedicalTypeName = res.MedicalTypeName;
                // Result and Message pass on the HIS's own code and text. The catches below use
                // "-2" for failures raised on this side of the call.
                output.Result = res.ResultCode;
                output.Message = res.ErrorMsg;

            }
            catch (TimeoutException ex)
            {
                // The typed catches precede the general one because C# rejects a base-type catch
                // placed ahead of a derived one. This order also gives timeouts and a bad endpoint
                // configuration their own messages.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            // The returned object is rendered through its ToString for the debug log. This runs
            // after every catch, so failed calls are logged too.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "住院申请查询 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$住院申请查询 end");
            return output;
        }

        /// <summary>
        /// 根据床位号查询患者信息(5011)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryPatientInfoOutInHospital QueryInHospitalPatientInfoByBedCode(QueryInHospitalPatientInfoIn input)
        {
            string TransCode = "5011";
            // The start line is logged outside the try, as in 5010, so a null input throws to the
            // caller here.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$患者在院信息查询 start");
            QueryPatientInfoOutInHospital output = new QueryPatientInfoOutInHospital();
            string str = "";
            try
            {
                hisQueryInHospitalPatientInfoByBedCodeIn.Request request = new hisQueryInHospitalPatientInfoByBedCodeIn.Request
                {
                    TransCode = TransCode,
                    BedCode = input.BedCode,
                    UserID = input.TerminalCode,
                    DeptCode = input.DeptCode
                };
                str = request.beanToXml();
                // This uses the same DataType switch as 5010. In the "1" case, however, the reply
                // comes from HisResultXml, given the request XML, terminal code and transaction
                // code, instead of from the HIS service.
                if ("1" != ConfigurationManager.AppSettings["DataType"])
                {
                    //调用his

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + str);

                    str = _hisServiceFake.QueryInHospitalPatientInfoByBedCode(str);

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + str);
                }
                else
                {
                    str = HisResultXml(str, input.TerminalCode, TransCode);
                }
                hisQueryInHospitalPatientInfoOut.Response res = new hisQueryInHospitalPatientInfoOut.Response();
                // xmlToBean fills res from whichever XML the branch above produced. A malformed
                // reply that throws here ends in the general catch with "-2".
                res.xmlToBean(str);

                // Only a ResultCode of exactly "0" fills the patient fields. Any other value
                // leaves them unset and passes just the code and message through. For example, a
                // reply with code "1" returns Result "1" and the HIS ErrorMsg with no patient
                // data.
                if ("0" == res.ResultCode)
                {
                    // Several fields are renamed here. InPatientNO becomes InPatientFlow,
                    // TotalCost becomes PayAmount, PubCost becomes PactFundAmount, Paycost becomes
                    // PactSelfAmount and OwnCost becomes SelfPayAmount. The 14002 item mapping
                    // uses the same cost pairs, so keep them in step.
                    output.InPatientFlow = res.InPatientNO;
                    output.InPatientID = res.InPatientID;
                    output.PatientName = res.PatientName;
                    // This is a linear search for the entry whose Key equals the HIS sex id,
                    // taking its Value. FirstOrDefault does not throw on no match, so an unknown
                    // id yields the element type's default rather than an error.
                    output.PatientSex = Dictionary.sex.FirstOrDefault(s => s.Key == res.PatientSexID).Value;
                    output.PatientBirthday = res.Birthday;
                    output.PatientAge = res.PatientAge;
                    output.InDate = res.InDate;
                    output.BedNO = res.BedNO;
                    output.DepartmentCode = res.DepartmentCode;
                    output.DepartmentName = res.DepartmentName;
                    output.PayAmount = res.TotalCost;
                    output.PactFundAmount = res.PubCost;
                    output.PactSelfAmount = res.Paycost;
                    output.SelfPayAmount = res.OwnCost;
                    output.PrePayBalance = res.PrePayBalance;
                    output.IDCardNO = res.IDCardNO;
                    output.PactCode = res.PactCode;
                    output.PactName = res.PactName;
                    output.Message = res.ErrorMsg;
                    output.Result = res.ResultCode;
                }
                else
                {
                    output.Message = res.ErrorMsg;
                    output.Result = res.ResultCode;
                }

            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "患者在院信息查询 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$患者在院信息查询 end");
            return output;
        }

        /// <summary>
        /// 住院费用信息(14001)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryLeaveHospitalPayRecordListOut QueryLeaveHospitalPayRecordList(QueryLeaveHospitalPayRecordListIn input)
        {
            string TransCode = "14001";
            // As in the other methods, input is dereferenced before the try, so a null input is
            // not turned into a result code.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$住院费用信息列表 start");
            QueryLeaveHospitalPayRecordListOut output = new QueryLeaveHospitalPayRecordListOut();
            string str = "";
            try
            {
                // The request field InPatientId takes the input's InPatientID, and StartDate maps
                // to BeginDate. The date range is passed through unchanged, with no checks here.
                hisQueryLeaveHospitalPayRecordListIn.Request request = new hisQueryLeaveHospitalPayRecordListIn.Request
                {
                    TransCode = TransCode,
                    InPatientId = input.InPatientID,
                    BeginDate = input.StartDate,
                    EndDate = input.EndDate,
                    UserID = input.TerminalCode
                };
                str = request.beanToXml();
                // In the "1" case nothing is sent. The request XML is logged as both input and
                // output and then parsed as the reply, so the response fields come from whatever
                // that XML contains.
                if ("1" != ConfigurationManager.AppSettings["DataType"])
                {
                    //调用his
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + str);

                    str = _hisServiceFake.QueryLeaveHospitalPayRecordInfo(str);

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + str);
                }
                else
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + str);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + str);
                }
                hisQueryLeaveHospitalPayRecordListOut.Response res = new hisQueryLeaveHospitalPayRecordListOut.Response();
                res.xmlToBean(str);

                // Header fields and the fee list are filled only when ResultCode is "0". Otherwise
                // the caller receives just Result and Message.
                if (res.ResultCode == "0")
                {
                    output.PatientName = res.PatientName;
                    output.Sex = res.Sex;
                    output.Age = res.Age;
                    output.InHospitalNo = res.InHospitalNo;
                    output.DepartmentName = res.DepartmentName;
                    output.InHospitalDate = res.InHospitalDate;
                    output.LeaveHospitalDate = res.LeaveHospitalDate;
                    output.BedNo = res.BedNo;
                    output.PactNo = res.PactNo;
                    output.DoctorStation = res.DoctorStation;
                    output.IDCardNo = res.IDCardNo;
                    output.MedicalCertNo = res.MedicalCertNo;
                    output.Issuer = res.Issuer;
                    output.Company = res.Company;
                    output.Address = res.Address;
                    output.InHospitalDiag = res.InHospitalDiag;
                    output.LeaveHospitalDiag = res.LeaveHospitalDiag;
                    output.StatisticDate = res.StatisticDate;
                    output.TotalFee = res.TotalFee;
                    output.TotalPrepayment = res.TotalPrepayment;
                    output.TotalPayment = res.TotalPayment;
                    output.UnPayment = res.UnPayment;
                    output.Balance = res.Balance;
                    output.CashPay = res.CashPay;
                    output.TongchouPay = res.TongchouPay;
                    output.AccountPay = res.AccountPay;
                    output.CanPrint = res.CanPrint;
                    // output.list is assigned only inside this success branch, so its state on a
                    // non-zero code is whatever the output type starts with.
                    output.list = new List<QueryInHospitalPayRecordItem>();
                    // Each HIS fee row keeps only its FeeName and FeeAmount, in reply order. For
                    // example, a reply with three fee rows yields a list of three items in the
                    // same sequence.
                    foreach (var i in res.List)
                    {
                        QueryInHospitalPayRecordItem item = new QueryInHospitalPayRecordItem();
                        item.FeeName = i.FeeName;
                        item.FeeAmount = i.FeeAmount;
                        output.list.Add(item);
                    }
                }
                // Result and Message are set after the branch so a non-zero HIS code still reaches
                // the caller along with its ErrorMsg.
                output.Result = res.ResultCode;
                output.Message = res.ErrorMsg;
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his超时！ ", ex);
                // A timeout reports "-2" here as in the other methods.
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his连接配置错误！ ", ex);
                // Unlike the other three methods, endpoint and general failures here report "-1",
                // while timeouts still report "-2". Callers telling failure kinds apart by code
                // must allow for both values from this method.
                output.Result = "-1";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his接口异常！ ", ex);
                output.Result = "-1";
                output.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "住院费用信息列表 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$住院费用信息列表 end");
            return output;
        }

        /// <summary>
        /// 住院费用信息详细(14002)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryLeaveHospitalPayRecordDetailOut> QueryLeaveHospitalPayRecordDetail(QueryLeaveHospitalPayRecordDetailIn input)
        {
            string TransCode = "14002";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$出院费用信息详细查询 start");
            // BaseList carries Result, Message and the list of detail rows that the loop below
            // appends to.
            BaseList<QueryLeaveHospitalPayRecordDetailOut> output = new BaseList<QueryLeaveHospitalPayRecordDetailOut>();
            string str = "";
            try
            {
                // This request has the same shape as 14001, with patient id, date range and
                // terminal as user id. Only the service method and the response type differ.
                hisQueryLeaveHospitalPayRecordDetailIn.Request request = new hisQueryLeaveHospitalPayRecordDetailIn.Request
                {
                    TransCode = TransCode,
                    InPatientId = input.InPatientID,
                    BeginDate = input.StartDate,
                    EndDate = input.EndDate,
                    UserID = input.TerminalCode
                };
                str = request.beanToXml();
                // As in 14001, DataType "1" skips the HIS call and parses the logged request XML
                // as if it were the reply.
                if ("1" != ConfigurationManager.AppSettings["DataType"])
                {
                    //调用his
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + str);

                    str = _hisServiceFake.QueryLeaveHospitalPayRecordDetail(str);

                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + str);
                }
                else
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输入：" + str);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$输出：" + str);
                }
                hisQueryLeaveHospitalPayRecordDetailOut.Response res = new hisQueryLeaveHospitalPayRecordDetailOut.Response();
                res.xmlToBean(str);

                // There is no ResultCode check before reading the rows. Every row in res.List
                // becomes an output item, and Result and Message are set only after the loop. If
                // an exception occurs partway, rows already added stay in output.list while Result
                // becomes "-2".
                foreach (var i in res.List)
                {
                    QueryLeaveHospitalPayRecordDetailOut item = new QueryLeaveHospitalPayRecordDetailOut();

                    // The HIS names are renamed: ItemType becomes FeeItem, ItemCode becomes FeeID,
                    // ItemName becomes FeeName, Quantity becomes ItemNumber, TotalCost becomes
                    // PayAmount, InPatientNo becomes InPatientFlow and FeeDate becomes TranTime.
                    // The remaining fields keep their meaning.
                    item.FeeItem = i.ItemType;
                    item.FeeID = i.ItemCode;
                    item.FeeName = i.ItemName;
                    item.ItemSpecification = i.Specification;
                    item.ItemUnit = i.Unit;
                    item.ItemNumber = i.Quantity;
                    item.ItemPrice = i.Price;
                    item.PayAmount = i.TotalCost;
                    item.InPatientFlow = i.InPatientNo;
                    item.PactCode = i.PactCode;
                    item.PactName = i.PactName;
                    item.TranTime = i.FeeDate;
                    // The three cost splits map as in 5011: PubCost becomes PactFundAmount,
                    // Paycost becomes PactSelfAmount and OwnCost becomes SelfPayAmount.
                    item.PactFundAmount = i.PubCost;
                    item.PactSelfAmount = i.Paycost;
                    item.SelfPayAmount = i.OwnCost;
                    item.FeeType = i.FeeType;
                    item.GroupName = i.GroupName;
                    item.DepartmentName = i.DepartmentName;
                    item.SIType = i.SIType;
                    output.list.Add(item);
                }
                // Result and Message come straight from the reply, so a non-zero code can arrive
                // together with whatever rows the reply carried.
                output.Result = res.ResultCode;
                output.Message = res.ErrorMsg;
            }
            catch (TimeoutException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (System.ServiceModel.EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            // The start line above uses the label 出院费用信息详细查询, while these end lines use 住院费用信息详细.
            // Searching the logs for one call by label needs both texts.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$" + "住院费用信息详细 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[TransCode] + "$住院费用信息详细 end");
            return output;
        }
    }
}
