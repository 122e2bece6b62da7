/*
 * Routes outpatient payment, inpatient deposit and settlement, fee queries and list print-status
 * updates to `his`. DoPay and DoPrePayInHospital run four steps in order. First they accept the
 * fixed terminal code "WXGZH00001" or validate the Key through baseService.ParseKey. Then they
 * record a pending order with baseService, call `his`, and close the order only when the result
 * reports Success. The remaining methods only forward to `his`, log input and output, and return
 * their pre-built result object if the call throws. Inputs are logged through ToString before any
 * try block, so a null input throws straight to the caller.
 */
using System;
using MedicalManage.Service.His.XXXX;
using MedicalManage.Interface.BLL.Service;
using MedicalManage.Common.Log4Net;
using MedicalManage.Interface.Query.Terminal.Pay;
using MedicalManage.Constant;
using MedicalManage.Interface.IService;
using MedicalManage.Interface.Query.Terminal.Base;
using MedicalManage.Interface.Query.Terminal.InHospital;
using MedicalManage.Interface.Query.Terminal.LeaveHospital;

namespace MedicalManage.Interface.Service
{
    /// <summary>
    /// 支付接口服务类
    /// </summary>
    public partial class Hospital_XXXX : Base.Hospital, IHospital_XXXX
    {        
        /// <summary>
        /// 缴费
        /// </summary>
        /// <param name="input">缴费信息</param>
        /// <returns>缴费结果对象</returns>
        public DoPayOut DoPay(DoPayIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 start");
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 输入参数 ：" + input.ToString());
            DoPayOut output = new DoPayOut();
            try
            {
                // serialNo is both ParseKey's out value and the second and third arguments to
                // StartPay.
                string serialNo = "";

                // Requests from terminal "WXGZH00001" skip key validation, and the terminal code
                // itself becomes serialNo.
                if (input.TerminalCode == "WXGZH00001")
                {
                    serialNo = input.TerminalCode;
                }
                else
                {
                    //1、验证key
                    if (!baseService.ParseKey(input.Key, out serialNo))
                    {
                        if (string.IsNullOrEmpty(serialNo))
                        {
                            output.Result = "-2";
                            output.Message = "key为空，请重新验证";
                        }
                        else
                        {
                            output.Result = "-2";
                            output.Message = "Key错误，请重新申请。";
                        }
                        // This early return skips the output and end log lines.
                        return output;
                    }
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 校验key 成功");
                }

                //2、记录缴费订单
                baseService.StartPay(input.Serial, serialNo, serialNo, input.PatientName, input.PatientIDCardNo, input.CardNO, input.CardTypeID, input.PatientID, input.PayAmount, input.PactFundAmount, input.PactSelfAmount, input.SelfPayAmount, "0", "", input.PactNO);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 记录缴费 成功");

                //3、调用his缴费
                output = his.DoPay(input);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 缴费 成功");

                // Only a successful payment closes the order with the TranFlow from `his`; any
                // other outcome leaves it pending.
                if (output.Success)
                {
                    //4、更新缴费订单状态
                    baseService.EndPay(input.Serial, output.TranFlow);
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 更新缴费 成功");
                }
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$Exception： ", ex);
                // A Result already produced by `his` is kept. "-2" fills in only when nothing was
                // set, such as when StartPay or the `his` call throws.
                if (string.IsNullOrEmpty(output.Result))
                {
                    output.Result = "-2";
                    output.Message = "缴费异常";
                }
            }
            
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 输出参数 ：" + output);

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPay$缴费 end");
            return output;
        }

