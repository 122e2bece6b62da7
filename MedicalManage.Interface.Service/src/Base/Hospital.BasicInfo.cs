/*
 * Exposes hospital, doctor, department, drug, schedule and self-service health-card queries and
 * operations as endpoints of IHospital. Almost every method follows one pattern: log a start line
 * and its inputs, create a default result, call baseService, _his or _baseService inside a try,
 * log any exception, log the output and an end line, and return. Errors never reach the caller
 * from inside the try; the basic query methods return their default object, while most health-card
 * methods also set Result "-2" with a message that separates database errors from other errors.
 * GetSchedule does no logging and only checks for a file on disk. Every log line is built from
 * LogTypeService, Address, a method tag and a message, joined by "$".
 */
using System;
using System.Data.SqlClient;
using System.IO;
using MedicalManage.Common.Log4Net;
using MedicalManage.Constant;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Interface.IService.Base;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.HealthCard;
using MedicalManage.Service.His.Base;
using MedicalManage.Interface.Query;

namespace MedicalManage.Interface.Service.Base
{
    public partial class Hospital : IHospital
    {
        /// <summary>
        /// 更新操作员手指特征
        /// </summary>
        /// <param name="operaterCode">操作员编号</param>
        /// <param name="fingerBase64">指纹</param>
        /// <param name="terminalCode">终端编号</param>
        public ResultBase UpdateOperatorFinger(string operaterCode, string fingerBase64, string terminalCode)
        {
            // The method tag written between the "$" separators is the text used to find these
            // lines in the log.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateOperatorFinger$更新操作员指纹 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateOperatorFinger$更新操作员指纹 输入参数 操作员编号 ：" + operaterCode);
            // Only the length of the fingerprint is logged, never its content. A null value logs 0
            // instead of throwing.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateOperatorFinger$更新操作员指纹 输入参数 操作员指纹长度 ：" + (fingerBase64 == null ? 0 : fingerBase64.Length));
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateOperatorFinger$更新操作员指纹 输入参数 终端编号 ：" + terminalCode);

            //对象声明及初始化 
            ResultBase b = new ResultBase();

            // If ChangeOperatorFinger throws, the exception is logged here and the freshly
            // constructed ResultBase is returned unchanged, so the caller gets the default Result
            // rather than an exception.
            try
            {
                // 调用基础业务更新操作员指纹
                b = baseService.ChangeOperatorFinger(operaterCode, fingerBase64);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateOperatorFinger$Exception： ", ex);
            }

            // Concatenating b into the message logs whatever ResultBase's ToString produces.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateOperatorFinger$更新操作员指纹 输出参数 ：" + b);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateOperatorFinger$更新操作员指纹 end");

            return b;
        }

        /// <summary>
        /// 获取医院信息
        /// </summary>
        public HospitalInfo GetHospitalInfo()
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetHospitalInfo$获取医院信息 start");

            //对象声明及初始化 
            HospitalInfo hospitalInfo = new HospitalInfo();

            // GetHospital is assigned first, so if the socket lookup or the Replace below throws,
            // the caller still gets the service's HospitalInfo with Image left unchanged.
            try
            {
                // 调用基础业务获取医院信息
                hospitalInfo = baseService.GetHospital();

                //获取本机socketserver的地址
                var address = GetSocketInfo("server").Ip;

                // 生产环境路径设置
                hospitalInfo.Image = hospitalInfo.Image.Replace("localhost",address);
            }
            catch (Exception ex)
            {
                // Reaching this point before GetHospital returns leaves the empty HospitalInfo
                // created above as the return value.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetHospitalInfo$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetHospitalInfo$获取医院信息 输出参数 ：" + hospitalInfo);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetHospitalInfo$获取医院信息 end");

            return hospitalInfo;
        }

