/*
 * Exposes terminal-facing hospital service calls that log their inputs and outputs and hand each
 * request to one shared BusinessService instance, turning exceptions into a logged error plus a
 * default or partly filled result. GetKeyByCode looks up a terminal key and, when that lookup does
 * not report "0" and the license check for the caller's address passes, registers the terminal and
 * looks the key up again. The operator and inspector password checks first confirm the operator's
 * right on the given terminal, then validate the password, and only on a "0" result attach locker
 * password data. The face checks compare an input picture with each stored admin or checker photo
 * via FaceDetect_DetectPicture, take the first matching code, apply the same right check and
 * return "code|lockerpassword".
 */
using System;
using System.Collections.Generic;
using MedicalManage.Interface.Query.Terminal.System;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal;
using MedicalManage.Common.Log4Net;
using MedicalManage.Common.Ip;
using MedicalManage.Common.Serialize;
using System.Net.Sockets;
using MedicalManage.Service.His;
using MedicalManage.Interface.BLL.Service;

namespace MedicalManage.Interface.Service.Base
{
    public partial class Hospital : MedicalManage.Interface.IService.Base.IHospital
    {
        /// <summary>
        /// Written into the log in place of every password argument, so the password-handling
        /// methods record only asterisks while the real values still go to the business service.
        /// </summary>
        private const string MaskedSecret = "******";

        /// <summary>
        /// Created once in the constructor and readonly, so every call made through one Hospital
        /// instance shares this business service; all public operations here delegate to it.
        /// </summary>
        private readonly MedicalManage.Interface.BLL.Service.BusinessService _baseService;
        /// <summary>
        /// Created together with the business service in the constructor and reachable through the
        /// his property.
        /// </summary>
        private readonly MedicalManage.Service.His.Base.HisClient _his;

        public Hospital()
        {
            _baseService = new MedicalManage.Interface.BLL.Service.BusinessService();
            _his = new MedicalManage.Service.His.Base.HisClient();
        }

        /// <summary>
        /// Returns the same object as _baseService; the face checks use the field directly and the
        /// other methods use this property, with no difference in behaviour.
        /// </summary>
        private MedicalManage.Interface.BLL.Service.BusinessService baseService
        {
            get { return _baseService; }
        }

        private MedicalManage.Service.His.Base.HisClient his
        {
            get { return _his; }
        }

        /// <summary>
        /// Read from AddressInfo.RequestAddress on every access; it is both the log prefix segment
        /// and the address argument passed to GetKeyByCode, checkLicenseFile and AutoAddTerminal.
        /// </summary>
        public string Address
        {
            get { return AddressInfo.RequestAddress; }
        }

