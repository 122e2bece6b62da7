/*
 * Exposes the hospital service's card, patient-lookup, terminal-log and registration operations as
 * thin wrappers around _baseService, baseService, his and FaceDetect_Upload. Most methods share
 * one shape: log a start line and key inputs, prefixed with the service log type and Address
 * joined by "$"; make the downstream calls inside a try; log any exception; then log an end line
 * and return. The try blocks never rethrow, so on failure a caller gets the default object built
 * before the try, or 0, or nothing for void methods, and cannot tell it from a real empty answer.
 * Card creation is the one path where several calls must run in order: a provisional card record,
 * photo upload, personal info record, HIS card creation, then a second card record carrying the
 * charge.
 */
using System;
using MedicalManage.Service.His.Base;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Serialize;
using MedicalManage.Constant;
using System.Web;
using MedicalManage.Interface.Query.Terminal.Card;
using MedicalManage.Interface.Query.Terminal.Reg;
using MedicalManage.Interface.Query.Terminal.System;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Other;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.HealthCard;
using MedicalManage.Interface.BLL.Service;

namespace MedicalManage.Interface.Service.Base
{
    public partial class Hospital : IService.Base.IHospital
    {
        /// <summary>
        /// Passes the terminal code and IdNoList straight to _baseService.UpDatePersonInfoStatus.
        /// Because the method is void and both catch branches only log, the caller gets no sign
        /// that the update failed.
        /// </summary>
        public void UpDatePersonInfoStatus(UpDatePersonInfoStatusIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpDatePersonInfoStatus$更新上传状态 start");
            // Runs before the try, so a null input throws a NullReferenceException back to the
            // caller instead of being logged; the same holds for the input logging in the other
            // wrappers here.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpDatePersonInfoStatus$" + "terminalID " + input.TerminalCode + " IdNoList:" + input.IdNoList);
            try
            {
                _baseService.UpDatePersonInfoStatus(input.TerminalCode, input.IdNoList);
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UpDatePersonInfoStatus$Exception： ", e);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UpDatePersonInfoStatus$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpDatePersonInfoStatus$更新上传状态 end");
        }
        //添加办卡审核信息
        public ResultBase AddHealthCardAuthority(HealthCardAuthorityIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AddHealthCardsAuthority添加办卡审核信息 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AddHealthCardsAuthority$tid " + input.TerminalCode);
            // Created before the try so that a thrown exception still leaves a non-null, default
            // ResultBase to return.
            ResultBase output = new ResultBase();
            try
            {
                output = _baseService.AddHealthCardsAuthority(input.TerminalCode, input.IDCardNo, input.Name, input.Message);
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$AddHealthCardsAuthority$Exception： ", e);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$AddHealthCardsAuthority$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$AddHealthCardsAuthority添加办卡审核信息 end");
            return output;
        }
        /// <summary>
        /// 查询办卡审批状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase QueryHealthCardAuthorityStatus(HealthCardAuthorityIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetHealthCardsAuthorityStatus查询办卡审核状态 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetHealthCardsAuthorityStatus$tid " + input.TerminalCode);
            ResultBase output = new ResultBase();
            try
            {
                output = _baseService.GetHealthCardsAuthorityStatus(input.TerminalCode, input.IDCardNo, input.Name, input.Message);
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetHealthCardsAuthorityStatus$Exception： ", e);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetHealthCardsAuthorityStatus$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetHealthCardsAuthorityStatus查询办卡审核状态 end");
            return output;
        }