        /// <summary>
        /// 获取名医列表（不包括医生特需和教授特需）
        /// </summary>
        public BaseList<DoctorInfo> GetDoctorsList()
        {
            // Passing an empty department code is the only thing that separates this method from
            // GetDoctorsListGroupByDept, which passes the caller's code to the same service call.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDoctorsList$获取名医列表 start");

            //对象声明及初始化 
            BaseList<DoctorInfo> doctors = new BaseList<DoctorInfo>();

            // drlist takes the service result, and doctors is the object actually returned. An
            // exception leaves doctors empty, or only partly filled.
            BaseList<DoctorInfo> drlist = new BaseList<DoctorInfo>();

            try
            {
                //// 调用基础业务获取名医列表，不传入科室代码
                drlist = baseService.GetDoctorsList("");

                // Result and Message are copied before the items. If drlist.list is null, the
                // foreach throws and the exception is caught below, so the caller gets the status
                // fields with an empty list.
                doctors.Result = drlist.Result;
                doctors.Message = drlist.Message;
                // Items are added one by one to doctors' own list rather than returning drlist, so
                // the caller gets a separate list object. The DoctorInfo entries are shared, not
                // copied.
                foreach (DoctorInfo doctor in drlist.list)
                {
                    doctors.list.Add(doctor);
                }
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetDoctorsList$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDoctorsList$获取名医列表 输出参数 ：" + doctors);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDoctorsList$获取医院信息 end");

            return doctors;
        }

        /// <summary>
        /// 获取医生详细
        /// </summary>
        public DoctorInfo GetDoctorInfo(GetDoctorInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDoctorInfo$获取医生详细 start");
            // input is dereferenced here, outside the try, so a null input throws to the caller
            // instead of being logged and swallowed.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDoctorInfo$获取医生详细 输入参数 医生编号 ：" + input.DoctorCode);
            //对象声明及初始化 
            DoctorInfo theDoctor = new DoctorInfo();

            // Result is forced to "0" only after GetDoctorInfo returns without throwing. If the
            // service returns null, setting Result throws, the exception is logged, and null is
            // returned.
            try
            {
                // 调用基础业务获取医生详细
                theDoctor = baseService.GetDoctorInfo(input.DoctorCode);
                //执行成功
                theDoctor.Result = "0";
            }
            catch (Exception ex)
            {
                // When the service call itself throws, the new DoctorInfo is returned with
                // whatever Result its constructor sets, not "0".
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetDoctorInfo$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDoctorInfo$获取医生详细 输出参数 ：" + theDoctor);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDoctorInfo$获取医生详细 end");

            return theDoctor;
        }

        /// <summary>
        /// 获取科室列表
        /// </summary>
        public BaseList<DepartmentInfo> GetDepartmentsList()
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDepartmentsList$获取科室列表 start");

            //对象声明及初始化 
            BaseList<DepartmentInfo> doctors = new BaseList<DepartmentInfo>();

            // Unlike GetDoctorsList, the service's list object is returned as is, with no copy. On
            // an exception, the empty list created above is returned.
            try
            {
                // 调用基础业务获取科室列表
                doctors = baseService.GetDepartmentsList();
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetDepartmentsList$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDepartmentsList$获取科室列表 输出参数 ：" + doctors);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDepartmentsList$获取科室列表 end");

            return doctors;
        }

        /// <summary>
        /// 获取以科室为分类的名医列表（不包括医生特需和教授特需）
        /// </summary>

        public BaseList<DoctorInfo> GetDoctorsListGroupByDept(string deptcode)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDoctorsListGroupByDept$获取以科室为分类的名医列表 start");

            //对象声明及初始化 
            BaseList<DoctorInfo> doctors = new BaseList<DoctorInfo>();

            BaseList<DoctorInfo> drlist = new BaseList<DoctorInfo>();

            // Same flow as GetDoctorsList, except that deptcode is passed to the service without
            // any check, so null or empty values reach it unchanged.
            try
            {
                //// 调用基础业务获取名医列表，传入科室代码
                drlist = baseService.GetDoctorsList(deptcode);

                // Status fields and items are copied into a new list, just as in GetDoctorsList. A
                // null drlist.list therefore yields the status fields with no items.
                doctors.Result = drlist.Result;
                doctors.Message = drlist.Message;
                foreach (DoctorInfo doctor in drlist.list)
                {
                    doctors.list.Add(doctor);
                }
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetDoctorsListGroupByDept$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDoctorsListGroupByDept$获取以科室为分类的名医列表 输出参数 ：" + doctors);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDoctorsListGroupByDept$获取以科室为分类的名医列表 end");