        /// <summary>
        /// 通过终端序列号取Key
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public MedicalManage.Interface.Query.Terminal.System.GetKeyByCodeOutput GetKeyByCode(MedicalManage.Interface.Query.Terminal.System.GetKeyByCodeInput input)
        {
            // Log lines follow one pattern, LogTypeService + "$" + Address + "$" + method tag +
            // "$" + text, so entries can be split on "$" by service, caller address and operation.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetKeyByCode$通过终端序列号取Key start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetKeyByCode$通过终端序列号取Key 输入参数  ：" + MelvoBexJsonHelper.Serialize(input));
            // Constructed before the try so the catch blocks always have an object to mark with
            // "-2" even when the first lookup throws before assigning output.
            MedicalManage.Interface.Query.Terminal.System.GetKeyByCodeOutput output = new MedicalManage.Interface.Query.Terminal.System.GetKeyByCodeOutput();
            try
            {
                // "0" in Result is treated as a successful lookup; any other value leads into the
                // auto-registration branch below.
                output = baseService.GetKeyByCode(input.TerminalMAC,input.TerminalTypeCode, Address);
                // Because of short-circuit evaluation, checkLicenseFile runs only when the lookup
                // failed; registration is attempted only if that check also returns true for this
                // caller address.
                if ("0" != output.Result && baseService.checkLicenseFile(Address))
                {
                    //取得终端类型
                    string terminalType = GetCodeId("终端类型",input.TerminalType.ToString());
                    // Replaced by the AutoAddTerminal result on the next call; it only holds the
                    // outcome of the registration attempt.
                    ResultBase terminalResult = new ResultBase();
                    //终端添加
                    terminalResult = baseService.AutoAddTerminal(input.TerminalMAC, input.TerminalTypeCode, terminalType, Address);
                    // Only a successful registration triggers the second lookup; otherwise output
                    // keeps the first lookup's failure. Example: first lookup returns "1", license
                    // passes, AutoAddTerminal returns "0", so the caller receives the second
                    // lookup's result.
                    if ("0" == terminalResult.Result)
                    {
                        //重新去Key
                        output = baseService.GetKeyByCode(input.TerminalMAC, input.TerminalTypeCode, Address);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException dbex)
            {
                // SqlException must be caught before the general Exception clause, because C#
                // rejects a catch that can never run after a broader one; both paths set Result
                // "-2" and differ only in Message.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetKeyByCode$Exception： ", dbex);
                output.Result = "-2";
                output.Message = "操作数据库异常！";
            }
            catch (System.Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetKeyByCode$Exception： ", ex);
                output.Result = "-2";
                output.Message = "异常";
            }
            // The output object is concatenated directly, so what is logged is whatever its
            // ToString yields.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetKeyByCode$通过终端序列号取Key 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetKeyByCode$通过终端序列号取Key end");
            return output;
        }

        /// <summary>
        /// 产生系统唯一的操作流水号
        /// </summary>
        /// <returns></returns>
        public ResultBase GenerateSN()
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GenerateSN$产生系统唯一的操作流水号 start");
            ResultBase result = new ResultBase();
            try
            {
                // On exception only Message is set, so Result keeps the default given by a new
                // ResultBase.
                result = baseService.GenerateSN();
            }
            catch (System.Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GenerateSN$Exception： ", ex);
                result.Message = "异常";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GenerateSN$产生系统唯一的操作流水号 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GenerateSN$产生系统唯一的操作流水号 end");
            return result;
        }

        /// <summary>
        /// 获取广告信息
        /// </summary>
        /// <returns></returns>
        [Obsolete]
        public MedicalManage.Interface.Query.Terminal.Base.BaseList<MedicalManage.Interface.Query.Terminal.Common.AdvertisementInfo> GetAdertisementInfo()
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetAdertisementInfo$获取广告信息 start");
            Query.Terminal.Base.BaseList<Query.Terminal.Common.AdvertisementInfo> result = new Query.Terminal.Base.BaseList<Query.Terminal.Common.AdvertisementInfo>();

            try
            {
                // Plain delegation; an exception leaves an empty list object whose Message marks
                // the failure.
                result = baseService.GetAdertisementInfo();
            }
            catch (System.Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetAdertisementInfo$Exception： ", ex);
                result.Message = "异常";
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetAdertisementInfo$获取广告信息 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetAdertisementInfo$获取广告信息 end");
            return result;
        }

        /// <summary>
        /// 终端状态通知
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <param name="terminalStatus">终端状态字符串</param>
        /// <returns></returns>
        [Obsolete]
        public ResultBase UpdateTerminalDeviceStatus(string terminalCode, string terminalStatus)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateTerminalDeviceStatus$终端状态通知 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateTerminalDeviceStatus$终端状态通知 输入参数 终端编号 ：" + terminalCode);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateTerminalDeviceStatus$终端状态通知 输入参数 终端状态字符串 ：" + terminalStatus);
            ResultBase result = new ResultBase();
            try
            {
                // Both strings go through unchanged to the business service; on exception the
                // caller gets a new ResultBase with only Message set.
                result = baseService.UpdateTerminalDeviceStatus(terminalCode, terminalStatus);
            }
            catch (System.Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateTerminalDeviceStatus$Exception： ", ex);
                result.Message = "异常";
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateTerminalDeviceStatus$终端状态通知 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateTerminalDeviceStatus$终端状态通知 end");
            return result;
        }

        /// <summary>
        /// 通过终端序列号取终端信息
        /// </summary>
        /// <param name="terminalMAC">终端序列号</param>
        /// <returns></returns>
        public MedicalManage.Interface.Query.Terminal.Common.TerminalInfo GetTerminalInfoByMac(string terminalMAC)
        {
            // The log tag says GetNumberByCode, the name of the business method called below, not
            // this method's own name.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetNumberByCode$通过终端序列号取终端信息 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetNumberByCode$通过终端序列号取终端信息 输入参数 终端序列号 ：" + terminalMAC);
            MedicalManage.Interface.Query.Terminal.Common.TerminalInfo TerminalInfo = new Query.Terminal.Common.TerminalInfo();
            try
            {
                // On exception nothing marks the failure; the caller receives the freshly
                // constructed TerminalInfo created above.
                TerminalInfo = baseService.GetNumberByCode(terminalMAC);
            }
            catch (System.Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetNumberByCode$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetNumberByCode$通过终端序列号取终端信息 输出参数 ：" + TerminalInfo);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetNumberByCode$通过终端序列号取终端信息 end");
            return TerminalInfo;
        }

        /// <summary>
        /// 获取socket的IP和port
        /// </summary>
        /// <param name="terminalCode">终端编号</param>
        /// <returns></returns>
        [Obsolete("未发现使用")]
        public MedicalManage.Interface.Query.Terminal.Common.SocketInfo GetSocketInfo(string terminalCode)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetSocketInfo$获取socket的IP和port start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetSocketInfo$获取socket的IP和port 输入参数 终端编号 ：" + terminalCode);
            Query.Terminal.Common.SocketInfo SocketInfo = new Query.Terminal.Common.SocketInfo();
            try
            {
                // As with terminal info, a thrown exception is only logged and the empty
                // SocketInfo created above is returned.
                SocketInfo = baseService.GetSocketInfo(terminalCode);
            }
            catch (System.Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetSocketInfo$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetSocketInfo$获取socket的IP和port 输出参数 ：" + SocketInfo);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetSocketInfo$获取socket的IP和port end");

            return SocketInfo;
        }