        /// <summary>
        /// 查询办卡信息上传状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase QueryHealthCardInfoUploadStatus(QueryHealthCardInfoUploadStatusIn input)
        {

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetHealthCardsInfoUploadStatus$查询办卡信息上传状态 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetHealthCardsInfoUploadStatus$id " + input.IDCardNo);
            ResultBase output = new ResultBase();
            try
            {
                output = _baseService.GetHealthCardsInfoUploadStatus(input.IDCardNo, input.Flow, input.FileName);
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetHealthCardsInfoUploadStatus$Exception： ", e);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetHealthCardsInfoUploadStatus$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetHealthCardsInfoUploadStatus$查询办卡信息上传状态 end");
            return output;


        }
        //删除办卡资料
        public ResultBase RemoveHealthCardInfoUploadFolder(RemoveHealthCardInfoUploadFolderIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DeleteHealthCardsInfoUploadFolder$查询办卡信息上传状态 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DeleteHealthCardsInfoUploadFolder$id " + input.IDCardNo);
            ResultBase output = new ResultBase();
            try
            {
                output = _baseService.DeleteHealthCardsInfoUploadFolder(input.IDCardNo, input.Flow);
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DeleteHealthCardsInfoUploadFolder$Exception： ", e);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DeleteHealthCardsInfoUploadFolder$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DeleteHealthCardsInfoUploadFolder$查询办卡信息上传状态 end");
            return output;
        }

        /// <summary>
        /// Returns the integer result of _baseService.LogPrintInfo, which receives the ID card
        /// number, report ID, type, terminal code and page count.
        /// </summary>
        public int LogPrintInfo(LogPrintInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$LogPrintInfo$查询办卡信息上传状态 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$LogPrintInfo$id " + input.IdCardNo);
            // Stays 0 when the service call throws, so a 0 result cannot be told apart from a
            // service that itself returned 0.
            int result = 0;
            try
            {
                result = _baseService.LogPrintInfo(input.IdCardNo, input.ReportID, input.Type, input.TerminalCode, input.Pages);
            }
            catch (System.Data.SqlClient.SqlException e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$LogPrintInfo$Exception： ", e);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$LogPrintInfo$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$LogPrintInfo$记录打印信息 end");
            return result;
        }


        /// <summary>
        /// 单条日志保存
        /// </summary>
        /// <param name="terminalCode"></param>
        /// <param name="terminalLog"></param>
        public void UploadTerminalLog(string terminalCode, TerminalLogInfo terminalLog)
        {
            // Field order is terminal log type, terminal code, level, time, content, all joined by
            // "$".
            var recordContent = LogTypeConstant.LogTypeTerminal + "$" + terminalCode + "$" + terminalLog.logLevel + "$" + terminalLog.logTime + "$" + terminalLog.logContent;
            NeuLogger.Info(recordContent);
        }

        /// <summary>
        /// 多条日志保存
        /// </summary>
        /// <param name="terminalCode"></param>
        /// <param name="terminalLogArray"></param>
        public void UploadTerminalLogList(string terminalCode, TerminalLogInfo[] terminalLogArray)
        {
            foreach (var terminalLog in terminalLogArray)
            {
                // Field order here is terminal code, level, time, content, then the terminal log
                // type last, unlike the single-entry method above.
                var recordContent = terminalCode + "$" + terminalLog.logLevel + "$" + terminalLog.logTime
                    + "$" + terminalLog.logContent + "$" + LogTypeConstant.LogTypeTerminal;
                NeuLogger.Info(recordContent);
            }
        }

        /// <summary>
        /// Records the terminal's reported software version, then returns the time result from
        /// his.QueryHISTime, which is given only the terminal code.
        /// </summary>
        public ResultBase QueryHISTime(string terminalCode, string version)