            return doctors;
        }

        /// <summary>
        /// 获取科室详细
        /// </summary>
        public DepartmentInfo GetDepartmentInfo(GetDepartmentInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDepartmentInfo$获取科室详细 start");
            // As in GetDoctorInfo, a null input throws here, before the try, instead of returning
            // the empty DepartmentInfo.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDepartmentInfo$获取科室详细 输入参数 科室代码 ：" + input.DepartmentCode);

            //对象声明及初始化 
            DepartmentInfo deptinfo = new DepartmentInfo();

            try
            {
                // 调用基础业务获取科室详细
                deptinfo = baseService.GetDepartmentInfo(input.DepartmentCode);
            }
            catch (Exception ex)
            {
                // This error line uses the tag GetDepartmentDetail while the other lines use
                // GetDepartmentInfo, so searches for errors need that tag.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetDepartmentDetail$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDepartmentInfo$获取科室详细 输出参数 ：" + deptinfo);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDepartmentInfo$获取科室详细 end");

            return deptinfo;
        }

        /// <summary>
        /// 查询药品项目、非药品项目列表
        /// </summary>
        public BaseList<DrugInfo> GetDrugsList(GetDrugsListIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDrugsList$查询药品、非药品列表 start");
            // Per the log text, Type 1 means drug items and 0 means non-drug items. The value is
            // passed through unchecked.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDrugsList$查询药品、非药品列表 输入参数 1 药品 0 非药品 ：" + input.Type);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDrugsList$查询药品、非药品列表 输入参数 首字母，大写，双向匹配 ：" + input.Initials);
            // PageInfo is only concatenated here, so a null PageInfo logs as empty text and does
            // not throw at this point.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDrugsList$查询药品、非药品列表 输入参数 分页查询信息类 ：" + input.PageInfo);

            //对象声明及初始化 
            BaseList<DrugInfo> drugs = new BaseList<DrugInfo>();

            try
            {
                // 调用His访问类获取药品列表
                drugs = _his.QueryDrugList(input.Type, input.Initials, input.PageInfo.StartNumber,input.PageInfo.EndNumber);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetDrugsList$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDrugsList$查询药品、非药品列表 输出参数 ：" + drugs);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetDrugsList$查询药品、非药品列表 end");

            return drugs;
        }


        /// <summary>
        /// 查询排班信息
        /// </summary>
        public ScheduleResultInfo GetSchedule()
        {
            // The name sent back to the client is "schedule.mht", and the existence check below
            // looks for the same file in the application base directory.
            string jsonName = "schedule.mht";
            // Result starts as "-1" and becomes "0" only when the file is found. scheduleFileName
            // is filled in either way, so callers must check Result before using the name.
            ScheduleResultInfo scheduleResultInfo = new ScheduleResultInfo
            {
                Result = "-1",
                scheduleFileName = jsonName
            };
            // 文件地址
            var jsonPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, jsonName);
            // 判断排班文件是否存在
            var jsonExist = File.Exists(jsonPath);
            // File.Exists returns false rather than throwing for a missing, unreadable or invalid
            // path, so this method has no try block. For example, a base directory of C:\app\ is
            // checked for C:\app\schedule.mht.
            if (jsonExist)
            {
                scheduleResultInfo.Result = "0";

            }
            return scheduleResultInfo;
        }
        #region 自主发卡机接口
        /// <summary>
        /// 健康卡发卡操作
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase HealthCardOperation(HealthCardOperationIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardOperation$发卡和清卡操作 start");
            // CardNo is logged as the raw string. Per the log text, OperationType 1 issues cards
            // and 2 clears them.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardOperation$发卡和清卡操作 输入参数 终端银行编号 ：" + input.TerminalCode + ",操作员号 ：" + input.OperatorID + ",卡号list ：" + input.CardNo + ",1发卡2清卡 ：" + input.OperationType);
            
            ResultBase b = new ResultBase();
            
            try
            {
                // The -1 start value means that if the service call never completes, the check
                // below fails and b.Result stays at its constructed value.
                int AddResult = -1;
                // A null or empty CardNo is replaced with an empty string, so the service never
                // receives null. The clear operation relies on this, since it is sent without card
                // numbers.
                if (input.CardNo == null || input.CardNo.Length <= 0)
                {
                    //清卡时不需要卡号
                    string CardNoST = "";
                    AddResult = baseService.HealthCardOperation(input.TerminalCode, input.OperatorID, CardNoST, input.OperationType);
                }
                else
                {
                    AddResult = baseService.HealthCardOperation(input.TerminalCode, input.OperatorID, input.CardNo, input.OperationType);
                }
                // Only a service return value of 0 marks success. Any other number leaves Result
                // at the ResultBase default with no Message set.
                if (AddResult == 0)
                {
                    b.Result = "0";
                }
            }
            catch (SqlException ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardOperation$Exception： ", ex);
                // Both catch blocks set the same "-2" code. Only Message tells a database error
                // apart from any other error.
                b.Result = "-2";
                b.Message = "操作数据库异常！";

            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardOperation$Exception： ", ex);
                b.Result = "-2";
                b.Message = "异常";

            }


            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardOperation$发卡和清卡操作 输出参数 ：" + b);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardOperation$发卡和清卡操作 end");
            return b;

        }

        /// <summary>
        /// 健康卡查询发卡记录
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<HealthCardProcessInfoOut> QueryHealthCardProcessRecord(HealthCardProcessRecordIn input)
        {
            // The log tag is HealthCardGetProcessRecord, the name of the service call, not the
            // public method name.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetProcessRecord$取某日办卡记录 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetProcessRecord$取某日办卡记录 输入参数 终端编号 ：" + input.TerminalCode + ",开始时间 ：" + input.BeginTime + ",结束时间 ：" + input.EndTime);
            BaseList<HealthCardProcessInfoOut> b = new BaseList<HealthCardProcessInfoOut>();
            try
            {
                // If the service throws, the assignment never happens. The "-2" code and message
                // are then set on the empty list created above.
                b = baseService.HealthCardGetProcessRecord(input.TerminalCode, input.BeginTime, input.EndTime);
            }
            catch (SqlException ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetProcessRecord$Exception： ", ex);
                b.Result = "-2";
                b.Message = "操作数据库异常！";

            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetProcessRecord$Exception： ", ex);
                b.Result = "-2";
                b.Message = "异常";

            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetProcessRecord$取某日办卡记录 输出参数 ：" + b);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetProcessRecord$取某日办卡记录 end");
            return b;
        }


        /// <summary>
        /// Gets card operation records for one terminal between BeginTime and EndTime. Per the log
        /// text, OperationType 0 returns all records, 1 card issues and 2 card clears. Errors
        /// follow the same "-2" scheme as HealthCardOperation.
        /// </summary>
        public BaseList<HealthCardOperationInfoOut> QueryHealthCardOperationRecord(HealthCardOperationInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetOperationRecord$取某日卡操作记录 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetOperationRecord$取某日卡操作记录 输入参数 终端银行编号 ：" + input.TerminalCode + ",开始时间 ：" + input.BeginTime + ",结束时间 ：" + input.EndTime + ",0 全部 1发卡 2清卡 ：" + input.OperationType);
            BaseList<HealthCardOperationInfoOut> b = new BaseList<HealthCardOperationInfoOut>();
            try
            {
                // All four inputs are passed through unchecked, so the service alone decides how a
                // range or type that is out of bounds is treated.
                b = baseService.HealthCardGetOperationRecord(input.TerminalCode, input.BeginTime, input.EndTime, input.OperationType);
            }
            catch (SqlException ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetOperationRecord$Exception： ", ex);
                b.Result = "-2";
                b.Message = "操作数据库异常！";

            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetOperationRecord$Exception： ", ex);
                b.Result = "-2";
                b.Message = "异常";

            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetOperationRecord$取某日卡操作记录 输出参数 ：" + b);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetOperationRecord$取某日卡操作记录 end");
            return b;
        }

        /// <summary>
        /// Gets the remaining card count for a terminal and operator. A SqlException and other
        /// exceptions both set Result "-2" on the empty HealthCardClearInfoOut created here, and
        /// differ only in Message.
        /// </summary>
        public HealthCardClearInfoOut QueryHealthCardClearInfo(HealthCardClearInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetClearInfo$获取剩余的卡余量 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetClearInfo$获取剩余的卡余量 输入参数 终端银行编号 ：" + input.TerminalCode + ",操作员编号 ：" + input.OperatorId);

            HealthCardClearInfoOut b = new HealthCardClearInfoOut();
            try
            {
                b = baseService.HealthCardGetClearInfo(input.TerminalCode, input.OperatorId);
            }
            catch (SqlException ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetClearInfo$Exception： ", ex);
                b.Result = "-2";
                b.Message = "操作数据库异常！";

            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetClearInfo$Exception： ", ex);
                b.Result = "-2";
                b.Message = "异常";

            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetClearInfo$获取剩余的卡余量 输出参数 ：" + b);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$HealthCardGetClearInfo$获取剩余的卡余量 end");
            return b;
        }


        /// <summary>
        /// 获取发卡失败的患者信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<HealthCardInfoOut> QueryHealthCardSendFailList(QueryHealthCardSendFailListIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetFailCardInfoList$获取发卡失败的患者信息 start");
            // The terminal is read from TerminalBankNo, a field named differently from the
            // TerminalCode used by the other health-card inputs.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetFailCardInfoList$获取发卡失败的患者信息 输入参数 终端编号 ：" + input.TerminalBankNo + ",开始时间 ：" + input.BeginTime + ",结束时间 ：" + input.EndTime + ",分页查询信息类 ：" + input.PageInfo);
            BaseList<HealthCardInfoOut> b = new BaseList<HealthCardInfoOut>();
            try
            {
                // PageInfo is passed whole to the service, unlike GetDrugsList, which unpacks it
                // into start and end numbers. A null PageInfo is not checked here.
                b = baseService.GetFailCardInfoList(input.TerminalBankNo, input.BeginTime, input.EndTime, input.PageInfo);
            }
            catch (SqlException ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetFailCardInfoList$Exception： ", ex);
                b.Result = "-2";
                b.Message = "操作数据库异常！";

            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetFailCardInfoList$Exception： ", ex);
                b.Result = "-2";
                b.Message = "异常";

            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetFailCardInfoList$获取发卡失败的患者信息 输出参数 ：" + b);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetFailCardInfoList$获取发卡失败的患者信息 end");
            return b;
        }

        /// <summary>
        /// 取服务器未上传的人
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryNoUpLoadPersonIDOut> QueryNoUpLoadPersonID(QueryNoUpLoadPersonIDIn input)
        {
             // No start line is logged. The input line is the first entry for this call.
             NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryNoUpLoadPersonID$取服务器未上传的人 输入参数 ：" + input.TerminalCode );
             var outbaseshow = new BaseList<QueryNoUpLoadPersonIDOut>();

             try
             {
                 // This call uses _baseService, not the baseService field used by the other
                 // methods in this file.
                 outbaseshow = _baseService.QueryNoUpLoadPersonID(input.TerminalCode);
             }
             catch (SqlException ex)
             {
                 // Neither catch block sets Result or Message, unlike the other health-card
                 // methods. After an error the caller gets the empty list with its default status
                 // and cannot tell a failure from an empty result.
                 NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryNoUpLoadPersonID$Exception： ", ex);
             }
             catch (Exception ex)
             {
                 NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryNoUpLoadPersonID$Exception： ", ex);
             }
             NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryNoUpLoadPersonID$取服务器未上传的人 输出参数 ：" + outbaseshow);
             NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryNoUpLoadPersonID$取服务器未上传的人 end");
            return outbaseshow;
        }
        #endregion
    }
}
