/*
 * Exposes the inpatient operations of the hospital terminal service, including deposit top-up,
 * deposit, settlement and fee queries, admission, discharge records, print status and the ward
 * door screen. Most methods log the input, pass it to the hospital system through `his`, and log
 * the output. If that call throws, they return the default output object built before the call.
 * Only the deposit top-up checks the caller's key first and keeps a local record through
 * `baseService`: it opens the record before the hospital call and closes it only after a
 * successful one. The ward door screen is built from lookups through `_baseService` and `_his`,
 * which are separate fields from `baseService` and `his`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Interface.IService.Base;
using MedicalManage.Service.His.Base;
using MedicalManage.Common.Log4Net;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Card;
using MedicalManage.Interface.Query.Terminal.InHospital;
using MedicalManage.Interface.Query.Terminal.LeaveHospital;
using MedicalManage.Interface.Query.Terminal.System;
using MedicalManage.Constant;

namespace MedicalManage.Interface.Service.Base
{
    public partial class Hospital : IHospital
    {
        /// <summary>
        /// 住院押金充值
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DoPrePayInHospitalOut DoPrePayInHospital(DoPrePayInHospitalIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$住院押金充值 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$住院押金充值 输入参数 ：" + input);

            // This default is what the caller gets when the key check fails or an exception is
            // thrown before the hospital system answers. Its empty Result is also how the catch
            // below detects that no answer arrived.
            var output = new DoPrePayInHospitalOut();

            try
            {
                string name = "";
                // The key must parse before anything is recorded or charged. When it fails, `name`
                // tells the two cases apart. Empty means no key was given, and non-empty means the
                // key was rejected. Both return Result "-3" at once and skip the closing output
                // and end log lines.
                if (baseService.ParseKey(input.Key, out name) == false)
                {
                    if (string.IsNullOrEmpty(name))
                    {
                        output.Result = "-3";
                        output.Message = "key为空，请重新验证";
                    }
                    else
                    {
                        output.Result = "-3";
                        output.Message = "Key错误，请重新申请。";
                    }
                    return output;
                }

                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$住院押金充值 校验key 成功");

                var time = DateTime.Now.ToString();

                //记录充值
                baseService.StartInHospitalDeposit(
                    input.Serial,
                    name,
                    input.InPatientFlow,
                    input.InPatientID,
                    input.PatientIDCardNo,
                    input.PatientName,
                    input.Serial.PadLeft(6),
                    input.Amount,
                    input.PayModeName,
                    input.PayBank,
                    input.CashCount);

                // The local deposit record is written before the hospital call, so an attempt that
                // throws later still leaves a started entry under input.Serial. Its seventh
                // argument is Serial padded on the left with spaces to width 6: "123" becomes "
                // 123", and a Serial of six or more characters is passed unchanged. A null Serial
                // makes PadLeft throw, and the catch then answers "-2".
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$住院押金充值 记录充值 成功");

                //充值

                output = his.DoPrePayInHospital(input);

                // This log line is reached whenever the hospital call returns, whatever
                // output.Success holds. At this point output is the hospital system's object and
                // no longer the local default.
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$住院押金充值 充值 成功");

                //更新充值

                if (output.Success)
                {
                    // The record is closed with TranFlow and InBalance only when Success is true.
                    // A refused top-up keeps its started record under the same Serial.
                    baseService.EndInHospitalDeposit(
                        input.Serial, output.TranFlow, output.InBalance);

                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$住院押金充值 更新充值 成功");
                }
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$Exception： ", ex);
                // Result is overwritten only when it is still empty. For example, if the hospital
                // answered with a Result and EndInHospitalDeposit then threw, the hospital's
                // Result and Message are returned unchanged. If the exception came before any
                // answer, the caller gets "-2".
                if (string.IsNullOrEmpty(output.Result))
                {
                    output.Result = "-2";
                    output.Message = "住院押金充值异常";
                }
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$住院押金充值 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$住院押金充值 end");
            return output;
        }

        /// <summary>
        /// 押金明细查询
        /// </summary>
        /// <returns></returns>
        public BaseList<QueryInHospitalPrePayRecordOut> QueryInHospitalPrePayRecord(QueryInHospitalPrePayRecordIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPrePayRecord$押金明细查询 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPrePayRecord$押金明细查询 输入参数 ：" + input);

            var output = new BaseList<QueryInHospitalPrePayRecordOut>();

            try
            {
                // Any exception is logged and swallowed, and the caller receives the empty
                // BaseList created above. A failed query therefore looks the same as one with no
                // records. The list queries below follow the same rule.
                output = his.QueryInHospitalPrePayRecord(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPrePayRecord$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPrePayRecord$押金明细查询 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPrePayRecord$押金明细查询 end");
            return output;
        }

        /// <summary>
        /// 住院结算信息查询
        /// </summary>
        /// <returns></returns>
        public QueryInHospitalPayRecordOut QueryInHospitalPayRecord(QueryInHospitalPayRecordIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecord$住院结算信息查询 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecord$住院结算信息查询 输入参数 ：" + input);

            var output = new QueryInHospitalPayRecordOut();

            try
            {
                // On an exception the default QueryInHospitalPayRecordOut is returned with no
                // Result set. The caller has to tell failure from an empty answer by its content.
                output = his.QueryInHospitalPayRecord(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecord$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecord$住院结算信息查询 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecord$住院结算信息查询 end");

            return output;
        }

        /// <summary>
        /// 自助住院结算
        /// </summary>
        /// <returns></returns>
        public DoPayInHospitalOut DoPayInHospital(DoPayInHospitalIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPayInHospital$自助住院结算 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPayInHospital$自助住院结算 输入参数 ：" + input);

            var output = new DoPayInHospitalOut();

            try
            {
                // Unlike DoPrePayInHospital, this settlement checks no key and writes no local
                // record. An exception leaves the returned object with an empty Result, because
                // nothing sets "-2" here.
                output = his.DoPayInHospital(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DoPayInHospital$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPayInHospital$自助住院结算 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPayInHospital$自助住院结算 end");

            return output;
        }

        /// <summary>
        /// 住院费用信息列表
        /// </summary>
        /// <returns></returns>
        public BaseList<QueryInHospitalPayRecordListOut> QueryInHospitalPayRecordList(QueryInHospitalPayRecordListIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$住院费用信息列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$住院费用信息列表 输入参数 ：" + input);

            var output = new BaseList<QueryInHospitalPayRecordListOut>();

            try
            {
                output = his.QueryInHospitalPayRecordList(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$住院费用信息列表 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$住院费用信息列表 end");

            return output;
        }

        /// <summary>
        /// 住院费用信息详细
        /// </summary>
        /// <returns></returns>
        public BaseList<QueryInHospitalPayRecordDetailOut> QueryInHospitalPayRecordDetail(QueryInHospitalPayRecordDetailIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordDetail$住院费用信息详细 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordDetail$住院费用信息详细 输入参数 ：" + input);

            var output = new BaseList<QueryInHospitalPayRecordDetailOut>();

            try
            {
                output = his.QueryInHospitalPayRecordDetail(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordDetail$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordDetail$住院费用信息详细 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordDetail$住院费用信息详细 end");

            return output;
        }

        /// <summary>
        /// 住院申请查询
        /// </summary>
        /// <returns></returns>
        public QueryInHospitalAdmissionInfoOut QueryInHospitalAdmissionInfo(QueryInHospitalAdmissionInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalAdmissionInfo$住院申请查询 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalAdmissionInfo$住院申请查询 输入参数 ：" + input);

            var output = new QueryInHospitalAdmissionInfoOut();

            try
            {
                // A failed lookup returns the default QueryInHospitalAdmissionInfoOut unchanged.
                output = his.QueryInHospitalAdmissionInfo(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalAdmissionInfo$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalAdmissionInfo$住院申请查询 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalAdmissionInfo$住院申请查询 end");

            return output;
        }

        /// <summary>
        /// 住院申请
        /// </summary>
        /// <returns></returns>
        public DoApplyInHospitalAdmissionOut DoApplyInHospitalAdmission(DoApplyInHospitalAdmissionIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoApplyInHospitalAdmission$住院申请 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoApplyInHospitalAdmission$住院申请 输入参数 ：" + input);

            var output = new DoApplyInHospitalAdmissionOut();

            try
            {
                // The admission request goes straight to the hospital system with no key check and
                // no local record. An exception returns the default output with no Result.
                output = his.DoApplyInHospitalAdmission(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DoApplyInHospitalAdmission$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoApplyInHospitalAdmission$住院申请 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoApplyInHospitalAdmission$住院申请 end");

            return output;
        }

        /// <summary>
        /// 病房门口屏设备通过终端编号获取责任护士和病床患者信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public GetHospitalRoomInfoOut GetHospitalRoomInfo(GetHospitalRoomInfoIn input)
        {
            // Result is set to "0" in only one place, after the beds are read. Every other path
            // returns this object without a Result: empty input, an unknown terminal, a room
            // without RoomCode, null beds, or an exception.
            var output = new GetHospitalRoomInfoOut();
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$GetHospitalRoomInfo病房门口屏设备通过终端编号获取责任护士和病床患者信息 start");
            NeuLogger.Error(EnumLogType.Service, "GetHospitalRoomInfo病房门口屏设备通过终端编号获取责任护士和病床患者信息：" + input);

            try
            {
                List<NurseInfo> nurses = new List<NurseInfo>();
                RoomInfo roomInfo = new RoomInfo();
                // Without a TerminalCode no lookup is made, and only the error below is logged.
                if (input != null && !string.IsNullOrEmpty(input.TerminalCode))
                {
                    roomInfo = _baseService.GetRoomInfoByTerminalCode(input.TerminalCode);
                    // RoomInfo is assigned before its RoomCode is checked. A room found without a
                    // code is returned with no beds, no nurses and no Result.
                    output.RoomInfo = roomInfo;
                    if (roomInfo != null && !string.IsNullOrEmpty(roomInfo.RoomCode))
                    {
                        List<BedInfo> beds = _baseService.GetBedInfoByRoomCode(roomInfo.RoomCode);
                        if (beds != null)
                        {
                            // For each bed, the nurses assigned to that bed id are read. When
                            // there are any, the department of the first nurse becomes the
                            // DeptCode for looking up the patient on that bed. The patient's name
                            // is written back into the bed object that is returned.
                            for (int i = 0; i < beds.Count; i++)
                            {
                                BedInfo item = beds[i];
                                List<NurseInfo> nurse = _baseService.GetNurseInfoByBed(item.id);
                                if (nurse != null && nurse.Count > 0)
                                {
                                    string deptCode = nurse.First().DeptCode;
                                    QueryPatientInfoOutInHospital queryPatientInfoOutInHospital = _his.QueryInHospitalPatientInfoByBedCode(new QueryInHospitalPatientInfoIn()
                                    {
                                        DeptCode = deptCode,
                                        BedCode = item.BedCode,
                                        TerminalCode = input.TerminalCode
                                    });
                                    // If the patient lookup returns null, reading PatientName
                                    // throws, and the catch ends the whole method. The output then
                                    // keeps RoomInfo but has no beds, nurses or Result.
                                    item.PatientName = queryPatientInfoOutInHospital.PatientName;

                                }
                                // This line runs even when the count check above failed. An empty
                                // list adds nothing, and a null list makes AddRange throw into the
                                // catch.
                                nurses.AddRange(nurse);
                            }
                            if (nurses != null && nurses.Count > 0)
                            {
                                // One nurse can be responsible for several beds, so the combined
                                // list can repeat her. NurseInfoCompare decides which entries
                                // count as equal. For example, two beds that return the same nurse
                                // yield one entry.
                                nurses = nurses.Distinct(new NurseInfoCompare()).ToList<NurseInfo>();
                            }
                            output.BedInfo = beds;
                            output.NurseInfo = nurses;
                            output.Result = "0";
                        }
                    }
                }
                else
                {
                    NeuLogger.Error(EnumLogType.Service, "病房门口屏设备通过终端编号获取责任护士和病床患者信息 - 配置文件初始化失败");
                }

            }
            catch (Exception ex)
            {
                NeuLogger.Error(EnumLogType.Service, "病房门口屏设备通过终端编号获取责任护士和病床患者信息-失败", ex);
            }
            finally
            {
                // The finally block logs the output on every exit, including after an exception,
                // and it runs before the line below.
                NeuLogger.Error(EnumLogType.Service, "GetHospitalRoomInfo病房门口屏设备通过终端编号获取责任护士和病床患者信息：" + output);
            }
            NeuLogger.Info("病房门口屏设备通过终端编号获取责任护士和病床患者信息-失败" + output);
            return output;
        }

        /// <summary>
        /// 出院结算记录查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryLeaveHospitalPayRecordListOut QueryLeaveHospitalPayRecordList(QueryLeaveHospitalPayRecordListIn input)
        {
            // These log lines use the QueryInHospitalPayRecordList tag and text, not this method's
            // name. Search the logs under that tag to find this call.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$住院费用信息列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$住院费用信息列表 输入参数 ：" + input);

            var output = new QueryLeaveHospitalPayRecordListOut();

            try
            {
                output = his.QueryLeaveHospitalPayRecordList(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$住院费用信息列表 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$住院费用信息列表 end");

            return output;
        }

        /// <summary>
        /// 出院清单详细
        /// </summary>
        /// <returns></returns>
        public BaseList<QueryLeaveHospitalPayRecordDetailOut> QueryLeaveHospitalPayRecordDetail(QueryLeaveHospitalPayRecordDetailIn input)
        {
            // The tag is this method's name, but the text is the same as in
            // QueryInHospitalPayRecordDetail. Use the tag to tell the two apart.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLeaveHospitalPayRecordDetail$住院费用信息详细 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLeaveHospitalPayRecordDetail$住院费用信息详细 输入参数 ：" + input);

            var output = new BaseList<QueryLeaveHospitalPayRecordDetailOut>();

            try
            {
                output = his.QueryLeaveHospitalPayRecordDetail(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLeaveHospitalPayRecordDetail$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLeaveHospitalPayRecordDetail$住院费用信息详细 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLeaveHospitalPayRecordDetail$住院费用信息详细 end");

            return output;
        }

        /// <summary>
        /// 出院清单打印状态更新
        /// </summary>
        /// <returns></returns>
        public UpdateLeaveHospitalPayRecordlPrintStatusOut UpdateLeaveHospitalPayRecordlPrintStatus(UpdateLeaveHospitalPayRecordlPrintStatusIn input)
        {

            // The log tag and the hospital method are both spelled
            // UpdateLeaveHospitaPayRecordlPrintStatus, which is not this method's exact name.
            // Search the logs for that spelling.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLeaveHospitaPayRecordlPrintStatus$更新出院清单打印状态 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLeaveHospitaPayRecordlPrintStatus$更新出院清单打印状态 输入参数 ：" + input);

            var output = new UpdateLeaveHospitalPayRecordlPrintStatusOut();

            try
            {
                // On an exception the default output is returned with no Result.
                output = his.UpdateLeaveHospitaPayRecordlPrintStatus(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLeaveHospitaPayRecordlPrintStatus$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLeaveHospitaPayRecordlPrintStatus$更新出院清单打印状态 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLeaveHospitaPayRecordlPrintStatus$更新出院清单打印状态 end");

            return output;
        }
    }
}
