/*
 * Turns terminal registration requests into XML transactions and turns the XML replies back into
 * result objects, for four operations: schedule lookup, doctor list, registration and
 * registration-record lookup. Each method takes the same path. It builds a request bean tagged
 * with its transaction code, serializes it with beanToXml and raises the outgoing message event.
 * It then gets a reply from _hisServiceFake or HisResultXml, depending on the DataType app
 * setting, raises the incoming event, parses the reply with xmlToBean and copies fields only when
 * ResultCode equals resultstring0. Exceptions thrown inside that path are logged and returned as
 * Result "-2" with a fixed message.
 */
using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using MedicalManage.Service.His.Base;
using MedicalManage.Common;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Reg;

namespace MedicalManage.Service.His.XXXX
{
    public partial class HisClient_XXXX
    {
        #region 查询挂号班次
        /// <summary>
        /// 查询挂号班次
        /// </summary>
        public BaseList<QueryToRegScheduleOut> QueryRegSchedule(QueryToRegScheduleListIn input)
        {
            const string transcode = "3013";
            // The transaction code is sent as TransCode and also keys Dictionary.map for every log
            // line. This start log runs before the try, so anything Dictionary.map[transcode]
            // throws reaches the caller instead of becoming a "-2" result.
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$查询挂号班次 start");
            // Output starts empty; on every failure path it is returned with only Result and
            // Message set.
            var output = new BaseList<QueryToRegScheduleOut>();
            var result = "";
            try
            {
                // ItemCode from the terminal is sent as InCode, and UserID carries the terminal
                // code that also tags every log line and event for this call.
                var hisreq = new hisQueryRegScheduleIn.Request
                    {
                        TransCode = transcode,
                        InCode = input.ItemCode,
                        UserID = input.TerminalCode
                    };
                // The variable result holds the request XML here and is reassigned to the reply
                // XML below, so the same variable is raised, logged and parsed in turn.
                result = hisreq.beanToXml();

                // The outgoing event is raised before the reply is fetched, so listeners see the
                // request even when the call later fails.
                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                // Only the exact string "1" selects HisResultXml; any other value, including a
                // missing setting (null), routes to _hisServiceFake and logs the request and reply
                // XML here.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$" + "输入：" + result);
                    result = _hisServiceFake.QueryRegSchedule(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$" + "输出：" + result);
                }
                else
                {
                    // HisResultXml gets the request XML, terminal code and transaction code and
                    // returns the reply XML; this branch writes no input/output log lines of its
                    // own here.
                    result = HisResultXml(result, input.TerminalCode, transcode);
                }

                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transcode);
                var resp = new hisQueryRegScheduleOut.Response();
                // The response bean is filled from the reply XML, and anything xmlToBean throws
                // ends in the general catch with Result "-2".
                resp.xmlToBean(result);

                // Items are copied only when ResultCode matches resultstring0; otherwise the list
                // stays empty and the reply's ResultCode and ErrorMsg are passed through
                // unchanged.
                if (resultstring0 == resp.ResultCode)
                {
                    // Each reply item becomes one QueryToRegScheduleOut with code, name and
                    // begin/end times copied as they are. If an exception is thrown partway,
                    // entries already added stay in output.list while Result becomes "-2".
                    foreach (var item in resp.List)
                    {
                        var temp = new QueryToRegScheduleOut();
                        temp.ScheduleCode = item.Code;
                        temp.ScheduleName = item.Name;
                        temp.ScheduleBeginTime = item.BeginTime;
                        temp.ScheduleEndTime = item.EndTime;
                        output.list.Add(temp);
                    }
                    output.Result = resp.ResultCode;
                }
                else
                {
                    output.Message = resp.ErrorMsg;
                    output.Result = resp.ResultCode;
                }
                // Message is set from ErrorMsg after either branch, so a success reply also passes
                // its ErrorMsg through.
                output.Message = resp.ErrorMsg;
            }
            catch (System.TimeoutException te)
            {
                // TimeoutException is caught before the general Exception clause, because C#
                // rejects a catch that an earlier, broader clause already covers. This order keeps
                // the three failure messages distinct while all of them share Result "-2".
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] +
                    "$Exception：his超时！ ", te);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException ee)
            {
                // EndpointNotFoundException is thrown when the remote endpoint cannot be found or
                // reached; it gets its own message so a connection-configuration problem is told
                // apart from a timeout.
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] +
                    "$Exception：his连接配置错误！ ", ee);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                // Any other exception lands here, including parsing or field-mapping errors inside
                // the try.
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] +
                    "$Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            // Logged at Debug after all branches, so the returned object is recorded whether the
            // call succeeded, was rejected or failed.
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$查询挂号班次 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$查询挂号班次 end");

            return output;
        }

        #endregion

        #region 查询医生列表
        /// <summary>
        /// 查询医生列表
        /// </summary>
        public BaseList<QueryToRegDoctorOut> QueryDoctorList(QueryToRegDoctorIn input)
        {
            const string transcode = "3003";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$查询医生列表 start");
            var output = new BaseList<QueryToRegDoctorOut>();
            var result = "";
            try
            {
                // DepartmentCode from the terminal is sent as DepartmentID, while Date, RegTypeID
                // and RegScheduleCode are passed through unchanged.
                var hisreq = new hisQueryDoctorListIn.Request
                    {
                        TransCode = transcode,
                        Date = input.Date,
                        RegTypeID = input.RegTypeID,
                        RegScheduleCode = input.RegScheduleCode,
                        DepartmentID = input.DepartmentCode,
                        UserID = input.TerminalCode
                    };
                result = hisreq.beanToXml();

                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                // Same DataType switch as the schedule query: only "1" goes through HisResultXml.
                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$" + "输入：" + result);
                    result = _hisServiceFake.QueryDoctorList(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$" + "输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transcode);
                }

                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                var resp = new hisQueryDoctorListOut.Response();
                resp.xmlToBean(result);

                if (resultstring0 == resp.ResultCode)
                {
                    foreach (var item in resp.List)
                    {
                        var temp = new QueryToRegDoctorOut();
                        // Reply fields are renamed on the way out: DoctorID to DoctorCode,
                        // ScheduleTime to SeeDate, LimitCount to RegLimits, RegCount to RegNumber
                        // and TotalCost to Amount.
                        temp.DoctorCode = item.DoctorID;
                        temp.DoctorName = item.DoctorName;
                        temp.DoctorSex = item.DoctorSex;
                        temp.FeeType = item.FeeType;
                        temp.SeeDate = item.ScheduleTime;
                        temp.RegLimits = item.LimitCount;
                        temp.RegNumber = item.RegCount;
                        temp.WaitCount = item.WaitCount;
                        temp.DoctorLevel = item.DoctorLevel;
                        temp.Amount = item.TotalCost;

                        // Each doctor gets its own new fee list, so a doctor with no List1 entries
                        // returns an empty Items list rather than null. If List1 is null, the
                        // foreach throws and the whole call ends with "-2".
                        temp.Items = new System.Collections.Generic.List<QueryToRegDoctorOutItem>();
                        foreach (var item1 in item.List1)
                        {
                            var temp1 = new QueryToRegDoctorOutItem();
                            temp1.FeeID = item1.FeeID;
                            temp1.FeeName = item1.FeeName;
                            temp1.Unit = item1.Unit;
                            temp1.Number = item1.Number;
                            temp1.Price = item1.Price;
                            temp1.ShouldMoney = item1.ShouldMoney;
                            // Amount takes ActualMoney while ShouldMoney keeps its own field, so
                            // both money figures reach the caller.
                            temp1.Amount = item1.ActualMoney;
                            temp.Items.Add(temp1);
                        }

                        output.list.Add(temp);
                    }
                    output.Message = resp.ErrorMsg;
                    output.Result = resp.ResultCode;
                }
                else
                {
                    output.Message = resp.ErrorMsg;
                    output.Result = resp.ResultCode;
                }
            }
            catch (TimeoutException te)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] +
                    "$Exception：his超时！ ", te);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException ee)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] +
                    "$Exception：his连接配置错误！ ", ee);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] +
                    "$Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] +
                            "$查询医生列表 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$查询医生列表 end");
            return output;
        }

        #endregion

        #region 挂号
        /// <summary>
        /// 挂号
        /// </summary>
        public DoRegOut DoReg(DoRegIn input)
        {
            const string transcode = "3004";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$挂号 start");
            var output = new DoRegOut();
            var result = "";
            try
            {
                // RegDate is sent as Date, and DeptCode and DoctorCode are sent as DeptID and
                // DoctorID. PatientCardPassword becomes Password and stays in the XML that is
                // serialized below.
                var hisreq = new hisDoRegIn.Request()
                {
                    TransCode = transcode,
                    Date = input.RegDate,
                    PatientID = input.PatientID,
                    CardTypeID = input.CardTypeID,
                    CardNO = input.CardNO,
                    Password = input.PatientCardPassword,
                    DeptID = input.DeptCode,
                    DoctorID = input.DoctorCode,
                    UserID = input.TerminalCode
                };

                // The SI fields from input are grouped into a nested SITransInfo and attached to
                // hisreq before beanToXml runs.
                var siinfo = new hisDoRegIn.SITransInfo
                {
                    SIPatientInfo = input.SIPatientInfo,
                    SIInputInfo = input.SIInputInfo,
                    SIOutput = input.SIOutput,
                    SIUploadBaseIn = input.SIUploadBaseIn
                };
                hisreq.SITransInfo = siinfo;

                //list
                hisreq.List = new System.Collections.Generic.List<hisDoRegIn.Item>();
                // One payment item is built per entry in input.list. An empty list sends no items,
                // and a null list throws inside the try and returns "-2".
                foreach (var item in input.list)
                {
                    var itemhis = new hisDoRegIn.Item();
                    itemhis.PayTypeID = item.PayTypeID;
                    itemhis.PayModeName = item.PayModeName;
                    itemhis.OpenAccount = item.PayCardNO;
                    // OpenBank comes from the request-level PayBank, so every item carries the
                    // same bank, while OpenAccount comes from each item's PayCardNO.
                    itemhis.OpenBank = input.PayBank;
                    // For PayTypeID "1", seven POS fields are joined with "|" in a fixed order:
                    // serial, batch, reference, bank terminal, merchant, server date and server
                    // time. For example, values A to G give "A|B|C|D|E|F|G", and a null field
                    // leaves an empty slot, as in "A||C|D|E|F|G".
                    if ("1" == item.PayTypeID)
                    {
                        itemhis.POSTransNO = input.PosSerial + "|" + input.BatchNo + "|" + input.ReferenceNo + "|" +
                                             input.BankTerminalNo + "|" + input.MerchantsNo + "|" + input.BankServerDate +
                                             "|" + input.BankServerTime;
                    }
                    else
                    {
                        // Any other pay type, including a null PayTypeID, sends only the plain
                        // Serial.
                        itemhis.POSTransNO = input.Serial;
                    }
                    itemhis.Amount = item.PayAmount;
                    hisreq.List.Add(itemhis);
                }
                // Serialized here, before any masking, so the request that is sent carries the
                // real password.
                result = hisreq.beanToXml();

                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    // Masking changes the bean after result was built, so only the log line below
                    // shows "******". The XML passed to the event above and to _hisServiceFake
                    // keeps the password, and hisreq is re-serialized only for this log.
                    hisreq.Password = "******";
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$" + "输入：" + hisreq.beanToXml());
                    result = _hisServiceFake.DoReg(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$" + "输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transcode);
                }

                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                var resp = new hisDoRegOut.Response();
                resp.xmlToBean(result);

                // On success every reply field is copied; for example, TranSerialNO goes to
                // TranFlow, SeeTime to RegTime and PICTURENETURL to ElecInvoiceUrl. On failure
                // only Message and Result are set, and every other field keeps its default.
                if (resultstring0 == resp.ResultCode)
                {
                    output.TranFlow = resp.TranSerialNO;
                    output.RegFlow = resp.RegFlow;
                    output.DoctorCode = resp.DoctorID;
                    output.RegTime = resp.SeeTime;
                    output.SeeNO = resp.SeeNO;
                    output.RegType = resp.RegType;
                    output.PatientName = resp.PatientName;
                    output.PatientID = resp.PatientID;
                    output.FeeType = resp.FeeType;
                    output.FeeItem = resp.FeeItem;
                    output.DepartmentName = resp.DepartmentName;
                    output.DepartmentAddress = resp.DepartmentAddress;
                    output.DoctorName = resp.DoctorName;
                    output.Balance = resp.Balance;
                    output.ElecInvoiceUrl = resp.PICTURENETURL;
                    output.Message = resp.ErrorMsg;
                    output.Result = resp.ResultCode;
                }
                else
                {
                    output.Message = resp.ErrorMsg;
                    output.Result = resp.ResultCode;
                }
            }
            catch (TimeoutException te)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] +
                    "$Exception：his超时！ ", te);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException ee)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] +
                    "$Exception：his连接配置错误！ ", ee);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] +
                    "$Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$挂号 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$挂号 end");
            return output;
        }

        #endregion

        #region 查询挂号记录
        /// <summary>
        /// 查询挂号记录
        /// </summary>
        public BaseList<QueryRegRecordOut> QueryRegRecord(QueryRegRecordIn input)
        {
            const string transcode = "3005";
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$查询挂号记录 start");
            var output = new BaseList<QueryRegRecordOut>();
            var result = "";
            try
            {
                // StartDate and EndDate are passed as given, with no range check here.
                var hisreq = new hisQueryRegRecordIn.Request
                    {
                        TransCode = transcode,
                        PatientID = input.PatientID,
                        StartDate = input.StartDate,
                        EndDate = input.EndDate,
                        UserID = input.TerminalCode
                    };
                result = hisreq.beanToXml();

                RaiseEvent(result, MessageType.入参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                if (ConfigurationManager.AppSettings["DataType"] != "1")
                {
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$" + "输入：" + result);
                    result = _hisServiceFake.QueryRegRecord(result);
                    RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$" + "输出：" + result);
                }
                else
                {
                    result = HisResultXml(result, input.TerminalCode, transcode);
                }

                RaiseEvent(result, MessageType.出参, "终端：" + input.TerminalCode + "=》业务：" + transcode);

                var resp = new hisQueryRegRecordOut.Response();
                resp.xmlToBean(result);

                if (resultstring0 == resp.ResultCode)
                {
                    foreach (var item in resp.List)
                    {
                        var temp = new QueryRegRecordOut();
                        temp.RegFlow = item.RegFlow;
                        temp.RegType = item.RegType;
                        temp.DoctorCode = item.DoctorID;
                        temp.SeeDate = item.SeeTime;
                        // SeeTime is reformatted only when it is non-empty: Convert.ToDateTime
                        // parses it with the current culture and it is rewritten as 24-hour
                        // yyyy-MM-dd HH:mm:ss, so a time of 8:30 becomes 08:30:00. A value that
                        // cannot be parsed throws FormatException, which fails the whole call with
                        // "-2" rather than just this record.
                        if (!string.IsNullOrEmpty(temp.SeeDate))
                            temp.SeeDate = (Convert.ToDateTime(temp.SeeDate)).ToString("yyyy-MM-dd HH:mm:ss");
                        temp.SeeNO = item.SeeNO;
                        temp.PatientName = item.PatientName;
                        // The sex label is found by matching Dictionary.sex keys against
                        // PatientSexID. With no match, FirstOrDefault yields a default pair, so
                        // PatientSex gets that pair's default Value, which is null for a reference
                        // type.
                        temp.PatientSex = Dictionary.sex.FirstOrDefault(n => n.Key.Equals(item.PatientSexID)).Value;
                        temp.PatientAge = item.PatientAge;
                        temp.PatientID = item.PatientID;
                        temp.FeeType = item.FeeType;
                        temp.FeeItem = item.FeeItem;
                        temp.DepartmentName = item.DepartmentName;
                        temp.DepartmentAddress = item.DepartmentAddress;
                        temp.DoctorName = item.DoctorName;

                        temp.RegTime = item.RegTime;
                        // RegTime gets the same empty check and reformatting as SeeDate, and it
                        // fails the same way.
                        if (!string.IsNullOrEmpty(temp.RegTime))
                            temp.RegTime = (Convert.ToDateTime(temp.RegTime)).ToString("yyyy-MM-dd HH:mm:ss");
                        // TotalCost is returned as RegCost.
                        temp.RegCost = item.TotalCost;
                        temp.PayTypeName = item.PayTypeName;
                        temp.HospitalAreaName = item.HospitalAreaName;

                        output.list.Add(temp);
                    }
                    // Message and Result are copied from the reply after all records are mapped,
                    // the same as on the failure branch.
                    output.Message = resp.ErrorMsg;
                    output.Result = resp.ResultCode;
                }
                else
                {
                    output.Message = resp.ErrorMsg;
                    output.Result = resp.ResultCode;
                }
            }
            catch (TimeoutException te)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] +
                    "$Exception：his超时！ ", te);
                output.Result = "-2";
                output.Message = "his超时！";
            }
            catch (EndpointNotFoundException ee)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] +
                    "$Exception：his连接配置错误！ ", ee);
                output.Result = "-2";
                output.Message = "his连接配置错误！";
            }
            catch (Exception ex)
            {
                RaltariaLogger.Error(
                    LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] +
                    "$Exception：his接口异常！ ", ex);
                output.Result = "-2";
                output.Message = "his接口异常！";
            }
            RaltariaLogger.Debug(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] +
                            "$查询挂号记录 返回参数 ：" + output.ToString());
            RaltariaLogger.Info(LogTypeConstant.LogTypeHis + "$" + input.TerminalCode + "$" + Dictionary.map[transcode] + "$查询挂号记录 end");
            return output;
        }

        #endregion
    }
}
