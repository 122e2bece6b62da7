/*
 * Exposes inpatient and accompany-card operations as Web API POST actions that hold no logic of
 * their own and keep no state. Every action follows one pattern: create an empty output object,
 * check ModelState, then either set only its Message from ValidationHelper or replace it with the
 * object returned by a method on the inherited hospital_XXXX member. Nothing here makes one action
 * depend on another having run first, and all business work happens behind hospital_XXXX. Two
 * actions break the one-to-one naming: OnlineUpdateAccompanyCard takes the bind input type and
 * returns the query output type, and QueryInHospitalPatientInfo calls
 * QueryInHospitalPatientInfoModify.
 */
using System.Net.Http;
using System.Web;
using System.Web.Http;
using MedicalManage.Controller.Base.Controllers;
using MedicalManage.Controller.Base.Validation;
using MedicalManage.Interface.Query.Online;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.Card;
using MedicalManage.Interface.Query.Terminal.InHospital;

namespace MedicalManage.Controller.Inhospital.Controllers
{
    /// <summary>
    /// 住院API
    /// </summary>
    public class InhospitalController : BaseController
    {
        #region 终端
        /// <summary>
        /// (2014-05-23 新)终端住院预交金缴纳接口1:4.5.6.21
        /// </summary>
        /// <param name="input">接口输入</param>
        /// <returns>接口输出</returns>
        [HttpPost]
        public DoPrePayInHospitalOut DoPrePayInHospital(
            DoPrePayInHospitalIn input)
        {
            // Created up front only so that the invalid branch has an object to carry the error
            // text; on the valid branch this instance is thrown away.
            var result = new DoPrePayInHospitalOut();
            // Web API fills ModelState while binding and validating the input before the action
            // body runs, so when it is invalid hospital_XXXX is never called and nothing
            // downstream happens for this request.
            if (!ModelState.IsValid)
            {
                // Only Message is set here, and every other field keeps its default value. Callers
                // tell a rejected request apart from a genuine reply by this Message.
                result.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
            }
            else
            {
                // The returned object replaces result completely, so the response is exactly what
                // hospital_XXXX produces, including whatever Message it sets.
                result =hospital_XXXX.DoPrePayInHospital(input);
            }
            // Both branches end at this single return, so the action has one exit and sends no
            // separate HTTP error status for invalid input.
            return result;
        }

        /// <summary>
        /// (2014-05-23 新)查询预交金缴费记录:4.5.6.22
        /// </summary>
        /// <param name="input">接口输入</param>
        /// <returns>接口输出</returns>
        [HttpPost]
        public BaseList<QueryInHospitalPrePayRecordOut> QueryInHospitalPrePayRecord(
            QueryInHospitalPrePayRecordIn input)
        {
            // For list results the rejected case is a BaseList to which no items are added here;
            // only its Message is filled in below.
            var result = new BaseList<QueryInHospitalPrePayRecordOut>();
            if (!ModelState.IsValid)
            {
                result.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
            }
            else
            {
                // On success the whole list object comes from hospital_XXXX, so paging or item
                // contents are decided there and not in this action.
                result = hospital_XXXX.QueryInHospitalPrePayRecord(input);
            }
            return result;
        }

        /// <summary>
        /// (2014-05-23 新)住院费用余额查询接口:4.5.6.23
        /// </summary>
        /// <param name="input">接口输入</param>
        /// <returns>接口输出</returns>
        [HttpPost]
        public QueryInHospitalPayRecordOut QueryInHospitalPayRecord(
            QueryInHospitalPayRecordIn input)
        {
            // Same pattern as DoPrePayInHospital: the fresh object matters only if validation
            // fails.
            var result = new QueryInHospitalPayRecordOut();
            if (!ModelState.IsValid)
            {
                result.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
            }
            else
            {
                result = hospital_XXXX.QueryInHospitalPayRecord(input);
            }
            return result;
        }