        /// <summary>
        /// 校验操作员口令
        /// </summary>
        /// <param name="operaterCode">操作员编号</param>
        /// <param name="password">操作员口令</param>
        /// <param name="terminalCode">终端编号</param>
        /// <returns></returns>
        public MedicalManage.Interface.Query.Terminal.System.DoCheckPasswordOut CheckOperatorPassword(string operaterCode, string password, string terminalCode)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$CheckOperatorPassword$校验操作员口令 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$CheckOperatorPassword$校验操作员口令 输入参数 操作员编号 ：" + operaterCode);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$CheckOperatorPassword$校验操作员口令 输入参数 操作员口令 ：" + MaskedSecret);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$CheckOperatorPassword$校验操作员口令 输入参数 终端编号 ：" + terminalCode);
            MedicalManage.Interface.Query.Terminal.System.DoCheckPasswordOut output = new MedicalManage.Interface.Query.Terminal.System.DoCheckPasswordOut();
            try
            {
                // The right check comes first; when the operator has no right on this terminal,
                // the password is never validated and the returned output keeps the defaults of a
                // new DoCheckPasswordOut.
                if (baseService.HasRight(operaterCode,terminalCode))
                {
                    ResultBase result = baseService.ValidateOperatorPassword(operaterCode, password);
                    // Result and Message come from password validation, whether it succeeded or
                    // not, so the caller sees why validation failed.
                    output.Result = result.Result;
                    output.Message = result.Message;
                    if ("0" == result.Result)
                    {
                        MedicalManage.Interface.Query.Terminal.System.DoCheckPasswordOut pwd = new MedicalManage.Interface.Query.Terminal.System.DoCheckPasswordOut();
                        // Only lockerpasswordInDb and fingerBase64 are copied from this lookup;
                        // the Result and Message set from validation remain unchanged.
                        pwd = baseService.GetLockerPassword(operaterCode);
                        output.lockerpasswordInDb = pwd.lockerpasswordInDb;
                        output.fingerBase64 = pwd.fingerBase64;
                    }
                }
            }
            catch (System.Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$CheckOperatorPassword$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$CheckOperatorPassword$校验操作员口令 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$CheckOperatorPassword$校验操作员口令 end");
            return output;
        }

