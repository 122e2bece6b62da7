/*
 * Implements part of the IHospital service as a set of thin wrappers. Each public method logs a
 * start entry (most also log their input), builds a default-constructed result, forwards the
 * request to the his field or to a base-service field, then logs the output and an end entry
 * before returning. Exceptions from the forwarded call are caught and logged, so the caller
 * receives the default result instead of an error. Only SaveDrugInfo and QueryQuestionnaire also
 * mark that result as failed. The methods share only the Address, his and service fields, and none
 * of them writes to those fields.
 */
using System;

using MedicalManage.Common.Log4Net;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Constant;
using MedicalManage.Interface.Query.Terminal.Common;
using MedicalManage.Interface.Query.Terminal.Laboratory;
using MedicalManage.Interface.Query.Terminal.LeaveHospital;
using MedicalManage.Interface.Query.Terminal.Other;
using MedicalManage.Interface.Query.Terminal.System;

namespace MedicalManage.Interface.Service.Base
{
    /// <summary>
    /// 医院基础信息 服务接口
    /// </summary>
    public partial class Hospital : MedicalManage.Interface.IService.Base.IHospital
    {
        #region IHospital Members

        /// <summary>
        /// 出院费用支付结算单查询
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryLeaveHospitalPaymentSettlementOut QueryLeaveHospitalPaymentSettlement(QueryLeaveHospitalPaymentSettlementIn input)
        {
            // Every log entry in this file is a dollar-separated record: the service log type,
            // then Address, then a method tag, then the message text. Keeping the tag between
            // dollar signs is what lets entries be grouped per method.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLeaveHospitalPaymentSettlement$出院费用支付结算单查询 start");
            // input.ToString() runs before the try block. A null input therefore throws
            // NullReferenceException straight to the caller instead of being logged and swallowed.
            // The same holds for every wrapper here that logs its input with ToString().
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLeaveHospitalPaymentSettlement$出院费用支付结算单查询 输入参数 ：" + input.ToString());
            // This default-constructed object is what the caller gets back if the forwarded call
            // throws, so it doubles as the failure result; nothing else marks the failure.
            QueryLeaveHospitalPaymentSettlementOut output = new QueryLeaveHospitalPaymentSettlementOut();
            try
            {
                // The returned object replaces the default. If it is null, the output log below
                // calls output.ToString() outside the try and throws NullReferenceException to the
                // caller.
                output = this.his.QueryLeaveHospitalPaymentSettlement(input);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. Execution continues to the output log
                // with output still holding the default object.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLeaveHospitalPaymentSettlement$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLeaveHospitalPaymentSettlement$出院费用支付结算单查询 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLeaveHospitalPaymentSettlement$出院费用支付结算单查询 end");
            return output;
        }

        /// <summary>
        /// 查询检验单列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryLaboratoryRecordOut> QueryLaboratoryRecordList(QueryLaboratoryRecordIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLaboratoryRecordList$查询检验单列表 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLaboratoryRecordList$查询检验单列表 输入参数 ：" + input.ToString());

            // If the his call throws, the caller receives this newly constructed BaseList rather
            // than an exception.
            BaseList<QueryLaboratoryRecordOut> output = new BaseList<QueryLaboratoryRecordOut>();
            try
            {
                // Forwards the input unchanged to the his method of the same name; no filtering or
                // paging is applied in this wrapper.
                output = his.QueryLaboratoryRecordList(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLaboratoryRecordList$Exception： ", ex);
            }

            // As with the input log, output.ToString() sits outside the try, so a null list from
            // his throws here.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLaboratoryRecordList$查询检验单列表 输出参数 ：" + output.ToString());

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLaboratoryRecordList$查询检验单列表 end");
            return output;
        }

        /// <summary>
        /// 查询检验单详细信息列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryLaboratoryDetailRecordOut QueryLaboratoryDetailRecordList(QueryLaboratoryDetailRecordIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLaboratoryDetailRecordList$查询检验单详细信息列表 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLaboratoryDetailRecordList$查询检验单详细信息列表 输入参数 ：" + input.ToString());

            // Only this default object reaches the caller when the detail lookup fails.
            QueryLaboratoryDetailRecordOut output = new QueryLaboratoryDetailRecordOut();
            try
            {
                // The target name differs from the wrapper's: this delegates to
                // his.QueryLaboratoryDetail, which returns one QueryLaboratoryDetailRecordOut
                // rather than a list.
                output = his.QueryLaboratoryDetail(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLaboratoryDetailRecordList$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLaboratoryDetailRecordList$查询检验单详细信息列表 输出参数 ：" + output.ToString());

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryLaboratoryDetailRecordList$查询检验单详细信息列表 end");
            return output;
        }

        /// <summary>
        /// 更新检验单打印状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public UpdateLaboratoryPrintStatusOut UpdateLaboratoryPrintStatus(UpdateLaboratoryPrintStatusIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$更新检验单打印状态 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$更新检验单打印状态 输入参数 ：" + input.ToString());

            // When the update throws, this default UpdateLaboratoryPrintStatusOut is returned and
            // this method sets no failure flag on it.
            UpdateLaboratoryPrintStatusOut output = new UpdateLaboratoryPrintStatusOut();
            try
            {
                // Whether the print status changed is reported only by the object his returns;
                // this wrapper adds nothing to it.
                output = his.UpdateLaboratoryPrintStatus(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$更新检验单打印状态 输出参数 ：" + output.ToString());

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$更新检验单打印状态 end");
            return output;
        }

        /// <summary>
        /// 查询检查单列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryExaminationRecordOut> QueryExaminationRecordList(QueryExaminationRecordIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryExaminationRecordList$获取检查报告列表 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryExaminationRecordList$获取检查报告列表 输入参数 ：" + input.ToString());

            // Stays the returned value if the his call throws.
            BaseList<QueryExaminationRecordOut> output = new BaseList<QueryExaminationRecordOut>();
            try
            {
                // Forwards unchanged to the his method of the same name.
                output = his.QueryExaminationRecordList(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryExaminationRecordList$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryExaminationRecordList$获取检查报告列表 输出参数 ：" + output.ToString());

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryExaminationRecordList$获取检查报告列表 end");
            return output;
        }

        /// <summary>
        /// 查询检查单详细信息列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryExaminationDetailRecordOut QueryExaminationDetailRecordList(QueryExaminationDetailRecordIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryExaminationDetailRecordList$查询检查报告详细信息列表 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryExaminationDetailRecordList$查询检查报告详细信息列表 输入参数 ：" + input.ToString());

            // Returned as-is when the detail lookup throws.
            QueryExaminationDetailRecordOut output = new QueryExaminationDetailRecordOut();
            try
            {
                // Like the laboratory detail wrapper, this delegates to a differently named
                // method, his.QueryExaminationDetail.
                output = his.QueryExaminationDetail(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryExaminationDetailRecordList$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryExaminationDetailRecordList$查询检查报告详细信息列表 输出参数 ：" + output.ToString());

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryExaminationDetailRecordList$查询检查报告详细信息列表 end");
            return output;
        }

        /// <summary>
        /// 更新检查报告打印状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public UpdateExaminationPrintStatusOut UpdateExaminationPrintStatus(UpdateExaminationPrintStatusIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateExaminationPrintStatus$更新检查报告打印状态 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateExaminationPrintStatus$更新检查报告打印状态 输入参数 ：" + input.ToString());

            // An exception leaves this default object as the answer, with no failure code set.
            UpdateExaminationPrintStatusOut output = new UpdateExaminationPrintStatusOut();
            try
            {
                // The outcome of the update is carried only by the object his returns.
                output = his.UpdateExaminationPrintStatus(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateExaminationPrintStatus$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateExaminationPrintStatus$更新检查报告打印状态 输出参数 ：" + output.ToString());

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateExaminationPrintStatus$更新检查报告打印状态 end");

            return output;
        }

        /// <summary>
        /// 购买病历本
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public DoPurchaseMedicalRecordNoteOut DoPurchaseMedicalRecordNote(DoPurchaseMedicalRecordNoteIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPurchaseMedicalRecordNote$购买病历本 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPurchaseMedicalRecordNote$购买病历本 输入参数 ：" + input.ToString());
            // Returned unchanged to the caller if the purchase call throws.
            DoPurchaseMedicalRecordNoteOut output = new DoPurchaseMedicalRecordNoteOut();
            try
            {
                // The purchase result comes only from the his call. An exception is logged, and
                // the default DoPurchaseMedicalRecordNoteOut is returned with no failure flag set
                // here.
                output = his.DoPurchaseMedicalRecordNote(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DoPurchaseMedicalRecordNote$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPurchaseMedicalRecordNote$购买病历本 输出参数 ：" + output.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPurchaseMedicalRecordNote$购买病历本 end");
            return output;
        }

        /// <summary>
        /// 更新药品非药品信息
        /// </summary>
        /// <param name="itemClass"></param>
        public ResultBase SaveDrugInfo(string itemClass)
        {
            // result is only assigned in the catch, so callers get the default-constructed
            // ResultBase when the refresh succeeded and Result "-1" when it failed.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$SaveDrugInfo$更新药品非药品信息 start");
            // String concatenation treats a null itemClass as an empty string, so a null value
            // does not throw here. It is passed on to QueryDrugList and DeleteInfo_DrugTable
            // unchanged.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$SaveDrugInfo$更新药品非药品信息 输入参数 类型 ：" + itemClass);

            ResultBase result = new ResultBase();//返回值
            try
            {
                // Order matters: the new list is fetched before the local drug table is cleared,
                // so a failed fetch leaves the table untouched. If the insert throws, the catch
                // logs it and marks the result as failed, and the table stays empty or partly
                // filled until a later call succeeds.
                // The two empty strings are passed as-is to QueryDrugList; only Address and
                // itemClass narrow the query from this method.
                BaseList<DrugInfo> ldSource = his.QueryDrugList(Address, itemClass, "", "");

                // Receives the same itemClass that scoped the fetch, so the clear and the refill
                // are driven by one value.
                baseService.DeleteInfo_DrugTable(itemClass);
                // Logged after the delete and before the insert, so this entry shows that the
                // clear step finished.
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$SaveDrugInfo$获取系统时间 更新软件版本号 成功");

                // ldSource is passed exactly as QueryDrugList returned it. This method does not
                // check it for null or emptiness and does not count its rows.
                baseService.InsertDataToInfo_DrugTable("0", ldSource);

            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$SaveDrugInfo$Exception： ", ex);
                // "-1" is the failure code this file sets in both SaveDrugInfo and
                // QueryQuestionnaire. Message carries only a generic text; the exception details
                // go to the error log above.
                result.Result = "-1";
                result.Message = "异常";
            }
            // result is concatenated directly, so its own ToString() decides what appears in the
            // log. It cannot be null here because it is assigned once and never replaced.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$SaveDrugInfo$更新药品非药品信息 输出参数 ：" + result);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$SaveDrugInfo$更新药品非药品信息 end");
            return result;

        }

        /// <summary>
        /// 获取智能导诊部位信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<NameValue> GetGuideBody(GetGuideBodyIn input)
        {
            // Unlike the wrappers above, the guide-body lookups do not log their input.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBody$获取智能导诊部位信息 start");
            BaseList<NameValue> retValue = new BaseList<NameValue>();
            try
            {
                // input.PartName is read inside the try. A null input therefore raises
                // NullReferenceException, which the catch logs, and the caller gets the default
                // list instead of an error.
                retValue = baseService.GetGuideBody(input.PartName, input.Sex);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBody$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBody$获取智能导诊部位信息 输出参数 ：" + retValue.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBody$获取智能导诊部位信息 end");
            return retValue;
        }

        /// <summary>
        /// 获取智能导诊部位下级信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<NameValue> GetGuideBodyDetail(GetGuideBodyDetailIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDetail$获取智能导诊部位下级信息 start");
            // Returned unchanged if the lookup or the read of input throws.
            BaseList<NameValue> retValue = new BaseList<NameValue>();
            try
            {
                // Takes a parent part number plus the same Sex value that GetGuideBody takes
                // alongside a part name. Both fields are read inside the try, so a null input is
                // caught rather than thrown.
                retValue = baseService.GetGuideBodyDetail(input.FatherPartNo, input.Sex);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDetail$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDetail$获取智能导诊部位下级信息 输出参数 ：" + retValue.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDetail$获取智能导诊部位下级信息 end");
            return retValue;
        }

        /// <summary>
        /// 获取智能导诊科室信息信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<NameValue> GetGuideBodyDepartmentInfo(GetGuideBodyDepartmentInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDepartmentInfo$获取智能导诊科室信息信息 start");
            // Stays the answer whenever the department lookup throws.
            BaseList<NameValue> retValue = new BaseList<NameValue>();
            try
            {
                // Only PartNo is forwarded; unlike the two body lookups, no sex value is involved.
                retValue = baseService.GetGuideBodyDepartmentInfo(input.PartNo);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDepartmentInfo$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDepartmentInfo$获取智能导诊科室信息信息 输出参数 ：" + retValue.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDepartmentInfo$获取智能导诊科室信息信息 end");
            return retValue;
        }

        /// <summary>
        /// 获取智能导诊部位信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<NameValue> GetGuideBody_Zalribex(GetGuideBodyIn input)
        {
            // The log lines of the _Zalribex variants use the same method tag and text as
            // GetGuideBody, so entries from the two methods cannot be told apart in the log.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBody$获取智能导诊部位信息 start");
            BaseList<NameValue> retValue = new BaseList<NameValue>();
            try
            {
                // Takes the same inputs as GetGuideBody but is answered by
                // baseService.GetGuideBody_Zalribex. The two methods differ only in which
                // base-service method they call.
                retValue = baseService.GetGuideBody_Zalribex(input.PartName, input.Sex);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBody$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBody$获取智能导诊部位信息 输出参数 ：" + retValue.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBody$获取智能导诊部位信息 end");
            return retValue;
        }

        /// <summary>
        /// 获取智能导诊部位下级信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<NameValue> GetGuideBodyDetail_Zalribex(GetGuideBodyDetailIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDetail$获取智能导诊部位下级信息 start");
            BaseList<NameValue> retValue = new BaseList<NameValue>();
            try
            {
                // Mirrors GetGuideBodyDetail, routed to the _Zalribex base-service method and
                // logged under the GetGuideBodyDetail tag.
                retValue = baseService.GetGuideBodyDetail_Zalribex(input.FatherPartNo, input.Sex);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDetail$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDetail$获取智能导诊部位下级信息 输出参数 ：" + retValue.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDetail$获取智能导诊部位下级信息 end");
            return retValue;
        }

        /// <summary>
        /// 获取智能导诊科室信息信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<NameValue> GetGuideBodyDepartmentInfo_Zalribex(GetGuideBodyDepartmentInfoIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDepartmentInfo$获取智能导诊科室信息信息 start");
            BaseList<NameValue> retValue = new BaseList<NameValue>();
            try
            {
                // Mirrors GetGuideBodyDepartmentInfo, routed to the _Zalribex base-service method
                // and logged under the GetGuideBodyDepartmentInfo tag.
                retValue = baseService.GetGuideBodyDepartmentInfo_Zalribex(input.PartNo);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDepartmentInfo$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDepartmentInfo$获取智能导诊科室信息信息 输出参数 ：" + retValue.ToString());
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$GetGuideBodyDepartmentInfo$获取智能导诊科室信息信息 end");
            return retValue;
        }

        /// <summary>
        /// 记录打印耗材信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase LogPrintConsumableInfo(LogPrintConsumableIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$LogPrintConsumableInfo$记录打印耗材信息 start");
            // Only TerminalCode is logged, and it is read outside the try, so a null input throws
            // to the caller before any service call.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$LogPrintConsumableInfo$terminalCode " + input.TerminalCode);

            // This default ResultBase is returned unmarked if the call below throws.
            ResultBase retValue = new ResultBase();
            try
            {
                // Uses the _baseService field, not the baseService field the other base-service
                // wrappers in this file use. Status, Paper and Ink are passed through without
                // checks.
                retValue = _baseService.LogPrintConsumableInfo(input.TerminalCode, input.Status, input.Paper, input.Ink);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // Both handlers only log. In either case retValue stays the default ResultBase
                // with no failure code set.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$LogPrintConsumableInfo$Exception： ", ex);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$LogPrintConsumableInfo$Exception： ", ex);
            }

            // This method writes no output entry, only start and end.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$LogPrintConsumableInfo$记录打印耗材信息 end");
            return retValue;
        }

        /// <summary>
        /// 查询问题
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase QueryQuestionnaire(QueryQuestionnaireIn input)
        {
            // The log tag is QueryQuestions, not the method name, so entries for this method must
            // be searched under that tag.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryQuestions$查询问题 start");
            // The input is logged in its serialized form through SerializeHelper, not through
            // ToString as in the other wrappers.
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryQuestions$查询问题 输入参数：" + MedicalManage.Common.Serialize.SerializeHelper.Serialize<MedicalManage.Interface.Query.Terminal.Other.QueryQuestionnaireIn>(input));

            // On failure, the catch blocks write Result and Message onto this object before it is
            // returned.
            ResultBase retValue = new ResultBase();
            try
            {
                // Only QuestionnaireName is forwarded; any other fields of the input appear in the
                // log but do not reach the query.
                retValue = baseService.QueryQuestionnaire(input.QuestionnaireName);
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // SqlException must be caught before Exception, because C# rejects a catch clause
                // that follows a clause for a more general type. This order is what lets database
                // errors carry their own message.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryQuestions$Exception：", ex);
                // These fields are set on the default ResultBase created above, since the throw
                // kept retValue from being reassigned.
                retValue.Result = "-1";
                retValue.Message = "操作数据库异常！";
            }
            catch (Exception ex)
            {
                // Any other exception gets the same "-1" code with the generic message, so a
                // caller can tell a database failure from other failures only by Message.
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryQuestions$Exception：", ex);
                retValue.Result = "-1";
                retValue.Message = "异常";
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryQuestions$查询问题 输出参数：" + retValue);
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryQuestions$查询问题 end");
            // A failed query still returns normally; the caller must check Result for "-1" to
            // detect it.
            return retValue;
        }

        #endregion

    }
}