        /// <summary>
        /// (2014-05-23 新)住院费用支付:4.5.6.24
        /// </summary>
        /// <param name="input">接口输入</param>
        /// <returns>接口输出</returns>
        [HttpPost]
        public DoPayInHospitalOut DoPayInHospital(
            DoPayInHospitalIn input)
        {
            // A payment request reaches hospital_XXXX only after validation passes.
            var result = new DoPayInHospitalOut();
            if (!ModelState.IsValid)
            {
                result.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
            }
            else
            {
                // The controller adds no duplicate check of its own, so a repeated valid request
                // is forwarded again as a new call.
                result = hospital_XXXX.DoPayInHospital(input);
            }
            return result;
        }

        /// <summary>
        /// (2014-05-23 新)住院病人病区信息查询:4.5.6.25
        /// </summary>
        /// <param name="input">接口输入</param>
        /// <returns>接口输出</returns>
        [HttpPost]
        public BaseList<QueryInHospitalPayRecordListOut> QueryInHospitalPayRecordList(
            QueryInHospitalPayRecordListIn input)
        {
            // Returns a BaseList, so the invalid case carries an error Message alongside a list
            // that this code leaves without items.
            var result = new BaseList<QueryInHospitalPayRecordListOut>();
            if (!ModelState.IsValid)
            {
                result.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
            }
            else
            {
                result = hospital_XXXX.QueryInHospitalPayRecordList(input);
            }
            return result;
        }

        /// <summary>
        /// (2014-05-23 新)住院病人病区费用查询:4.5.6.26
        /// </summary>
        /// <param name="input">接口输入</param>
        /// <returns>接口输出</returns>
        [HttpPost]
        public BaseList<QueryInHospitalPayRecordDetailOut> QueryInHospitalPayRecordDetail(
           QueryInHospitalPayRecordDetailIn input)
        {
            // Validation for the detail query depends entirely on the rules declared on
            // QueryInHospitalPayRecordDetailIn; this action adds none.
            var result = new BaseList<QueryInHospitalPayRecordDetailOut>();
            if (!ModelState.IsValid)
            {
                result.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
            }
            else
            {
                result = hospital_XXXX.QueryInHospitalPayRecordDetail(input);
            }
            return result;
        }

        /// <summary>
        /// (2014-05-23 新)终端住院入院信息检索:4.5.6.27
        /// </summary>
        /// <param name="input">接口输入</param>
        /// <returns>接口输出</returns>
        [HttpPost]
        public QueryInHospitalAdmissionInfoOut QueryInHospitalAdmissionInfo(
           QueryInHospitalAdmissionInfoIn input)
        {
            // For the admission lookup, an invalid input returns an output with only Message set,
            // and the lookup is never attempted.
            var result = new QueryInHospitalAdmissionInfoOut();
            if (!ModelState.IsValid)
            {
                result.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
            }
            else
            {
                result = hospital_XXXX.QueryInHospitalAdmissionInfo(input);
            }
            return result;
        }

        /// <summary>
        /// (2014-05-23 新)终端住院预约入院申请:4.5.6.28
        /// </summary>
        /// <param name="input">接口输入</param>
        /// <returns>接口输出</returns>
        [HttpPost]
        public DoApplyInHospitalAdmissionOut DoApplyInHospitalAdmission(
          DoApplyInHospitalAdmissionIn input)
        {
            // An admission application is passed on only when the bound input is valid; otherwise
            // the response explains why and no application is forwarded.
            var result = new DoApplyInHospitalAdmissionOut();
            if (!ModelState.IsValid)
            {
                result.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
            }
            else
            {
                result = hospital_XXXX.DoApplyInHospitalAdmission(input);
            }
            return result;
        }

        /// <summary>
        /// (2014-05-23 新)住院病人病区病床查询:4.5.6.29
        /// </summary>
        /// <param name="input">接口输入</param>
        /// <returns>接口输出</returns>
        [HttpPost]
        public GetHospitalRoomInfoOut GetHospitalRoomInfo(
          GetHospitalRoomInfoIn input)
        {
            // Same validate-then-delegate flow; the room and bed data come only from the
            // GetHospitalRoomInfo call below.
            var result = new GetHospitalRoomInfoOut();
            if (!ModelState.IsValid)
            {
                result.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
            }
            else
            {
                result = hospital_XXXX
                    .GetHospitalRoomInfo(input);
            }
            return result;
        }
        #endregion