        /// <summary>
        /// 更新操作员口令
        /// </summary>
        /// <param name="operaterCode">操作员编号</param>
        /// <param name="oldPassword">旧操作员口令</param>
        /// <param name="newPassword">新操作员口令</param>
        /// <returns></returns>
        public ResultBase UpdateOperatorPassword(string operaterCode, string oldPassword, string newPassword)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateOperatorPassword$更新操作员口令 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateOperatorPassword$更新操作员口令 输入参数 操作员编号 ：" + operaterCode);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateOperatorPassword$更新操作员口令 输入参数 旧操作员口令 ：" + MaskedSecret);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateOperatorPassword$更新操作员口令 输入参数 新操作员口令 ：" + MaskedSecret);
            ResultBase result = new ResultBase();
            try
            {
                // Old and new passwords go to the business service unchanged; on exception the
                // caller receives an empty ResultBase with neither Result nor Message set.
                result = baseService.ChangeOperatorPassword(operaterCode, oldPassword, newPassword);
            }
            catch (System.Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateOperatorPassword$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateOperatorPassword$更新操作员口令 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateOperatorPassword$更新操作员口令 end");
            return result;
        }

        /// <summary>
        /// 判断操作员是否有打印权限
        /// </summary>
        /// <param name="operaterCode">操作员编号</param>
        /// <param name="idCardNo">身份证号</param>
        /// <returns></returns>
        public ResultBase CheckOperatorPrintRight(string operaterCode, string idCardNo)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckOperatorPrintRight$判断操作员是否有打印权限 start");
            // Operator code and ID card number are logged at Debug level, so they are written only
            // when the logger is configured to include debug entries.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckOperatorPrintRight$判断操作员是否有打印权限 输入参数 操作员编号 ：" + operaterCode);
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckOperatorPrintRight$判断操作员是否有打印权限 输入参数 身份证号 ：" + idCardNo);
            ResultBase result = new ResultBase();
            try
            {
                // On exception the error is logged under the VarifyOperatorPrintAuthority tag and
                // an empty ResultBase is returned.
                result = baseService.VarifyOperatorPrintAuthority(operaterCode, idCardNo);
            }
            catch (System.Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$VarifyOperatorPrintAuthority$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckOperatorPrintRight$判断操作员是否有打印权限 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckOperatorPrintRight$判断操作员是否有打印权限 end");
            return result;
        }

        /// <summary>
        /// 获取补打凭条信息列表
        /// </summary>
        /// <param name="idCardNo">患者身份证号</param>
        /// <param name="startTime">开始时间</param>
        /// <param name="endTime">结束时间</param>
        /// <returns></returns>
        [Obsolete]
        public MedicalManage.Interface.Query.Terminal.Base.BaseList<MedicalManage.Interface.Query.Terminal.ReprintSlip> GetReprintSlipList(string idCardNo, string startTime, string endTime)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetReprintSlipList$获取补打凭条信息列表 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetReprintSlipList$获取补打凭条信息列表 输入参数 患者身份证号 ：" + idCardNo);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetReprintSlipList$获取补打凭条信息列表 输入参数 开始时间 ：" + startTime);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetReprintSlipList$获取补打凭条信息列表 输入参数 结束时间 ：" + endTime);
            MedicalManage.Interface.Query.Terminal.Base.BaseList<MedicalManage.Interface.Query.Terminal.ReprintSlip> result = new MedicalManage.Interface.Query.Terminal.Base.BaseList<MedicalManage.Interface.Query.Terminal.ReprintSlip>();
            try
            {
                // On exception the empty list created above is returned with no Message, unlike
                // the advertisement call.
                result = baseService.GetReprintList(idCardNo, startTime, endTime);
            }
            catch (System.Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetReprintList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetReprintSlipList$获取补打凭条信息列表 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetReprintSlipList$获取补打凭条信息列表 end");
            return result;
        }

        /// <summary>
        /// 记录打印凭条信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase AddPrintResult(AddTPPrintResultIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$addPrintResult$记录打印凭条信息 start");
            // The whole input object is logged at Debug level through its ToString.
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$addPrintResult$记录打印凭条信息 输入参数 ：" + input);
            ResultBase result = new ResultBase();
            try
            {
                // PatientID, IDCardNO, XMLList and Type are passed in that order; other fields of
                // the input are not used here.
                result = baseService.AddPrintResult(input.PatientID, input.IDCardNO, input.XMLList, input.Type);
            }
            catch (System.Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$addPrintResult$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$addPrintResult$记录打印凭条信息 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$addPrintResult$记录打印凭条信息 end");
            return result;
        }

        /// <summary>
        /// 获取凭条列表
        /// </summary>
        /// <param name="patientID">病人ID</param>
        /// <param name="IDCard">身份证号</param>
        /// <returns></returns>
        public MedicalManage.Interface.Query.Terminal.Base.BaseList<MedicalManage.Interface.Query.Terminal.System.PrintResultItem> GetPrintResultList(string patientID, string IDCard)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetPrintResultList$获取凭条列表 start");
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$GetPrintResultList$获取凭条列表 输入参数 病人ID ：" + patientID);
            NeuLogger.Debug(LogTypeConstant.LogTypeService + "$" + Address + "$GetPrintResultList$获取凭条列表 输入参数 身份证号 ：" + IDCard);
            MedicalManage.Interface.Query.Terminal.Base.BaseList<MedicalManage.Interface.Query.Terminal.System.PrintResultItem> result = new MedicalManage.Interface.Query.Terminal.Base.BaseList<MedicalManage.Interface.Query.Terminal.System.PrintResultItem>();

            // At least one identifier is required. Example: patientID "" and IDCard null both
            // count as empty, so the method returns at once with this Message and without writing
            // the end log; "123" with a null IDCard goes on to the query.
            if (string.IsNullOrEmpty(patientID) && string.IsNullOrEmpty(IDCard))
            {
                result.Message = "病人ID和身份证号不能同时为空";
                return result;
            }
            try
            {
                result = baseService.GetPrintResultList(patientID, IDCard);
            }
            catch (System.Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetPrintResultList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetPrintResultList$获取凭条列表 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetPrintResultList$获取凭条列表 end");
            return result;
        }

        /// <summary>
        /// 校验操作员口令
        /// </summary>
        /// <param name="operaterCode">操作员编号</param>
        /// <param name="password">操作员口令</param>
        /// <param name="terminalCode">终端编号</param>
        /// <returns></returns>
        public ResultBase CheckInspectorPassword(string operaterCode, string password, string terminalCode)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckInspectorPassword校验操作员口令 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckInspectorPassword校验操作员口令 输入参数 操作员编号 ：" + operaterCode);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckInspectorPassword校验操作员口令 输入参数 操作员口令 ：" + MaskedSecret);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckInspectorPassword校验操作员口令 输入参数 终端编号 ：" + terminalCode);
            ResultBase output = new ResultBase();
            try
            {
                // Uses the checker right check rather than HasRight; without the right, output
                // stays a new ResultBase.
                if (baseService.CherkerHasRight(operaterCode, terminalCode))
                {
                    // The validation result replaces output entirely, so its Result and Message
                    // are what the caller sees when validation fails.
                    output = baseService.ValidateCherkerPassword(operaterCode, password);
                    if ("0" == output.Result)
                    {
                        // The locker password comes from the ReturnValue of the same lookup whose
                        // lockerpasswordInDb field the operator check reads; if this line throws,
                        // the catch below leaves output exactly as validation returned it.
                        string lockerpasswordInDb = baseService.GetLockerPassword(operaterCode).ReturnValue.ToString();
                        output.ReturnValue = lockerpasswordInDb;
                        // Sets "0" again after ReturnValue is replaced, so a success result always
                        // carries the locker password.
                        output.Result = "0";
                    }
                }
            }
            catch (System.Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckInspectorPassword$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckInspectorPassword$校验操作员口令 输出参数 ：" + output);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoCheckInspectorPassword$校验操作员口令 end");
            return output;
        }

        /// <summary>
        /// Returns the code of the first stored admin whose photo the face comparison accepts, with
        /// Result "0"; a null or empty photo dictionary, or no match, gives a new ResultBase. With
        /// more than one match, the returned code depends on the dictionary's enumeration order.
        /// There is no try here, so exceptions reach the caller.
        /// </summary>
        private ResultBase CheckFacePicFromAdmin(string inputPicBase64)
        {
            ResultBase result = new ResultBase();
            Dictionary<string, string> adminsInfo = baseService.GetAdminsPhotos();

            if (adminsInfo != null && adminsInfo.Count > 0)
            {
                foreach (KeyValuePair<string, string>  KeyValue in adminsInfo)
                {
                    string code = KeyValue.Key;
                    // The dictionary value is not compared directly; GetBase64String turns it into
                    // the Base64 picture given to the comparison as PicBase64B.
                    string base64 = baseService.GetBase64String(KeyValue.Value);
                    MedicalManage.Interface.Query.Terminal.Other.FaceDetectDetectPictureOut output=FaceDetect_DetectPicture(new Query.Terminal.Other.FaceDetectDetectPictureIn() { PicBase64A = inputPicBase64,PicBase64B=base64});
                    // ReturnValue is compared as text ignoring case, so a boolean true and a
                    // string "True" both count as a match; the loop stops at the first match.
                    if (output.ReturnValue.ToString().ToLower() == "true")
                    {
                        result.ReturnValue = code;
                        result.Result = "0";
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same first-match search as the admin version, but over the checker photos, so a face can
        /// match here without matching any admin.
        /// </summary>
        private ResultBase CheckFacePicFromChecker(string inputPicBase64)
        {
            ResultBase result = new ResultBase();
            Dictionary<string, string> checkersInfo = baseService.GetCheckersPhotos();

            if (checkersInfo != null && checkersInfo.Count > 0)
            {
                foreach (KeyValuePair<string, string> KeyValue in checkersInfo)
                {
                    string code = KeyValue.Key;
                    string base64 = baseService.GetBase64String(KeyValue.Value);
                    MedicalManage.Interface.Query.Terminal.Other.FaceDetectDetectPictureOut output = FaceDetect_DetectPicture(new Query.Terminal.Other.FaceDetectDetectPictureIn() { PicBase64A = inputPicBase64, PicBase64B = base64 });
                    // Same case-insensitive "true" test; the matching checker code becomes
                    // ReturnValue and the loop ends.
                    if (output.ReturnValue.ToString().ToLower() == "true")
                    {
                        result.ReturnValue = code;
                        result.Result = "0";
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Success needs a face match and HasRight for the matched code on this terminal; then
        /// ReturnValue is "code|locker". Example: match "A01" with locker value "1234" gives
        /// "A01|1234". Any other outcome returns a new ResultBase without Result "0".
        /// </summary>
        public ResultBase CheckFacePicIsAdmin(string inputPicBase64, string terminalCode)
        {
            ResultBase result = CheckFacePicFromAdmin(inputPicBase64);
            ResultBase output = new ResultBase();
            if (result.Result == "0")
            {
                string code = result.ReturnValue.ToString();
                // The same right check as CheckOperatorPassword, applied to the code found by face
                // match rather than a typed operator code.
                bool _hasRight = _baseService.HasRight(code, terminalCode);

                if (_hasRight)
                {
                    output.Result = "0";
                    string lockerpasswordInDb = baseService.GetLockerPassword(code).ReturnValue.ToString();
                    output.ReturnValue = string.Format("{0}|{1}", code, lockerpasswordInDb);
                }
            }
            return output;
        }

        /// <summary>
        /// Mirrors CheckFacePicIsAdmin for checkers: a face match among checker photos, then
        /// CherkerHasRight for the matched code, then "code|locker" as ReturnValue.
        /// </summary>
        public ResultBase CheckFacePicIsChecker(string inputPicBase64, string terminalCode)
        {
            ResultBase result = CheckFacePicFromChecker(inputPicBase64);
            ResultBase output = new ResultBase();
            if (result.Result == "0")
            {
                string code = result.ReturnValue.ToString();
                bool _hasRight = _baseService.CherkerHasRight(code, terminalCode);

                if (_hasRight)
                {
                    output.Result = "0";
                    // The locker password comes from ReturnValue in the same way as in
                    // CheckInspectorPassword; there is no catch, so an exception here reaches the
                    // caller.
                    string lockerpasswordInDb = baseService.GetLockerPassword(code).ReturnValue.ToString();
                    output.ReturnValue = string.Format("{0}|{1}", code, lockerpasswordInDb);
                }
            }
            return output;
        }

    }
}
