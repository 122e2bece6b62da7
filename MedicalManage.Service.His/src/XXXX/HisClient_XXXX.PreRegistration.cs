/*
 * Four pre-registration calls to the HIS follow the same three steps. Each copies the terminal's
 * input into a request object, serializes it to XML with beanToXml, and sends it to
 * _hisServiceFake, or to HisResultXml when the DataType app setting is "1". The reply XML is then
 * parsed with xmlToBean and mapped onto the caller's output type. Each method has its own
 * transcode, which is written into the request and is also the Dictionary.map key used in every
 * log line. RaiseEvent fires with the request XML before the call and the reply XML after it.
 * Exceptions raised inside each try become Result "-2" with a message, and the output object is
 * returned.
 */
using System;
using System.Configuration;
using System.ServiceModel;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Reg;
using MedicalManage.Service.His.Base;
using MedicalManage.Service.His.HisServiceFake_XXXX;

namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {
        /// <summary>
        /// Queries time slots for a department on a date with transcode "3006". On success it
        /// returns one entry per reply item, carrying TimeRange, RegLimits and RemainNum.
        /// </summary>
        public BaseList<QueryPreRegDoctorListOut> QueryPreRegDoctorList(QueryPreRegDoctorListIn input)
        {
            // The transcode is looked up in Dictionary.map by every log call, including the one
            // just below, which runs before the try, so it must have an entry there.
            string transcode = "3006";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$查询预约时间段列表 start");

            // Created before the try so the catch blocks can set Result and Message on the same
            // object that is returned.
            var output = new BaseList<QueryPreRegDoctorListOut>();
            string strResult = "";

            try
            {
                //1.构造入参
                hisQueryPreRegDoctorListIn.Request req = new hisQueryPreRegDoctorListIn.Request();
                req.TransCode = transcode;
                req.Date = input.Date;
                req.DepartmentID = input.DepartmentID;
                // The terminal code is sent as the HIS UserID and also tags every log line and
                // event for this call.
                req.UserID = input.TerminalCode;
                // The request is serialized once, and this XML is both raised as the input event
                // and passed on as the request.
                strResult = req.beanToXml();
                RaiseEvent(strResult, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                //2.接口调用
                if (ConfigurationManager.AppSettings["DataType"] != "1")         //webservice调用
                {
                    // This path runs when DataType is anything but "1", including a missing key,
                    // which AppSettings returns as null. The request and raw reply XML are logged
                    // around the service call.
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$输入：" + strResult);
                    strResult = _hisServiceFake.QueryPreRegDoctorList(strResult);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$输出：" + strResult);
                }
                else                        //本地xml模拟数据调用
                {
                    // With DataType "1", the reply comes from HisResultXml, given the request XML,
                    // terminal code and transcode. This path writes no input or output log lines,
                    // but RaiseEvent still fires on both sides.
                    strResult = HisResultXml(strResult, input.TerminalCode, transcode);
                }
                // Fired with the raw reply before parsing, so a reply that later fails to parse is
                // still reported as the output event.
                RaiseEvent(strResult, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                //3.转换出参
                hisQueryPreRegDoctorListOut.Response rep = new hisQueryPreRegDoctorListOut.Response();
                // If parsing throws, the generic catch below reports Result "-2" with the
                // interface-exception message.
                rep.xmlToBean(strResult);
                // Items are copied only when ResultCode equals resultstring0. Both branches pass
                // Message and Result through from the reply, so any other code reaches the caller
                // unchanged with the HIS error text.
                if (resultstring0 == rep.ResultCode)
                {
                    // An exception inside this loop, for example from a null List, ends in the
                    // generic catch. Any items already added stay in output.list while Result
                    // becomes "-2".
                    foreach (var item in rep.List)
                    {
                        var FeeInfo = new QueryPreRegDoctorListOut
                        {
                            TimeRange = item.TimeRange,
                            RegLimits = item.RegLimits,
                            RemainNum = item.RemainNum,
                        };
                        output.list.Add(FeeInfo);
                    }
                    output.Message = rep.ErrorMsg;
                    output.Result = rep.ResultCode;
                }
                else
                {
                    output.Message = rep.ErrorMsg;
                    output.Result = rep.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                // The two specific handlers must stay above the general Exception handler to
                // compile. All three set Result "-2" and differ only in Message and log text.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {

                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }

            // Runs after success and failure alike. The output object is turned into text by
            // string concatenation, so what appears depends on its ToString.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$查询预约时间段列表 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$查询预约时间段列表 end");
            return output;
        }

        /// <summary>
        /// Lists a patient's pre-registrations between StartDate and EndDate with transcode "3007".
        /// Each reply item is copied field by field into QueryPreRegRecordOut.
        /// </summary>
        public BaseList<QueryPreRegRecordOut> QueryPreRegRecord(QueryPreRegRecordIn input)
        {
            string transcode = "3007";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$预约挂号查询 start");

            var output = new BaseList<QueryPreRegRecordOut>();
            string strResult = "";

            try
            {
                //1.构造入参
                hisQueryPreRegRecordIn.Request req = new hisQueryPreRegRecordIn.Request();
                req.TransCode = transcode;
                req.PatientID = input.PatientID;
                req.StartDate = input.StartDate;
                req.EndDate = input.EndDate;
                // As in the other calls, the terminal code is sent as UserID. PatientID and the
                // two dates pass through as given, with no checks here.
                req.UserID = input.TerminalCode;
                strResult = req.beanToXml();
                RaiseEvent(strResult, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                //2.接口调用
                if (ConfigurationManager.AppSettings["DataType"] != "1")         //webservice调用
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$输入：" + strResult);
                    // Only raw XML strings pass through the service client. This request carries
                    // no password, so unlike DoPreReg and PayPreReg the input is logged without
                    // masking.
                    strResult = _hisServiceFake.QueryPreRegRecord(strResult);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$输出：" + strResult);
                }
                else                        //本地xml模拟数据调用
                {
                    strResult = HisResultXml(strResult, input.TerminalCode, transcode);
                }
                RaiseEvent(strResult, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                //3.转换出参
                hisQueryPreRegRecordOut.Response rep = new hisQueryPreRegRecordOut.Response();
                rep.xmlToBean(strResult);
                // As in the time-slot query, only a matching ResultCode fills the list. Otherwise
                // the list stays empty and only Message and Result are set.
                if (resultstring0 == rep.ResultCode)
                {
                    foreach (var item in rep.List)
                    {
                        // Reply item and output share property names one to one. A field added on
                        // either side must also be added here, or it is dropped without notice.
                        var FeeInfo = new QueryPreRegRecordOut
                        {
                            DepartmentName=item.DepartmentName,
                            ScheduleID =item.ScheduleID,
                            BookDate =item.BookDate,
                            Noon =item.Noon,
                            DoctorName =item.DoctorName,
                            RegLevelName =item.RegLevelName,
                            RegCost =item.RegCost,
                            DiagCost =item.DiagCost,
                            OtherCost =item.OtherCost,
                            ClinicTime =item.ClinicTime,
                            RegFlow =item.RegFlow,
                            MedType =item.MedType,
                            DiagCode =item.DiagCode,
                            DiagName =item.DiagName,
                            DepartmentAddress =item.DepartmentAddress,
                            HospitalAreaName =item.HospitalAreaName,
                            State=item.State
                        };
                        output.list.Add(FeeInfo);
                    }
                    output.Message = rep.ErrorMsg;
                    output.Result = rep.ResultCode;
                }
                else
                {
                    output.Message = rep.ErrorMsg;
                    output.Result = rep.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                // Same three handlers as the other calls. Result "-2" marks a local failure, as
                // opposed to a code returned by the HIS.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {

                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }

            // Written on every path after the try, so the log always pairs each start with an end
            // for this transcode.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$预约挂号查询 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$预约挂号查询 end");
            return output;
        }

        /// <summary>
        /// Books a pre-registration with transcode "3008", sending patient, card, doctor, time
        /// slot, social-insurance data and payment lines. It returns the registration details from
        /// the reply.
        /// </summary>
        public DoPreRegOut DoPreReg(DoPreRegIn input)
        {
            string transcode = "3008";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$预约挂号 start");

            var output = new DoPreRegOut();
            string strResult = "";

            try
            {
                //1.构造入参
                var req = new hisDoPreRegIn.Request();
                req.TransCode = transcode;
                req.Date = input.Date;
                req.PatientID = input.PatientID;
                req.CardTypeID = input.CardTypeID;
                req.CardNO = input.CardNO;
                req.Password = input.Password;
                // Input DoctorCode is sent as DoctorID and DoctorRegNO as doctorRegNO, so request
                // and input property names differ here.
                req.DoctorID = input.DoctorCode;
                req.UserID = input.TerminalCode;
                req.TimeRange = input.TimeRange;
                req.doctorRegNO = input.DoctorRegNO;

                // The SI block and payment items are built from the hisDoRegIn types rather than
                // hisDoPreRegIn ones, and req.SITransInfo and req.List accept them as they are.
                var siTransInfo = new hisDoRegIn.SITransInfo();
                siTransInfo.SIPatientInfo = input.SIPatientInfo;
                siTransInfo.SIInputInfo = input.SIInputInfo;
                siTransInfo.SIOutput = input.SIOutput;
                req.SITransInfo = siTransInfo;

                // Each input payment line becomes one request item, in the same order. An empty
                // input.list sends an empty List, while a null one throws into the generic catch.
                req.List = new System.Collections.Generic.List<hisDoRegIn.Item>();
                foreach (var item in input.list)
                {
                    hisDoRegIn.Item temp = new hisDoRegIn.Item();
                    temp.PayTypeID = item.PayTypeID;
                    temp.PayModeName = item.PayModeName;
                    temp.OpenAccount = item.PayCardNO;
                    // PayBank is a single value on the input, so every item gets the same OpenBank
                    // whatever its own pay type.
                    temp.OpenBank = input.PayBank;
                    // Only PayTypeID "1" carries the bank terminal details, joined with "|" as
                    // seven fields in a fixed order. For example, serial "A", batch "B", reference
                    // "C", terminal "D", merchant "E", date "F" and time "G" give "A|B|C|D|E|F|G".
                    // A null field leaves an empty slot, as in "A||C|D|E|F|G".
                    if ("1" == item.PayTypeID)
                    {
                        temp.POSTransNO = input.PosSerial + "|" + input.BatchNo + "|" + input.ReferenceNo + "|" + input.BankTerminalNo + "|" + input.MerchantsNo + "|" +input.BankServerDate + "|" + input.BankServerTime;
                    }
                    else
                    {
                        // Every other pay type sends an empty string rather than leaving
                        // POSTransNO unset.
                        temp.POSTransNO = "";
                    }
                    temp.Amount = item.PayAmount;
                    req.List.Add(temp);
                }

                // Serialized with the real password, and this string is what the service receives.
                strResult = req.beanToXml();
                RaiseEvent(strResult, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                //2.接口调用
                if (ConfigurationManager.AppSettings["DataType"] != "1")         //webservice调用
                {
                    // The password is masked only for a second serialization that goes to the log,
                    // then restored. strResult was built earlier, so the service still gets the
                    // real value.
                    req.Password = "******";
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$输入：" + req.beanToXml());
                    req.Password = input.Password;
                    strResult = _hisServiceFake.DoPreReg(strResult);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$输出：" + strResult);
                }
                else                        //本地xml模拟数据调用
                {
                    // The simulated path skips the masked input log entirely, since it writes no
                    // input log line at all.
                    strResult = HisResultXml(strResult, input.TerminalCode, transcode);
                }
                RaiseEvent(strResult, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                //3.转换出参
                var rep = new hisDoPreRegOut.Response();
                rep.xmlToBean(strResult);
                // On success, TranSerialNO becomes TranFlow and SeeNO becomes SeeNo, while other
                // fields keep their names. On any other code, only Message and Result are set and
                // the registration fields stay at their defaults.
                if (resultstring0 == rep.ResultCode)
                {
                    output.TranFlow = rep.TranSerialNO;
                    output.RegFlow = rep.RegFlow;
                    output.DoctorID = rep.DoctorID;
                    output.SeeTime = rep.SeeTime;
                    output.SeeNo = rep.SeeNO;
                    output.RegType = rep.RegType;
                    output.PatientName = rep.PatientName;
                    output.PatientID = rep.PatientID;
                    output.FeeType = rep.FeeType;
                    output.FeeItem = rep.FeeItem;
                    output.DepartmentName = rep.DepartmentName;
                    output.DepartmentAddress = rep.DepartmentAddress;
                    output.DoctorName = rep.DoctorName;
                    output.Message = rep.ErrorMsg;
                    output.Result = rep.ResultCode;
                }
                else
                {
                    output.Message = rep.ErrorMsg;
                    output.Result = rep.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                // A timeout here leaves Result "-2" even if the HIS went on to complete the
                // booking, because no reply was parsed.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {

                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }

            // The return-value log uses the output's string form, whatever branch filled it.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$预约挂号 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$预约挂号 end");
            return output;
        }

        /// <summary>
        /// Takes the number for an existing pre-registration with transcode "3009", identified by
        /// RegFlow. Payment and SI handling match DoPreReg, but hisPayPreRegIn types are used
        /// throughout.
        /// </summary>
        public PayPreRegOut PayPreReg(PayPreRegIn input)
        {
            string transcode = "3009";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$预约挂号取号 start");

            var output = new PayPreRegOut();
            string strResult = "";

            try
            {
                //1.构造入参
                var req = new hisPayPreRegIn.Request();
                req.TransCode = transcode;
                req.Date = input.Date;
                req.PatientID = input.PatientID;
                req.CardTypeID = input.CardTypeID;
                req.CardNO = input.CardNO;
                req.Password = input.Password;
                // RegFlow identifies the booking this call refers to. Unlike DoPreReg, this
                // request carries no TimeRange or doctorRegNO.
                req.RegFlow = input.RegFlow;
                req.DoctorID = input.DoctorCode;
                req.UserID = input.TerminalCode;

                var siTransInfo = new hisPayPreRegIn.SITransInfo();
                siTransInfo.SIPatientInfo = input.SIPatientInfo;
                siTransInfo.SIInputInfo = input.SIInputInfo;
                siTransInfo.SIOutput = input.SIOutput;
                req.SITransInfo = siTransInfo;

                req.List = new System.Collections.Generic.List<hisPayPreRegIn.Item>();
                // Same per-line mapping as in DoPreReg: one request item per input payment line,
                // in order, all sharing the single PayBank.
                foreach (var item in input.list)
                {
                    hisPayPreRegIn.Item temp = new hisPayPreRegIn.Item();
                    temp.PayTypeID = item.PayTypeID;
                    temp.PayModeName = item.PayModeName;
                    temp.OpenAccount = item.PayCardNO;
                    temp.OpenBank = input.PayBank;
                    if ("1" == item.PayTypeID)
                    {
                        // Same seven-field "|" join as in DoPreReg. For example, with a null batch
                        // number and other fields "A", "C", "D", "E", "F", "G", this gives
                        // "A||C|D|E|F|G".
                        temp.POSTransNO = input.PosSerial + "|"+ input.BatchNo + "|"+ input.ReferenceNo + "|"+ input.BankTerminalNo + "|"+ input.MerchantsNo + "|"+input.BankServerDate + "|"+ input.BankServerTime;
                    }
                    else
                    {
                        temp.POSTransNO = "";
                    }
                    temp.Amount = item.PayAmount;
                    req.List.Add(temp);
                }

                strResult = req.beanToXml();
                RaiseEvent(strResult, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                //2.接口调用
                if (ConfigurationManager.AppSettings["DataType"] != "1")         //webservice调用
                {
                    // Masking again applies only to the logged copy. strResult, serialized at 360,
                    // keeps the real password for the service call.
                    req.Password = "******";
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$输入：" + req.beanToXml());
                    req.Password = input.Password;
                    strResult = _hisServiceFake.PayPreReg(strResult);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$输出：" + strResult);
                }
                else                        //本地xml模拟数据调用
                {
                    // In simulated mode the reply comes from HisResultXml, keyed by the same
                    // transcode, and no input or output log lines are written.
                    strResult = HisResultXml(strResult, input.TerminalCode, transcode);
                }
                RaiseEvent(strResult, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                //3.转换出参
                var rep = new hisPayPreRegOut.Response();
                rep.xmlToBean(strResult);
                // Success copies the same fields as DoPreReg plus Balance. Here the reply's
                // DoctorID lands in DoctorCode rather than DoctorID.
                if (resultstring0 == rep.ResultCode)
                {
                    output.TranFlow = rep.TranSerialNO;
                    output.RegFlow = rep.RegFlow;
                    output.DoctorCode = rep.DoctorID;
                    output.SeeTime = rep.SeeTime;
                    output.SeeNo = rep.SeeNO;
                    output.RegType = rep.RegType;
                    output.PatientName = rep.PatientName;
                    output.PatientID = rep.PatientID;
                    output.FeeType = rep.FeeType;
                    output.FeeItem = rep.FeeItem;
                    output.DepartmentName = rep.DepartmentName;
                    output.DepartmentAddress = rep.DepartmentAddress;
                    output.DoctorName = rep.DoctorName;
                    output.Balance = rep.Balance;
                    output.Message = rep.ErrorMsg;
                    output.Result = rep.ResultCode;
                }
                else
                {
                    // A non-matching code leaves Balance and every registration field at their
                    // defaults. Only the HIS message and code are passed back.
                    output.Message = rep.ErrorMsg;
                    output.Result = rep.ResultCode;
                }
            }
            catch (TimeoutException ex)
            {
                // As in the other calls, failures become Result "-2" with a fixed message, and the
                // exception detail goes only to the error log.
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$Exception：his超时！ ", ex);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException ex)
            {
                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$Exception：his连接配置错误！ ", ex);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {

                RaltariaLogger.Error(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }

            // The return value is logged before the end marker, after every path, so a failed call
            // logs its "-2" result here too.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$预约挂号取号 返回参数 ：" + output);
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$预约挂号取号 end");
            return output;
        }
    }
}
