/*
 * Exposes laboratory and examination lookups, print-status updates and print-slip uploads as
 * controller actions. Every action follows one pattern: it checks ModelState, and if binding or
 * validation failed it returns a new result whose Message holds the text ValidationHelper builds
 * from those errors. When the model is valid, the action passes the input unchanged to the method
 * of the same name on hospital_XXXX and returns that result as is. The controller keeps no state
 * of its own, so all work beyond validation happens in hospital_XXXX.
 */
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Laboratory;
using MedicalManage.Interface.Query.Terminal.Laboratory.UploadPrintData;
using MedicalManage.Controller.Base.Controllers;
using MedicalManage.Controller.Base.Validation;
namespace MedicalManage.Controller.Laboratory.Controllers
{
    /// <summary>
    /// hospital_XXXX is not declared here, so it comes from BaseController, and every action
    /// depends on it being set.
    /// </summary>
    public class LaboratoryController : BaseController
    {
        /// <summary>
        /// 查询检验信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryLaboratoryRecordOut> QueryLaboratoryRecordList(QueryLaboratoryRecordIn input)
        {
            // This empty list is returned only on the validation-failure path; on success it is
            // replaced by the list from hospital_XXXX.
            BaseList<QueryLaboratoryRecordOut> output = new BaseList<QueryLaboratoryRecordOut>();
            //验证请求消息
            if (!ModelState.IsValid)
            {
                // Only Message is set on failure, so callers must read Message rather than expect
                // data or a status flag.
                output.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
                return output;
            }

            // The request reaches hospital_XXXX only after validation passes, so invalid input
            // never gets past this controller.
            output = hospital_XXXX.QueryLaboratoryRecordList(input);
            return output;
        }
        /// <summary>
        /// 查询检验详细信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryLaboratoryDetailRecordOut QueryLaboratoryDetailRecordList(QueryLaboratoryDetailRecordIn input)
        {
           // As in the other actions, this instance is kept only when ModelState is invalid.
           QueryLaboratoryDetailRecordOut output = new QueryLaboratoryDetailRecordOut();
            //验证请求消息
            if (!ModelState.IsValid)
            {
                output.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
                return output;
            }
            // The detail result comes back from hospital_XXXX unchanged, with no extra checks
            // here.
            output = hospital_XXXX.QueryLaboratoryDetailRecordList(input);
            return output;
        }
        /// <summary>
        /// 更新检验单号的打印状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public UpdateLaboratoryPrintStatusOut UpdateLaboratoryPrintStatus(UpdateLaboratoryPrintStatusIn input)
        {
            // The failure result for a print-status update carries only the validation message, so
            // no status change is attempted.
            UpdateLaboratoryPrintStatusOut output = new UpdateLaboratoryPrintStatusOut();
            //验证请求消息
            if (!ModelState.IsValid)
            {
                output.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
                return output;
            }
            // The status update runs only here, after validation has passed.
            output=hospital_XXXX.UpdateLaboratoryPrintStatus(input);
            return output;
        }
        /// <summary>
        /// 查询检查信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public BaseList<QueryExaminationRecordOut> QueryExaminationRecordList(QueryExaminationRecordIn input)
        {
            // Examination queries use the same validate-then-delegate flow as laboratory queries.
            BaseList<QueryExaminationRecordOut> output = new BaseList<QueryExaminationRecordOut>();
            //验证请求消息
            if (!ModelState.IsValid)
            {
                output.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
                return output;
            }

            output = hospital_XXXX.QueryExaminationRecordList(input);
            return output;
        }
        /// <summary>
        /// 查询检查详细信息
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public QueryExaminationDetailRecordOut QueryExaminationDetailRecordList(QueryExaminationDetailRecordIn input)
        {
            // The detail output is created up front so that a validation failure still returns
            // this type.
            QueryExaminationDetailRecordOut output = new QueryExaminationDetailRecordOut();
            //验证请求消息
            if (!ModelState.IsValid)
            {
                output.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
                return output;
            }
            output = hospital_XXXX.QueryExaminationDetailRecordList(input);
            return output;
        }
        /// <summary>
        /// 更新检查单号的打印状态
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public UpdateExaminationPrintStatusOut UpdateExaminationPrintStatus(UpdateExaminationPrintStatusIn input)
        {
            // The examination print-status update returns its own output type, unlike the upload
            // actions, which return ResultBase.
            UpdateExaminationPrintStatusOut output = new UpdateExaminationPrintStatusOut();
            //验证请求消息
            if (!ModelState.IsValid)
            {
                output.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
                return output;
            }
            output = hospital_XXXX.UpdateExaminationPrintStatus(input);
            return output;
        }
        /// <summary>
        /// 上传打印小条数据接口
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase UploadPrintData(UploadPrintDataIn input)
        {
            // ResultBase carries just the Message on validation failure.
            ResultBase output = new ResultBase();
            //验证请求消息
            if (!ModelState.IsValid)
            {
                output.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
                return output;
            }
            // The print-slip data in input goes to hospital_XXXX unchanged.
            output = hospital_XXXX.UploadPrintData(input);
            return output;
        }
        /// <summary>
        /// 更新打印状态数据接口
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public ResultBase UpdatePrintData(Interface.Query.Terminal.Laboratory.UpdatePrintDataIn input)
        {
            // The fully qualified parameter type ties this action to the Laboratory namespace's
            // UpdatePrintDataIn.
            ResultBase output = new ResultBase();
            //验证请求消息
            if (!ModelState.IsValid)
            {
                output.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
                return output;
            }
            // The update's result comes straight from hospital_XXXX, so its outcome is whatever
            // that method reports.
            output = hospital_XXXX.UpdatePrintData(input);
            return output;
        }
    }
}