        /// <summary>
        /// 查询缴费记录列表
        /// </summary>
        /// <param name="input">查询缴费记录输入对象</param>
        /// <returns>缴费记录结果对象列表</returns>
        public BaseList<QueryPaymentRecordOut> QueryPaymentRecordList(QueryPaymentRecordIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentRecordList$查询缴费记录列表 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentRecordList$查询缴费记录列表 输入参数 ：" + input.ToString());
            // Fallback list returned when `his` throws; nothing is recorded for queries.
            BaseList<QueryPaymentRecordOut> output = new BaseList<QueryPaymentRecordOut>();
            try
            {
                // Forwarded to `his` as QueryPayRecordList.
                output = his.QueryPayRecordList(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentRecordList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentRecordList$查询缴费记录列表 输出参数 ：" + output);

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentRecordList$查询缴费记录列表 end");
            return output;
        }

        /// <summary>
        /// 查询缴费详细信息列表
        /// </summary>
        /// <param name="input">查询缴费详细信息输入对象</param>
        /// <returns>缴费详细信息结果对象列表</returns>
        public BaseList<QueryPaymentDetailRecordOut> QueryPaymentDetailRecordList(QueryPaymentDetailRecordIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentDetailRecordList$查询缴费详细信息列表 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentDetailRecordList$查询缴费详细信息列表 输入参数 ：" + input.ToString());
            // Fallback list returned if the detail query throws.
            BaseList<QueryPaymentDetailRecordOut> output = new BaseList<QueryPaymentDetailRecordOut>();
            try
            {
                // Forwarded to `his` as QueryPayRecordDetail.
                output = his.QueryPayRecordDetail(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentDetailRecordList$Exception： ", ex);
            }
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentDetailRecordList$查询缴费详细信息列表 输出参数 ：" + output);

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryPaymentDetailRecordList$查询缴费详细信息列表 end");
            return output;
        }

        /// <summary>
        /// 住院押金充值
        /// </summary>
        /// <param name="input">住院押金充值输入对象</param>
        /// <returns>住院押金充值结果对象</returns>
        public DoPrePayInHospitalOut DoPrePayInHospital(DoPrePayInHospitalIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$住院押金充值 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$住院押金充值 输入参数 ：" + input.ToString());

            DoPrePayInHospitalOut output = new DoPrePayInHospitalOut();
            try
            {
                // Same key handling as DoPay: serialNo is either the fixed terminal code or
                // ParseKey's out value.
                string serialNo = "";

                // Terminal "WXGZH00001" again bypasses key validation.
                if (input.TerminalCode == "WXGZH00001")
                {
                    serialNo = input.TerminalCode;
                }
                else
                {
                    //1、验证key
                    if (!baseService.ParseKey(input.Key, out serialNo))
                    {
                        // An empty serialNo after a failed parse means no key was supplied;
                        // otherwise the key was rejected. Both cases return "-2".
                        if (string.IsNullOrEmpty(serialNo))
                        {
                            output.Result = "-2";
                            output.Message = "key为空，请重新验证";
                        }
                        else
                        {
                            output.Result = "-2";
                            output.Message = "Key错误，请重新申请。";
                        }
                        return output;
                    }
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$住院押金充值 校验key 成功");
                }

                //2、记录充值订单
                baseService.StartInHospitalDeposit(input.Serial, serialNo, input.InPatientFlow, input.InPatientID, input.PatientIDCardNo, input.PatientName, input.Serial.PadLeft(6), input.Amount, input.PayModeName,input.PayBank,input.CashCount);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$住院押金充值 记录充值 成功");

                //3、调用his充值
                output = his.DoPrePayInHospital(input);
                NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$住院押金充值 充值 成功");

                // Only success closes the order, passing the TranFlow and the new InBalance
                // reported by `his`. Failures leave the order pending.
                if (output.Success)
                {
                    //4、更新充值订单状态
                    baseService.EndInHospitalDeposit(input.Serial, output.TranFlow, output.InBalance);
                    NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$住院押金充值 更新充值 成功");
                }
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$DoPrePayInHospital$Exception： ", ex);
                // "-2" is applied only when no Result exists yet, preserving any result returned
                // by `his` before a later step threw.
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
        /// <param name="input">押金明细查询输入对象</param>
        /// <returns>押金明细查询结果对象列表</returns>
        public BaseList<QueryInHospitalPrePayRecordOut> QueryInHospitalPrePayRecord(QueryInHospitalPrePayRecordIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPrePayRecord$押金明细查询 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPrePayRecord$押金明细查询 输入参数 ：" + input.ToString());

            // Fallback list returned when the deposit-detail query throws.
            BaseList<QueryInHospitalPrePayRecordOut> output = new BaseList<QueryInHospitalPrePayRecordOut>();
            try
            {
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
        /// <param name="input">住院结算信息查询输入对象</param>
        /// <returns>住院结算信息查询结果对象</returns>
        public QueryInHospitalPayRecordOut QueryInHospitalPayRecord(QueryInHospitalPayRecordIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecord$住院结算信息查询 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecord$住院结算信息查询 输入参数 ：" + input.ToString());

            // Fallback single object, not a list, returned when the settlement query throws.
            QueryInHospitalPayRecordOut output = new QueryInHospitalPayRecordOut();
            try
            {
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
        /// 住院结算
        /// </summary>
        /// <param name="input">住院结算输入对象</param>
        /// <returns>住院结算输出结果对象</returns>
        public DoPayInHospitalOut DoPayInHospital(DoPayInHospitalIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPayInHospital$自助住院结算 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$DoPayInHospital$自助住院结算 输入参数 ：" + input.ToString());
            DoPayInHospitalOut output = new DoPayInHospitalOut();
            try
            {
                // Settlement goes straight to `his` with no key check and no order record, unlike
                // the deposit and payment methods.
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
        /// 住院费用信息查询
        /// </summary>
        /// <param name="input">住院费用信息查询输入对象</param>
        /// <returns>住院费用信息查询结果对象列表</returns>
        public BaseList<QueryInHospitalPayRecordListOut> QueryInHospitalPayRecordList(QueryInHospitalPayRecordListIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$住院费用信息列表 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$住院费用信息列表 输入参数 ：" + input.ToString());

            // Fallback list returned when the fee-list query throws.
            BaseList<QueryInHospitalPayRecordListOut> output = new BaseList<QueryInHospitalPayRecordListOut>();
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
        /// <param name="input">住院费用信息详细输入对象</param>
        /// <returns>住院费用信息详细结果对象列表</returns>
        public BaseList<QueryInHospitalPayRecordDetailOut> QueryInHospitalPayRecordDetail(QueryInHospitalPayRecordDetailIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordDetail$住院费用信息详细 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordDetail$住院费用信息详细 输入参数 ：" + input.ToString());

            // Fallback list returned when the fee-detail query throws.
            BaseList<QueryInHospitalPayRecordDetailOut> output = new BaseList<QueryInHospitalPayRecordDetailOut>();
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
        /// 更新住院清单打印状态
        /// </summary>
        /// <param name="input">更新住院清单打印状态输入对象</param>
        /// <returns>更新住院清单打印状态结果对象</returns>
        public UpdateInHospitaPayRecordlPrintOut UpdateInHospitaPayRecordlPrintStatus(UpdateInHospitaPayRecordlPrintStatusIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$更新住院清单打印状态 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$更新住院清单打印状态 输入参数 ：" + input.ToString());
            // Fallback result returned when the print-status update throws.
            UpdateInHospitaPayRecordlPrintOut output = new UpdateInHospitaPayRecordlPrintOut();
            try
            {
                // The print status is changed entirely inside `his`; nothing is recorded through
                // baseService.
                output = his.UpdateInHospitaPayRecordlPrintStatus(input);
            }
            catch (Exception ex)
            {
                NeuLogger.Error(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$Exception： ", ex);
            }

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$更新住院清单打印状态 输出参数 ：" + output);

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLaboratoryPrintStatus$更新住院清单打印状态 end");
            return output;
        }

        /// <summary>
        /// 出院费用信息查询
        /// </summary>
        /// <param name="input">出院费用信息查询输入对象</param>
        /// <returns>出院费用信息查询结果对象</returns>
        public QueryLeaveHospitalPayRecordListOut QueryLeaveHospitalPayRecordList(QueryLeaveHospitalPayRecordListIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$住院费用信息列表 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordList$住院费用信息列表 输入参数 ：" + input.ToString());

            // Unlike the inpatient fee query, this returns a single result object rather than a
            // list.
            QueryLeaveHospitalPayRecordListOut output = new QueryLeaveHospitalPayRecordListOut();
            try
            {
                // Forwarded as is; the catch returns the empty object built above.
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
        /// 出院费用信息详细
        /// </summary>
        /// <param name="input">出院费用信息详细输入对象</param>
        /// <returns>出院费用信息详细结果对象列表</returns>
        public BaseList<QueryLeaveHospitalPayRecordDetailOut> QueryLeaveHospitalPayRecordDetail(QueryLeaveHospitalPayRecordDetailIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordDetail$住院费用信息详细 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$QueryInHospitalPayRecordDetail$住院费用信息详细 输入参数 ：" + input.ToString());

            // Fallback list returned when the discharge-detail query throws.
            BaseList<QueryLeaveHospitalPayRecordDetailOut> output = new BaseList<QueryLeaveHospitalPayRecordDetailOut>();
            try
            {
                output = his.QueryLeaveHospitalPayRecordDetail(input);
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
        /// 更新出院清单打印状态
        /// </summary>
        /// <param name="input">更新出院清单打印状态输入对象</param>
        /// <returns>更新出院清单打印状态结果对象</returns>
        public UpdateLeaveHospitalPayRecordlPrintStatusOut UpdateLeaveHospitalPayRecordlPrintStatus(UpdateLeaveHospitalPayRecordlPrintStatusIn input)
        {
            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLeaveHospitaPayRecordlPrintStatus$更新出院清单打印状态 start");

            NeuLogger.Info(LogTypeConstant.LogTypeService + "$" + Address + "$UpdateLeaveHospitaPayRecordlPrintStatus$更新出院清单打印状态 输入参数 ：" + input.ToString());
            // Fallback result returned when the discharge print-status update throws.
            UpdateLeaveHospitalPayRecordlPrintStatusOut output = new UpdateLeaveHospitalPayRecordlPrintStatusOut();
            try
            {
                // The update is forwarded to `his` under the
                // UpdateLeaveHospitaPayRecordlPrintStatus name.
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