        {

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$获取系统时间 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$获取系统时间 输入参数 终端编号 ：" + terminalCode);

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$获取系统时间 输入参数 版本号 ：" + version);
            ResultBase output = new ResultBase();

            try
            {
                // Runs first, so if the version update throws, the time query is skipped and the
                // default ResultBase is returned.
                baseService.UpdateTerminalVersion(terminalCode, version);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$获取系统时间 更新软件版本号 成功");
                output = his.QueryHISTime(terminalCode);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$获取系统时间 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryHISTime$获取系统时间 end");
            return output;



        } //获取系统时间
        //通过卡号获取患者信息
        public QueryPatientInfoOut QueryPatientInfoByCardNO(string cardNo, string terminalCode)
        {
            // The log lines of this method use the QueryPatientInfoByIdNO tag, so they appear
            // under that name in the log.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 输入参数 诊疗卡 ：" + cardNo);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 输入参数 终端编号 ：" + terminalCode);
            QueryPatientInfoOut output = new QueryPatientInfoOut();
            // Pre-set so that if the first HIS call throws, the returned default output still has
            // a non-null InHospitalInfo.
            output.InHospitalInfo = new QueryPatientInfoOutInHospital();
            QueryPatientInfoIn input = new QueryPatientInfoIn();
            input.TerminalCode = terminalCode;
            // The card type is sent as text built from the stdCardTypeID member's GetHashCode; the
            // three lookup methods differ mainly in which member they use.
            input.CardTypeID = stdCardTypeID.诊疗卡.GetHashCode().ToString();
            input.CardNO = cardNo;
            input.PatientCardPassword = "";
            try
            {
                // Only this lookup variant also writes the whole query input as JSON.
                NeuLogger.Info(SerializerJson.ObjectToJson(input));
                // Replaces output entirely, so the pre-set InHospitalInfo above remains only if
                // this call throws. If the following inpatient call throws instead, the caller
                // gets this outpatient result with whatever InHospitalInfo it came back with.
                output = his.QueryCardInfo(input);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$获取门诊信息 成功");
                //获取住院信息
                output.InHospitalInfo = his.QueryInHospitalPatientInfo(input);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$获取住院信息 成功");
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 end");
            return output;

        }

        //通过身份证获取患者信息
        public QueryPatientInfoOut QueryPatientInfoByIdNO(string patientIDCardNo, string terminalCode)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 输入参数 身份证号 ：" + patientIDCardNo);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 输入参数 终端编号 ：" + terminalCode);
            QueryPatientInfoOut output = new QueryPatientInfoOut();
            output.InHospitalInfo = new QueryPatientInfoOutInHospital();
            QueryPatientInfoIn input = new QueryPatientInfoIn();
            input.TerminalCode = terminalCode;
            // Picks the ID-card member of stdCardTypeID, turned into text the same way as in the
            // other lookups.
            input.CardTypeID = stdCardTypeID.身份证.GetHashCode().ToString();
            input.CardNO = patientIDCardNo;
            input.PatientCardPassword = "";
            try
            {
                output = his.QueryCardInfo(input);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$获取门诊信息 成功");
                //获取该身份证的住院信息
                output.InHospitalInfo = his.QueryInHospitalPatientInfo(input);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$获取住院信息 成功");
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$通过身份证获取患者信息 end");
            return output;
        }
        //通过患者编号获取患者信息
        public QueryPatientInfoOut QueryPatientInfoByPatientNO(string patientNO, string terminalCode)
        {

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByPatientNO$通过患者编号获取患者信息 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByPatientNO$通过患者编号获取患者信息 输入参数 患者编号 ：" + patientNO);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByPatientNO$通过患者编号获取患者信息 输入参数 终端编号 ：" + terminalCode);
            QueryPatientInfoOut output = new QueryPatientInfoOut();
            QueryPatientInfoIn input = new QueryPatientInfoIn();
            input.TerminalCode = terminalCode;
            input.CardTypeID = stdCardTypeID.病人ID.GetHashCode().ToString();
            input.CardNO = patientNO;
            input.PatientCardPassword = "";
            try
            {
                output = his.QueryCardInfo(input);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByPatientNO$获取门诊信息 成功");
                //获取住院信息
                output.InHospitalInfo = his.QueryInHospitalPatientInfo(input);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByPatientNO$获取住院信息 成功");
            }
            catch (Exception e)
            {
                // Errors from this method are logged under the QueryPatientInfoByIdNO tag, not
                // QueryPatientInfoByPatientNO.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByIdNO$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByPatientNO$通过患者编号获取患者信息 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPatientInfoByPatientNO$通过患者编号获取患者信息 end");
            return output;
        }
        //建档
        public DoCreatCardInfoOut DoCreatCardInfo(DoCreatCardInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$建档 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$建档 输入参数 ：" + input);
            DoCreatCardInfoOut output = new DoCreatCardInfoOut();
            try
            {
                // Defaults to "1" and is overridden by input.Status only when that is non-empty.
                // It is used only in the second RecordCard call, after HIS succeeds.
                var initStatus = "1";  //发卡成功
                if (!string.IsNullOrEmpty(input.Status))
                {
                    initStatus = input.Status;
                }
                // Taken once and passed to both RecordCard calls, so the provisional and final
                // records get the same time text. Its format follows the current culture.
                string time = DateTime.Now.ToString();
                // Provisional record with an empty patient ID, status "0" and charge "0". It is
                // written before any other step, so it remains even if a later step throws or HIS
                // fails.
                baseService.RecordCard(input, "", time, "0", "0");
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$建档 记录发卡 成功");

                // Image name is the trimmed ID card number, an underscore and the trimmed serial.
                // A null in either field throws here, which ends the method through the catch
                // after the provisional record has already been written.
                string imgName = input.PatientIDCardNO.Trim() + "_" + input.Serial.Trim();
                // The photo upload result is only logged; a failed upload does not stop card
                // creation.
                ResultBase resultBase = FaceDetect_Upload(
                    new FaceDetectUploadIn()
                    {
                        IdCardNo = input.PatientIDCardNO,
                        IdCardName = input.PatientName,
                        PicBase64 = input.PicBase64,
                        Mobile = input.PatientTelephone
                    });
                if (resultBase.Result == "0")
                {
                    NeuLogger.Info("照片信息 留存成功");
                }
                else
                {
                    NeuLogger.Info("照片信息 留存失败");
                }
                // A return value other than 1 is logged, and the method goes on to the HIS call
                // regardless.
                if (1 != baseService.RecordPersonDirecInfo(input.TerminalCode, imgName, input.PatientName, "0", input.PatientTelephone, input.PicBase64,
                    input.CardNO, input.SecrityNo))
                {
                    NeuLogger.Info("CreateCardAddPosit中 RecordPersonDirecInfo 记录资料信息失败");
                }
                // The HIS result becomes the method's return value whether or not Success is set.
                output = his.CreateCardInfo(input);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$建档 成功");
                // The final card record is written only on success; on failure only the
                // provisional record from above remains.
                if (output.Success)
                {
                    // Charge is the input amount minus the balance HIS returns; for Amount "50"
                    // and Balance "20" it is "30". A null string converts to 0, while an empty or
                    // non-numeric string throws a FormatException, which skips the final record.
                    string charge = (Convert.ToDouble(input.Amount) - Convert.ToDouble(output.Balance)).ToString();
                    baseService.RecordCard(input, output.PatientID, time, initStatus, charge);
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$建档 更新办卡 成功");
                }
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$建档 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCreatCardInfo$建档 end");
            return output;
        }
        //查询挂号类型
        public BaseList<QueryToRegLevelOut> QueryToRegLevelList(QueryToRegLevelIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegLevelList$查询挂号流程 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegLevelList$查询挂号流程 输入参数 ：" + input);
            BaseList<QueryToRegLevelOut> output = new BaseList<QueryToRegLevelOut>();
            try
            {
                output = his.QueryRegType(input);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegLevelList$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegLevelList$查询挂号流程 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegLevelList$查询挂号流程 end");
            return output;
        }
        //查询挂号科室（一级科室）
        public BaseList<DepartmentInfo> QueryToRegDepartmentLevelOneList(QueryToRegDepLevelOneIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDepartmentLevelOneList$查询挂号一级科室 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDepartmentLevelOneList$查询挂号一级科室 输入参数 挂号流程代码 ：" + input.RegLevel);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDepartmentLevelOneList$查询挂号一级科室 输入参数 查询挂号科室信息输入 ：" + input);
            BaseList<DepartmentInfo> output = new BaseList<DepartmentInfo>();
            // Maps RegLevel to RegTypeID and RegTime to Date, and copies TerminalCode; no other
            // input fields reach HIS.
            QueryDepartmentListIn subInput = new QueryDepartmentListIn();
            subInput.RegTypeID = input.RegLevel;
            subInput.Date = input.RegTime;
            subInput.TerminalCode = input.TerminalCode;
            try
            {
                output = his.QueryDepartmentLevelOneList(subInput);
            }
            catch (Exception e)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDepartmentLevelOneList$Exception： ", e);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDepartmentLevelOneList$查询挂号一级科室 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryToRegDepartmentLevelOneList$查询挂号一级科室 end");
            return output;
        }
    }

}