        #region 线上

        /// <summary>
        /// 绑定陪护卡
        /// </summary>
        /// <param name="input">绑定陪护卡输入参数</param>
        /// <returns>绑定陪护卡返回参数</returns>
        [HttpPost]
        public BindAccompanyCardOutput BindAccompanyCard(
    BindAccompanyCardInput input)
        {
            // The online actions use the same flow as the terminal actions above, with Input and
            // Output type names instead of In and Out.
            var result = new BindAccompanyCardOutput();
            if (!ModelState.IsValid)
            {
                result.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
            }
            else
            {
                // The bind outcome, including any refusal, is reported through the object
                // hospital_XXXX returns; the controller does not inspect it.
                result = hospital_XXXX
                    .BindAccompanyCard(input);
            }
            return result;
        }

        /// <summary>
        /// 查询陪护卡
        /// </summary>
        /// <param name="input">查询陪护卡输入参数</param>
        /// <returns>查询陪护卡返回参数</returns>
        [HttpPost]
        public QueryAccompanyCardOutput QueryAccompanyCard(
         QueryAccompanyCardInput input)
        {
            // Created up front so an invalid query can still return a QueryAccompanyCardOutput
            // holding the validation message.
            var result = new QueryAccompanyCardOutput();
            if (!ModelState.IsValid)
            {
                result.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
            }
            else
            {
                result = hospital_XXXX
                    .QueryAccompanyCard(input);
            }
            return result;
        }

        /// <summary>
        /// 修改陪护卡状态
        /// </summary>
        /// <param name="input">修改陪护卡状态输入参数</param>
        /// <returns>修改陪护卡状态返回参数</returns>
        [HttpPost]
        public ChangeStateAccompanyCardOutput ChangeStateAccompanyCard(
            ChangeStateAccompanyCardInput input)
        {
            // A state change is forwarded only for a valid input, so an invalid request leaves the
            // card untouched by this action.
            var result = new ChangeStateAccompanyCardOutput();
            if (!ModelState.IsValid)
            {
                result.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
            }
            else
            {
                result = hospital_XXXX
                    .ChangeStateAccompanyCard(input);
            }
            return result;
        }

        /// <summary>
        /// 线上更新陪护绑定信息
        /// </summary>
        /// <param name="input">陪护绑定</param>
        /// <returns>陪护绑定信息</returns>
        [HttpPost]
        public QueryAccompanyCardOutput OnlineUpdateAccompanyCard(BindAccompanyCardInput input)
        {
            // The output is the query type, not the bind type, so an invalid update yields a
            // QueryAccompanyCardOutput with only Message set. The input is checked under the same
            // BindAccompanyCardInput rules that BindAccompanyCard uses.
            var result = new QueryAccompanyCardOutput();
            if (!ModelState.IsValid)
            {
                result.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
            }
            else
            {
                // This is a separate method from BindAccompanyCard even though both take the same
                // input type.
                result = hospital_XXXX
                    .OnlineUpdateAccompanyCard(input);
            }
            return result;
        }
        #endregion


        /// <summary>
        /// 终端查询患者信息:4.5.6.17
        /// </summary>
        /// <param name="input">接口输入</param>
        /// <returns>接口输出</returns>
        [HttpPost]
        public QueryPatientInfoOutInHospital QueryInHospitalPatientInfo(QueryPatientInfoIn input)
        {
            // The output type is the inpatient variant QueryPatientInfoOutInHospital, while the
            // input reuses QueryPatientInfoIn.
            var result = new QueryPatientInfoOutInHospital();
            if (!ModelState.IsValid)
            {
                result.Message = ValidationHelper.GetModelValidationErrMsg(ModelState);
            }
            else
            {
                // The called method's name differs from this action's name, so changes to this
                // action's behaviour belong in QueryInHospitalPatientInfoModify on hospital_XXXX.
                result = hospital_XXXX.QueryInHospitalPatientInfoModify(input);
            }
            return result;
        }
    }

}
